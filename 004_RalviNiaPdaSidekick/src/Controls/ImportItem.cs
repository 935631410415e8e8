/*
 * One file in the import list: a tick box with the file's name. A file that is already imported
 * for the task is shown greyed out and can't be ticked again.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class ImportItem : UserControl
    {
        /// <summary>
        /// Keeps the full path while the box shows only the file name, e.g. \My Documents\a.csv
        /// appears as a.csv.
        /// </summary>
        public string FilePath { get; private set; }

        public bool Checked
        {
            // Read straight from the box, so it reflects the current tick.
            get { return chkFile.Checked; }
        }

        private IContainer components = null;
        private CheckBox chkFile;

        public ImportItem(string filePath, bool imported)
        {
            InitializeComponent();

            FilePath = filePath;
            chkFile.Text = imported ? string.Format("{0} (imported)", Path.GetFileName(filePath)) : Path.GetFileName(filePath);
            // A disabled box can't be ticked by the user, so for a file already imported Checked
            // stays at its unticked default.
            chkFile.Enabled = !imported;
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
            this.chkFile = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkFile
            // 
            this.chkFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFile.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkFile.Location = new System.Drawing.Point(0, 0);
            this.chkFile.Name = "chkFile";
            this.chkFile.Size = new System.Drawing.Size(403, 40);
            this.chkFile.TabIndex = 0;
            // 
            // ImportItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chkFile);
            this.Name = "ImportItem";
            this.Size = new System.Drawing.Size(403, 40);
            this.ResumeLayout(false);
        }
    }
}
