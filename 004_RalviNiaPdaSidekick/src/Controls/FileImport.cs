/*
 * User control that lists image files found under a folder and saves the checked ones as image
 * files of the task. LoadFiles searches the folder recursively and fills the panel with one
 * ImportItem per file, marking files the task already holds locally. Save decodes each checked
 * file to read its size, stores the bytes through TaskBL, raises progress as it goes and reloads
 * the list. TaskId must be set before LoadFiles, because both loading and saving read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.Utilities;
using OpenNETCF.Drawing.Imaging;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class FileImport : UserControl
    {
        public event EventHandler OnSaved;
        public event EventHandler OnDone;
        public event EventHandler<ProgressEventArgs> OnProgress;
        public int TaskId { get; set; }

        /// <summary>
        /// Remembered by LoadFiles so the save handler can reload the same listing afterwards.
        /// </summary>
        private string Folder;
        private string Extension;

        private IContainer components;
        private Label lblTitle;
        private Panel pnlList;
        private Panel pnlButtons;
        private Button btnDone;
        private Button btnSave;

        public FileImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Searches subfolders depth-first, and the pattern drops leading spaces and dots from the
        /// extension, so ".jpg" and "jpg" both give "*.jpg".
        /// </summary>
        private static List<string> FindImages(string folder, string extension)
        {
            List<string> retVal = new List<string>();
            retVal.AddRange(Directory.GetFiles(folder, string.Format("*.{0}", extension.TrimStart(' ', '.'))));
            foreach (string d in Directory.GetDirectories(folder))
            {
                retVal.AddRange(FindImages(d, extension));
            }
            return retVal;
        }

        public void LoadFiles(string path, string extension)
        {
            Folder = path;
            Extension = extension;
            List<string> images = FindImages(path, extension);
            // With no files found, the user is told and the panel keeps whatever it showed before.
            if (images.Count == 0)
            {
                UserMessages.NoFilesFound();
                return;
            }

            LoadImages(images);
        }

        private void LoadImages(IEnumerable<string> images)
        {
            try
            {
                pnlList.SuspendLayout();
                List<string> localPaths = TaskBL.FindLocalPaths(TaskId);
                // Old items are disposed before new ones are added; errors are logged and shown,
                // and layout is always resumed.
                UI.DisposeControls(pnlList);
                foreach (string image in images)
                {
                    // An item starts marked when its path is already one of the task's stored
                    // local paths.
                    pnlList.Controls.Add(new ImportItem(image, localPaths.Contains(image)) { Dock = DockStyle.Top });
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
            finally
            {
                pnlList.ResumeLayout();
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            if (OnDone != null)
            {
                OnDone(this, EventArgs.Empty);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast relies on pnlList holding only ImportItem controls, which LoadImages
                // guarantees.
                IEnumerable<ImportItem> items = pnlList.Controls.Cast<ImportItem>().Where(ii => ii.Checked);
                decimal prog = 0;
                foreach (ImportItem item in items)
                {
                    if (OnProgress != null)
                    {
                        // prog is decimal, so with 3 items the reported progress is 0, 1/3 and
                        // 2/3, each raised before its item is processed.
                        OnProgress(this, new ProgressEventArgs { 
                            Message = "Processing",
                            Progress = prog++ / items.Count()
                        });
                    }

                    var i = new ImagingFactoryClass();
                    using (FileStream fs = new FileStream(item.FilePath, FileMode.Open))
                    using (var stream = new StreamOnFile(fs))
                    {
                        IImage image;
                        // The file is decoded only to read its pixel width and height for the
                        // saved record.
                        i.CreateImageFromStream(stream, out image);
                        ImageInfo ii;
                        image.GetImageInfo(out ii);
                        TaskFileDTO j = new TaskFileDTO
                        {
                            TaskId = TaskId,
                            TaskFileTypeId = (int)TaskBL.TaskFileType.Image,
                            File = IO.StreamToByteArray(fs),
                            EngineerComments = string.Empty,
                            Width = Convert.ToInt32(ii.Width),
                            Height = Convert.ToInt32(ii.Height),
                            LocalPath = item.FilePath
                        };
                        if (!TaskBL.SaveFile(
                            j))
                        {
                            // A failed save aborts the remaining items; files saved before it stay
                            // saved, and the error is logged and shown.
                            throw new ApplicationException("Could not save photo.");
                        }
                    }
                }
                // Reloading the list refreshes which items show as already saved for this task.
                LoadFiles(Folder, Extension);
                UserMessages.ChangesSaved();
                if (OnSaved != null) { OnSaved(this, EventArgs.Empty); }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
            finally
            {
                pnlList.ResumeLayout();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a title bar on top, a scrolling list that fills the middle, and a
        /// bottom bar with Save on the left and Done anchored right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlList = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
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
            this.lblTitle.Size = new System.Drawing.Size(403, 28);
            this.lblTitle.Text = "Import";
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 28);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(403, 327);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnDone);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 355);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(403, 39);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 32);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.Location = new System.Drawing.Point(257, 3);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(143, 32);
            this.btnDone.TabIndex = 0;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // FileImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblTitle);
            this.Name = "FileImport";
            this.Size = new System.Drawing.Size(403, 394);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
