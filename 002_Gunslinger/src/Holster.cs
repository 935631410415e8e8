/*
 * Runs the main login form of a handheld scanning client, which also hosts all of the app's work
 * screens. The constructor first checks the server for a newer version and may hand off to the
 * installer. Otherwise it registers the form's menus, status control and its callbacks (working
 * overlay, attempt display, scanner on/off) with the shared static Gun object, and creates the
 * work screens. The user then logs in with a numeric ID and PIN, which loads their warehouses.
 * Picking a warehouse loads its locations and opens the function list. Blocking server calls are
 * wrapped between Working and Finished so a "Working..." overlay and wait cursor show during each
 * call.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Drawing;
using Gunslinger.Vector;
using Barcode = Symbol.Barcode;

namespace Gunslinger 
{

    /// <summary>
    /// The form itself holds the login fields and heading bar, and the full-size work screens are
    /// added as child controls on top of them.
    /// </summary>
    public class Holster : System.Windows.Forms.Form
    {
        #region WindowsGeneratedCode
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu;
        private Controls.GunStatus gunStatus;
        /// <summary>
        /// Restarts itself on every tick at a 20000 ms interval and does no other work.
        /// </summary>
        private System.Windows.Forms.Timer timerProcess;
        private System.Windows.Forms.MenuItem menuBack;
        private System.Windows.Forms.MenuItem menuMenu;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.Label lblPIN;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtPIN;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.ComboBox cbWarehouse;
        private System.Windows.Forms.Label lblWH;
        /// <summary>
        /// Overlay panel shown by Working and Attempt and hidden by Finished. Its inner pnlBorder
        /// sits 2 px in on each side, so the highlight colour shows as a frame around it.
        /// </summary>
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.Label lblWorking;
        /// <summary>
        /// Not created by the designer code. It is created in InitialiseControls, so the scanner
        /// callbacks need that method to have run first.
        /// </summary>
        private Barcode.Barcode barcode;
        private System.Windows.Forms.Panel pnlHeading;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.PictureBox pbWarehouse;
        private System.Windows.Forms.PictureBox pbUser;
        private System.Windows.Forms.Label lblSignal;
        private System.Windows.Forms.PictureBox pbSignal;
        private System.Windows.Forms.PictureBox pbHistory;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Holster));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuBack = new System.Windows.Forms.MenuItem();
            this.menuMenu = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.timerProcess = new System.Windows.Forms.Timer();
            this.lblPIN = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtPIN = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.cbWarehouse = new System.Windows.Forms.ComboBox();
            this.lblWH = new System.Windows.Forms.Label();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.lblSignal = new System.Windows.Forms.Label();
            this.pbSignal = new System.Windows.Forms.PictureBox();
            this.lblWorking = new System.Windows.Forms.Label();
            this.pnlHeading = new System.Windows.Forms.Panel();
            this.pbHistory = new System.Windows.Forms.PictureBox();
            this.pbUser = new System.Windows.Forms.PictureBox();
            this.pbWarehouse = new System.Windows.Forms.PictureBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.gunStatus = new Gunslinger.Controls.GunStatus();
            this.pnlWorking.SuspendLayout();
            this.pnlBorder.SuspendLayout();
            this.pnlHeading.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.menuBack);
            this.mainMenu.MenuItems.Add(this.menuMenu);
            // 
            // menuBack
            // 
            this.menuBack.Enabled = false;
            this.menuBack.Text = "Back";
            this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
            // 
            // menuMenu
            // 
            this.menuMenu.MenuItems.Add(this.menuAbout);
            this.menuMenu.MenuItems.Add(this.menuExit);
            this.menuMenu.Text = "Menu";
            // 
            // menuAbout
            // 
            this.menuAbout.Text = "About";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuExit
            // 
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // timerProcess
            // 
            this.timerProcess.Enabled = true;
            this.timerProcess.Interval = 20000;
            this.timerProcess.Tick += new System.EventHandler(this.timerProcess_Tick);
            // 
            // lblPIN
            // 
            this.lblPIN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPIN.Location = new System.Drawing.Point(10, 63);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(60, 15);
            this.lblPIN.Text = "PIN";
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUser.Location = new System.Drawing.Point(10, 33);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(60, 15);
            this.lblUser.Text = "User ID";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(70, 30);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(100, 21);
            this.txtUser.TabIndex = 3;
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(70, 60);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(100, 21);
            this.txtPIN.TabIndex = 4;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(180, 30);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(51, 51);
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.Location = new System.Drawing.Point(70, 100);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Size = new System.Drawing.Size(161, 22);
            this.cbWarehouse.TabIndex = 6;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            // 
            // lblWH
            // 
            this.lblWH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblWH.ForeColor = System.Drawing.Color.Silver;
            this.lblWH.Location = new System.Drawing.Point(10, 103);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(60, 15);
            this.lblWH.Text = "W/H";
            // 
            // pnlWorking
            // 
            this.pnlWorking.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnlWorking.Controls.Add(this.pnlBorder);
            this.pnlWorking.Location = new System.Drawing.Point(20, 110);
            this.pnlWorking.Name = "pnlWorking";
            this.pnlWorking.Size = new System.Drawing.Size(200, 100);
            this.pnlWorking.Visible = false;
            // 
            // pnlBorder
            // 
            this.pnlBorder.Controls.Add(this.lblSignal);
            this.pnlBorder.Controls.Add(this.pbSignal);
            this.pnlBorder.Controls.Add(this.lblWorking);
            this.pnlBorder.Location = new System.Drawing.Point(2, 2);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(196, 96);
            // 
            // lblSignal
            // 
            this.lblSignal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSignal.Location = new System.Drawing.Point(28, 68);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(161, 26);
            this.lblSignal.Text = "Try moving to a better location to improve signal.";
            // 
            // pbSignal
            // 
            this.pbSignal.Image = ((System.Drawing.Image)(resources.GetObject("pbSignal.Image")));
            this.pbSignal.Location = new System.Drawing.Point(2, 70);
            this.pbSignal.Name = "pbSignal";
            this.pbSignal.Size = new System.Drawing.Size(24, 24);
            // 
            // lblWorking
            // 
            this.lblWorking.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblWorking.ForeColor = System.Drawing.Color.Red;
            this.lblWorking.Location = new System.Drawing.Point(0, 46);
            this.lblWorking.Name = "lblWorking";
            this.lblWorking.Size = new System.Drawing.Size(196, 20);
            this.lblWorking.Text = "Working...";
            this.lblWorking.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlHeading
            // 
            this.pnlHeading.BackColor = System.Drawing.Color.DimGray;
            this.pnlHeading.Controls.Add(this.pbHistory);
            this.pnlHeading.Controls.Add(this.pbUser);
            this.pnlHeading.Controls.Add(this.pbWarehouse);
            this.pnlHeading.Controls.Add(this.lblHeading);
            this.pnlHeading.Location = new System.Drawing.Point(0, 0);
            this.pnlHeading.Name = "pnlHeading";
            this.pnlHeading.Size = new System.Drawing.Size(240, 20);
            // 
            // pbHistory
            // 
            this.pbHistory.Image = ((System.Drawing.Image)(resources.GetObject("pbHistory.Image")));
            this.pbHistory.Location = new System.Drawing.Point(222, 2);
            this.pbHistory.Name = "pbHistory";
            this.pbHistory.Size = new System.Drawing.Size(16, 16);
            this.pbHistory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHistory.Click += new System.EventHandler(this.pbHistory_Click);
            // 
            // pbUser
            // 
            this.pbUser.Image = ((System.Drawing.Image)(resources.GetObject("pbUser.Image")));
            this.pbUser.Location = new System.Drawing.Point(2, 2);
            this.pbUser.Name = "pbUser";
            this.pbUser.Size = new System.Drawing.Size(16, 16);
            this.pbUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbWarehouse
            // 
            this.pbWarehouse.Image = ((System.Drawing.Image)(resources.GetObject("pbWarehouse.Image")));
            this.pbWarehouse.Location = new System.Drawing.Point(2, 2);
            this.pbWarehouse.Name = "pbWarehouse";
            this.pbWarehouse.Size = new System.Drawing.Size(16, 16);
            this.pbWarehouse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblHeading.ForeColor = System.Drawing.Color.White;
            this.lblHeading.Location = new System.Drawing.Point(20, 2);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(200, 18);
            this.lblHeading.Text = "User Login";
            // 
            // gunStatus
            // 
            this.gunStatus.BackColor = System.Drawing.Color.DarkGray;
            this.gunStatus.Location = new System.Drawing.Point(0, 236);
            this.gunStatus.Name = "gunStatus";
            this.gunStatus.Size = new System.Drawing.Size(240, 32);
            this.gunStatus.TabIndex = 0;
            // 
            // Holster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pnlHeading);
            this.Controls.Add(this.pnlWorking);
            this.Controls.Add(this.lblWH);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPIN);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblPIN);
            this.Controls.Add(this.gunStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "Holster";
            this.Text = "Gunslinger";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Holster_KeyDown);
            this.pnlWorking.ResumeLayout(false);
            this.pnlBorder.ResumeLayout(false);
            this.pnlHeading.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Indexed by the attempt number passed to Attempt, so only values 0 to 4 are valid.
        /// </summary>
        private static readonly string[] Cardinals = new string[] { "First", "Second", "Third", "Fourth", "Fifth" };

        #region Data Member
        public delegate string BarcodeScannedDelegate();

        #endregion

        #region Construction Finalisation

        public Holster()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The update check returns 0 when there is nothing to do or the user declines, 1 when
            // it failed, and 2 when the installer was launched and this form already disposed.
            int x = CheckForUpdates();
            // After a hand-off to the installer, setup is skipped entirely, because the form is
            // already disposed.
            if (x == 2) return;
            if (x == 1) MessageBox.Show("The new version could not be downloaded. Another attempt will be made next time Gunslinger starts.", "Don't Worry", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            // Gun is shared static state, and the controls it holds are the ones these menus and
            // callbacks act on. All of this must be set before InitialiseControls creates screens
            // that may use them.
            Gun.GunStatus  = this.gunStatus;
            Gun.MainMenu   = this.menuMenu;
            Gun.BackMenu   = this.menuBack;

            Gun.EnableScannerCallback  = new Gun.EnableScannerDelegate(EnableScannerCallback);
            Gun.DisableScannerCallback = new Gun.DisableScannerDelegate(DisableScannerCallback);
            Gun.FinishedCallback       = new Gun.VoidDelegateNone(Finished);
            Gun.WorkingCallback        = new Gun.VoidDelegateString(Working);
            Gun.AttemptCallback        = new Gun.VoidDelegateInt(Attempt);

            int OS_MAJOR;
            int OS_MINOR;
            int CE_MAJOR_VER = System.Environment.OSVersion.Version.Major;
            OS_MAJOR = int.Parse(CE_MAJOR_VER.ToString());
            OS_MINOR = int.Parse(System.Environment.OSVersion.Version.Minor.ToString());
            // The scanner is turned off only when the OS version is exactly 5.2. Every other major
            // and minor pair turns it on.
            if (OS_MAJOR == 5 && OS_MINOR == 2)
                Gun.IsGunEnable = false;
            else
                Gun.IsGunEnable = true;

            InitialiseControls();

            this.txtUser.Focus();
        }

        #endregion

        /// <summary>
        /// Handles the Click event on the btnLogin control
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        { 
            // Both fields must be filled in before the server is contacted.
            if (txtUser.Text == "" || txtPIN.Text == "")            {
                MessageBox.Show("You must insert a username and password", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            int num;
            try
            {
                // A non-numeric user ID, or one too large for an int, is rejected here, so only
                // numeric IDs reach the server.
                num = int.Parse(txtUser.Text);
            }
            catch
            {
                MessageBox.Show("Your user ID must be a number", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            Working("Checking details");
            // The result has three states. True is a successful login, and false shows the
            // invalid-login message. Null matches neither branch below, so the form stays as it
            // was, with no message.
            bool? ss = Server.MobileLogin(num,txtPIN.Text);
            Finished();
            if(ss != null && ss == true)
            { 
                // Once logged in, the ID and PIN fields and the Login button are locked. Only the
                // warehouse choice stays active from here on.
                Gun.UserId = int.Parse(txtUser.Text); 
                this.lblUser.ForeColor = System.Drawing.Color.Silver; 
                this.lblPIN.ForeColor = System.Drawing.Color.Silver; 
                this.txtUser.Enabled = false; 
                this.txtPIN.Enabled = false; 
                this.btnLogin.Enabled = false; 
                this.btnLogin.BackColor = System.Drawing.Color.Silver; 
                Working("Loading warehouses"); 
                WarehouseDto[] warehouses = Server.GetWarehousesForUser(num);

                Finished();

                // If the warehouse list is null, the combo box stays disabled, but the user icon
                // is still hidden below.
                if(warehouses != null)
                {
                    // Disable refrash list on warehouse change.
                    this.cbWarehouse.SelectedIndexChanged -= new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
                    // The members are set before DataSource so that SelectedValue gives the
                    // WarehouseId that cbWarehouse_SelectedIndexChanged parses. The handler is
                    // detached around the binding, because binding can change the selection and
                    // would otherwise load locations before the user picks a warehouse.
                    cbWarehouse.ValueMember = "WarehouseId";
                    cbWarehouse.DisplayMember = "Name";
                    cbWarehouse.DataSource = warehouses;
                    this.cbWarehouse.Enabled = true;
                    // Enable refrash list on warehouse change.
                    this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
                    
                    this.lblWH.ForeColor = System.Drawing.Color.Black; 
                    this.lblHeading.Text = "Select a Warehouse...";
                }

                this.pbUser.Hide();
            }
            else if(ss != null && ss== false)
            {
                MessageBox.Show("Invalid Login!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return;
        }



        /// <summary>
        /// Handles the SelectedIndexChanged event on the cbWarehouse control
        /// </summary>
        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            string LocationName;

            Working("Loading Locations");
            // SelectedValue is the bound WarehouseId, parsed back to an int. An empty string
            // returned from LoadLocations is the failure case.
            LocationName = Gun.LoadLocations(int.Parse(cbWarehouse.SelectedValue.ToString()));
            Finished();

            if (LocationName == "")
            {
                // Disable refrash list on warehouse change.
                this.cbWarehouse.SelectedIndexChanged -= new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
                // The selection is put back to the first warehouse with the handler detached, so
                // the reset does not trigger another location load.
                cbWarehouse.SelectedIndex = 0;
                // Enable refrash list on warehouse change.
                this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
                return;
            }

            // On success, the heading shows the returned location name and the function list
            // screen opens.
            this.lblHeading.Text = LocationName;
            Gun.FunctionList.Activate();

            return;
        }


        /// <summary>
        /// Handles any keystrokes presses on the form
        /// </summary>
        private void Holster_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event on the menuAbout control
        /// </summary>
        private void menuAbout_Click(object sender, EventArgs e)
        {
            System.Version VersionInfo = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string Version = string.Format("{0}.{1:D2}.{2}",
                VersionInfo.Major, VersionInfo.Minor, VersionInfo.Revision);
            MessageBox.Show(Version, "Version...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Handles the Click event on the menuBack control
        /// </summary>
        private void menuBack_Click(object sender, EventArgs e)
        {
            // The current screen may have registered no back action, in which case the click does
            // nothing.
            if (Gun.BackMenuCallBack != null)
                Gun.BackMenuCallBack();
        }

        /// <summary>
        /// Handles the Click event on the menuExit control
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            // The scanner is turned off before the form, and with it the application window, is
            // disposed.
            Gun.DisableBarcodeScanner();
            this.Dispose();
        }

        /// <summary>
        /// Handles the Click event on the pbHistory control
        /// </summary>
        private void pbHistory_Click(object sender, EventArgs e)
        {
            Gun.History.Activate();
        }


        /// <summary>
        /// Handles the Tick event on the timerProcess control
        /// </summary>
        private void timerProcess_Tick(object sender, EventArgs e)
        {
            // Turning the timer off and on again restarts its 20-second interval.
            timerProcess.Enabled = false;
            timerProcess.Enabled = true;
        }

        /// <summary>
        /// Handles a callback to pop open Attempt meter
        /// </summary>
        private void Attempt(int n)
        {
            // For example, n = 1 shows "Second attempt failed...". Any n outside 0 to 4 throws,
            // because Cardinals has five entries.
            this.lblWorking.Text = Cardinals[n] + " attempt failed...";

            // The overlay is made half as tall as it is wide, so 200 wide gives 100 tall. The
            // inner border then gets 100 − 2 × 2 = 96, which leaves room for the signal hint at y
            // 68 to 94.
            this.pnlWorking.Height = this.pnlWorking.Width / 2;
            this.pnlBorder.Height = this.pnlWorking.Height - this.pnlBorder.Top * 2;

            // Update repaints straight away, because the retrying call is still blocking the UI
            // thread.
            this.Update();
        }

        /// <summary>
        /// Handles a callback to check if new version available
        /// </summary>
        private int CheckForUpdates()
        {
            System.Version VersionInfo = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // Packs the version as major × 100 + minor, so 1.5 becomes 105, to compare with the
            // server's Version value.
            int CurrentVersion = VersionInfo.Major * 100 + VersionInfo.Minor;
            VersionDto vd = Server.GetVersionInfo("Gunslinger");
            // A null reply counts as a failed check (1), so the constructor tells the user it will
            // try again next start.
            if (vd == null)
                return 1;
            // A server version of 0 means no update is offered.
            if (vd.Version == 0) return 0;
            if (CurrentVersion >= vd.Version) return 0;
            if (MessageBox.Show("A new version of Gunslinger is available - would you like to update now?",
                "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return 0;
            Working("Downloading latest version");
            try
            {
                // Any earlier cab file is removed first. If it cannot be deleted, the whole update
                // is abandoned.
                if (System.IO.File.Exists("Program Files\\Gunslinger\\Gunslinger.cab"))
                    System.IO.File.Delete("Program Files\\Gunslinger\\Gunslinger.cab");
            }
            catch
            {
                Finished();
                return 1;
            }
            // The downloaded cab is started as a process. The form is then disposed and 2
            // returned, so the constructor stops setup at once.
            if (Busker.DownloadFile(vd.Url, "Program Files\\Gunslinger\\Gunslinger.cab", 1, null))
            {
                try
                {
                    System.Diagnostics.ProcessStartInfo ps;
                    System.Diagnostics.Process pr;

                    ps = new System.Diagnostics.ProcessStartInfo();
                    ps.FileName = "Program Files\\Gunslinger\\Gunslinger.cab";
                    pr = new System.Diagnostics.Process();
                    pr.StartInfo = ps;
                    pr.Start();
                    this.Dispose();
                    return 2;
                }
                catch
                {
                    Finished();
                    return 1;
                }
            }
            Finished();
            return 1;
        }

        /// <summary>
        /// Handles a callback to disable the barcode scanner
        /// </summary>
        public void DisableScannerCallback()
        {
            this.barcode.EnableScanner = false;
        }

        /// <summary>
        /// Handles a callback to enable the barcode scanner
        /// </summary>
        public void EnableScannerCallback()
        {
            this.barcode.EnableScanner = true;
        }

        /// <summary>
        /// Handles a callback for network activity completed
        /// </summary>
        private void Finished()
        {
            this.pnlWorking.Hide();
            Cursor.Current = Cursors.Default;
            // Update repaints the form with the overlay gone before control goes back to the
            // caller.
            this.Update();
        }

        /// <summary>
        /// Initialise all user controls and apply default settings
        /// </summary>
        private void InitialiseControls()
        {
            // Every screen is placed just below the 20-pixel heading bar and registered on Gun, so
            // other code reaches it from there.
            Controls.FunctionList functionList = new Gunslinger.Controls.FunctionList();
            functionList.Top = this.pnlHeading.Height;
            Gun.FunctionList = functionList;

            Controls.ActivityList activityList = new Controls.ActivityList();
            activityList.Top = this.pnlHeading.Height;
            Gun.ActivityList = activityList;

            Controls.PickList pickList = new Controls.PickList();
            pickList.Top = this.pnlHeading.Height;
            Gun.TaskList = pickList;

            Controls.RackList rackList = new Controls.RackList();
            // The rack list sits lower, by the task list's DisplayOffset, so the task list must be
            // created and assigned first.
            rackList.Top = this.pnlHeading.Height + Gun.TaskList.DisplayOffset;
            Gun.RackList = rackList;

            Controls.LocationBalance locationBalance = new Controls.LocationBalance();
            locationBalance.Top = this.pnlHeading.Height;
            Gun.LocationBalance = locationBalance;

            Controls.StockMovement stockMovement = new Controls.StockMovement();
            stockMovement.Top = this.pnlHeading.Height;
            Gun.StockMovement = stockMovement;

            Controls.EngineerCollect engineerCollect = new Controls.EngineerCollect();
            engineerCollect.Top = this.pnlHeading.Height;
            Gun.EngineerCollect = engineerCollect;

            Controls.StockFind stockFind = new Controls.StockFind();
            stockFind.Top = this.pnlHeading.Height;
            Gun.StockFind = stockFind;

            Controls.ReturnCount returnCount = new Controls.ReturnCount();
            returnCount.Top = this.pnlHeading.Height;
            Gun.ReturnCount = returnCount;

            Gun.History = new Controls.HistoryList();

            // All screens start hidden. The login fields stay visible until a screen is activated,
            // for example the function list after a warehouse is chosen.
            Gun.ActivityList.Hide();
            Gun.TaskList.Hide();
            Gun.RackList.Hide();
            Gun.StockFind.Hide();
            Gun.LocationBalance.Hide();
            Gun.FunctionList.Hide();
            Gun.StockMovement.Hide();
            Gun.EngineerCollect.Hide();
            Gun.History.Hide();
            Gun.ReturnCount.Hide();

            // The screens are added after the designer controls, so they stack above the login
            // fields.
            this.Controls.Add(Gun.ReturnCount);
            this.Controls.Add(Gun.StockFind);
            this.Controls.Add(Gun.FunctionList);
            this.Controls.Add(Gun.ActivityList);
            this.Controls.Add(Gun.LocationBalance);
            this.Controls.Add(Gun.TaskList);
            this.Controls.Add(Gun.RackList);
            this.Controls.Add(Gun.StockMovement);
            this.Controls.Add(Gun.EngineerCollect);
            this.Controls.Add(Gun.History);

            // The scanner is shared through Gun.BarcodeReference. The Enable and Disable scanner
            // callbacks act on this same instance.
            this.barcode = new Barcode.Barcode();
            Gun.BarcodeReference = barcode;
        }

        /// <summary>
        /// Handles a callback for network activity
        /// </summary>
        /// <param name="message">
        /// A string containing the message to display
        /// </param>
        private void Working(string message)
        {
            // The message gets an ellipsis, so "Checking details" shows as "Checking details...".
            this.lblWorking.Text = message + "...";
            this.pnlWorking.Show();
            this.pnlWorking.BringToFront();

            // The overlay shrinks to fit just the message and hides the signal hint that Attempt
            // shows. The border ends at the label's bottom (46 + 20 = 66), and the panel adds 2 px
            // above and below to make 70.
            this.pnlBorder.Height = this.lblWorking.Bottom;
            this.pnlWorking.Height = this.pnlBorder.Height + this.pnlBorder.Top * 2;

            Cursor.Current = Cursors.WaitCursor;

            // The form repaints now, because the server call that follows blocks the UI thread
            // until Finished.
            this.Update();
        }


    }
}
