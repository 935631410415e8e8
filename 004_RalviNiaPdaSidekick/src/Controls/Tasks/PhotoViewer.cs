/*
 * Shows a task's image files one at a time, with previous and next arrows, a position counter and
 * an editable comment. Populate loads the id list for a task and resets the position. DisplayPhoto
 * then loads the file at Index and scales it into the space left by the title, comment and bottom
 * panels. Delete and Save act on the id at Index, and a delete reloads the list and steps back
 * one. Edit controls show only while the task has photos, has started and is not finished, and
 * callers hear of close and delete through the two events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.Utilities;
using Microsoft.WindowsCE.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public class PhotoViewer : UserControl
    {
        #region Private Fields
        private const int PhotoPadding = 4;

        /// <summary>
        /// Ids of the task's image files, loaded by Populate and reloaded after each delete; Index
        /// points into it and is kept between 0 and Count - 1 by the arrow handlers.
        /// </summary>
        private List<int> TaskFileIds;
        private int Index;
        private int TaskId;
        #endregion

        #region Designer Fields
        private IContainer components;
        private PictureBox pbPhoto;
        private TransparentPictureBox pbNext;
        private TransparentPictureBox pbPrevious;
        private Button btnClose;
        private Panel pnlMiddle;
        private Panel pnlBottom;
        private Label lblTitle;
        private Panel pnlTitle;
        private Label lblPhotoCount;
        private Button btnDelete;
        private TextBox txtPhotoComment;
        private Button btnSave;
        private Panel pnlUpdateControls;
        private InputPanel inputPanel;
        #endregion

        public event EventHandler OnClosingPhotoViewer;
        public event EventHandler OnPhotoDeleted;

        public PhotoViewer()
        {
            InitializeComponent();
            pbPrevious.Image = ImageManager.GetArrowImage(ImageManager.GetSuggestedImageSize(pbPrevious.Size), ImageManager.ArrowDirection.Left);
            pbNext.Image = ImageManager.GetArrowImage(ImageManager.GetSuggestedImageSize(pbNext.Size), ImageManager.ArrowDirection.Right);
        }

        public void Populate(int taskId)
        {
            this.TaskId = taskId;
            TaskFileIds = TaskBL.TaskFileIds(taskId, (int)TaskBL.TaskFileType.Image);
            // Reset before DisplayPhoto so a position from a previously shown task can't index
            // past the new list.
            Index = 0;

            DisplayPhoto();

            var task = TaskBL.FindById(taskId);
            // DisplayPhoto can only hide or disable these controls, so they are set again here
            // afterwards. For example, a started, unfinished task with three photos shows them; a
            // finished task or one with no photos hides them.
            bool displayControls = TaskFileIds.Any() && task.Started != null && task.Finished == null;
            pnlUpdateControls.Visible = displayControls;
            btnDelete.Enabled = displayControls;
            btnSave.Enabled = displayControls;
            txtPhotoComment.Enabled = displayControls;
        }

        private void pbNext_Click(object sender, EventArgs e)
        {
            Index++;

            // Clamps at the last photo rather than wrapping: with 5 photos at Index 4, Next gives
            // 5, which becomes 4 again and the same photo is redrawn.
            if (Index >= TaskFileIds.Count)
                Index = TaskFileIds.Count - 1;

            DisplayPhoto();
        }

        private void pbPrevious_Click(object sender, EventArgs e)
        {
            Index--;

            if (Index < 0)
                Index = 0;

            DisplayPhoto();
        }

        private void DisplayPhoto()
        {
            try
            {
                int photoCount = TaskFileIds.Count;

                pbPrevious.Visible = photoCount > 0;
                pbNext.Visible = photoCount > 0;
                pbPhoto.Visible = photoCount > 0;

                // These ANDs can turn the controls off but never back on; only Populate re-enables
                // them.
                txtPhotoComment.Enabled = txtPhotoComment.Enabled && photoCount > 0;
                pnlUpdateControls.Visible = pnlUpdateControls.Visible && photoCount > 0;

                if (TaskFileIds.Count == 0)
                {
                    // With no photos the comment box doubles as the message area and the method
                    // stops before indexing the empty list.
                    txtPhotoComment.Text = "No photos have been taken for this task.";
                    lblPhotoCount.Text = "-";
                    return;
                }

                // Frees the previous bitmap before a new one is assigned, keeping only one decoded
                // photo in memory.
                ImageManager.DisposeOfImage(pbPhoto);

                var photoId = TaskFileIds[Index];
                var taskFile = TaskBL.FindTaskFileById(photoId);

                // "No Comments" is a placeholder that btnSave_Click and txtPhotoComment_GotFocus
                // compare against by exact text, so all three must match.
                txtPhotoComment.Text = string.IsNullOrEmpty(taskFile.EngineerComments) ? "No Comments" : taskFile.EngineerComments;
                lblPhotoCount.Text = string.Format("{0} / {1}", Index + 1, TaskFileIds.Count);

                // The three-line sample sets a minimum height reserved for the comment, so a short
                // comment doesn't let the photo grow into the comment area.
                int heightIfSixLinesOfText = Drawing.MeasureString(txtPhotoComment, string.Format(".{0}{0}.", Environment.NewLine), txtPhotoComment.ClientRectangle).Height;
                int commentHeight = Drawing.MeasureString(txtPhotoComment, txtPhotoComment.Text, txtPhotoComment.ClientRectangle).Height;
                int height = Math.Max(heightIfSixLinesOfText, commentHeight);

                int width = Width - 8;
                // Example: control height 559, title 28, comment 100 (larger than the 48 arrow),
                // bottom panel 40 and 8 padding leaves 383 pixels; the photo box is then resized
                // to the scaled image height.
                int remainingHeight = Height - (pnlTitle.Height + Math.Max(height, pbNext.Height) + pnlBottom.Height + 8);
                var imageSize = ImageManager.CalculateResize(ImageManager.GetImageSize(taskFile.File), new Size(width, remainingHeight));

                pbPhoto.Height = imageSize.Height;
                pbPhoto.Image = ImageManager.CreateImage(taskFile.File, imageSize);

                // Keeps focus off the comment box, whose GotFocus handler would clear the
                // placeholder and raise the input panel.
                pbPhoto.Focus();
            }
            catch (Exception ex)
            {
                UserMessages.UnexpectedError(ex);
            }
        }

        #region GUI Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OnClosingPhotoViewer != null)
            {
                OnClosingPhotoViewer(this, EventArgs.Empty);
                ImageManager.DisposeOfImage(pbPhoto);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserMessages.DeletePhoto() == DialogResult.Yes)
                {
                    var photoId = TaskFileIds[Index];
                    if (TaskBL.DeleteTaskFileById(photoId, TaskId))
                    {
                        TaskFileIds = TaskBL.TaskFileIds(TaskId, (int)TaskBL.TaskFileType.Image);
                        // Steps back one and clamps at 0: deleting photo 3 of 3 (Index 2) shows
                        // the new second photo, and deleting the first stays at 0. If the list is
                        // now empty, DisplayPhoto shows the no-photos message without indexing.
                        Index = Math.Max(--Index, 0);

                        DisplayPhoto();

                        if (OnPhotoDeleted != null)
                        {
                            OnPhotoDeleted(this, EventArgs.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var photoId = TaskFileIds[Index];

                // The placeholder is stored as an empty comment instead of as literal text.
                if (!TaskBL.SaveTaskFileComments(photoId, txtPhotoComment.Text == "No Comments" ? string.Empty : txtPhotoComment.Text))
                {
                    UserMessages.UnableToSaveChanged();
                }
                else
                {
                    UserMessages.ChangesSaved();
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
        }

        private void txtPhotoComment_GotFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = true;

            if (txtPhotoComment.Text == "No Comments")
            {
                txtPhotoComment.Text = string.Empty;
            }
        }

        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // Hides the photo while the soft keyboard is up so the comment box stays visible above
            // it.
            pbPhoto.Visible = !inputPanel.Enabled;
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is applied from the last added control backwards: pnlBottom docks at the bottom,
        /// pnlTitle and then pbPhoto at the top, and pnlUpdateControls sits above pnlBottom.
        /// pnlMiddle fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pbPhoto = new PictureBox();
            this.btnClose = new Button();
            this.pnlMiddle = new Panel();
            this.txtPhotoComment = new TextBox();
            this.pbPrevious = new TransparentPictureBox();
            this.pbNext = new TransparentPictureBox();
            this.pnlBottom = new Panel();
            this.btnDelete = new Button();
            this.lblTitle = new Label();
            this.pnlTitle = new Panel();
            this.lblPhotoCount = new Label();
            this.btnSave = new Button();
            this.pnlUpdateControls = new Panel();
            this.inputPanel = new InputPanel(this.components);
            this.pnlMiddle.SuspendLayout();
            ((ISupportInitialize)this.pbPrevious).BeginInit();
            ((ISupportInitialize)this.pbNext).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlUpdateControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbPhoto
            // 
            this.pbPhoto.Dock = DockStyle.Top;
            this.pbPhoto.Location = new Point(0, 28);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new Size(549, 304);
            this.pbPhoto.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnClose.Location = new Point(57, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(435, 36);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.BackColor = Color.WhiteSmoke;
            this.pnlMiddle.Controls.Add(this.txtPhotoComment);
            this.pnlMiddle.Controls.Add(this.pbPrevious);
            this.pnlMiddle.Controls.Add(this.pbNext);
            this.pnlMiddle.Dock = DockStyle.Fill;
            this.pnlMiddle.Location = new Point(0, 332);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new Size(549, 147);
            // 
            // txtPhotoComment
            // 
            this.txtPhotoComment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPhotoComment.Location = new Point(57, 3);
            this.txtPhotoComment.Multiline = true;
            this.txtPhotoComment.Name = "txtPhotoComment";
            this.txtPhotoComment.Size = new Size(435, 138);
            this.txtPhotoComment.TabIndex = 2;
            this.txtPhotoComment.GotFocus += new EventHandler(this.txtPhotoComment_GotFocus);
            // 
            // pbPrevious
            // 
            this.pbPrevious.Location = new Point(3, 3);
            this.pbPrevious.Name = "pbPrevious";
            this.pbPrevious.Size = new Size(48, 48);
            this.pbPrevious.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbPrevious.Click += new EventHandler(this.pbPrevious_Click);
            // 
            // pbNext
            // 
            this.pbNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbNext.Location = new Point(498, 3);
            this.pbNext.Name = "pbNext";
            this.pbNext.Size = new Size(48, 48);
            this.pbNext.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbNext.Click += new EventHandler(this.pbNext_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 519);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(549, 40);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.Location = new Point(5, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(148, 36);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = SystemColors.ControlDark;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblTitle.ForeColor = SystemColors.AppWorkspace;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(549, 28);
            this.lblTitle.Text = "Photo Viewer";
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblPhotoCount);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = DockStyle.Top;
            this.pnlTitle.Location = new Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new Size(549, 28);
            // 
            // lblPhotoCount
            // 
            this.lblPhotoCount.BackColor = SystemColors.ControlDark;
            this.lblPhotoCount.Dock = DockStyle.Right;
            this.lblPhotoCount.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblPhotoCount.ForeColor = SystemColors.AppWorkspace;
            this.lblPhotoCount.Location = new Point(468, 0);
            this.lblPhotoCount.Name = "lblPhotoCount";
            this.lblPhotoCount.Size = new Size(81, 28);
            this.lblPhotoCount.Text = "10 / 10";
            this.lblPhotoCount.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(396, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(148, 36);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // pnlUpdateControls
            // 
            this.pnlUpdateControls.BackColor = Color.WhiteSmoke;
            this.pnlUpdateControls.Controls.Add(this.btnDelete);
            this.pnlUpdateControls.Controls.Add(this.btnSave);
            this.pnlUpdateControls.Dock = DockStyle.Bottom;
            this.pnlUpdateControls.Location = new Point(0, 479);
            this.pnlUpdateControls.Name = "pnlUpdateControls";
            this.pnlUpdateControls.Size = new Size(549, 40);
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new EventHandler(this.inputPanel_EnabledChanged);
            // 
            // PhotoViewer
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlUpdateControls);
            this.Controls.Add(this.pbPhoto);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlBottom);
            this.Name = "PhotoViewer";
            this.Size = new Size(549, 559);
            this.pnlMiddle.ResumeLayout(false);
            ((ISupportInitialize)this.pbPrevious).EndInit();
            ((ISupportInitialize)this.pbNext).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlUpdateControls.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
