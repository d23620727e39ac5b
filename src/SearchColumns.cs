/*
 * Loads the list of searchable columns from the service once and turns user input into search
 * criteria. The constructor fetches the columns through SearchbyColumnNamesRequest, which uses
 * Program.MainSecurityProfile, so it needs a completed login; it throws if the reply code is not
 * "00". Both methods return copies of matching columns with Value filled in and leave the cached
 * list unchanged. The results have the SearchColumns[] type that JobListRequest.SearchBy takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace CyviLio
{
    public class SearchColumnManagement
    {
        private SearchColumns[] Columns;

        public SearchColumnManagement()
        {
            SearchbyColumnNamesRequest R = new SearchbyColumnNamesRequest();
            SearchbyColumnNamesResponse Response = R.Initialize();
            if (Response.Response.ResponseCode != "00")
            {
                throw new Exception(Response.Response.ToString());
            }
            // A null Columns in the reply makes ToArray throw here. An empty array simply produces
            // no matches later.
            Columns = Response.Columns.ToArray();
        }

        public SearchColumns[] WildCardSearchColums(string SearchInfo)
        {
            List<SearchColumns> Matches = new List<SearchColumns>();

            // Every column flagged WildCardSearch gets the same text, so one input searches
            // several columns at once. If no column is flagged, the result is an empty array.
            for (int C = 0; C < Columns.Count(); C++)
            {
                if (Columns[C].WildCardSearch)
                {
                    SearchColumns Col = Columns[C].Copy();
                    Col.Value = SearchInfo;
                    Matches.Add(Col);
                }
            }
            return Matches.ToArray();
        }

        public SearchColumns[] GetSearchColumnByName(string Name, string Value)
        {
            List<SearchColumns> Matches = new List<SearchColumns>();
            for (int C = 0; C < Columns.Count(); C++)
            {
                // Exact, case-sensitive match on the display name. Duplicate names all match, and
                // an unknown name gives an empty array.
                if (Columns[C].ColumnDisplayName == Name)
                {
                    SearchColumns Col = Columns[C].Copy();
                    Col.Value = Value;
                    Matches.Add(Col);
                }
            }
            return Matches.ToArray();
        }
    }

    public class OrderColumns
    {
        public string Name { get; set; }
        public bool Desc { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }


    public class SearchColumns
    {
        public string ColumnDisplayName { get; set; }
        public SqlDbType ColumnType { get; set; }
        public string Value { get; set; }
        public bool WildCardSearch { get; set; }
        public SearchColumns Copy()
        {
            // MemberwiseClone makes a shallow copy. Every field here is a string, an enum or a
            // bool, so changing Value on the copy never touches the cached column.
            return (SearchColumns)this.MemberwiseClone();
        }
    }

}
