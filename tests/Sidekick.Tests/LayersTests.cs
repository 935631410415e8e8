/*
 * Calls the BL, DAL and helper classes directly, without screens or a server, and checks what they
 * store and read back. One database is emptied once for the class and shared by all its tests, so
 * each test that stores jobs uses its own user id, 20 to 70, and task ids come from one static
 * counter. Job, from SidekickTest, gives a stored job for a user id and date; Task stores a task
 * and Question builds an unsaved question row. Test parallelisation is switched off for the whole
 * assembly, since these classes share the database and settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using RalviNia.Pda.Sidekick;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Timing;
using RalviNia.Pda.Sidekick.DAL;
using RalviNia.Pda.Sidekick.DAL.Project;
using RalviNia.Pda.Sidekick.Spider;
using Xunit;
using static SidekickTest;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The layers as the program joins them, on a database that the shipped schema creates.
public class LayersTests
{
    /// <summary>
    /// Starts at 100 and only grows, shared by every test in the class, so task ids never repeat
    /// within the one database.
    /// </summary>
    static int nextId = 100;

    /// <summary>
    /// Runs once before the first test of the class, so the database is emptied once and not
    /// between tests.
    /// </summary>
    static LayersTests() { Fresh(); }

    /// <summary>
    /// Stores a task and asserts that the insert reported success; ordinal decides the order in
    /// which TaskBL.FindByJobId returns tasks.
    /// </summary>
    static TaskDTO Task(int jobId, TaskBL.TaskType type, int ordinal)
    {
        var task = new TaskDTO { Id = nextId++, JobId = jobId, TypeId = (int)type, Ordinal = ordinal, Instructions = "", EngineerComments = "", XmlFromPda = "" };
        Assert.True(TaskBL.InsertOrUpdate(task));
        return task;
    }

    /// <summary>
    /// Only builds the row; skipId names the question to jump to and skipCondition the answer that
    /// makes the jump, as MovesThroughAQuestionnaireByItsSkipRule uses them.
    /// </summary>
    static PublishedQuestionDTO Question(int questionnaireId, int id, int ordinal, QuestionnaireBL.AnswerType type, int? skipId = null, bool? skipCondition = null)
    {
        return new PublishedQuestionDTO { Id = id, Version = 1, QuestionnaireId = questionnaireId, Text = "Q" + id, StoreAreaId = 1, Ordinal = ordinal, AnswerTypeId = (int)type, SkipId = skipId, SkipCondition = skipCondition };
    }

    [Fact]
    public void LogsInOfflineAsAStoredUserAndAsksTheServerOnAWrongPassword()
    {
        UserDAL.InsertOrUpdate(new UserDTO { Id = 7, Username = "engineer", Password = Security.Hash("secret") });
        // A hash stored in lower case still matches, so the offline check does not depend on the
        // case of the stored hash.
        UserDAL.InsertOrUpdate(new UserDTO { Id = 8, Username = "lower", Password = Security.Hash("secret").ToLower() });
        UserBL.AuthenticationResult result;

        // Both users are found in the local table with no server running.
        Assert.Equal(7, UserBL.Authenticate("engineer", "secret", out result).Id);
        Assert.Equal(8, UserBL.Authenticate("lower", "secret", out result).Id);
        // no local match: the server is asked, and there is none here
        Assert.Throws<WebException>(() => UserBL.Authenticate("engineer", "wrong", out result));
    }

    [Fact]
    public void StoresJobsAndTasksAndStartsAndCompletesAJob()
    {
        // Two jobs for user 20, four days apart, with clients Alpha and Beta.
        var early = Job(20, new DateTime(2024, 3, 1), "Alpha");
        var late = Job(20, new DateTime(2024, 3, 5), "Beta");
        // The later job gets a maintenance task at ordinal 2 and a PAT test task at ordinal 1.
        Task(late.Id, TaskBL.TaskType.Maintenance, 2);
        Task(late.Id, TaskBL.TaskType.PatTest, 1);

        var list = JobBL.FindJobListByUserId(20);
        Assert.Equal(2, list.Count);
        var row = JobBL.FindJobListByJobId(late.Id);
        // The job list row flags the PAT test among the job's tasks; the early job has no tasks
        // and no flag.
        Assert.True(row.HasPatTest && row.HasInstructions);
        Assert.False(list.Single(j => j.JobId == early.Id).HasPatTest);
        // The project code, P followed by the job id, and the postcode are those the Job helper
        // stores.
        Assert.Equal(new[] { "Beta", "P" + late.Id, "AB1 2CD" }, new[] { row.ClientName, row.ProjectCode, row.OutletPostcode });
        // false gives the later scheduled job first, and true with the client sort gives Alpha
        // before Beta, so the flag picks ascending order.
        Assert.Equal(new[] { late.Id, early.Id }, JobBL.FindByUserId(20, JobBL.JobSortCondition.Scheduled, false).Select(j => j.Id));
        Assert.Equal(new[] { early.Id, late.Id }, JobBL.FindByUserId(20, JobBL.JobSortCondition.Client, true).Select(j => j.Id));
        // Tasks come back by ordinal, not in insert order.
        Assert.Equal(new[] { (int)TaskBL.TaskType.PatTest, (int)TaskBL.TaskType.Maintenance }, TaskBL.FindByJobId(late.Id).Select(t => t.TypeId));

        // Completing needs a started job; Start returns the job with its new status.
        Assert.Throws<ApplicationException>(() => JobBL.Complete(late.Id)); // not started
        Assert.Equal((int)JobBL.JobStatus.InProgress, JobBL.Start(late.Id).StatusId);
        Assert.True(JobBL.HasJobBeenStarted(late.Id));
        JobBL.Complete(late.Id);
        var done = JobBL.FindById(late.Id);
        Assert.Equal((int)JobBL.JobStatus.Completed, done.StatusId);
        Assert.NotNull(done.CompletedDate);
        // Only the completed job of user 20 is listed.
        Assert.Equal(late.Id, JobBL.GetCompletedJobs(20).Single().Id);
    }

    [Fact]
    public void MovesThroughAQuestionnaireByItsSkipRule()
    {
        // Question 501 is yes or no and skips to 503 when the answer is true; 502 and 503 take
        // text.
        var job = Job(30, DateTime.Today);
        var task = Task(job.Id, TaskBL.TaskType.Questionnaire, 1);
        QuestionnaireBL.InsertOrUpdate(new PublishedQuestionnaireDTO { Id = 50, Version = 1, Name = "Survey" });
        QuestionnaireBL.InsertOrUpdate(new[]
        {
            Question(50, 501, 1, QuestionnaireBL.AnswerType.Boolean, 503, true),
            Question(50, 502, 2, QuestionnaireBL.AnswerType.String),
            Question(50, 503, 3, QuestionnaireBL.AnswerType.String)
        });
        // Links the task to questionnaire 50 version 1 through instance 900, which every answer
        // below carries.
        TaskBL.InsertOrUpdate(new TaskQuestionnaireDTO { TaskId = task.Id, QuestionnaireId = 50, Version = 1, InstanceId = 900 });
        // The task is started before any answer is stored.
        Assert.True(TaskBL.StartTask(task.Id));
        Func<int, string, AnswerDTO> answer = (q, v) => new AnswerDTO { TaskId = task.Id, InstanceId = 900, QuestionId = q, Value = v };

        Assert.Equal(501, QuestionnaireBL.GetFirstQuestion(50, 1).Id);
        Assert.True(QuestionnaireBL.Insert(answer(501, "1")));
        // Answer 1 to 501 meets the skip condition, so the next question is 503 and 502 is stored
        // as skipped.
        var next = QuestionnaireBL.GetNextQuestion(answer(501, "1"));
        Assert.Equal(503, next.Id); // yes skips question 502
        Assert.True(QuestionnaireBL.FindAnswerByTaskAndQuestion(task.Id, 502).Skipped);
        Assert.Equal(501, QuestionnaireBL.GetPreviousQuestion(task.Id, next).Id);
        Assert.Equal(503, QuestionnaireBL.FindInstanceByTaskId(task.Id).LastAnsweredQuestionId);

        // With 0 the skip does not apply: the next question is 502, and once 502 is answered the
        // question before 503 is 502.
        Assert.True(QuestionnaireBL.Insert(answer(501, "0")));
        Assert.Equal(502, QuestionnaireBL.GetNextQuestion(answer(501, "0")).Id);
        Assert.True(QuestionnaireBL.Insert(answer(502, "text")));
        Assert.Equal(502, QuestionnaireBL.GetPreviousQuestion(task.Id, next).Id);
        // After the last question there is no next one.
        Assert.Null(QuestionnaireBL.GetNextQuestion(answer(503, "end")));
        Assert.Equal(3, QuestionnaireBL.FindAnswerByJob(job.Id).Count);
    }

    [Fact]
    public void ListsStockWithHoldingsAndFindsNegatives()
    {
        // The stock rows use the job's ProjectId as their ClientId, which the lookups below take
        // as their first argument.
        var job = Job(40, DateTime.Today);
        var task = Task(job.Id, TaskBL.TaskType.Installation, 1);
        StockBL.InsertOrUpdate(new[]
        {
            new StockDTO { Id = 601, Code = "SIGN", Description = "Sign", ClientId = job.ProjectId },
            new StockDTO { Id = 602, Code = "KIT", Description = "Fridge kit", ClientId = job.ProjectId, IsKit = true },
            new StockDTO { Id = 603, Code = "BULB", Description = "Bulb", ClientId = job.ProjectId }
        });
        // Kit 602 is made of two of part 603.
        StockBL.InsertOrUpdate(new[] { new StockKitDTO { KitStockId = 602, PartStockId = 603, Quantity = 2 } });
        // User 40 holds 3 usable and 1 in storage of 601 only.
        StockBL.InsertOrUpdate(new[] { new StockHoldingDTO { UserId = 40, StockId = 601, UsableQuantity = 3, StorageQuantity = 1 } });
        TaskBL.InsertOrUpdate(new[] { new TaskStockDTO { TaskId = task.Id, StockId = 602, QuantityRequested = 2 } });

        // An empty filter lists all three stock items for the user, with holdings where there are
        // any.
        var all = StockBL.FindByStockInfoByUser(job.ProjectId, 40, "");
        Assert.Equal(new[] { 601, 602, 603 }, all.Select(s => s.StockId).OrderBy(i => i));
        var sign = all.Single(s => s.StockId == 601);
        Assert.Equal(new[] { 3, 1, 40 }, new[] { sign.Usable, sign.Storage, sign.EngineerUserId.Value });
        // Only 601 is held, so it alone is available; 602 is required because a task asks for 2.
        Assert.Equal(new[] { 601 }, StockBL.FindAvailableStockInfoByUser(job.ProjectId, 40, "").Select(s => s.StockId));
        var required = StockBL.FindRequiredStockInfoByUser(job.ProjectId, 40, "").Single();
        Assert.Equal(new[] { 602, 2 }, new[] { required.StockId, required.Required });
        Assert.Equal(new[] { 602 }, StockBL.FindKitStockInfoByUser(job.ProjectId, 40, "").Select(s => s.StockId));
        // The filter bul finds 603 despite the capital B in both its code and description, and kit
        // 602 stays out of the non-kit list.
        Assert.Equal(new[] { 603 }, StockBL.FindNonKitStockInfoByUser(job.ProjectId, 40, "bul").Select(s => s.StockId));

        Assert.False(StockBL.HasCreatedNegatives(40, 601));
        // A locally created line installs 4 of 601 on the same task, one more than the 3 held.
        TaskBL.InsertOrUpdate(new TaskStockDTO { TaskId = task.Id, StockId = 601, QuantityRequested = 0, QuantityInstalled = 4, CreatedLocally = true });
        Assert.True(StockBL.HasCreatedNegatives(40, 601)); // 4 installed, 3 held
        // A second installation task asks for one 601.
        TaskBL.InsertOrUpdate(new TaskStockDTO { TaskId = Task(job.Id, TaskBL.TaskType.Installation, 2).Id, StockId = 601, QuantityRequested = 1 });
        Assert.Equal(2, TaskStockDAL.FindByUserId(40, 601).Count); // one stock item on two tasks
        Assert.False(StockBL.HasCreatedNegatives(40, 602)); // nothing installed: a missing holding counts as none
        // The kit line on the first task now has one installed.
        TaskBL.InsertOrUpdate(new TaskStockDTO { TaskId = task.Id, StockId = 602, QuantityRequested = 2, QuantityInstalled = 1 });
        Assert.True(StockBL.HasCreatedNegatives(40, 602)); // its bulbs are held by nobody
    }

    [Fact]
    public void ClocksInAndOut()
    {
        var start = new DateTime(2024, 4, 1, 8, 0, 0);
        // User 50 has no timings yet, so both checks start false.
        Assert.False(UserBL.HasClockedIn(50) || UserBL.HasClockedOut(50));
        // The fourth argument is the same start time for each entry; the description given with
        // the clock in is not kept, as the last check shows.
        Assert.True(UserBL.InsertTiming(50, ClockingType.ClockIn, start, start, "ignored"));
        Assert.True(UserBL.HasClockedIn(50));
        Assert.True(UserBL.InsertTiming(50, ClockingType.StartNonOperational, start.AddHours(1), start, "Lunch"));
        // Clocking out ends the clocked-in state, which HasClockedIn then reports as false.
        Assert.True(UserBL.InsertTiming(50, ClockingType.ClockOut, start.AddHours(8), start, ""));
        Assert.True(UserBL.HasClockedOut(50));
        Assert.False(UserBL.HasClockedIn(50));

        var timings = UserBL.FindNonSyncedTimings(50).OrderBy(t => t.StartTime).ToList();
        // Sorted by start time, the type ids follow clock in, start of non-operational time and
        // clock out.
        Assert.Equal(new[] { 14, 16, 15 }, timings.Select(t => t.TypeId));
        Assert.Equal(new[] { "", "Lunch" }, timings.Take(2).Select(t => t.Description));
    }

    [Fact]
    public void SavesAndCountsATaskPhoto()
    {
        var task = Task(Job(60, DateTime.Today).Id, TaskBL.TaskType.TakePhotos, 1);
        // Camera.TakePhotograph returns a file path; its bytes are the image stored below.
        var file = File.ReadAllBytes(Camera.TakePhotograph(320, 240));

        Assert.True(TaskBL.SaveFile(new TaskFileDTO { TaskId = task.Id, TaskFileTypeId = (int)TaskBL.TaskFileType.Image, File = file, EngineerComments = "", Width = 320, Height = 240 }));
        Assert.Equal(1, TaskBL.TaskFileCount(task.Id, (int)TaskBL.TaskFileType.Image));
        // Saving an image sets the task's PhotoTaken flag, and deleting the only image clears it.
        Assert.True(TaskBL.FindById(task.Id).PhotoTaken);
        var id = TaskBL.TaskFileIds(task.Id, (int)TaskBL.TaskFileType.Image).Single();
        Assert.Equal(file, TaskBL.FindTaskFileById(id).File);
        // ImageManager reads the size back from the stored bytes.
        Assert.Equal(new System.Drawing.Size(320, 240), ImageManager.GetImageSize(file));

        Assert.True(TaskBL.DeleteTaskFileById(id, task.Id));
        Assert.Equal(0, TaskBL.TaskFileCount(task.Id, (int)TaskBL.TaskFileType.Image));
        Assert.False(TaskBL.FindById(task.Id).PhotoTaken);
    }

    [Fact]
    public void BuildsAJobDataSetFromStoredResultsAndReadsItBack()
    {
        // User 70, one questionnaire task with a stock line of 601 (2 requested, 1 installed) and
        // one answer to question 511 of questionnaire 51 version 3.
        var job = Job(70, DateTime.Today);
        var task = Task(job.Id, TaskBL.TaskType.Questionnaire, 1);
        TaskBL.InsertOrUpdate(new[] { new TaskStockDTO { TaskId = task.Id, StockId = 601, QuantityRequested = 2, QuantityInstalled = 1 } });
        QuestionnaireBL.InsertOrUpdate(new PublishedQuestionnaireDTO { Id = 51, Version = 3, Name = "Audit" });
        QuestionnaireBL.InsertOrUpdate(new[] { new PublishedQuestionDTO { Id = 511, Version = 3, QuestionnaireId = 51, Text = "Clean?", Ordinal = 1, AnswerTypeId = 3 } });
        TaskBL.InsertOrUpdate(new TaskQuestionnaireDTO { TaskId = task.Id, QuestionnaireId = 51, Version = 3, InstanceId = 901 });
        QuestionnaireBL.Insert(new AnswerDTO { TaskId = task.Id, InstanceId = 901, QuestionId = 511, Value = "1" });
        JobBL.Start(job.Id);

        // Conversion is refused while the job is only started; Complete returns the completed job
        // that the second call converts.
        Assert.Throws<ApplicationException>(() => TypeConverter.JobToJobDataSet(JobBL.FindById(job.Id), TaskBL.FindByJobId(job.Id), TaskBL.FindTaskStockByJobId(job.Id), QuestionnaireBL.FindAnswerByJob(job.Id)));
        var data = TypeConverter.JobToJobDataSet(JobBL.Complete(job.Id), TaskBL.FindByJobId(job.Id), TaskBL.FindTaskStockByJobId(job.Id), QuestionnaireBL.FindAnswerByJob(job.Id));
        // The data set goes through XML and back into a new JobDataSet, with constraint checks off
        // for the read.
        var xml = new StringWriter();
        data.WriteXml(xml);
        var read = new JobDataSet { EnforceConstraints = false };
        read.ReadXml(new StringReader(xml.ToString()));

        Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { read.Jobs.Count, read.Tasks.Count, read.TaskStockItems.Count, read.Answers.Count });
        Assert.Equal(new[] { job.Id, 5 }, new[] { read.Jobs[0].JobId, read.Jobs[0].JobStatusId });
        Assert.Equal(new[] { task.Id, 1 }, new[] { read.Tasks[0].TaskId, read.TaskStockItems[0].QuantityInstalled });
        var answer = read.Answers[0];
        // The answer's Version is a byte and equals the questionnaire's version 3.
        Assert.Equal(new object[] { 901, 511, (byte)3, "1" }, new object[] { answer.QuestionnaireInstanceId, answer.QuestionId, answer.Version, answer.AnswerValue });
    }
}
