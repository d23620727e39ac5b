namespace CyviLio
{
    /// <summary>
    /// One page of jobs; PageNumber counts from 0 and is the page the service actually returned.
    /// </summary>
    public class JobListResponse
    {
        public Response Response { get; set; }
        public JobInformation[] JobInfo { get; set; }
        public int RecordCount { get; set; }
        public int PageNumber { get; set; }
        public int TotalPages { get; set; }
    }
}
