// Stand-in for the workshop's job service, which can't be had here: answers CyviLio's calls over
// HTTP from jobs.json, one request at a time, keeping every change in memory while it runs.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using CyviLio;
using Newtonsoft.Json;

namespace JobService
{
    public class JobServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JobData data;
        private readonly string imageFolder;

        /// <summary>
        /// Serves the data of folder/jobs.json and the pictures in folder/images.
        /// </summary>
        public JobServer(string folder)
        {
            data = JobData.Load(Path.Combine(folder, "jobs.json"));
            imageFolder = Path.Combine(folder, "images");
        }

        public void Start(string url)
        {
            listener.Prefixes.Add(url.TrimEnd('/') + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Reply(context, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message));
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            if (!path.StartsWith("/json/reply/"))
            {
                Reply(context, 404, "text/plain", new byte[0]);
                return;
            }
            // The client sends some names with a trailing space.
            string name = path.Substring("/json/reply/".Length).Trim();
            if (context.Request.HttpMethod == "GET")
            {
                NameValueCollection query = context.Request.QueryString;
                if (name == "GetImage")
                    SendImage(context, query["URL"]);
                else if (name == "DocDownload")
                    SendDocument(context, query);
                else
                    Reply(context, 404, "text/plain", new byte[0]);
                return;
            }
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            object reply = Post(name, body);
            if (reply == null)
                Reply(context, 404, "text/plain", new byte[0]);
            else
                Reply(context, 200, "application/json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply)));
        }

        private object Post(string name, string body)
        {
            User user;
            switch (name)
            {
                case "UserVerificationRequest":
                    {
                        string code = Check(Read<UserVerificationRequest>(body).SecurityProfile, out user);
                        return new UserVerificationResponse() { Response = Status(code), ContactInformation = user == null ? null : new ContactInfo() };
                    }
                case "UserClientRequest":
                    {
                        string code = Check(Read<UserClientRequest>(body).SecurityProfile, out user);
                        return new UserClientResponse() { response = Status(code), ClientInfo = user == null ? null : data.Clients.Where(c => user.Clients.Contains(c.Id)).ToArray() };
                    }
                case "SearchbyColumnNamesRequest":
                    {
                        string code = Check(Read<SearchbyColumnNamesRequest>(body).SecurityProfile, out user);
                        return new SearchbyColumnNamesResponse() { Response = Status(code), Columns = user == null ? null : data.Columns };
                    }
                case "JobListRequest":
                    {
                        JobListRequest request = Read<JobListRequest>(body);
                        string code = Check(request.SecurityProfile, out user);
                        return user == null ? new JobListResponse() { Response = Status(code) } : ListJobs(request, user);
                    }
                case "JobPermissionRequest":
                    {
                        JobPermissionRequest request = Read<JobPermissionRequest>(body);
                        return new JobPermissionResponse() { Response = Status(AnswerQuote(request)) };
                    }
                case "GetNoteRequest":
                    {
                        GetNoteRequest request = Read<GetNoteRequest>(body);
                        JobInformation job;
                        string code = FindJob(request.SecurityProfile, request.JobNumber, out job);
                        string note = null;
                        if (job != null)
                            data.Notes.TryGetValue(job.JobNumber, out note);
                        return new GetNoteResponse() { Response = Status(code), JobNote = note ?? "" };
                    }
                case "SaveJobNoteRequest":
                    {
                        SaveJobNoteRequest request = Read<SaveJobNoteRequest>(body);
                        JobInformation job;
                        string code = FindJob(request.SecurityProfile, request.JobNumber, out job);
                        if (job != null)
                            data.Notes[job.JobNumber] = request.NewNote;
                        return new SaveNoteResponse() { Response = Status(code) };
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// "1001" for a missing user name or password, "1007" for a wrong pair, else "00" with the
        /// user.
        /// </summary>
        private string Check(SecurityDetials profile, out User user)
        {
            user = null;
            if (profile == null || String.IsNullOrEmpty(profile.UserName) || String.IsNullOrEmpty(profile.Password))
                return "1001";
            user = data.Users.FirstOrDefault(u => u.UserName == profile.UserName && u.Password == profile.Password);
            return user == null ? "1007" : "00";
        }

        /// <summary>
        /// Checks the profile, then finds the job among the user's clients' jobs: "1011" where it
        /// is not there.
        /// </summary>
        private string FindJob(SecurityDetials profile, string jobNumber, out JobInformation job)
        {
            User user;
            job = null;
            string code = Check(profile, out user);
            if (user == null)
                return code;
            job = data.Jobs.FirstOrDefault(j => j.JobNumber == jobNumber && user.Clients.Contains(j.Client.Id));
            return job == null ? "1011" : "00";
        }

        private JobListResponse ListJobs(JobListRequest request, User user)
        {
            IEnumerable<JobInformation> jobs = data.Jobs.Where(j => user.Clients.Contains(j.Client.Id));
            SearchColumns[] search = request.SearchBy ?? new SearchColumns[0];
            foreach (SearchColumns column in search.Where(c => !c.WildCardSearch))
            {
                jobs = jobs.Where(j => Convert.ToString(Value(j, column.ColumnDisplayName)) == column.Value);
            }
            SearchColumns[] wildcards = search.Where(c => c.WildCardSearch).ToArray();
            if (wildcards.Length > 0)
            {
                jobs = jobs.Where(j => wildcards.Any(c => Convert.ToString(Value(j, c.ColumnDisplayName)).IndexOf(c.Value ?? "", StringComparison.OrdinalIgnoreCase) >= 0));
            }
            // The first column decides; each later one only breaks ties.
            IOrderedEnumerable<JobInformation> sorted = null;
            foreach (OrderColumns order in request.OrderByColumns ?? new OrderColumns[0])
            {
                Func<JobInformation, object> key = j => Value(j, order.Name);
                if (sorted == null)
                    sorted = order.Desc ? jobs.OrderByDescending(key) : jobs.OrderBy(key);
                else
                    sorted = order.Desc ? sorted.ThenByDescending(key) : sorted.ThenBy(key);
            }
            List<JobInformation> found = (sorted ?? jobs).ToList();

            int size = Math.Max(1, request.PageSize);
            int pages = (found.Count + size - 1) / size;
            int page = Math.Max(0, Math.Min(request.PageNumber, pages - 1));
            return new JobListResponse()
            {
                Response = Status("00"),
                JobInfo = found.Skip(page * size).Take(size).ToArray(),
                RecordCount = found.Count,
                PageNumber = page,
                TotalPages = pages
            };
        }

        /// <summary>
        /// A job's value in a search column (FinStatus, WorkFlowStatus, ClientID, ...) or under a
        /// list column's tag (ID, JobStatus, Client, ...).
        /// </summary>
        private static object Value(JobInformation job, string column)
        {
            switch (column)
            {
                case "ID": return job.JobID;
                case "FinStatus": return job.JobFinStatus;
                case "WorkFlowStatus":
                case "JobStatus": return job.JobWorkFlowStatus.ToString();
                case "ClientID": return job.Client.Id;
                case "Client": return job.Client.Name;
                default:
                    var property = typeof(JobInformation).GetProperty(column ?? "");
                    return property == null ? null : property.GetValue(job);
            }
        }

        /// <summary>
        /// GoAhead accepts (keeping a given order number), IsQuery queries, else the quote is
        /// refused; AdditionalInfo is added to the job's note.
        /// </summary>
        private string AnswerQuote(JobPermissionRequest request)
        {
            JobInformation job;
            string code = FindJob(request.SecurityProfile, request.JobNumber, out job);
            if (job == null)
                return code;
            if (request.GoAhead)
            {
                job.JobWorkFlowStatus.Status = "WebAccept";
                if (!String.IsNullOrEmpty(request.OrderNumber))
                    job.OrderNumber = request.OrderNumber;
            }
            else
                job.JobWorkFlowStatus.Status = request.IsQuery ? "WebQuery" : "WebReject";
            if (!String.IsNullOrEmpty(request.AdditionalInfo))
            {
                string note;
                data.Notes.TryGetValue(job.JobNumber, out note);
                data.Notes[job.JobNumber] = String.IsNullOrEmpty(note) ? request.AdditionalInfo : note + "\r\n" + request.AdditionalInfo;
            }
            return "00";
        }

        private void SendImage(HttpListenerContext context, string url)
        {
            string file = Path.Combine(imageFolder, Path.GetFileName(url ?? ""));
            if (File.Exists(file))
                Reply(context, 200, "image/jpeg", File.ReadAllBytes(file));
            else
                Reply(context, 404, "text/plain", new byte[0]);
        }

        /// <summary>
        /// The job's quote (IsQuote=True) or invoice as a one-page PDF; 404 where the job has none.
        /// </summary>
        private void SendDocument(HttpListenerContext context, NameValueCollection query)
        {
            JobInformation job;
            string code = FindJob(new SecurityDetials() { UserName = query["Username"], Password = query["Password"] }, query["JobNo"], out job);
            if (code == "1001" || code == "1007")
            {
                Reply(context, 401, "application/json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(Status(code))));
                return;
            }
            bool quote = String.Equals(query["IsQuote"], "True", StringComparison.OrdinalIgnoreCase);
            if (job == null || !(quote ? job.QuoteLoaded : job.InvoiceLoaded))
            {
                Reply(context, 404, "text/plain", new byte[0]);
                return;
            }
            Reply(context, 200, "application/pdf", PdfDocument.Write(
                "Job " + job.JobNumber,
                quote ? "Quote " + job.QuoteNumber : "Invoice " + job.InvoiceNumber,
                job.Description));
        }

        private static T Read<T>(string body)
        {
            return JsonConvert.DeserializeObject<T>(body);
        }

        private static Response Status(string code)
        {
            return new Response() { ResponseCode = code };
        }

        private static void Reply(HttpListenerContext context, int status, string type, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
