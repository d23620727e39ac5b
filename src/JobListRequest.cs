/*
 * Sends a paged, filtered job-list query to the web service and decodes job workflow stages.
 * JobListRequest is itself the body posted as JSON, so its public properties are the wire fields.
 * Process stamps the caller's credentials onto it, then posts to the address in the UrlName app
 * setting. WorkFlowStatus maps a numeric Id to a stage name from a fixed list, where a leading
 * asterisk marks a final stage.
 */
using System;
using NServiceKit.ServiceClient.Web;
using System.Configuration;

namespace CyviLio
{
    public class JobListRequest
    {
        public SecurityDetials SecurityProfile { get; set; }

        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public bool OnlyCompletedJobs { get; set; }
        public string[] LimitToAccounts { get; set; }
        public int[] IncludeJobStatus { get; set; }

        public SearchColumns[] SearchBy { get; set; }
        public OrderColumns[] OrderByColumns { get; set; }

        /// <summary>
        /// On success the deserialized reply replaces R entirely. The pre-built R is returned only
        /// when the post throws, and it then carries code 96 (System Malfunction) and the exception
        /// message.
        /// </summary>
        public JobListResponse Process(SecurityDetials Profile)
        {
            this.SecurityProfile = Profile;

            string Url = ConfigurationManager.AppSettings["UrlName"];
            JobListResponse R = new JobListResponse();
            R.Response = new Response();
            try
            {
                var service = new JsonServiceClient(Url);
                R = service.Post<JobListResponse>("/json/reply/JobListRequest ", this);
            }
            catch (Exception e)
            {
                R.Response.ResponseCode = "96";
                R.Response.AdditionalInformation = e.Message;
            }

            return R;
        }
    }

    public class WorkFlowStatus
    {
        public int Id { get; set; }

        /// <summary>
        /// The position in this array is the Id. Entries 3, 8, 9, 11 and 12 start with an asterisk,
        /// so those are the final stages.
        /// </summary>
        private string[] StatusNames = "New Job;Quoted;Accepted;*Refused;In Progress;Awaiting Buyout;Awaiting Stock;On Hold;*Job Ready;*Order Required;Ready for Quote;*Invoiced;*Notified;Scrapped;Collected;Delivered;Closed;Financial Query;Workshop Query;WebAccept;WebReject;WebQuery".Split(';');
       
        public string Status
        {
            get
            {
                return this.ToString();
            }
            set
            {
                // Matching is exact and includes the asterisk. Status = "*Refused" gives Id 3,
                // while "Refused" finds nothing and gives -1, which ToString and ToDisplayString
                // turn into an empty string.
                Id = Array.FindIndex(StatusNames, item => item == value);
            }
        }

        public bool IsFinal
        {
            get
            {
                return GetIsFinal();
            }
        }

        public override string ToString()
        {
            if (Id < 0)
                return "";
            return StatusNames[Id];
        }

        public string ToDisplayString()
        {
            if (Id < 0)
                return "";
            // Strips the marker for display: Id 3 gives "Refused". ToString keeps "*Refused", so
            // its value can be assigned back to Status.
            return StatusNames[Id].Trim('*').Trim();
        }

        private bool GetIsFinal()
        {
            // Checks Id first, so an unknown stage (-1) is never final and never indexes the
            // array.
            return (Id >= 0 && StatusNames[Id][0] == '*');
        }

    }

}
