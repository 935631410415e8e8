/*
 * Runs the parts of the BL that talk to the server, namely logins, download, upload, timing sync
 * and the periodic tick, and checks both the local database and what the server recorded. State
 * reads the server's App_Data/state.xml under its site folder, whose elements are in the Ns
 * namespace. Each test starts and ends on an emptied database, so jobs 1001 to 1003 and their
 * tasks come from a new download of the server's seed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using RalviNia.Pda.Sidekick;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Timing;
using RalviNia.Pda.Sidekick.Utilities;
using Xunit;
using static Forms;
using static SidekickTest;

// The jobs that talk to the server, through the BL as the program joins them, against the stand-in stubs/SidekickServer.
public class SyncTests : IDisposable
{
    /// <summary>
    /// Namespace of the elements in the server's state file.
    /// </summary>
    static readonly XNamespace Ns = "http://tempuri.org/";

    // each job starts on an empty database, as on a new device, and leaves one for the other tests
    public SyncTests() { Fresh(); }

    public void Dispose() { Fresh(); }

    static XElement State(StandIn s)
    {
        // Reads the state file anew on each call, so it shows what the server holds at that
        // moment.
        return XElement.Load(Path.Combine(s.Site, "App_Data", "state.xml"));
    }

    // logs in as the seed's engineer (id 1)
    static int LogIn()
    {
        UserBL.AuthenticationResult result;
        // Id is read straight from the result, so a failed login ends in an exception here.
        return UserBL.Authenticate("engineer", "password", out result).Id;
    }

    // logs in and downloads as the program does after login
    static int Download()
    {
        var userId = LogIn();
        // DownloadData is called with null as its first argument and must report success.
        Assert.True(DataSyncronisationBL.DownloadData(null, userId));
        return userId;
    }

    [Fact]
    public void LogsInOnlineAsANewUserThenOffline()
    {
        UserBL.AuthenticationResult result;
        using (Serve())
        {
            Assert.Null(UserBL.Authenticate("jsmith", "wrong", out result)); // the login screen says IncorrectPassword
            // The server accepts the right password and gives user id 2.
            Assert.Equal(2, UserBL.Authenticate("jsmith", "letmein", out result).Id);
        }
        Assert.Equal(2, UserBL.Authenticate("jsmith", "letmein", out result).Id); // no server now: the stored user
    }

    [Fact]
    public void DownloadsJobsAndKeepsThemWhenTheServerIsGone()
    {
        int userId;
        using (Serve()) userId = Download();

        // The download stores the three jobs and their tasks, stock lines, questionnaire, holdings
        // and stock items checked below.
        Assert.Equal(new[] { 1001, 1002, 1003 }, JobBL.FindJobListByUserId(userId).Select(j => j.JobId).OrderBy(i => i));
        var row = JobBL.FindJobListByJobId(1003); // with its client, project and outlet
        Assert.Equal(new[] { "MELMELIN", "MEL-COOL", "WB7 8EF" }, new[] { row.ClientName, row.ProjectCode, row.OutletPostcode });
        Assert.Equal(new[] { 5001, 5002 }, TaskBL.FindByJobId(1001).Select(t => t.Id));
        Assert.Equal(2, TaskBL.FindTaskStockByJobId(1003).Count);
        Assert.Equal("Store manager's name", QuestionnaireBL.GetFirstQuestion(100, 2).Text);
        Assert.Equal(-1, StockBL.FindStockHoldingByStockId(userId, 300).UsableQuantity);
        Assert.Equal("Wire shelf", StockBL.FindStockById(201).Description);

        // Points the settings at port 1 of the local host, so the next download fails with
        // WebException while the stored jobs stay.
        Point("http://127.0.0.1:1/");
        Assert.Throws<WebException>(() => DataSyncronisationBL.DownloadData(null, userId)); // JobList shows BadConnection
        Assert.Equal(3, JobBL.FindJobListByUserId(userId).Count);
    }

    static void Photo(int taskId, string caption)
    {
        // Stores a three-byte image for the task with the caption as its comments; the upload
        // sends that caption as the file's Comments.
        Assert.True(TaskBL.SaveFile(new TaskFileDTO { TaskId = taskId, TaskFileTypeId = (int)TaskBL.TaskFileType.Image, File = new byte[] { 1, 2, 3 }, EngineerComments = caption, Width = 1, Height = 1 }));
    }

    [Fact]
    public void UploadsCompletedJobsWithFilesAnswersAndLocallyCreatedTasks()
    {
        using (var s = Serve())
        {
            var userId = Download();
            JobBL.Start(1001);
            Photo(5002, "fridge");
            // Creates a photo task on job 1001 at ordinal 3, as the later lookup by ordinal shows;
            // its id is negative until the server gives it one.
            var local = TaskBL.CreateTask(3, TaskBL.TaskType.TakePhotos, 5002, 1001, false);
            Assert.True(local.Id < 0);
            Photo(local.Id, "extra");
            JobBL.Complete(1001);
            JobBL.Start(1002);
            Assert.True(TaskBL.StartTask(5003));
            // An answer to question 2 of instance 7001 on questionnaire task 5003 of job 1002.
            Assert.True(QuestionnaireBL.Insert(new AnswerDTO { TaskId = 5003, InstanceId = 7001, QuestionId = 2, Value = "1" }));
            JobBL.Complete(1002);

            // Uploads the user's completed jobs with their tasks, answers and files; the null
            // first argument matches the download above.
            DataSyncronisationBL.UploadJobs(null, userId);

            // Both uploaded jobs are left with status 99.
            Assert.Equal(new[] { 99, 99 }, new[] { JobBL.FindById(1001).StatusId, JobBL.FindById(1002).StatusId });
            var newId = TaskBL.FindByJobId(1001).Single(t => t.Ordinal == 3).Id;
            Assert.Equal(5007, newId); // the server's id replaced the local one
            var state = State(s);
            // Files are sent for both the downloaded task and the new one, the new one under its
            // server id.
            Assert.Equal(new[] { "5002 fridge", "5007 extra" }, state.Descendants(Ns + "TaskFile").Select(f => f.Element(Ns + "TaskId").Value + " " + f.Element(Ns + "Comments").Value).OrderBy(x => x));
            var sent = state.Descendants(Ns + "UploadedJob").ToList();
            Assert.Equal(new[] { "1001", "1002" }, sent.Select(j => j.Element(Ns + "JobId").Value));
            // The first job's tasks are sent under server id 5007, and the second job's answers
            // include question 2.
            Assert.Contains(sent[0].Descendants(), e => e.Name.LocalName == "Tasks" && e.Elements().Any(t => t.Name.LocalName == "TaskId" && t.Value == "5007"));
            Assert.Contains(sent[1].Descendants(), e => e.Name.LocalName == "Answers" && e.Elements().Any(a => a.Name.LocalName == "QuestionId" && a.Value == "2"));
            Assert.Equal(new[] { "5", "5", "3" }, state.Descendants(Ns + "JobPDA").Take(3).Select(j => j.Element(Ns + "JobStatusId").Value)); // 1003 is still released
        }
    }

    [Fact]
    public void SyncsTimingsAndBlocksAnUpdateUntilThen()
    {
        using (var s = Serve())
        {
            var userId = LogIn();
            var now = DateTime.Now;
            // A clock in, a lunch break started and stopped, and a clock out, an hour apart, all
            // before now.
            UserBL.InsertTiming(userId, ClockingType.ClockIn, now.AddHours(-4), now, "");
            UserBL.InsertTiming(userId, ClockingType.StartNonOperational, now.AddHours(-3), now, "Lunch");
            UserBL.InsertTiming(userId, ClockingType.StopNonOperational, now.AddHours(-2), now, "Lunch");
            UserBL.InsertTiming(userId, ClockingType.ClockOut, now.AddHours(-1), now, "");
            var said = new List<string>();
            // CanUpdateSoftware shows a message box while timings are unsent, so it runs inside
            // Answer to record the text.
            Answer(said, () => Assert.False(DataSyncronisationBL.CanUpdateSoftware(userId)));
            Assert.Contains("Timing information has not been synced", said.Single());

            // Sends the four entries, which the server keeps in its state file.
            Assert.True(DataSyncronisationBL.SyncTimingInformation(userId));
            Assert.Equal(4, State(s).Descendants(Ns + "TimingEntryPda").Count());
            Assert.True(DataSyncronisationBL.CanUpdateSoftware(userId));
            RalviNia.Pda.Sidekick.DAL.User.TimingDAL.DeleteByUserId(userId);
            Assert.True(DataSyncronisationBL.SyncTimingInformation(userId)); // the history comes back from the server
            // In start order the types are clock in, start and stop of non-operational time, and
            // clock out.
            Assert.Equal(new[] { 14, 16, 17, 15 }, UserBL.FindTimingsByUser(userId).OrderBy(t => t.StartTime).Select(t => t.TypeId));
            Assert.True(UserBL.HasClockedOut(userId));
        }
    }

    [Fact]
    public void TheTickReportsToTheServerAndRaisesItsNotices()
    {
        using (var s = Serve())
        {
            var seed = Path.Combine(s.Site, "App_Data", "seed.xml"); // the server offers version 9.0.0
            // Edits the seed file after the server has started, adding a latest version whose
            // download link is the server's Sidekick.cab.
            File.WriteAllText(seed, File.ReadAllText(seed).Replace("</SidekickServer>", "<LatestVersion><Major>9</Major><Minor>0</Minor><Build>0</Build><Url>" + s.Url("Sidekick.cab") + "</Url></LatestVersion></SidekickServer>"));
            var userId = LogIn();
            // A GPS position, a username and a saved exception give the tick a location and an
            // error to send.
            Set("GpsPosition", "51.5,-0.12");
            Geolocation.OpenGPS();
            Logging.Username = "engineer";
            new ApplicationException("tick test").SaveException();
            ScheduledTasksBL.ResetCounter();
            typeof(ScheduledTasksBL).GetProperty("InternalDeliveryCount", Any).SetValue(null, 0); // no count seen before (other tests tick too)

            var notices = ScheduledTasksBL.Run(userId);
            // The position is cleared straight after the tick, so no later code reads it.
            Set("GpsPosition", null);

            var n = ScheduledTasksBL.Notification.NegativeStock;
            Assert.Equal(new[] { n, n + 1, n + 2, n + 4, n + 5 }, notices.ToArray()); // negative stock, deliveries, released jobs, clock in, new version
            // The counts behind the notices: one negative stock, one pending delivery, three
            // released jobs.
            Assert.Equal(new[] { 1, 1, 3 }, new[] { ScheduledTasksBL.NegativeStock, ScheduledTasksBL.PendingDeliveries, ScheduledTasksBL.ReleasedJobs });
            Assert.Equal(s.Url("Sidekick.cab"), ScheduledTasksBL.DownloadUrl);
            var state = State(s);
            Assert.Equal("SidekickV4", state.Descendants(Ns + "SoftwareName").Single().Value);
            Assert.Equal("51.5", state.Descendants(Ns + "Latitude").Single().Value);
            // The saved exception reaches the server inside the Xml element.
            Assert.Contains("tick test", state.Descendants(Ns + "Xml").Single().Value);
        }
    }
}
