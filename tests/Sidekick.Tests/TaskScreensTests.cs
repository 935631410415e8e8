using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls;
using RalviNia.Pda.Sidekick.Controls.JobListC;
using RalviNia.Pda.Sidekick.Controls.Tasks;
using RalviNia.Pda.Sidekick.Controls.Tasks.Installation;
using RalviNia.Pda.Sidekick.Controls.Timing;
using Xunit;
using static Forms;
using static SidekickTest;

// Photos, stock, the support menu and the rules the task screens rest on: MainForm under Xvfb, logged in as the
// stand-in's engineer with the download it offers, against stubs/SidekickServer (started by SidekickTest).
public class TaskScreensTests : IDisposable
{
    readonly StandIn server;
    readonly MainForm form;
    readonly List<string> said = new List<string>();
    readonly string picture = Path.GetTempFileName();

    public TaskScreensTests()
    {
        Fresh();
        server = Serve();
        new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 200, Height = 200 } }.Write("SN-4711").Save(picture, System.Drawing.Imaging.ImageFormat.Png);
        Set("CameraPicture", picture); // the camera "takes" this picture
        form = LogIn(said);
    }

    public void Dispose()
    {
        Set("CameraPicture", null);
        form.Dispose();
        server.Dispose();
        Reset(); // no downloaded user left for the other tests
    }

    // runs act, answering each message box with the next reply (OK when none is left) and noting its text
    void Do(Action act, params DialogResult[] replies) { Answer(said, act, replies); }

    TaskList Tasks { get { return F<TaskList>(form, "TaskListControl"); } }

    // opens a job from the job list (select, select again) and starts it
    void Start(int jobId)
    {
        var line = F<Panel>(F<JobList>(form, "JobListControl"), "pnlJobList").Controls.OfType<JobLine>().Single(l => l.Visible && l.JobId == jobId);
        Click(F<Panel>(line, "pnlCentre"));
        Do(() => Click(F<Panel>(line, "pnlCentre")));
        Do(() => Click(F<PictureBox>(Tasks, "pbStart")));
        Assert.Equal((int)JobBL.JobStatus.InProgress, JobBL.FindById(jobId).StatusId);
    }

    [Fact]
    public void TakesImportsViewsCaptionsAndDeletesPhotos()
    {
        Directory.CreateDirectory("Storage Card");
        File.Copy(picture, "Storage Card/shelf.jpg", true);
        try
        {
            Start(1001);
            var menu = F<MenuItem>(Tasks, "Menu").MenuItems;
            Click(menu[3]); // take a photograph, with a caption
            var take = F<TakePhoto>(Tasks, "takePhoto");
            F<TextBox>(take, "txtCaption").Text = "Front door";
            Click(F<Button>(take, "btnSave"));
            Click(F<Button>(take, "btnDone"));
            Click(menu[4]); // import the card's picture
            var import = F<FileImport>(Tasks, "import");
            F<CheckBox>(Find<ImportItem>(import), "chkFile").Checked = true;
            Do(() => Click(F<Button>(import, "btnSave")));
            Click(F<Button>(import, "btnDone"));
            Assert.Equal(new[] { "Front door", "" }, TaskBL.GetTaskFiles(5001).Select(f => f.EngineerComments));
            Assert.True(TaskBL.GetTaskFiles(5001).All(f => f.TaskFileTypeId == (int)TaskBL.TaskFileType.Image && f.Width == 200));

            Click(menu[5]); // view them: change the first one's caption, then delete it
            var viewer = F<PhotoViewer>(Tasks, "photoViewer");
            F<TextBox>(viewer, "txtPhotoComment").Text = "Back door";
            Do(() => Click(F<Button>(viewer, "btnSave")));
            Assert.Equal("Back door", TaskBL.GetTaskFiles(5001).First().EngineerComments);
            Do(() => Click(F<Button>(viewer, "btnDelete")), DialogResult.Yes);
            Assert.Equal("", TaskBL.GetTaskFiles(5001).Single().EngineerComments);
        }
        finally
        {
            Directory.Delete("Storage Card", true);
        }
    }

    [Fact]
    public void PicksStockForATaskFromTheStockListAndOpensTheStockPortal()
    {
        StockBL.InsertOrUpdate(Enumerable.Range(401, 10).Select(i => new StockDTO { Id = i, Code = "X-" + i, Description = "Extra", ClientId = 1 }).ToList());
        Start(1001);
        Click(F<PictureBox>(Tasks, "pbStock"));
        var stock = F<StockList>(form, "StockListControl");
        var items = F<Panel>(stock, "pnlStockList").Controls.OfType<StockItem>();
        Func<int[]> shown = () => items.Where(s => s.Visible).Select(s => s.StockId).OrderBy(i => i).ToArray();
        var menu = stock.Menu.MenuItems;
        Assert.True(stock.Visible);
        Assert.Equal(new[] { 200, 201, 202 }, shown()); // in stock
        Click(menu[1]);
        Assert.Equal(new[] { 202 }, shown()); // kits
        Click(menu[4]);
        Assert.Equal(new[] { 201, 202 }, shown()); // required by the engineer's tasks
        Click(menu[2]); // non-kits: 12, in pages of 10
        Assert.Equal(10, shown().Length);
        Click(F<PictureBox>(F<Pager>(stock, "pgrNavigation"), "pbForward"));
        Assert.Equal(new[] { 409, 410 }, shown());

        Click(menu[0]); // all, then FR-100: its information, then (again) onto the task
        var fridge = items.Single(s => s.StockId == 200);
        Click(F<Panel>(fridge, "pnlContainer"));
        Assert.Equal("1", F<Label>(F<StockInformation>(stock, "stockInformation"), "lblVanQty").Text);
        Click(F<Panel>(fridge, "pnlContainer"));
        Assert.True(Tasks.Visible);
        Assert.True(TaskBL.FindTaskStockByTaskId(5001).Single(s => s.StockId == 200).CreatedLocally);
        Assert.Equal(2, Find<TaskStockList>(Tasks).Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<InstallLine>()).Count());

        Click(F<MenuItem>(Tasks, "Menu").MenuItems[2]); // suspend the job, then the stock portal
        Click(F<MenuItem>(form, "mnuStockManagement"));
        Assert.True(F<StockManagement>(form, "RegionalPortal").Visible);
    }

    [Fact]
    public void AboutCallSupportBarcodeTestAndExitWithItsClockOutQuestion()
    {
        Do(() => Click(F<MenuItem>(form, "mnuAbout")));
        Assert.Contains("Current User: engineer", said.Last());
        Click(F<MenuItem>(form, "mnuCallSupport"));
        Assert.Equal("01632 960 000", Microsoft.WindowsMobile.Telephony.Phone.LastNumberCalled);
        Do(() => Click(F<MenuItem>(form, "mnuBarcodeTest")));
        Assert.Equal("SN-4711", said.Last());

        Assert.True(UserBL.InsertTiming(1, ClockingType.ClockIn, DateTime.Now, DateTime.Now, ""));
        Do(() => Click(F<MenuItem>(form, "mnuExit")), DialogResult.Yes); // clock out now: time management
        Assert.StartsWith("We have a record of you clocking in", said.Last());
        Assert.True(F<TimeManagement>(form, "Timing").Visible && !form.IsDisposed);
        Do(() => Click(F<MenuItem>(form, "mnuExit")), DialogResult.No);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void AnInstallationIsNotDoneBeforeItsStockLinesAreActionedOrAShortfallExplained()
    {
        Start(1003);
        var task = Assert.IsType<InstallationTask>(F<TaskControlBase>(Tasks, "CurrentTaskControl"));
        var lines = Find<TaskStockList>(task).Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<InstallLine>()).ToList();
        Action<string> comment = text =>
        {
            Click(F<PictureBox>(Tasks, "pbEngineerComments"));
            var comments = F<Comments>(Tasks, "engineerComments");
            F<TextBox>(comments, "txtTaskComments").Text = text;
            Click(F<Button>(comments, "btnSave"));
        };
        comment("Only one kit delivered");
        for (var i = 0; i < 2; i++)
        {
            Assert.False(task.DoneButtonEnabled); // a line not actioned yet
            Do(() => Click(F<Panel>(lines[i], "pnlContainer")));
            var keys = F<Button[]>(Find<LargeNumberPad>(form), "keys");
            Do(() => { Click(keys[1 - i]); Click(keys[11]); }); // 1, then 0
        }
        Assert.True(task.DoneButtonEnabled);
        comment("");
        Assert.False(task.DoneButtonEnabled); // one line short, and nothing says why
    }

    [Fact]
    public void AJobNeedsItsProjectsMinimumLengthOfComments()
    {
        Assert.False(JobBL.CanCompleteJob(1001)); // the project asks for 10 characters
        var job = JobBL.FindById(1001);
        job.EngineerComments = "Short";
        Assert.True(JobBL.InsertOrUpdate(job));
        Assert.False(JobBL.CanCompleteJob(1001));
        var task = TaskBL.FindById(5002);
        task.EngineerComments = "Fixed";
        Assert.True(TaskBL.InsertOrUpdate(task));
        Assert.True(JobBL.CanCompleteJob(1001)); // the job's and its tasks' comments count together
        Assert.True(JobBL.CanCompleteJob(1003)); // a project without a minimum
    }
}
