/*
 * A Windows CE user control for taking photos one at a time for a task, previewing each one,
 * captioning it and storing it. New asks the project linked to TaskId for photo dimensions,
 * captures through Camera and scales the preview to fit. Save turns the shown image into bytes,
 * stores it as an image task file and hides the preview. Done raises OnTakePhotoClosed. A photo
 * still in the picture box counts as unsaved, and TaskId must be set before New or Save.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;
using Microsoft.WindowsCE.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class TakePhoto : UserControl
    {

        private const string BeginMsg = "To begin taking photos, please click on the 'New' button.";
        private const string SavedMsg = "Photo saved! Click 'New' to add another photo or click 'Done' if you're finished.";
        private const string PhotoTagText = "Photo Tag";
        /// <summary>
        /// Margin in pixels around the preview, taken off twice from both the available width and
        /// height.
        /// </summary>
        private const int PhotoPadding = 4;

        private System.ComponentModel.IContainer components;
        private Panel pnlComments;
        private TextBox txtCaption;
        private Panel pnlPhoto;
        private PictureBox pbPhoto;
        private InputPanel inputPanel;
        private Panel pnlButtons;
        private Button btnNew;
        private Button btnSave;
        private Button btnDone;
        private Label lblTitle;
        private Label lblInformation;

        /// <summary>
        /// Raised by Done once no unsaved photo is kept.
        /// </summary>
        public event EventHandler OnTakePhotoClosed;
        public int TaskId { get; set; }
        /// <summary>
        /// Reads and writes the title label's visibility, which starts hidden.
        /// </summary>
        public bool DisplayTitle { get { return lblTitle.Visible; } set { lblTitle.Visible = value; } }

        public TakePhoto()
        {
            InitializeComponent();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Save clears pbPhoto.Image, so a non-null image here means the current photo was
            // never saved; Cancel keeps it.
            if (pbPhoto.Image != null && UserMessages.PhotoHasNotBeenSaved() == DialogResult.Cancel)
            {
                return;
            }

            InitiateCamera();
        }

        /// <summary>
        /// Public so a host can start a capture without the New button; any previous preview is
        /// discarded first.
        /// </summary>
        public void InitiateCamera()
        {
            try
            {
                ImageManager.DisposeOfImage(pbPhoto);

                txtCaption.Text = string.Empty;

                // A missing project throws ApplicationException, which the CameraException handler
                // below does not catch.
                ProjectDTO project = ProjectBL.FindByTaskId(TaskId);

                if (project == null)
                    throw new ApplicationException("Could not find project information required to take picture.");

                // A null or empty path means no photo was taken, so caption, Save and both panels
                // are switched off and the begin prompt is shown again.
                string path = Camera.TakePhotograph(project.PhotoWidth, project.PhotoHeight);

                txtCaption.Enabled = !String.IsNullOrEmpty(path);
                btnSave.Enabled = !String.IsNullOrEmpty(path);
                pnlPhoto.Visible = !String.IsNullOrEmpty(path);
                pnlComments.Visible = !String.IsNullOrEmpty(path);
                lblInformation.Visible = false;

                if (!string.IsNullOrEmpty(path))
                {
                    Bitmap photograph = new Bitmap(path);
                    // With the designer size (356x514), the box is 348 wide and
                    // 514-(28+49+46+8)=383 high; the photo's size is fitted into it.
                    int maximumWidth = pnlPhoto.Width - (PhotoPadding * 2);
                    int maximumHeight = Height - (lblTitle.Height + pnlComments.Height + pnlButtons.Height + PhotoPadding * 2);
                    Size size = ImageManager.CalculateResize(photograph.Size, new Size(maximumWidth, maximumHeight));
                    pbPhoto.Width = size.Width;
                    pbPhoto.Height = size.Height;
                    pnlPhoto.Height = pbPhoto.Height;
                    pbPhoto.Location = new System.Drawing.Point(PhotoPadding, PhotoPadding);
                    pbPhoto.Image = photograph;
                    // Placeholder caption; Save stores it as an empty comment and the focus
                    // handlers swap it in and out.
                    txtCaption.Text = PhotoTagText;
                }
                else
                {
                    lblInformation.Text = BeginMsg;
                    lblInformation.Visible = true;
                }
            }
            catch (CameraException)
            {
                UserMessages.CameraInitialisationIssue();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A TaskId of 0 is treated as not set.
            if (TaskId == 0)
                throw new ApplicationException("Task Id has not been set.");

            // The using block owns the bitmap; the picture box is cleared first so it never holds
            // a disposed image and later New/Done checks see no unsaved photo.
            using (Image image = pbPhoto.Image)
            {
                pbPhoto.Image = null;

                TaskFileDTO taskFile = new TaskFileDTO
                {
                    TaskId = TaskId,
                    TaskFileTypeId = (int)TaskBL.TaskFileType.Image,
                    File = Drawing.ImageToByteArray(image),
                    EngineerComments = txtCaption.Text == PhotoTagText ? string.Empty : txtCaption.Text,
                    Width = image.Width,
                    Height = image.Height
                };

                if (!TaskBL.SaveFile(taskFile))
                    throw new ApplicationException("Could not save photo.");

                image.Dispose();
            }

            // Returns to the saved state: caption and Save disabled, preview hidden, saved message
            // shown.
            txtCaption.Text = string.Empty;
            txtCaption.Enabled = false;
            btnSave.Enabled = false;
            lblInformation.Text = SavedMsg;
            lblInformation.Visible = true;
            pnlPhoto.Visible = false;
            pnlComments.Visible = false;
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            if (pbPhoto.Image != null && UserMessages.PhotoHasNotBeenSaved() == DialogResult.Cancel)
            {
                return;
            }

            if (OnTakePhotoClosed != null)
                OnTakePhotoClosed(this, EventArgs.Empty);
        }

        private void pbPhoto_Click(object sender, EventArgs e)
        {
            // Tapping the photo hides the on-screen keyboard.
            inputPanel.Enabled = false;
        }

        private void txtCaption_GotFocus(object sender, EventArgs e)
        {
            // Showing the keyboard also hides the photo panel through inputPanel_EnabledChanged.
            inputPanel.Enabled = true;

            if (txtCaption.Text == PhotoTagText)
            {
                txtCaption.Text = string.Empty;
            }
        }

        private void txtCaption_LostFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = false;

            // A caption left blank or all spaces reverts to the placeholder, so Save stores an
            // empty comment.
            if (string.IsNullOrEmpty(txtCaption.Text.Trim()))
            {
                txtCaption.Text = PhotoTagText;
            }
        }

        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // The photo shows only while the keyboard is down and a photo is being captioned,
            // which is when the comments panel is visible.
            pnlPhoto.Visible = !inputPanel.Enabled && pnlComments.Visible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlComments = new System.Windows.Forms.Panel();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.pnlPhoto = new System.Windows.Forms.Panel();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInformation = new System.Windows.Forms.Label();
            this.pnlComments.SuspendLayout();
            this.pnlPhoto.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlComments
            // 
            this.pnlComments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlComments.Controls.Add(this.txtCaption);
            this.pnlComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlComments.Location = new System.Drawing.Point(0, 388);
            this.pnlComments.Name = "pnlComments";
            this.pnlComments.Size = new System.Drawing.Size(356, 49);
            // 
            // txtCaption
            // 
            this.txtCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCaption.Enabled = false;
            this.txtCaption.Location = new System.Drawing.Point(3, 4);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(350, 41);
            this.txtCaption.TabIndex = 3;
            this.txtCaption.GotFocus += new System.EventHandler(this.txtCaption_GotFocus);
            this.txtCaption.LostFocus += new System.EventHandler(this.txtCaption_LostFocus);
            // 
            // pnlPhoto
            // 
            this.pnlPhoto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPhoto.Controls.Add(this.pbPhoto);
            this.pnlPhoto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhoto.Location = new System.Drawing.Point(0, 158);
            this.pnlPhoto.Name = "pnlPhoto";
            this.pnlPhoto.Size = new System.Drawing.Size(356, 230);
            // 
            // pbPhoto
            // 
            this.pbPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPhoto.BackColor = System.Drawing.SystemColors.GrayText;
            this.pbPhoto.Location = new System.Drawing.Point(65, 3);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(230, 223);
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPhoto.Click += new System.EventHandler(this.pbPhoto_Click);
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnDone);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(0, 437);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(356, 46);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(89, 43);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(134, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 43);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.Location = new System.Drawing.Point(264, 2);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(89, 43);
            this.btnDone.TabIndex = 0;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(356, 28);
            this.lblTitle.Text = "Take Photos";
            this.lblTitle.Visible = false;
            // 
            // lblInformation
            // 
            this.lblInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInformation.Location = new System.Drawing.Point(0, 28);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(356, 130);
            this.lblInformation.Text = "lblInformation";
            this.lblInformation.Visible = false;
            // 
            // TakePhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlComments);
            this.Controls.Add(this.pnlPhoto);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.lblTitle);
            this.Name = "TakePhoto";
            this.Size = new System.Drawing.Size(356, 514);
            this.pnlComments.ResumeLayout(false);
            this.pnlPhoto.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
