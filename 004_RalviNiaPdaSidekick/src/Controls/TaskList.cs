/*
 * Drives the task screen for one job. Populate loads the job, its tasks and its outlet, fills the
 * tab list on the left, and hands off to LoadNextTask, which either starts and shows the next task
 * or completes the job. The shared state is Job, the Tasks list, and the single task control held
 * in pnlContent. Overlays (photo viewer, comments, task information, photo capture, file import)
 * hide that control while they are open and return to it through DisplayTaskControl. After each
 * change, UpdateGUI recomputes which buttons and menu items are shown from that state. Populate
 * has to run before any other member, because they all read Job and Tasks.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Microsoft.WindowsCE.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.BL.Migrations;
using RalviNia.Pda.Sidekick.Controls.Tasks;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class TaskList : UserControl, IJobInfoRequester
    {
        /// <summary>
        /// The members must stay in the same order as the items added to Menu in the constructor,
        /// because UpdateGUI reaches each item as Menu.MenuItems[(int)value].
        /// </summary>
        private enum MenuItems { AbortTask, AbortJob, Suspend, Photograph, ReadSD, ViewPhotos }

        /// <summary>
        /// Raised by both the Job List button and the Suspend menu item, just before ClearDown
        /// runs.
        /// </summary>
        public event EventHandler OnClosingTaskList;
        /// <summary>
        /// The host answers this with a stock choice, which comes back through
        /// AddStockToCurrentTask.
        /// </summary>
        public event EventHandler<TaskListC.StockSelectEventArgs> OnRequestStockList;
        public event EventHandler<JobInfoClickedEventArgs> OnRequestJobInfo;
        public event EventHandler<ProgressEventArgs> OnProgress;
        /// <summary>
        /// The "Options" menu built in the constructor. The host places it, and this control
        /// enables its items.
        /// </summary>
        public MenuItem Menu;

        /// <summary>
        /// Taken from the outlet in Populate and sent with stock list requests.
        /// </summary>
        private int ClientId { get; set; }
        private JobDTO Job { get; set; }
        private OutletDTO Outlet { get; set; }
        /// <summary>
        /// Kept sorted by Ordinal after each SyncTaskList. Lists reloaded from TaskBL.FindByJobId
        /// are used in whatever order that call returns.
        /// </summary>
        private List<TaskDTO> Tasks { get; set; }
        /// <summary>
        /// Assumes pnlContent holds at most one TaskControlBase, since SingleOrDefault throws when
        /// there are two. RemoveExistingTask runs before each new control is added, which keeps
        /// that true.
        /// </summary>
        private TaskControlBase CurrentTaskControl { get { return pnlContent.Controls.OfType<TaskControlBase>().SingleOrDefault(); } }
        /// <summary>
        /// Looks the loaded control's task up by id in Tasks. This needs a task control to be
        /// present, and exactly one matching entry in Tasks.
        /// </summary>
        private TaskDTO CurrentTask { get { return Tasks.Single(t => t.Id == CurrentTaskControl.TaskId); } }

        #region controls
        /// <summary>
        /// These overlay panels are created once and live in pnlContent next to the task control.
        /// Showing one means hiding the task control.
        /// </summary>
        private readonly PhotoViewer photoViewer;
        private readonly Comments engineerComments;
        private readonly TaskInformation taskInformation;
        private readonly TakePhoto takePhoto;
        private readonly FileImport import;
        #endregion

        public TaskList()
        {
            InitializeComponent();

            UI.MakeButtonMultiline(btnJobList);

            // Each icon is drawn to a size derived from its picture box's designer size.
            pbStart.Image = ImageManager.GetClockStartImage(ImageManager.GetSuggestedImageSize(pbStart.Size));
            pbJobInfo.Image = ImageManager.GetJobInfoImage(ImageManager.GetSuggestedImageSize(pbJobInfo.Size));
            pbTaskInfo.Image = ImageManager.GetTaskInfoImage(ImageManager.GetSuggestedImageSize(pbTaskInfo.Size));
            pbDelete.Image = ImageManager.GetDeleteImage(ImageManager.GetSuggestedImageSize(pbDelete.Size));
            pbStock.Image = ImageManager.GetVanImage(ImageManager.GetSuggestedImageSize(pbStock.Size));
            pbEngineerComments.Image = ImageManager.GetCommentImage(ImageManager.GetSuggestedImageSize(pbEngineerComments.Size));

            // All menu items start disabled. UpdateGUI enables them once a task is loaded and a
            // tab is selected.
            taskTabList.EnableSelection = true;

            Menu = new MenuItem { Text = "Options" };

            var mnuAbortTask = new MenuItem { Enabled = false, Text = "Abort Task" };
            var mnuAbortJob = new MenuItem { Enabled = false, Text = "Abort Job" };
            var mnuSuspend = new MenuItem { Enabled = false, Text = "Suspend" };
            var mnuPhotograph = new MenuItem { Enabled = false, Text = "Take Photograph" };
            var mnuReadSD = new MenuItem { Enabled = false, Text = "Read SD Card" };
            var mnuViewPhotos = new MenuItem { Enabled = false, Text = "View Task Photos" };

            mnuAbortTask.Click += mnuAbortTask_Click;
            mnuAbortJob.Click += mnuAbortJob_Click;
            mnuSuspend.Click += mnuSuspend_Click;
            mnuPhotograph.Click += mnuPhotograph_Click;
            mnuReadSD.Click += mnuReadSD_Click;
            mnuViewPhotos.Click += mnuViewTaskPhotos_Click;

            Menu.MenuItems.Add(mnuAbortTask);
            Menu.MenuItems.Add(mnuAbortJob);
            Menu.MenuItems.Add(mnuSuspend);
            Menu.MenuItems.Add(mnuPhotograph);
            Menu.MenuItems.Add(mnuReadSD);
            Menu.MenuItems.Add(mnuViewPhotos);

            // Every overlay is added hidden and docked to fill, so it covers the task control
            // exactly when shown.
            photoViewer = new PhotoViewer { Dock = DockStyle.Fill, Visible = false };
            photoViewer.OnClosingPhotoViewer += photoViewer_OnClosingPhotoViewer;
            photoViewer.OnPhotoDeleted += photoViewer_OnPhotoDeleted;
            pnlContent.Controls.Add(photoViewer);

            engineerComments = new Comments { Dock = DockStyle.Fill, Visible = false };
            engineerComments.OnCommentsCancelled += engineerComments_OnCommentsCancelled;
            engineerComments.OnCommentsSaved += engineerComments_OnCommentsSaved;
            engineerComments.OnCommentsAbort += engineerComments_OnCommentsAbort;
            pnlContent.Controls.Add(engineerComments);

            taskInformation = new TaskInformation { Dock = DockStyle.Fill, Visible = false };
            taskInformation.OnTaskInformationClosed += taskInformation_OnTaskInformationClosed;
            pnlContent.Controls.Add(taskInformation);

            takePhoto = new TakePhoto { Dock = DockStyle.Fill, Visible = false, BorderStyle = BorderStyle.FixedSingle, DisplayTitle = true };
            takePhoto.OnTakePhotoClosed += takePhoto_OnTakePhotoClosed;
            pnlContent.Controls.Add(takePhoto);

            import = new FileImport { Dock = DockStyle.Fill, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            import.OnDone += import_OnDone;
            import.OnSaved += import_OnSaved;
            import.OnProgress += import_OnProgress;
            // Import progress goes to the host through OnProgress.
            pnlContent.Controls.Add(import);
        }

        /// <summary>
        /// The viewer stays open after a delete, so the task is refreshed but the GUI is updated
        /// with the task control treated as hidden.
        /// </summary>
        void photoViewer_OnPhotoDeleted(object sender, EventArgs eventArgs)
        {
            CurrentTaskControl.UpdateTask();
            UpdateGUI(false);
        }

        void import_OnProgress(object sender, ProgressEventArgs progressEventArgs)
        {
            // Progress is forwarded with this control as the sender.
            if (OnProgress != null)
                OnProgress(this, progressEventArgs);
        }

        void import_OnDone(object sender, EventArgs eventArgs)
        {
            // Closing the import returns to the task control.
            DisplayTaskControl();
        }

        /// <summary>
        /// Reports completion as Progress 1 with "Done". The import overlay stays visible, hence
        /// UpdateGUI(false).
        /// </summary>
        void import_OnSaved(object sender, EventArgs eventArgs)
        {
            if (OnProgress != null)
                OnProgress(this, new ProgressEventArgs { Message = "Done", Progress = 1 });

            UpdateGUI(false);
        }

        void takePhoto_OnTakePhotoClosed(object sender, EventArgs e)
        {
            // Only an AbortJob control is refreshed after a photo. Other task types are shown
            // again as they were.
            if (CurrentTaskControl is AbortJob)
            {
                CurrentTaskControl.UpdateTask();
            }

            DisplayTaskControl();
        }

        void taskInformation_OnTaskInformationClosed(object sender, EventArgs e)
        {
            DisplayTaskControl();
        }

        /// <summary>
        /// Aborting a task from the comments screen.
        /// </summary>
        void engineerComments_OnCommentsAbort(object sender, CommentsUpdatedEventArgs e)
        {
            // DisplayTaskControl runs first so that the task control is visible again before it
            // records the abort with the entered task comments.
            DisplayTaskControl();
            CurrentTaskControl.Abort(e.TaskComments);

            // Moves on to the next unactioned task, or completes the job.
            LoadNextTask();
        }

        void engineerComments_OnCommentsSaved(object sender, CommentsUpdatedEventArgs e)
        {
            // Job comments are saved before task comments. Because of the short-circuit ||, a
            // failed job save skips the task save, and either failure throws before the screen
            // changes.
            Job.EngineerComments = e.JobComments;
            CurrentTask.EngineerComments = e.TaskComments;

            if (JobBL.InsertOrUpdate(Job) == false || TaskBL.InsertOrUpdate(CurrentTask) == false)
            {
                throw new ApplicationException("Unable to save comments.");
            }

            CurrentTaskControl.UpdateTask();
            DisplayTaskControl();
        }

        void engineerComments_OnCommentsCancelled(object sender, EventArgs e)
        {
            DisplayTaskControl();
        }

        void photoViewer_OnClosingPhotoViewer(object sender, EventArgs e)
        {
            DisplayTaskControl();
        }

        /// <summary>
        /// Loads everything for a job. It is also called again after a reset to rebuild the screen.
        /// </summary>
        public void Populate(int jobId)
        {
            Job = JobBL.FindById(jobId);
            Tasks = TaskBL.FindByJobId(jobId);
            // This must come after Job is loaded, because the outlet id comes from the job.
            Outlet = OutletBL.FindById(Job.OutletId);
            ClientId = Outlet.ClientId;

            taskTabList.Populate(Tasks);
            // Limits which tabs may be selected, according to the job's state (see GetMaxOrdinal).
            taskTabList.SetMaxSelectableOrdinal(GetMaxOrdinal());
            lblOutlet.Text = string.Format("{0}, {1}", UI.ProcessText(Outlet.Name), Outlet.PostCode);

            // LoadNextTask must come before UpdateGUI, because UpdateGUI reads the task control
            // that LoadNextTask adds.
            LoadNextTask();
            UpdateGUI(true);
        }

        /// <summary>
        /// Returns the highest ordinal whose tab may be selected.
        /// </summary>
        private int GetMaxOrdinal()
        {
            switch (Job.StatusId)
            {
                // For an aborted job, this is the ordinal of its JobAbort task. Single throws if
                // there is not exactly one.
                case (int) JobBL.JobStatus.Aborted:
                    return Tasks.Single(t => t.TypeId == (int) TaskBL.TaskType.JobAbort).Ordinal;
                case (int) JobBL.JobStatus.InProgress:
                    // For a job in progress, it is the first task, in list order, that is started
                    // but not finished, or that is a JobAbort task. With ordinals 1, 2 and 3,
                    // where 1 is finished and 2 is started, the result is 2.
                    var firstIncompleteTask = Tasks.FirstOrDefault(t => (t.Started.HasValue && t.Finished.HasValue == false) || t.TypeId == (int) TaskBL.TaskType.JobAbort );
                    if (firstIncompleteTask != null)
                    {
                        return firstIncompleteTask.Ordinal;
                    }
                    break;
            }

            // Reached for any other status, or when an in-progress job has no such task. The tab
            // list is then given 9999.
            return 9999;

        }

        /// <summary>
        /// Builds the task control for a task's type and wires it to this screen.
        /// </summary>
        private TaskControlBase CreateTaskControl(TaskDTO task)
        {
            TaskControlBase taskControl;
            switch ((TaskBL.TaskType)task.TypeId)
            {
                case TaskBL.TaskType.Maintenance:
                    taskControl = new MaintenanceTask(task, Job.AssignedToUserId);
                    break;
                case TaskBL.TaskType.PatTest:
                    taskControl = new PatTestTask(task);
                    break;
                case TaskBL.TaskType.Refurbishment:
                    taskControl = new RefurbishmentTask(task);
                    break;
                // These three task types share the installation control.
                case TaskBL.TaskType.Installation:
                case TaskBL.TaskType.DeliverItems:
                case TaskBL.TaskType.Uplift:
                    taskControl = new InstallationTask(task, Job.AssignedToUserId);
                    break;
                case TaskBL.TaskType.Repair:
                    taskControl = new RepairTask(task, Job.AssignedToUserId);
                    break;
                case TaskBL.TaskType.TakePhotos:
                    taskControl = new PhotoTask(task);
                    break;
                case TaskBL.TaskType.PatSurvey:
                    taskControl = new PatSurveyTask(task);
                    break;
                case TaskBL.TaskType.Signature:
                    taskControl = new SignatureTask(task);
                    break;
                case TaskBL.TaskType.Branding:
                    taskControl = new BrandingTask(task, Job.AssignedToUserId);
                    break;
                case TaskBL.TaskType.Questionnaire:
                    taskControl = new QuestionnaireTask(task);
                    break;
                case TaskBL.TaskType.JobAbort:
                    taskControl = new AbortJob(task);
                    break;
                default:
                    // A type with no case here throws, so every new task type needs a branch in
                    // this switch.
                    throw new Exception("Task type not handled");
            }

            taskControl.Dock = DockStyle.Fill;
            taskControl.OnTaskUpdated += taskControl_OnTaskUpdated;
            // Lets the control allow for the button strip below it.
            taskControl.HeightOffMenu = pnlButtons.Height;

            // The control is only editable while the job is in progress and the task is started
            // but not finished. For example, a finished task, or any task on a downloaded job, is
            // shown read-only.
            if (Job.StatusId != (int) JobBL.JobStatus.InProgress || task.Started.HasValue == false || task.Finished.HasValue)
            {
                taskControl.Disable();
            }

            return taskControl;
        }

        private void taskControl_OnTaskUpdated(object sender, TaskControlUpdateEventArgs e)
        {
            // Tasks is refreshed from the database only when the control reports that it saved
            // something.
            if (e.DatabaseUpdated)
                SyncTaskList(e.TaskId);

            UpdateGUI(true);
        }

        /// <summary>
        /// Replaces the cached copy of one task with a fresh read and returns it. If no cached copy
        /// exists, Remove(null) does nothing and the task is simply added.
        /// </summary>
        private TaskDTO SyncTaskList(int taskId)
        {
            var newTask = TaskBL.FindById(taskId);
            var oldTask = Tasks.SingleOrDefault(t => t.Id == taskId);

            Tasks.Remove(oldTask);
            Tasks.Add(newTask);
            // OrderBy is stable, so the fresh copy lands after any other tasks that share its
            // ordinal.
            Tasks = Tasks.OrderBy(t => t.Ordinal).ToList();

            return newTask;
        }

        private void pbStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than OK leaves the job untouched.
                if (
                    MessageBox.Show("This will start the timer on this job. Click 'Ok' to continue.", "Confirm",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK) return;

                pbStart.Visible = false;
                // JobBL.Start returns the updated job. Its new status lets LoadNextTask start the
                // first unstarted task.
                Job = JobBL.Start(Job.Id);

                LoadNextTask();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show("An error occurred while trying to start the job.");
            }
        }

        /// <summary>
        /// Loads the next task in line.  When there are no more tasks, job is completed.
        /// </summary>
        private void LoadNextTask()
        {
            // A JobAbort task matches whether or not it has been actioned, so once one exists it
            // stays selectable as the next task.
            var nextTask = Tasks.FirstOrDefault(t => (t.Actioned.HasValue == false) || t.TypeId == (int) TaskBL.TaskType.JobAbort);

            if (nextTask != null)
            {
                // Tasks are only started automatically while the job is in progress. Otherwise the
                // next task is just shown.
                if (Job.StatusId == (int)JobBL.JobStatus.InProgress)
                {
                    if (nextTask.Started.HasValue == false)
                    {
                        StartTask(nextTask);
                    }
                }

                LoadTask(nextTask.Id);
            }
            else
            {
                // With nothing left to action, the job is completed unless its status is already a
                // completed one. The last task is then shown, which needs Tasks to be non-empty.
                if (JobBL.CompletedStatuses.Contains((JobBL.JobStatus) Job.StatusId) == false)
                {
                    Job = JobBL.Complete(Job.Id);
                }

                LoadTask(Tasks.Last().Id);
            }
        }

        private TaskDTO StartTask(TaskDTO task)
        {
            // Throws if the job is not in progress or the start is refused. On success it returns
            // the freshly read task.
            if (Job.StatusId != (int)JobBL.JobStatus.InProgress || TaskBL.StartTask(task.Id) == false)
            {
                throw new ApplicationException("Unable to start the task.");
            }

            return SyncTaskList(task.Id);
        }

        /// <summary>
        /// Called back by whoever handled OnRequestJobInfo, because this control passes itself as
        /// the Caller.
        /// </summary>
        public void JobInfoClosed()
        {
            DisplayTaskControl();
        }

        /// <summary>
        /// Enables or disables display controls based on the status of the job and the task being displayed
        /// </summary>
        private void UpdateGUI(bool taskControlVisible)
        {
            var currentTask = Tasks.Single(t => CurrentTaskControl.TaskId == t.Id);

            // New, Save and Done only show for a job in progress. Job List shows for a completed
            // job, or for a downloaded job with the task visible, which is when Start also shows.
            btnDone.Visible = Job.StatusId == (int)JobBL.JobStatus.InProgress && taskControlVisible;
            btnNew.Visible = Job.StatusId == (int)JobBL.JobStatus.InProgress && taskControlVisible;
            btnSave.Visible = Job.StatusId == (int)JobBL.JobStatus.InProgress && taskControlVisible;
            btnJobList.Visible = JobBL.CompletedStatuses.Contains((JobBL.JobStatus)Job.StatusId) || (Job.StatusId == (int)JobBL.JobStatus.Downloaded && taskControlVisible);
            pbStart.Visible = Job.StatusId == (int)JobBL.JobStatus.Downloaded && taskControlVisible;
            // Reset is offered once the current task has started, unless the job's status is
            // Completed.
            pbDelete.Visible = Job.StatusId != (int)JobBL.JobStatus.Completed && CurrentTask.Started.HasValue;
            pbEngineerComments.Visible = CurrentTaskControl.CanHaveComments && Job.StatusId != (int)JobBL.JobStatus.Downloaded && taskControlVisible;
            // Stock can only be attached while the task is started, not finished, and on screen.
            pbStock.Visible = CurrentTaskControl.CanAttachStock && CurrentTask.Started.HasValue && !CurrentTask.Finished.HasValue && taskControlVisible;

            // Actions
            btnDone.Enabled = CurrentTaskControl.DoneButtonEnabled && taskControlVisible;
            btnNew.Enabled = CurrentTaskControl.NewButtonEnabled && taskControlVisible;
            btnSave.Enabled = CurrentTaskControl.SaveButtonEnabled && taskControlVisible;
            
            // Menu
            if (taskTabList.SelectedTaskId != null)
            {
                // Neither Abort Task nor Abort Job is offered while the abort control itself is
                // showing.
                Menu.MenuItems[(int) MenuItems.AbortTask].Enabled = currentTask.Started.HasValue && !currentTask.Finished.HasValue && (CurrentTaskControl as AbortJob) == null;
                Menu.MenuItems[(int) MenuItems.AbortJob].Enabled = Job.StatusId == (int) JobBL.JobStatus.InProgress && (CurrentTaskControl as AbortJob) == null;
                Menu.MenuItems[(int) MenuItems.Suspend].Enabled = Job.StatusId == (int) JobBL.JobStatus.InProgress;
                Menu.MenuItems[(int)MenuItems.Photograph].Enabled = currentTask.Started.HasValue && !currentTask.Finished.HasValue && CurrentTaskControl.CanAttachPhotograph;
                // Reading the SD card has the same conditions as taking a photo, and also needs a
                // storage card to be present.
                Menu.MenuItems[(int)MenuItems.ReadSD].Enabled = currentTask.Started.HasValue && !currentTask.Finished.HasValue && CurrentTaskControl.CanAttachPhotograph && Platform.IsStorageCardAvailable;
                // Viewing photos needs only a started task, so finished tasks' photos can still be
                // viewed.
                Menu.MenuItems[(int)MenuItems.ViewPhotos].Enabled = currentTask.Started.HasValue && (CurrentTaskControl.CanAttachPhotograph || CurrentTaskControl is PhotoTask);
            }

            // The task control can force the Options menu off even when it is visible.
            Menu.Enabled = taskControlVisible && !CurrentTaskControl.ForceOptionsMenuDisabled;
            pnlButtons.Visible = taskControlVisible;
            taskTabList.EnableSelection = taskControlVisible;
            // The selectable range is refreshed because status changes can move it.
            taskTabList.SetMaxSelectableOrdinal(GetMaxOrdinal());
            taskTabList.RefreshTab(currentTask);
        }

        /// <summary>
        /// Swaps the displayed task control for the given task and selects its tab.
        /// </summary>
        private void LoadTask(int taskId)
        {
            var task = Tasks.Single(t => t.Id == taskId);
            RemoveExistingTask();

            if (Job.StatusId == (int) JobBL.JobStatus.InProgress)
            {
                // Tasks that share an ordinal are started together. Opening an unstarted task
                // whose ordinal sibling has already started starts it too, while the job is in
                // progress.
                if (task.Started.HasValue == false && Tasks.Any(t => t.Id != task.Id && t.Ordinal == task.Ordinal && t.Started != null))
                {
                    task = StartTask(task);
                }
            }

            pnlContent.Controls.Add(CreateTaskControl(task));
            taskTabList.SelectTab(task.Id);
            UpdateGUI(true);
        }

        /// <summary>
        /// Unhooks the event before disposing, so the removed control can no longer call back into
        /// this screen.
        /// </summary>
        private void RemoveExistingTask()
        {
            var taskControl = CurrentTaskControl;

            if (taskControl != null)
            {
                taskControl.OnTaskUpdated -= taskControl_OnTaskUpdated;
                pnlContent.Controls.Remove(taskControl);
                taskControl.DisposeControl();
            }
        }

        /// <summary>
        /// Notifies the host first, then clears the tabs and the task control.
        /// </summary>
        private void btnJobList_Click(object sender, EventArgs e)
        {
            if (OnClosingTaskList != null)
            {
                OnClosingTaskList(this, EventArgs.Empty);
            }

            ClearDown();
        }

        /// <summary>
        /// Shows the import overlay for .jpg files on the storage card for the current task.
        /// </summary>
        private void mnuReadSD_Click(object sender, EventArgs e)
        {
            import.Visible = true;
            import.TaskId = CurrentTask.Id;
            import.LoadFiles(Platform.StorageCardDirectory, ".jpg");
            CurrentTaskControl.Visible = false;

            UpdateGUI(false);
        }

        /// <summary>
        /// The GUI is updated before the camera starts, so the screen already shows the photo
        /// overlay.
        /// </summary>
        private void mnuPhotograph_Click(object sender, EventArgs e)
        {
            takePhoto.TaskId = CurrentTask.Id;
            takePhoto.Visible = true;
            CurrentTaskControl.Visible = false;

            UpdateGUI(false);
            takePhoto.InitiateCamera();
        }

        /// <summary>
        /// Suspending does the same as leaving through the Job List button.
        /// </summary>
        private void mnuSuspend_Click(object sender, EventArgs eventArgs)
        {
            if (OnClosingTaskList != null)
            {
                OnClosingTaskList(this, EventArgs.Empty);
            }

            ClearDown();
        }

        /// <summary>
        /// Asks twice. Both dialogs default to the negative button.
        /// </summary>
        private void mnuAbortJob_Click(object sender, EventArgs e)
        {
            string msg = string.Format("You are about to abort\nJob {0:D}\n{1}\n{2}",
                CurrentTask.JobId, Outlet.AddressOne, Outlet.PostCode);

            if (MessageBox.Show(msg, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }

            if (MessageBox.Show("Are you REALLY sure you want to abort this job?", "Abort", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // Adds a JobAbort task at the current task's ordinal and reloads the job's tasks.
            // LoadNextTask then reaches it, because its filter always matches a JobAbort task.
            TaskBL.CreateTask(CurrentTask.Ordinal, TaskBL.TaskType.JobAbort, CurrentTask.Id, CurrentTask.JobId, true);
            Tasks = TaskBL.FindByJobId(Job.Id);
            taskTabList.Populate(Tasks);
            LoadNextTask();
        }

        private void mnuViewTaskPhotos_Click(object sender, EventArgs e)
        {
            DisplayTaskPhotos();
        }

        protected void DisplayTaskPhotos()
        {
            photoViewer.Visible = true;
            photoViewer.Populate(CurrentTaskControl.TaskId);
            CurrentTaskControl.Visible = false;

            UpdateGUI(false);
        }

        protected void DisplayTaskInformation()
        {
            taskInformation.Populate(CurrentTask, CurrentTaskControl);
            taskInformation.Visible = true;
            CurrentTaskControl.Visible = false;

            UpdateGUI(false);
        }

        protected void DisplayEngineerComments(bool aborting)
        {
            // True when the job is in progress and the current task is started but not finished.
            // It is passed to the comments screen along with the existing job and task comments.
            var jobAbortActive = Job.StatusId == (int) JobBL.JobStatus.InProgress && CurrentTask.Started.HasValue && CurrentTask.Finished.HasValue == false;

            // The comments screen only leaves room for the button strip while the strip is
            // visible.
            engineerComments.HeightOffMenu = (pnlButtons.Visible == true) ? pnlButtons.Height : 0;
            engineerComments.Display(aborting ? Comments.DisplayType.Abort : Comments.DisplayType.Status, jobAbortActive, Job.EngineerComments, CurrentTask.EngineerComments);
            engineerComments.Visible = true;
            CurrentTaskControl.Visible = false;
            UpdateGUI(false);
        }

        /// <summary>
        /// Hides every overlay and the input panel, then shows the task control. Every overlay
        /// close path ends here.
        /// </summary>
        protected void DisplayTaskControl()
        {
            takePhoto.Visible = false;
            taskInformation.Visible = false;
            photoViewer.Visible = false;
            CurrentTaskControl.Visible = true;
            engineerComments.Visible = false;
            inputPanel.Enabled = false;
            import.Visible = false;

            UpdateGUI(true);
        }

        private void mnuAbortTask_Click(object sender, EventArgs e)
        {
            DisplayEngineerComments(true);
        }

        private void taskTabList_OnTaskTabClicked(object sender, TaskTabClickedEventArgs e)
        {
            // The task is only reloaded when a different tab is clicked.
            if (CurrentTask == null || CurrentTask.Id != e.TaskId)
                LoadTask(e.TaskId);
        }

        /// <summary>
        /// Leaves the control empty after the host has been told that the list is closing.
        /// </summary>
        private void ClearDown()
        {
            if (CurrentTaskControl != null)
                CurrentTaskControl.Dispose();
            
            taskTabList.ClearTabs();
        }
        
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // New, Save and Done are passed to the current task control. Errors are logged and
                // reported, not rethrown.
                CurrentTaskControl.New();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show("there was an error while actioning the 'new' command.");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentTaskControl.Save();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show("there was an error while actioning the 'Save' command.");
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops here when the control refuses completion. Otherwise the cached task and
                // its tab are refreshed.
                if (!CurrentTaskControl.Done()) return;

                var updatedTask = SyncTaskList(CurrentTaskControl.TaskId);
                taskTabList.SelectedTab.UpdateControl(updatedTask);

                // Applies when the task type can call for PAT work and the job has no PatTest task
                // yet. The user then chooses between a PAT test now or a survey.
                if (CurrentTaskControl.CanRequirePatTest && JobBL.TaskTypeCount(Job.Id, (int)TaskBL.TaskType.PatTest) == 0)
                {
                    if (UserMessages.RequiresPAT() == DialogResult.Yes)
                    {
                        if (UserMessages.PerformPATNow() == DialogResult.Yes)
                        {
                            // The new task goes directly after the finished one, at its ordinal
                            // plus 1.
                            TaskBL.CreateTask(updatedTask.Ordinal + 1, TaskBL.TaskType.PatTest, updatedTask.Id, updatedTask.JobId, true);
                        }
                        else
                        {
                            // Declining a test now creates a PAT survey task and completes it at
                            // once through a temporary PatSurveyTask control.
                            var patSurveyTask = TaskBL.CreateTask(updatedTask.Ordinal + 1, TaskBL.TaskType.PatSurvey, updatedTask.Id, updatedTask.JobId, true);
                            var patSurvey = new PatSurveyTask(patSurveyTask, true);
                            patSurvey.Done();
                        }

                        Tasks = TaskBL.FindByJobId(Job.Id);
                        taskTabList.Populate(Tasks);
                    }
                }
                else if (CurrentTask.TypeId == (int) TaskBL.TaskType.JobAbort)
                {
                    Job = JobBL.FindById(CurrentTask.JobId);
                    Tasks = TaskBL.FindByJobId(Job.Id);
                    UpdateGUI(true);
                }

                // Runs after every successful Done, so the next task, or job completion, follows.
                LoadNextTask();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show("there was an error while actioning the 'Done' command.");
            }
        }

        private void pbEngineerComments_Click(object sender, EventArgs e)
        {
            DisplayEngineerComments(false);
        }

        private void pbStockP_Click(object sender, EventArgs e)
        {
            if (OnRequestStockList != null)
            {
                // The outlet's client id lets the host show only that client's stock.
                OnRequestStockList(this, new TaskListC.StockSelectEventArgs { ClientId = ClientId });
            }
        }

        public void AddStockToCurrentTask(int stockId)
        {
            // Adds the chosen stock with a second argument of 0. A false result is reported as a
            // likely duplicate.
            if (!CurrentTaskControl.AddStock(stockId, 0))
            {
                MessageBox.Show("Most likely cause is stock is already on the current task.", "Error");
            }
            else
            {
                UpdateGUI(true);    
            }

            // Brings this screen back in front of the stock list whether or not the add worked.
            BringToFront();
        }

        private void pbTaskInfo_Click(object sender, EventArgs e)
        {
            DisplayTaskInformation();
        }

        private void pbJobInfo_Click(object sender, EventArgs e)
        {
            if (OnRequestJobInfo != null)
            {
                // Passes itself as the caller, so the host can call JobInfoClosed when it is done.
                OnRequestJobInfo(this, new JobInfoClickedEventArgs { JobId = Job.Id, Caller = this });
            }
        }

        private void pbDelete_Click(object sender, EventArgs e)
        {
            // Needs two confirmations. After a successful reset, Populate reloads the job from
            // scratch.
            if (UserMessages.ResetJob() == DialogResult.Yes && UserMessages.ResetJobConfirmation() == DialogResult.Yes)
            {
                if (JobBL.ResetJob(Job.Id) == false)
                {
                    MessageBox.Show("The job could not be deleted. Please speak to IT Support.", "Error");
                }
                else
                {
                    Populate(Job.Id);
                }
            }
        }

        /// <summary>
        /// Drops the tabs, the task control and the cached job data. Populate must be called again
        /// before the control is reused, and Tasks must already exist, which means Populate has run
        /// at least once.
        /// </summary>
        public void ReleaseResource()
        {
            taskTabList.ClearTabs();
            RemoveExistingTask();
            Job = null;
            Outlet = null;
            Tasks.Clear();
        }
    }
}
