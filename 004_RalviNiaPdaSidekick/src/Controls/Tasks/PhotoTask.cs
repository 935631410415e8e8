#region Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;
using SidekickV4;

#endregion

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    /// <summary>
    /// Displays a task user control for PhotoTask.
    /// </summary>
    public class PhotoTask : TaskControlBase
    {
        #region Constants and Fields

        /// <summary>
        /// Displays the begin message.
        /// </summary>
        private const string BeginMsg = "To begin taking photos, please click on the 'New' button.";

        /// <summary>
        /// Displays the saved message.
        /// </summary>
        private const string SavedMsg =
            @"Photo saved! Click 'New' to add another photo, 'Done' if you're finished, or 'Options' to view saved photos.";

        /// <summary>
        /// Displays the done message.
        /// </summary>
        private const string DoneMsg =
            @"Task completed. Click 'Options' to view your saved photos for this task.";

        /// <summary>
        /// Text for txtCaption.
        /// </summary>
        private const string PhotoTagText = "Photo Tag";

        /// <summary>
        /// Padding around the photo when displayed.
        /// </summary>
        private const int PhotoPadding = 4;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtCaption;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private System.Windows.Forms.Panel pnlComments;
        private System.Windows.Forms.Panel pnlPhoto;
        private System.Windows.Forms.PictureBox pbPhoto;
        private System.Windows.Forms.Label lblInformation;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PhotoTask"/> class.
        /// </summary>
        public PhotoTask(TaskDTO task)
            : base(task)
        {
            InitializeComponent();

            if (Task.Started == null)
            {
                lblInformation.Visible = false;
            }
            else if (Task.Finished == null)
            {
                // User started task, but hasn't finished
                lblInformation.Text = BeginMsg;
            }
            else
            {
                // User has finished task, so we're now in a review state
                lblInformation.Text = DoneMsg;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the control can attach a photograph to a new entry.
        /// </summary>
        /// <value>
        /// <c>true</c> if the task can attach a photo to a new entry; otherwise, <c>false</c>.
        /// </value>
        public override bool CanAttachPhotograph
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the Done button is currently enabled.
        /// </summary>
        public override bool DoneButtonEnabled
        {
            get { return base.DoneButtonEnabled && Task.PhotoTaken; }
        }

        /// <summary>
        /// Gets a value indicating whether the New button is currently enabled.
        /// </summary>
        public override bool NewButtonEnabled
        {
            get { return Task.Started != null && Task.Finished == null; }
        }

        /// <summary>
        /// Gets a value indicating whether the Save button is currently enabled.
        /// </summary>
        public override bool SaveButtonEnabled
        {
            get { return pbPhoto.Image != null; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hides the information.
        /// </summary>
        private void HideInformation()
        {
            lblInformation.Visible = false;

            pnlComments.Visible = true;
            pnlPhoto.Visible = true;
        }

        /// <summary>
        /// Shows the information.
        /// </summary>
        private void ShowInformation()
        {
            lblInformation.Visible = true;

            pnlComments.Visible = false;
            pnlPhoto.Visible = false;
        }

        /// <summary>
        /// Instructs the task controller to launch a new task-specific action.
        /// </summary>
        public override void New()
        {
            try
            {
                if (pbPhoto.Image != null && UserMessages.PhotoHasNotBeenSaved() ==
                    DialogResult.Cancel)
                {
                    return;
                }

                ImageManager.DisposeOfImage(pbPhoto);
                txtCaption.Text = string.Empty;

                ProjectDTO project = ProjectBL.FindByTaskId(TaskId);

                if (project == null)
                {
                    throw new ApplicationException(
                        "Could not find project information required to take picture.");
                }

                string fileName = Camera.TakePhotograph(project.PhotoWidth, project.PhotoHeight);

                txtCaption.Enabled = !string.IsNullOrEmpty(fileName);

                // We don't receive a filename if the photo task is cancelled
                if (!string.IsNullOrEmpty(fileName))
                {
                    if (lblInformation.Visible)
                    {
                        HideInformation();
                    }

                    Bitmap bitmap = new Bitmap(fileName);
                    int width = pnlPhoto.Width - PhotoPadding*2;
                    int height = Height - (lblTitle.Height + pnlComments.Height + (PhotoPadding*2));
                    Size s = ImageManager.CalculateResize(bitmap.Size, new Size(width, height));                    ;
                    pbPhoto.Width = s.Width;
                    pbPhoto.Height = s.Height;

                    pnlPhoto.Height = pbPhoto.Height + PhotoPadding*2;

                    pbPhoto.Location = new Point(PhotoPadding, PhotoPadding);

                    pbPhoto.Image = bitmap;

                    txtCaption.Text = PhotoTagText;
                    FireUpdatedEvent(false);
                }
            }
            catch (CameraException ex)
            {
                UserMessages.CameraInitialisationIssue();
            }
        }

        /// <summary>
        /// Saves the task data.
        /// </summary>
        public override void Save()
        {
            Image image = pbPhoto.Image;
            TaskFileDTO file = new TaskFileDTO
            {
                TaskId = Task.Id,
                TaskFileTypeId = (int) TaskBL.TaskFileType.Image,
                File = Drawing.ImageToByteArray(image),
                EngineerComments = txtCaption.Text == PhotoTagText ? string.Empty : txtCaption.Text,
                Width = image.Width,
                Height = image.Height
            };

            if (!TaskBL.SaveFile(file))
            {
                throw new ApplicationException("Could not save photo.");
            }

            pbPhoto.Image = null;
            image.Dispose();
            Task = TaskBL.FindById(Task.Id);

            txtCaption.Text = string.Empty;
            txtCaption.Enabled = false;

            lblInformation.Text = SavedMsg;

            ShowInformation();

            FireUpdatedEvent(true);

        }

        /// <summary>
        /// Attempts to complete the task.
        /// </summary>
        public override bool Done()
        {
            // Prevent the task from being closed if the user hasn't saved their latest photo
            if (pbPhoto.Image != null && UserMessages.PhotoHasNotBeenSaved() ==
                DialogResult.Cancel)
            {
                return false;
            }

            return base.Done();
        }

        /// <summary>
        /// Handles the GotFocus event of the txtCaption control.
        /// When the user focusses on the caption text box, launch the input panel
        /// and clear the caption if they're doing this for the first time.
        /// </summary>
        private void txtCaption_GotFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = true;

            if (txtCaption.Text == PhotoTagText)
            {
                txtCaption.Text = string.Empty;
            }
        }

        /// <summary>
        /// Validates whether or not user can mark the task as completed.
        /// </summary>
        public override string Hint()
        {
            if (!Task.PhotoTaken)
            {
                return "A photo task must have at least one photo.";
            }

            return "Task can be completed.";
        }

        /// <summary>
        /// Handles the EnabledChanged event of the inputPanel control.
        /// If the photo tab contains a photo that the user has taken,
        /// but they are now viewing the comments, then hide the photo in order to
        /// expose the input panel and the text box.
        /// </summary>
        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            pnlPhoto.Visible = !inputPanel.Enabled && pnlComments.Visible;
        }

        /// <summary>
        /// Handles the Click event of the PhotoTask control.
        /// To disable input panel when the user clicks elsewhere on the screen.
        /// </summary>
        private void PhotoTask_Click(object sender, EventArgs e)
        {
            inputPanel.Enabled = false;
            pbPhoto.Focus();
        }

        public override void DisposeControl()
        {
            ImageManager.DisposeOfImage(pbPhoto);
            base.DisposeControl();
        }

        /// <summary>
        /// Handles the LostFocus event of the txtCaption control.
        /// </summary>
        private void txtCaption_LostFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = false;

            if (string.IsNullOrEmpty(txtCaption.Text.Trim()))
            {
                txtCaption.Text = PhotoTagText;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pnlComments = new System.Windows.Forms.Panel();
            this.pnlPhoto = new System.Windows.Forms.Panel();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.lblInformation = new System.Windows.Forms.Label();
            this.pnlComments.SuspendLayout();
            this.pnlPhoto.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(436, 28);
            this.lblTitle.Text = "Take Photos";
            // 
            // txtCaption
            // 
            this.txtCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCaption.Enabled = false;
            this.txtCaption.Location = new System.Drawing.Point(3, 5);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(430, 41);
            this.txtCaption.TabIndex = 3;
            this.txtCaption.GotFocus += new System.EventHandler(this.txtCaption_GotFocus);
            this.txtCaption.LostFocus += new System.EventHandler(this.txtCaption_LostFocus);
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
            // 
            // pnlComments
            // 
            this.pnlComments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlComments.Controls.Add(this.txtCaption);
            this.pnlComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlComments.Location = new System.Drawing.Point(0, 388);
            this.pnlComments.Name = "pnlComments";
            this.pnlComments.Size = new System.Drawing.Size(436, 49);
            this.pnlComments.Visible = false;
            // 
            // pnlPhoto
            // 
            this.pnlPhoto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPhoto.Controls.Add(this.pbPhoto);
            this.pnlPhoto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhoto.Location = new System.Drawing.Point(0, 158);
            this.pnlPhoto.Name = "pnlPhoto";
            this.pnlPhoto.Size = new System.Drawing.Size(436, 230);
            this.pnlPhoto.Visible = false;
            // 
            // pbPhoto
            // 
            this.pbPhoto.BackColor = System.Drawing.SystemColors.GrayText;
            this.pbPhoto.Location = new System.Drawing.Point(65, 3);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(295, 222);
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblInformation
            // 
            this.lblInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInformation.Location = new System.Drawing.Point(0, 28);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(436, 130);
            this.lblInformation.Text = "lblInformation";
            // 
            // PhotoTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlComments);
            this.Controls.Add(this.pnlPhoto);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.lblTitle);
            this.Name = "PhotoTask";
            this.Size = new System.Drawing.Size(436, 436);
            this.Click += new System.EventHandler(this.PhotoTask_Click);
            this.pnlComments.ResumeLayout(false);
            this.pnlPhoto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
