// Stand-in for the Spider JobService web service (proxy RalviNia.Pda.Sidekick.Spider.JobService): new task ids,
// task files, uploaded job results and PDA messages, kept in the server's State.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using RalviNia.Pda.Sidekick.Scalar;

namespace SidekickServer
{
    public enum ResultCode
    {
        Success,
        StockDiscrepancyWarning,
        AuthenticationError,
        DatabaseError,
        UnknownError,
    }

    public class JobVoidResponse
    {
        public ResultCode ResultCode;

        public JobVoidResponse() { }

        public JobVoidResponse(ResultCode code) { ResultCode = code; }
    }

    [WebService(Namespace = "http://fieldjobs.example/")]
    public class JobService : WebService
    {
        [WebMethod]
        public int PrepareAdditionalTask(int jobId, int taskTypeId)
        {
            return State.Use(s =>
            {
                if (!s.Jobs.Any(j => j.JobId == jobId)) throw new SoapException("Unknown job " + jobId + ".", SoapException.ClientFaultCode);
                var task = new TaskPDA
                {
                    Id = s.Tasks.Select(t => t.Id).DefaultIfEmpty().Max() + 1,
                    JobId = jobId,
                    TypeId = taskTypeId,
                    Ordinal = s.Tasks.Where(t => t.JobId == jobId).Select(t => t.Ordinal).DefaultIfEmpty().Max() + 1,
                    Instructions = string.Empty
                };
                s.Tasks.Add(task);
                return task.Id;
            }, true);
        }

        [WebMethod]
        public JobVoidResponse SubmitTaskFileWithComment(int taskId, int taskFileId, int fileTypeId, string base64, byte[] binary, string comments)
        {
            return State.Use(s =>
            {
                if (!s.Tasks.Any(t => t.Id == taskId)) return new JobVoidResponse(ResultCode.DatabaseError);
                s.TaskFiles.RemoveAll(f => f.TaskId == taskId && f.TaskFileId == taskFileId);
                s.TaskFiles.Add(new TaskFile
                {
                    TaskId = taskId, TaskFileId = taskFileId, FileTypeId = fileTypeId, Comments = comments,
                    Data = binary ?? Convert.FromBase64String(base64 ?? string.Empty)
                });
                return new JobVoidResponse(ResultCode.Success);
            }, true);
        }

        // Stores the job's results; the job takes the status it was sent with, so it is no longer released.
        [WebMethod]
        public JobVoidResponse SubmitRawJobResponseVersion(string userName, string hashedPassword, DataSet jds, string version)
        {
            return State.Use(s =>
            {
                var user = s.FindUser(userName, hashedPassword);
                if (user == null) return new JobVoidResponse(ResultCode.AuthenticationError);
                var jobs = jds.Tables["Jobs"].Rows.Cast<DataRow>()
                    .Select(r => new { Row = r, Job = s.Jobs.FirstOrDefault(j => j.JobId == Convert.ToInt32(r["JobId"]) && j.AssignedToUserId == user.Id) }).ToList();
                var taskIds = jds.Tables["Tasks"] == null ? new int[0] : jds.Tables["Tasks"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TaskId"])).ToArray();
                if (jobs.Any(j => j.Job == null) || taskIds.Any(id => !s.Tasks.Any(t => t.Id == id)))
                    return new JobVoidResponse(ResultCode.DatabaseError);
                foreach (var j in jobs)
                {
                    j.Job.JobStatusId = Convert.ToInt32(j.Row["JobStatusId"]);
                    s.UploadedJobs.Add(new UploadedJob { JobId = j.Job.JobId, UserName = user.Username, Version = version, Data = jds });
                }
                return new JobVoidResponse(ResultCode.Success);
            }, true);
        }

        [WebMethod]
        public bool SubmitPdaMessages(string userName, string hashedPassword, string xml)
        {
            return State.Use(s =>
            {
                var user = s.FindUser(userName, hashedPassword);
                if (user == null) return false;
                s.Messages.Add(new Message { UserName = user.Username, Received = DateTime.Now, Xml = xml });
                return true;
            }, true);
        }
    }
}
