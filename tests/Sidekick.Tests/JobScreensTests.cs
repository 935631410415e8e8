/*
 * Drives the job and task screens through MainForm as an engineer would, clicking controls and
 * answering message boxes, then checks the results on screen and through the BL classes that read
 * the database. Each test gets a new instance: the constructor empties the database, starts the
 * server and logs in, so every test begins on the job list with jobs 1001 to 1003. The helpers
 * below look controls up again on every call, so they follow whichever job line or task control is
 * current after a click. Dispose undoes the settings a test may change before the next test
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls;
using RalviNia.Pda.Sidekick.Controls.JobListC;
using RalviNia.Pda.Sidekick.Controls.Tasks;
using RalviNia.Pda.Sidekick.Controls.Tasks.Installation;
using Xunit;
using static Forms;
using static SidekickTest;

// The job and task screens from the program's start: MainForm under Xvfb, logged in as the stand-in's engineer, with
// the download it offers, against stubs/SidekickServer (SidekickTest starts it and points the settings at it).
public class JobScreensTests : IDisposable
{
    /// <summary>
    /// The server started for each test; Dispose disposes it after the form.
    /// </summary>
    readonly StandIn server;
    readonly MainForm form;
    /// <summary>
    /// Texts of the message boxes answered through Do, in order; the constructor and the tests
    /// check it, often through its last entry.
    /// </summary>
    readonly List<string> said = new List<string>();
    /// <summary>
    /// Read when the instance is built, so Dispose can put back the map address that
    /// ShowsTheOutletsMapFromTheMapStandIn replaces.
    /// </summary>
    readonly string mapUrl = System.Configuration.ConfigurationManager.AppSettings["GoogleMapUrl"];

    public JobScreensTests()
    {
        // The database is emptied before the server starts and the login runs, so the login finds
        // no jobs and raises the download question checked below.
        Fresh();
        server = Serve();
        form = LogIn(said);
        Assert.Contains("No jobs are on this device, perform a download now?", said);
    }

    // leaves an empty database, the settings and the tick's counts as a new start finds them
    public void Dispose()
    {
        form.Dispose();
        server.Dispose();
        // Clears the picture that AnswersAQuestionnaireOfEveryAnswerTypeAndSignsOff sets for its
        // barcode scan.
        Set("CameraPicture", null);
        Set("GoogleMapUrl", mapUrl);
        Reset();
    }

    // runs act, answering each message box with the next reply (OK when none is left) and noting its text
    void Do(Action act, params DialogResult[] replies) { Answer(said, act, replies); }

    /// <summary>
    /// These properties are looked up again on each read rather than kept, so after each click they
    /// give the control then on screen; Task in particular changes after every Done.
    /// </summary>
    JobList Jobs { get { return F<JobList>(form, "JobListControl"); } }
    TaskList Tasks { get { return F<TaskList>(form, "TaskListControl"); } }
    TaskControlBase Task { get { return F<TaskControlBase>(Tasks, "CurrentTaskControl"); } }

    /// <summary>
    /// The visible job lines in screen order, top to bottom; lines hidden by the filter or by
    /// paging are left out, so tests can compare the job ids as the engineer sees them.
    /// </summary>
    IEnumerable<JobLine> Lines { get { return F<Panel>(Jobs, "pnlJobList").Controls.OfType<JobLine>().Where(l => l.Visible).OrderBy(l => l.Top); } }

    JobLine Line(int jobId)
    {
        // Single also asserts that the job is shown exactly once; it throws when the job is hidden
        // by a filter or not on the list.
        return Lines.Single(l => l.JobId == jobId);
    }

    // selects a job on the job list, then selects it again to open it
    void Open(int jobId)
    {
        // Only the second click runs through Do, since it opens the job and may raise a message
        // box; afterwards the task list must be showing.
        Click(F<Panel>(Line(jobId), "pnlCentre"));
        Do(() => Click(F<Panel>(Line(jobId), "pnlCentre")));
        Assert.True(Tasks.Visible);
    }

    void Start()
    {
        // Needs a job open on the task list; the job the task list holds must then be in progress.
        Do(() => Click(F<PictureBox>(Tasks, "pbStart")));
        Assert.Equal((int)JobBL.JobStatus.InProgress, F<JobDTO>(Tasks, "Job").StatusId);
    }

    void Button(string name, params DialogResult[] replies)
    {
        // Clicks a button on the task list, such as btnDone, answering the message boxes it raises
        // with the replies in order.
        Do(() => Click(F<Button>(Tasks, name)), replies);
    }

    // enters a quantity on the number pad of a task's stock line
    void Enter(InstallLine line, int quantity)
    {
        // Clicking the line's container opens the number pad, which is then found on the form
        // rather than inside the line.
        Do(() => Click(F<Panel>(line, "pnlContainer")));
        var pad = Find<LargeNumberPad>(form);
        var keys = F<Button[]>(pad, "keys");
        // Presses the key indexed by the quantity and then the key at index 11 in one Do, so a
        // message box raised by either press is answered.
        Do(() => { Click(keys[quantity]); Click(keys[11]); });
    }

    [Fact]
    public void SortsFiltersAndShowsTheOutletAndJobInformation()
    {
        // Starts from the jobs downloaded for the logged-in engineer.
        Assert.True(Jobs.Visible && Jobs.HasJobs);
        var menu = Jobs.Menu;
        Click(menu.MenuItems[1].MenuItems[4]); // sort by client
        Assert.Equal(new[] { 1001, 1002, 1003 }, Lines.Select(l => l.JobId));
        Click(menu.MenuItems[0].MenuItems[1]); // filter by client
        var filter = Find<RalviNia.Pda.Sidekick.Controls.Filter.FilterSelection>(Jobs);
        var clients = F<ListBox>(filter, "lstFilters");
        // The filter offers each client once, in this order; index 1 below is MELMELIN.
        Assert.Equal(new[] { "Acme Retail", "MELMELIN" }, clients.Items.Cast<object>().Select(clients.GetItemText));
        clients.SelectedIndex = 1;
        Click(F<Button>(filter, "btnApply"));
        // Only job 1003 belongs to MELMELIN, so the list shrinks to that one line.
        Assert.Equal(new[] { 1003 }, Lines.Select(l => l.JobId));

        Click(F<Panel>(Line(1003), "pnlCentre")); // the outlet panel and the job information
        // A single click only selects the line; the outlet panel belongs to the job list and shows
        // the selected job.
        var outlet = Find<OutletInformation>(Jobs);
        Assert.True(outlet.Visible);
        Do(() => Click(F<PictureBox>(outlet, "pbJobInfo")));
        // The job information screen belongs to the form, not the job list, and its tab control is
        // checked again below for job 1001.
        var info = F<JobInformation>(form, "JobInfo");
        var tabs = F<TabControl>(info, "tabDetails");
        Assert.True(info.Visible);
        Assert.Equal(new[] { "1003", "MELMELIN" }, new[] { F<Label>(info, "lblJobIdAnswer").Text, F<Label>(info, "lblClientAnswer").Text });
        // The client of job 1003 gets an extra tab of its own, named after the client.
        Assert.Contains(F<TabPage>(info, "tabMELMELIN"), tabs.TabPages.Cast<TabPage>());
        Click(F<Button>(info, "btnClose"));
        Click(menu.MenuItems[0].MenuItems[0]); // clear the filter
        Click(F<Panel>(Line(1001), "pnlCentre"));
        // outlet is the same panel found earlier, now showing job 1001 after its line was clicked,
        // so the phone button dials that outlet's number.
        Do(() => Click(F<PictureBox>(outlet, "pbPhone")));
        Assert.Equal("01632 960001", Microsoft.WindowsMobile.Telephony.Phone.LastNumberCalled);
        Do(() => Click(F<PictureBox>(outlet, "pbJobInfo")));
        Assert.Equal(3, tabs.TabPages.Count); // no client outlet tab for Acme
        Click(F<Button>(info, "btnClose"));
        // The first click on the scheduled date item sorts by it; the second, below, turns the
        // order round.
        Click(menu.MenuItems[1].MenuItems[3]);
        Click(menu.MenuItems[1].MenuItems[3]); // by scheduled date, descending
        Click(menu.MenuItems[0].MenuItems[0]); // clearing the filter keeps the order
        Assert.Equal(new[] { 1003, 1002, 1001 }, Lines.Select(l => l.JobId));
    }

    [Fact]
    public void OpensAJobAndWorksThroughItsTasksToItsCompletion()
    {
        // Job 1001 holds maintenance task 5001 and then photo task 5002, as the asserts below
        // show.
        Open(1001);
        Assert.False(F<Button>(Tasks, "btnDone").Visible); // not started
        Start();
        var maintenance = Assert.IsType<MaintenanceTask>(Task);
        // Done stays disabled until the stock line is entered and the task is marked complete.
        Assert.False(maintenance.DoneButtonEnabled);
        Enter(Find<InstallLine>(maintenance), 2);
        // The entry is written to the task's stock line at once, before Done is pressed.
        Assert.Equal(2, TaskBL.FindTaskStockByTaskId(5001).Single().QuantityInstalled);
        Click(F<CheckBox>(maintenance, "chkComplete"));
        Assert.True(F<Button>(Tasks, "btnDone").Enabled);

        // The engineer comments panel saves the job's comments straight to the job row.
        Click(F<PictureBox>(Tasks, "pbEngineerComments"));
        var comments = F<Comments>(Tasks, "engineerComments");
        F<TextBox>(comments, "txtJobComments").Text = "Job went well";
        Click(F<Button>(comments, "btnSave"));
        Assert.Equal("Job went well", JobBL.FindById(1001).EngineerComments);

        Button("btnDone", DialogResult.No); // no PAT test needed
        // Done marks the task actioned, and the task list moves on to the next open task.
        Assert.True(TaskBL.FindById(5001).Actioned.Value);
        Assert.Equal((int)JobBL.JobStatus.InProgress, JobBL.FindById(1001).StatusId); // a task is still open
        Assert.IsType<PhotoTask>(Task);
        // Finds a task's tab on the tab strip by task id and returns its content panel, the part
        // that takes the click.
        Func<int, Control> tab = id => F<Control>(F<TaskTabList>(Tasks, "taskTabList").Controls.OfType<TaskTab>().Single(t => t.TaskId == id), "pnlContent");
        Click(tab(5001)); // back to the done task, which is read only
        // A task already done opens again with Done disabled.
        Assert.False(Assert.IsType<MaintenanceTask>(Task).DoneButtonEnabled);
        Click(tab(5002));
        Assert.IsType<PhotoTask>(Task);
        Click(F<MenuItem>(Tasks, "Menu").MenuItems[0]); // abort the task, with a reason
        // The comments control found earlier is reused; its task comment box holds the reason for
        // the abort.
        F<TextBox>(comments, "txtTaskComments").Text = "Camera broken";
        Click(F<Button>(comments, "btnSave"));
        Assert.Equal("Camera broken", TaskBL.FindById(5002).EngineerComments);
        // Aborting the last open task completes the job, since 5001 was already done.
        Assert.Equal((int)JobBL.JobStatus.Completed, JobBL.FindById(1001).StatusId);
        Click(F<Button>(Tasks, "btnJobList"));
        Assert.True(Jobs.Visible);
    }

    // adds tasks of the given types to a downloaded job, each stock task with one stock line
    static void AddTasks(int jobId, params TaskBL.TaskType[] types)
    {
        // For job 1003: 10 * 1003 = 10030, % 100 gives 30, so id starts at 9030 and the first task
        // is 9031; * and % bind tighter than + and run left to right.
        var id = 9000 + 10 * jobId % 100;
        foreach (var type in types)
        {
            // Ordinal equals the id, so the tasks follow one another in the order of types. Only
            // the task insert is asserted; the stock line for stock 202 is added unchecked.
            Assert.True(TaskBL.InsertOrUpdate(new TaskDTO { Id = ++id, JobId = jobId, TypeId = (int)type, Ordinal = id, Instructions = "Do it", EngineerComments = "", XmlFromPda = "" }));
            TaskBL.InsertOrUpdate(new[] { new TaskStockDTO { TaskId = id, StockId = 202, QuantityRequested = 1 } });
        }
    }

    [Fact]
    public void EachTaskTypesScreenDoesItsWork()
    {
        // On job 1003 these become tasks 9031 to 9038 in this order: repair, refurbishment, PAT
        // survey, PAT test, branding, delivery, uplift, store development.
        AddTasks(1003, TaskBL.TaskType.Repair, TaskBL.TaskType.Refurbishment, TaskBL.TaskType.PatSurvey, TaskBL.TaskType.PatTest,
            TaskBL.TaskType.Branding, TaskBL.TaskType.DeliverItems, TaskBL.TaskType.Uplift, TaskBL.TaskType.StoreDev);
        Open(1003);
        Start();
        // The job's own installation task comes first. Each stock line in it gets 1, and ToList
        // fixes the set of lines before the first entry.
        foreach (var line in Find<TaskStockList>(Assert.IsType<InstallationTask>(Task)).Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<InstallLine>()).ToList()) Enter(line, 1);
        Button("btnDone");

        var repair = Assert.IsType<RepairTask>(Task);
        // The first repair type and the completed box are enough for Done; No answers the message
        // box Done raises, and the task's XML then holds a RepairTypeId.
        F<ComboBox>(repair, "cbRepairType").SelectedIndex = 0;
        Click(F<CheckBox>(repair, "chkCompleted"));
        Button("btnDone", DialogResult.No);
        Assert.Contains("RepairTypeId", TaskBL.FindById(9031).XmlFromPda);

        var refurbishment = Assert.IsType<RefurbishmentTask>(Task);
        // Ticks each of the six check points, chkPoint1 to chkPoint6, before Done.
        for (var i = 1; i <= 6; i++) Click(F<CheckBox>(refurbishment, "chkPoint" + i));
        Button("btnDone");

        // Answering yes on the PAT survey is recorded as true in task 9033's XML.
        F<RadioButton>(Assert.IsType<PatSurveyTask>(Task), "rbYes").Checked = true;
        Button("btnDone");
        Assert.Contains("true", TaskBL.FindById(9033).XmlFromPda);

        var pat = Assert.IsType<PatTestTask>(Task); // continue to the visual check, which finds an issue
        F<TextBox>(pat, "txtUnit").Text = "Fridge";
        F<RadioButton>(F<RalviNia.Pda.Sidekick.Controls.Tasks.Pat.PatRequirements>(pat, "Requirements"), "rbContinue").Checked = true;
        Click(F<CheckBox>(F<RalviNia.Pda.Sidekick.Controls.Tasks.Pat.PatVisual>(pat, "Visual"), "chkSocketAccess"));
        // Done stays disabled after the visual check until the paperwork box is ticked.
        Assert.False(pat.DoneButtonEnabled);
        Click(F<CheckBox>(pat, "chkPaperwork"));
        Button("btnDone");
        Assert.Contains("Fridge", TaskBL.FindById(9034).XmlFromPda);

        // id only counts the three tasks; each time, the current task's first stock line gets 1
        // and Done moves on.
        for (var id = 9035; id <= 9037; id++) // branding, delivery, uplift
        {
            Enter(Find<InstallLine>(Task), 1);
            Button("btnDone");
        }
        // The uplift line, entered as 1, is expected stored as -1.
        Assert.Equal(-1, TaskBL.FindTaskStockByTaskId(9037).Single().QuantityInstalled);
        Assert.Equal("there was an error while actioning the 'Done' command.", said.Last()); // the next, a store development task:
        // The failure on the store development task is found in the log file that Logging names.
        Assert.Contains("Task type not handled", System.IO.File.ReadAllText(F<string>(typeof(RalviNia.Pda.Sidekick.Utilities.Logging), "LogFile")));
    }

    [Fact]
    public void AnswersAQuestionnaireOfEveryAnswerTypeAndSignsOff()
    {
        // Adds questions 6 and 7 to questionnaire 100, version 2, with answer types 5 and 6: for t
        // = 5 the id and ordinal are 6, for t = 6 they are 7.
        QuestionnaireBL.InsertOrUpdate(new[] { 5, 6 }.Select(t => new PublishedQuestionDTO { Id = t + 1, Version = 2, QuestionnaireId = 100, Text = "Q", StoreAreaId = 1, Ordinal = t + 1, AnswerTypeId = t, DropDownTypeId = 1 }).ToList());
        var picture = System.IO.Path.GetTempFileName();
        // Writes a Code 128 barcode of SN-4711 to a temporary PNG; the CameraPicture setting
        // points at it, and the scan on question 7 is expected to store that text.
        new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.CODE_128, Options = { Width = 300, Height = 100 } }.Write("SN-4711").Save(picture, System.Drawing.Imaging.ImageFormat.Png);
        Set("CameraPicture", picture);
        Open(1002);
        Start();
        var questionnaire = Assert.IsType<QuestionnaireTask>(Task);
        Func<RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire.AnswerControlBase> answer = () => F<RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire.AnswerControlBase>(questionnaire, "CurrentAnswer");
        var asked = new List<int>();
        // Six values for the six questions asked; null means press the scan button instead of
        // typing.
        foreach (var value in new[] { "Mrs Manager", "1", "Fair", "3", "1,0,1,", null })
        {
            // Records which question is showing before it is answered, so the skip can be checked
            // afterwards.
            asked.Add(F<PublishedQuestionDTO>(questionnaire, "CurrentQuestion").Id);
            if (asked.Last() == 6) answer().AnswerValue = "1"; // fewer entries than answers
            if (value == null) Do(() => Click(F<Button>(answer(), "btnScan")));
            else answer().AnswerValue = value;
            Click(F<Button>(questionnaire, "btnNext"));
        }
        Assert.Equal(new[] { 1, 2, 4, 5, 6, 7 }, asked); // yes to question 2 skips question 3
        Assert.True(QuestionnaireBL.FindAnswerByTaskAndQuestion(5003, 3).Skipped);
        // The trailing comma of 1,0,1, is not kept in the stored answer.
        Assert.Equal(new[] { "Fair", "1,0,1", "SN-4711" }, new[] { 4, 6, 7 }.Select(q => QuestionnaireBL.FindAnswerByTaskAndQuestion(5003, q).Value));
        Button("btnDone");

        var signature = Assert.IsType<SignatureTask>(Task);
        // The sign handlers are found by reflection and called directly with a null sender and the
        // same point for down, move and up.
        foreach (var e in new[] { "SignMouseDown", "SignMouseMove", "SignMouseUp" })
            signature.GetType().GetMethod(e, Any).Invoke(signature, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0) });
        F<TextBox>(signature, "txtName").Text = "Ann";
        F<TextBox>(signature, "txtRole").Text = "Manager";
        foreach (var e in new[] { "SignMouseDown", "SignMouseUp" }) // a tap keeps the signature
            signature.GetType().GetMethod(e, Any).Invoke(signature, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0) });
        Assert.True(signature.DoneButtonEnabled);
        Button("btnDone"); // the project asks for 10 characters of comments
        Assert.StartsWith("The job cannot be completed", said.Last());
        Click(F<PictureBox>(Tasks, "pbEngineerComments"));
        var comments = F<Comments>(Tasks, "engineerComments");
        // This text has more than the ten characters asked for, so the second Done completes the
        // job.
        F<TextBox>(comments, "txtTaskComments").Text = "Signed by the manager";
        Click(F<Button>(comments, "btnSave"));
        Button("btnDone");
        Assert.Equal(2, TaskBL.GetTaskFiles(5004).Single().TaskFileTypeId);
        Assert.Equal((int)JobBL.JobStatus.Completed, JobBL.FindById(1002).StatusId);
    }

    [Fact]
    public void SuspendsResetsAndAbortsAJob()
    {
        Open(1002);
        Start();
        Click(F<MenuItem>(Tasks, "Menu").MenuItems[2]); // suspend
        Assert.True(Jobs.Visible);
        // Suspending leaves the job in progress and returns to the job list.
        Assert.Equal((int)JobBL.JobStatus.InProgress, JobBL.FindById(1002).StatusId);
        Do(() => Click(F<Panel>(Line(1002), "pnlCentre"))); // still selected: opens again
        // Both confirmations of the reset are answered Yes; the job goes back to downloaded and
        // must be started again.
        Do(() => Click(F<PictureBox>(Tasks, "pbDelete")), DialogResult.Yes, DialogResult.Yes); // reset
        Assert.Equal((int)JobBL.JobStatus.Downloaded, JobBL.FindById(1002).StatusId);
        Start();

        // The abort item raises two message boxes, answered OK and then Yes, and the abort screen
        // then becomes the current task.
        Do(() => Click(F<MenuItem>(Tasks, "Menu").MenuItems[1]), DialogResult.OK, DialogResult.Yes); // abort the job
        var abort = Assert.IsType<AbortJob>(Task);
        var codes = F<ComboBox>(abort, "cbAbortCode");
        Assert.Equal(new[] { "Store closed", "No access to equipment" }, codes.Items.Cast<AbortCodeDTO>().Select(c => c.Name));
        // Index 1 picks the second code, which the job later stores as abort code 2.
        codes.SelectedIndex = 1;
        Assert.False(abort.DoneButtonEnabled); // a photograph first
        // Menu item 3 opens the photo screen; saving a photograph and closing the screen enables
        // Done on the abort screen.
        Do(() => Click(F<MenuItem>(Tasks, "Menu").MenuItems[3]));
        var take = F<TakePhoto>(Tasks, "takePhoto");
        Click(F<Button>(take, "btnSave"));
        Click(F<Button>(take, "btnDone"));
        Button("btnDone");
        var job = JobBL.FindById(1002);
        Assert.Equal(new[] { (int)JobBL.JobStatus.Aborted, 2 }, new[] { job.StatusId, job.AbortCodeId.Value });
    }

    [Fact]
    public void ShowsTheOutletsMapFromTheMapStandIn()
    {
        // A second server serves the map page for this test only and is disposed at its end;
        // Dispose restores the map address.
        using (var maps = StandIn.Start("stubs/MapServer/site", "staticmap.ashx"))
        {
            Set("GoogleMapUrl", maps.Url("staticmap.ashx"));
            Click(F<Panel>(Line(1001), "pnlCentre"));
            Do(() => Click(F<PictureBox>(Find<OutletInformation>(Jobs), "pbDirections")));
            var map = F<GoogleMap>(Jobs, "Map");
            var picture = F<PictureBox>(map, "pbMap");
            Assert.True(map.Visible);
            // The map image fills the picture box exactly.
            Assert.Equal(picture.Size, picture.Image.Size);
            Do(() => Click(F<PictureBox>(map, "pbZoomIn")));
            Assert.Equal(14, F<int>(map, "ZoomLevel"));
            Click(F<Button>(map, "btnClose"));
            Assert.False(map.Visible);
        }
    }
}
