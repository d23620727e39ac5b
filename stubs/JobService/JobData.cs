// Stand-in job service: the users, clients, search columns, jobs and notes of jobs.json, held in
// memory while the service runs.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyviLio;
using Newtonsoft.Json;

namespace JobService
{
    public class User
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int[] Clients { get; set; }
    }

    public class JobData
    {
        public List<User> Users { get; set; }
        public List<ClientInformation> Clients { get; set; }
        public SearchColumns[] Columns { get; set; }
        public List<JobInformation> Jobs { get; set; }
        public Dictionary<string, string> Notes { get; set; }

        /// <summary>
        /// Jobs name their client by Id alone in the file; each gets the full client here.
        /// </summary>
        public static JobData Load(string path)
        {
            JobData data = JsonConvert.DeserializeObject<JobData>(File.ReadAllText(path));
            foreach (JobInformation job in data.Jobs)
            {
                job.Client = data.Clients.First(c => c.Id == job.Client.Id);
            }
            return data;
        }
    }
}
