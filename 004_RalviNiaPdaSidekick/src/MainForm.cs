/*
 * Hosts every full-screen view of the app as a docked child control and switches between them by
 * toggling visibility and swapping each view's own menu in beside the fixed main menu. Child
 * controls report back through events: login starts the session, the job list leads to the task
 * list, the task list can borrow the stock list, and job information opens over whichever view
 * asked for it. After login, RunScheduledTasks is run once and then from a 600000 ms (ten-minute)
 * timer; it turns the returned notifications into prompts or actions. ShowMessage is the shared
 * progress overlay, opened with progress 0 and closed with progress 1. Exiting can divert to
 * clock-out and ends by closing GPS and disposing the form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using RalviNia.Pda.Sidekick.Controls.JobListC;
using RalviNia.Pda.Sidekick.Controls.TaskListC;
using System.IO;
using RalviNia.Pda.Sidekick.Controls;
using RalviNia.Pda.Sidekick.Utilities;
using RalviNia.Pda.Sidekick.Controls.Timing;
using System.Net;
using RalviNia.Pda.Sidekick.BL;
using System.Reflection;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Stays 0 until a login event sets it; RunScheduledTasks skips its work while it is 0, and
        /// the exit handler checks it is above 0 before asking about clock-out.
        /// </summary>
        private int UserId { get; set; }
        private UserLogin Login { get; set; }
        private JobList JobListControl { get; set; }
        private TaskList TaskListControl { get; set; }
        private StockList StockListControl { get; set; }
        private JobInformation JobInfo { get; set; }
        private StockManagement RegionalPortal { get; set; }
        private TimeManagement Timing { get; set; }

        public MainForm()
        {
            InitializeComponent();

            // Debug builds get "[D]" appended to the title, so the caption reads "Sidekick v4
            // [D]".
            if (Development.IsDebug)
            {
                Text = string.Format("{0} [D]", Text);
            }

            // Opens the progress overlay for the time it takes to build the views; the closing
            // "Done" call with progress 1 hides it again.
            ShowMessage("Loading controls", 0);

            // Set before any view exists so that exceptions logged from here on carry the assembly
            // version.
            Logging.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // The login view is the only view created visible; every other view starts hidden
            // until a Display method shows it.
            Login = new UserLogin { Dock = DockStyle.Fill };
            Login.OnProgress += ShowMessage;
            Login.OnUserLoggedIn += loginControl_OnUserLoggedIn;
            Controls.Add(Login);

            JobListControl = new JobList { Dock = DockStyle.Fill, Visible = false };
            JobListControl.OnProgress += ShowMessage;
            JobListControl.OnJobSelected += JobSelected;
            JobListControl.OnRequestJobInfo += OnRequestJobInfo;
            JobListControl.OnDownloadCompleted += JobListControl_OnDownloadCompleted;
            Controls.Add(JobListControl);

            StockListControl = new StockList { Dock = DockStyle.Fill, Visible = false };
            StockListControl.OnProgress += ShowMessage;
            StockListControl.OnStockItemSelected += StockListControl_OnStockItemSelected;
            StockListControl.OnStockListClosed += StockListControl_OnStockListClosed;
            Controls.Add(StockListControl);

            TaskListControl = new TaskList { Dock = DockStyle.Fill, Visible = false };
            TaskListControl.OnClosingTaskList += TaskListControl_OnClosingTaskList;
            TaskListControl.OnRequestStockList += TaskListControl_OnRequestStockList;
            TaskListControl.OnRequestJobInfo += OnRequestJobInfo;
            // The task list's progress event carries its own argument type, so its progress value
            // is converted to a float through its string form before being passed to ShowMessage.
            TaskListControl.OnProgress += (sender, e) => ShowMessage(e.Message, float.Parse(e.Progress.ToString()));
            Controls.Add(TaskListControl);

            JobInfo = new JobInformation { Dock = DockStyle.Fill, Visible = false };
            JobInfo.OnCloseClicked += jobInfo_OnCloseClicked;
            Controls.Add(JobInfo);

            Timing = new TimeManagement { Dock = DockStyle.Fill, Visible = false };
            Timing.OnProgress += ShowMessage;
            Controls.Add(Timing);

            // GPS is opened once for the form's lifetime and closed in ExitApplication.
            Geolocation.OpenGPS();

            ShowMessage("Done", 1);
        }

        /// <summary>
        /// After a job download, the stock list's data is cleared and the scheduled tasks are run
        /// straight away, with the scheduler's counter reset first, instead of waiting for the next
        /// timer tick.
        /// </summary>
        private void JobListControl_OnDownloadCompleted(object sender, EventArgs e)
        {
            StockListControl.Clear();

            ShowMessage("Syncing", 0);
            ScheduledTasksBL.ResetCounter();
            RunScheduledTasks();
            ShowMessage("Done", 1);
        }

        /// <summary>
        /// Shows job information over the current view without hiding it, and records the
        /// requesting control as Caller so jobInfo_OnCloseClicked can hand control back through
        /// Caller.JobInfoClosed.
        /// </summary>
        private void OnRequestJobInfo(object sender, JobInfoClickedEventArgs e)
        {
            ShowMessage("Populating Job Information", 0);
            JobInfo.BringToFront();
            JobInfo.Populate(e.JobId);
            JobInfo.Visible = true;
            JobInfo.Caller = e.Caller;

            // Index 1 is the second top-level menu item, the view menu that the Display methods
            // append after mnuMenu; it is disabled while job information is open.
            if (this.Menu.MenuItems[1] != null)
            {
                this.Menu.MenuItems[1].Enabled = false;
            }

            ShowMessage(string.Empty, 1);
        }

        void jobInfo_OnCloseClicked(object sender, EventArgs e)
        {
            JobInfo.Visible = false;
            JobInfo.SendToBack();
            JobInfo.Caller.JobInfoClosed();
        }

        void StockListControl_OnStockListClosed(object sender, EventArgs e)
        {
            DisplayTaskList();
        }

        /// <summary>
        /// The stock list is filled for the task's client before it is shown, and the sender is
        /// stored as Requester so the selection can be routed back to it.
        /// </summary>
        void TaskListControl_OnRequestStockList(object sender, StockSelectEventArgs e)
        {
            StockListControl.Populate(e.ClientId);
            DisplayStockSelection(sender);
        }

        /// <summary>
        /// Requester decides where the user returns: if the task list asked, the chosen stock is
        /// added to its current task and the task list is shown again; any other requester goes
        /// back to the job list.
        /// </summary>
        void StockListControl_OnStockItemSelected(object sender, StockSelectedEventArgs e)
        {
            if (e.Requester == TaskListControl)
            {
                TaskListControl.AddStockToCurrentTask(e.StockId);
                DisplayTaskList();
            }
            else
            {
                DisplayJobList();
            }
        }

        /// <summary>
        /// The selected job is refreshed first so the job list reflects changes made in the task
        /// list, and the task list's resources are released only after the job list is on screen.
        /// </summary>
        void TaskListControl_OnClosingTaskList(object sender, EventArgs e)
        {
            JobListControl.UpdateSelectedJob();
            DisplayJobList();
            TaskListControl.ReleaseResource();
        }

        /// <summary>
        /// UserId must reach the job and stock lists before DisplayJobList and Populate run, since
        /// both views work for that user. A first sync follows, and an empty job list leads to a
        /// download prompt.
        /// </summary>
        void loginControl_OnUserLoggedIn(object sender, UserLoggedInEventArgs e)
        {
            try
            {
                UserId = e.UserId;
                var user = UserBL.FindById(UserId);
                Logging.Username = user.Username;
                mnuJobManagement.Enabled = true;
                mnuStockManagement.Enabled = true;
                mnuTimeManagement.Enabled = true;

                JobListControl.UserId = e.UserId;
                StockListControl.UserId = e.UserId;
                DisplayJobList();

                JobListControl.Populate();

                ShowMessage("Syncing", 0);
                RunScheduledTasks();
                ShowMessage("Done", 1);

                if (!JobListControl.HasJobs)
                {
                    JobListControl.PromptForDownload();
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
            finally
            {
                // Enabled in finally so periodic syncing starts even if any step of login handling
                // threw.
                timer.Enabled = true;
            }
        }

        /// <summary>
        /// Shows or updates the centred overlay. A progress of 0 shows text without a bar, values
        /// strictly between 0 and 1 show the bar, and 1 or more hides the overlay. For example,
        /// 0.37 shows the bar at Math.Round(37) = 37; the Math.Min keeps values above 1 within the
        /// bar's 100 maximum.
        /// </summary>
        void ShowMessage(string message, float progress)
        {
            try
            {
                // Every message gets "..." appended, so an empty message shows as "...".
                lblMessage.Text = string.Format("{0}...", message);

                if (!pnlMessage.Visible)
                {
                    // Centring happens only when the panel is first shown; with a 400-wide panel
                    // on a 480-wide form, Left = (480 - 400) / 2 = 40.
                    pnlMessage.Top = (Height - pnlMessage.Height) / 2;
                    pnlMessage.Left = (Width - pnlMessage.Width) / 2;
                    pnlMessage.Visible = true;
                    pnlMessage.BringToFront();
                    // Forces an immediate repaint, because callers usually run long work on the UI
                    // thread right after this call and no paint message would be handled until
                    // that work ends.
                    Update();
                }

                lblMessage.Update();
                progressBar.Visible = (progress > 0 && progress < 1);
                progressBar.Value = Math.Min(100, Convert.ToInt32(Math.Round(100 * progress)));

                if (progress >= 1)
                {
                    pnlMessage.Visible = false;
                    pnlMessage.SendToBack();
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                pnlMessage.Visible = false;
                pnlMessage.SendToBack();
                throw;
            }
        }

        /// <summary>
        /// A user who is clocked in but not clocked out is asked to clock out; answering Yes opens
        /// time management instead of exiting, and any other answer exits.
        /// </summary>
        void mnuExit_Click(object sender, EventArgs e)
        {
            if (UserId > 0 && UserBL.HasClockedIn(UserId) && !UserBL.HasClockedOut(UserId))
            {
                if (UserMessages.PromptForClockOut() == DialogResult.Yes)
                {
                    DisplayTimeManagement();
                    return;
                }
            }

            ExitApplication();
        }

        void JobSelected(object sender, JobSelectedEventArgs e)
        {
            try
            {
                ShowMessage("Loading job details", 0);
                TaskListControl.Populate(e.JobId);
                DisplayTaskList();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
                DisplayJobList();
            }
            finally
            {
                ShowMessage(string.Empty, 1);
            }
        }

        /// <summary>
        /// Each Display method hides the other views, removes their menus from the form's menu bar
        /// and adds its own view's menu once, guarded by Contains so repeated calls add no
        /// duplicate item.
        /// </summary>
        private void DisplayJobList()
        {
            JobListControl.Visible = true;
            TaskListControl.Visible = false;
            Login.Visible = false;
            StockListControl.Visible = false;
            if (RegionalPortal != null)
            {
                RegionalPortal.Visible = false;
            }
            // The main menu is enabled only on the job list; the task list and stock selection
            // disable it, so the user cannot switch views from it while there.
            mnuMenu.Enabled = true;
            Timing.Visible = false;

            if (Menu.MenuItems.Contains(TaskListControl.Menu)) Menu.MenuItems.Remove(TaskListControl.Menu);
            if (Menu.MenuItems.Contains(StockListControl.Menu)) Menu.MenuItems.Remove(StockListControl.Menu);
            if (Menu.MenuItems.Contains(Timing.Menu)) Menu.MenuItems.Remove(Timing.Menu);

            if (!Menu.MenuItems.Contains(JobListControl.Menu))
            {
                Menu.MenuItems.Add(JobListControl.Menu);
            }
        }

        private void DisplayTaskList()
        {
            TaskListControl.Visible = true;
            JobListControl.Visible = false;
            Login.Visible = false;
            StockListControl.Visible = false;
            if (RegionalPortal != null)
            {
                RegionalPortal.Visible = false;
            }
            mnuMenu.Enabled = false;
            Timing.Visible = false;

            if (Menu.MenuItems.Contains(JobListControl.Menu)) Menu.MenuItems.Remove(JobListControl.Menu);
            if (Menu.MenuItems.Contains(StockListControl.Menu)) Menu.MenuItems.Remove(StockListControl.Menu);
            if (Menu.MenuItems.Contains(Timing.Menu)) Menu.MenuItems.Remove(Timing.Menu);

            if (!Menu.MenuItems.Contains(TaskListControl.Menu))
            {
                Menu.MenuItems.Add(TaskListControl.Menu);
            }
        }

        /// <summary>
        /// The requester is stored on the stock list before it becomes visible so that
        /// StockListControl_OnStockItemSelected knows which view to return to.
        /// </summary>
        private void DisplayStockSelection(object requester)
        {
            TaskListControl.Visible = false;
            JobListControl.Visible = false;
            Login.Visible = false;

            StockListControl.Requester = requester;
            StockListControl.Visible = true;
            Timing.Visible = false;
            if (RegionalPortal != null)
            {
                RegionalPortal.Visible = false;
            }
            mnuMenu.Enabled = false;

            if (Menu.MenuItems.Contains(JobListControl.Menu)) Menu.MenuItems.Remove(JobListControl.Menu);
            if (Menu.MenuItems.Contains(TaskListControl.Menu)) Menu.MenuItems.Remove(TaskListControl.Menu);
            if (Menu.MenuItems.Contains(Timing.Menu)) Menu.MenuItems.Remove(Timing.Menu);

            if (!Menu.MenuItems.Contains(StockListControl.Menu))
            {
                Menu.MenuItems.Add(StockListControl.Menu);
            }
        }

        private void DisplayTimeManagement()
        {
            TaskListControl.Visible = false;
            JobListControl.Visible = false;
            StockListControl.Visible = false;
            Login.Visible = false;

            // UserId is passed before Sync so time data is synchronised for the logged-in user.
            Timing.UserId = UserId;
            Timing.Visible = true;
            Timing.Sync();
            if (RegionalPortal != null)
            {
                RegionalPortal.Visible = false;
            }

            if (Menu.MenuItems.Contains(JobListControl.Menu)) Menu.MenuItems.Remove(JobListControl.Menu);
            if (Menu.MenuItems.Contains(TaskListControl.Menu)) Menu.MenuItems.Remove(TaskListControl.Menu);

            if (!Menu.MenuItems.Contains(Timing.Menu))
            {
                Menu.MenuItems.Add(Timing.Menu);
            }
        }

        /// <summary>
        /// The stock management view is created on first use and then reused. It is shown and
        /// brought in front of the other views rather than hiding all of them, and it adds no menu
        /// of its own.
        /// </summary>
        private void DisplayRegionalPortal()
        {
            if (RegionalPortal == null)
            {
                RegionalPortal = new StockManagement { Dock = DockStyle.Fill };
                Controls.Add(RegionalPortal);
            }

            TaskListControl.Visible = false;
            JobListControl.Visible = false;
            Login.Visible = false;

            RegionalPortal.Show();
            RegionalPortal.BringToFront();
            RegionalPortal.Populate(UserId);

            if (Menu.MenuItems.Contains(JobListControl.Menu)) Menu.MenuItems.Remove(JobListControl.Menu);
            if (Menu.MenuItems.Contains(TaskListControl.Menu)) Menu.MenuItems.Remove(TaskListControl.Menu);
            if (Menu.MenuItems.Contains(Timing.Menu)) Menu.MenuItems.Remove(Timing.Menu);
        }

        /// <summary>
        /// Enabling the Windows CE InputPanel shows the on-screen keyboard; disabling it in
        /// HideKeyboard hides it.
        /// </summary>
        public void ShowKeyboard()
        {
            inputPanel.Enabled = true;
        }

        public void HideKeyboard()
        {
            inputPanel.Enabled = false;
        }

        void mnuStockList_Click(object sender, EventArgs e)
        {
            DisplayRegionalPortal();
        }

        void mnuJobList_Click(object sender, EventArgs e)
        {
            DisplayJobList();
        }

        void mnuCallSupport_Click(object sender, EventArgs e)
        {
            // MakeCall returning false is reported to the user as a phone call error.
            if (!Phone.MakeCall("01632 960 000"))
            {
                UserMessages.PhoneCallError();
            }
        }

        /// <summary>
        /// The platform version parts are parsed as integers and the minor part is padded to two
        /// digits, so parts 4, 2 and 17 give "4.02.17". Username and phone number fall back to
        /// "N/A" when the user or the number is missing.
        /// </summary>
        void mnuAbout_Click(object sender, EventArgs e)
        {
            var version = Platform.Version();
            var major = int.Parse(version[0]);
            var minor = int.Parse(version[1]);
            var build = int.Parse(version[2]);

            var sidVersion = string.Format("{0}.{1:D2}.{2}", major, minor, build);
            var user = UserBL.FindById(this.UserId);
            var userName = string.Format("{0}", ((user == null) ? "N/A" : user.Username));
            var phoneNumber = Platform.GetPhoneNumber();
            var sid = string.IsNullOrEmpty(phoneNumber) ? "N/A" : phoneNumber;

            UserMessages.About(userName, sidVersion, sid, Phone.HasPhoneSignal(), Phone.HasWifiSignal());
        }

        void mnuTimeManagement_Click(object sender, EventArgs e)
        {
            DisplayTimeManagement();
        }

        /// <summary>
        /// The timer is stopped while the tasks run, because the dialogs they open let further
        /// ticks be handled, and a second overlapping run would start; finally restarts it whether
        /// or not the run threw.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                timer.Enabled = false;
                RunScheduledTasks();
            }
            finally
            {
                timer.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the scheduled tasks for the current user and checks each returned notification in
        /// turn, so several prompts can appear in one run.
        /// </summary>
        void RunScheduledTasks()
        {
            try
            {
                if (UserId == 0)
                {
                    return;
                }

                var notifications = ScheduledTasksBL.Run(UserId);

                if (notifications.Contains(ScheduledTasksBL.Notification.NegativeStock))
                {
                    UserMessages.NegativeStock(ScheduledTasksBL.NegativeStock);
                }

                if (notifications.Contains(ScheduledTasksBL.Notification.PendingDeliveries))
                {
                    UserMessages.PendingDeliveries(ScheduledTasksBL.PendingDeliveries);
                }

                if (notifications.Contains(ScheduledTasksBL.Notification.ReleasedJobs))
                {
                    UserMessages.ReleasedJobs(ScheduledTasksBL.ReleasedJobs);
                }

                if (notifications.Contains(ScheduledTasksBL.Notification.UploadJobs))
                {
                    if (UserMessages.UploadJobs() == DialogResult.Yes)
                    {
                        JobListControl.PerformUpload();
                    }
                }

                if (notifications.Contains(ScheduledTasksBL.Notification.ClockInRequired))
                {
                    UserMessages.ClockInRequired();
                }

                if (notifications.Contains(ScheduledTasksBL.Notification.RestartSidekick))
                {
                    UserMessages.RestartSidekick();
                }

                if (notifications.Contains(ScheduledTasksBL.Notification.ClearJobFilters))
                {
                    JobListControl.ClearFilters(true);
                }

                // The download menu is enabled only when a new version is required and a download
                // URL is set; any run without that notification disables it again.
                if (notifications.Contains(ScheduledTasksBL.Notification.NewVersionRequired))
                {
                    mnuDownloadLatestVersion.Enabled = !string.IsNullOrEmpty(ScheduledTasksBL.DownloadUrl);
                    if (mnuDownloadLatestVersion.Enabled)
                    {
                        UserMessages.NewVersionAvailable();
                    }
                }
                else
                {
                    mnuDownloadLatestVersion.Enabled = false;
                }


            }
            catch (WebException)
            {
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
            }
        }

        /// <summary>
        /// Downloads the new version into the Sidekick application data folder under the URL's file
        /// name, then installs it and exits. The download's 0 to 100 progress is scaled to
        /// ShowMessage's 0 to 1 range, so 45 becomes 0.45.
        /// </summary>
        private void mnuDownloadLatestVersion_Click(object sender, EventArgs e)
        {
            var downloadedFilename = string.Empty;
            try
            {
                // The early returns still run the finally block, which hides the overlay, and then
                // leave the method before the install step.
                if (!DataSyncronisationBL.CanUpdateSoftware(UserId)){
                    return;
                }

                var filename = Path.GetFileName(ScheduledTasksBL.DownloadUrl);
                downloadedFilename = string.Format(@"\Application Data\Sidekick\{0}", filename);

                if (!IO.DownloadFile(ScheduledTasksBL.DownloadUrl, downloadedFilename, (o, args) => ShowMessage(args.Status, (float)args.Progress / 100.0f)))
                {
                    return;
                }
            }
            catch (WebException)
            {
                // Clearing the file name after an error makes the check below skip the install.
                downloadedFilename = string.Empty;
                UserMessages.BadConnection();
            }
            catch (Exception ex)
            {
                downloadedFilename = string.Empty;
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
            finally
            {
                ShowMessage("Done", 1);
            }
            
            
            //Validate we have a file.
            if(!string.IsNullOrEmpty(downloadedFilename)) {
                UserMessages.ApplicationInstalling();
                IO.InstallCab(downloadedFilename);
                ExitApplication();
            }
        }

        /// <summary>
        /// GPS is closed first, and the form is disposed in finally even if closing GPS throws,
        /// which closes the main form.
        /// </summary>
        private void ExitApplication()
        {
            try
            {
                Geolocation.CloseGPS();
            }
            finally
            {
                base.Dispose();
            }
        }

        private void mnuBarcodeTest_Click(object sender, EventArgs e)
        {
            // A null or empty scan result is reported as a failure; any other result is shown
            // as-is in a message box.
            var result = Camera.ScanBarcode();
            if (string.IsNullOrEmpty(result))
            {
                UserMessages.BarcodeScanFailure();
                return;
            }

            MessageBox.Show(result, "Barcode Result", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }
        
    }
}
