/*
 * Reply listing the searchable columns, plus the status Response that SearchColumnManagement
 * checks.
 */
namespace CyviLio
{
    public class SearchbyColumnNamesResponse
    {
        public Response Response { get; set;}
        public SearchColumns[] Columns { get; set;}
    }
}
