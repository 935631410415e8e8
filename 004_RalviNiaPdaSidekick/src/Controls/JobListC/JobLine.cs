/*
 * Draws one job as a row of the job list, and also provides a small file helper. JobLine.Populate
 * fills the labels and icons and sets the filter keys ClientId, Required, Scheduled, PostCodeArea
 * and JobTypeId from a JobListDTO. A tap on the centre or right panel, any of their labels or any
 * icon highlights the row and raises OnJobSelected with the job and outlet ids. SetHighlightState
 * and MakeInactive let the list recolour rows without raising that event. Populate must run before
 * a tap, since the ids it sets are what the event carries. FileManager holds fixed device paths
 * and reads a whole file into a byte array.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls.JobListC
{
	public class JobLine : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblJobId;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlCentre;
		private System.Windows.Forms.Label lblRequired;
		private System.Windows.Forms.Label lblScheduled;
		private System.Windows.Forms.Label lblProjectClient;
		private System.Windows.Forms.Label lblPostCode;
		private System.Windows.Forms.Label lblOutletName;

		public event EventHandler<JobSelectedEventArgs> OnJobSelected;

		/// <summary>
		/// Set by Populate, reset to 0 by Clear, and carried in OnJobSelected.
		/// </summary>
		public int JobId
		{
			get;
			private set;
		}

		/// <summary>
		/// Kept only to pass with OnJobSelected.
		/// </summary>
		private int OutletId
		{
			get;
			set;
		}

		#region Private Methods

		#region Colours and Formatting

		/// <summary>
		/// Background for every label and icon while the row is selected. InactiveColour restores
		/// the white that the designer sets.
		/// </summary>
		private Color ActiveColour
		{
			get
			{
				return Color.LightBlue;
			}
		}

		private Color InactiveColour
		{
			get
			{
				return Color.White;
			}
		}

		#endregion

		#endregion

		private TransparentPictureBox pictureBox5;
		private TransparentPictureBox pbSlaType;
		private TransparentPictureBox pbJobInstructions;
		private TransparentPictureBox pbPatRequired;
		private TransparentPictureBox pbJobStatus;
		private TransparentPictureBox pbJobType;

		public int ClientId
		{
			get;
			private set;
		}

		/// <summary>
		/// Short date strings in the device culture, unlike the fixed dd/MM/yy format shown on the
		/// labels.
		/// </summary>
		public string Required
		{
			get;
			private set;
		}

		public string Scheduled
		{
			get;
			private set;
		}

		/// <summary>
		/// The leading letters-and-digits part of the postcode, including any trailing space, and
		/// not uppercased.
		/// </summary>
		public string PostCodeArea
		{
			get;
			private set;
		}

		public int JobTypeId
		{
			get;
			private set;
		}

		public JobLine()
		{
			InitializeComponent();

			// a tap on a label reaches the device's panel beneath it; Mono's labels take it themselves
			foreach (Control label in pnlCentre.Controls) label.Click += pnlCentre_Click;
			foreach (Control label in pnlRight.Controls) label.Click += pnlRight_Click;
		}

		public void Populate(JobListDTO job)
		{
			// The scheduled date format. All non complete jobs today show the time, 
			// otherwise if they are complete, or not today, show the date.
			string scheduledFormat;

			// Example: a job scheduled today at 14:30 that is not complete shows "14:30 (S)". The
			// same job scheduled on another day, or completed today, shows its date as dd/MM/yy.
			if (JobBL.CompletedStatuses.Contains((JobBL.JobStatus)job.JobStatusId) ||
				job.ScheduledDate.Date != DateTime.Today)
			{
				scheduledFormat = "dd/MM/yy";
			}
			else
			{
				scheduledFormat = "HH:mm";
			}

			lblOutletName.Text = UI.ProcessText(job.OutletName);
			lblPostCode.Text = job.OutletPostcode;
			
			JobId = job.JobId;
			OutletId = job.OutletId;

			lblJobId.Text = job.JobId.ToString();
			lblRequired.Text = String.Format("{0} (R)", job.RequiredDate.ToString("dd/MM/yy"));

			lblScheduled.Text = String.Format("{0} (S)", job.ScheduledDate.ToString(scheduledFormat));
			// Red marks a scheduled date of today or earlier and green marks a later one, so a job
			// due today is red whether or not it is complete.
			if (job.ScheduledDate.Date <= DateTime.Today)
			{
				lblScheduled.ForeColor = Color.Red;
			}
			else
			{
				lblScheduled.ForeColor = Color.Green;
			}

			lblProjectClient.Text = String.Format("{0} ({1})", 
				UI.ProcessText(job.ProjectCode), 
				UI.ProcessText(job.ClientName));

			// Matches one or two letters, then one or two digits and an optional space at the
			// start of the postcode: "M1 1AE" gives "M1 ".
			Regex regex = new Regex("^[a-zA-Z]{1,2}\\d{1,2}\\s?", RegexOptions.Compiled);

			ClientId = job.ClientId;
			Required = job.RequiredDate.ToShortDateString();
			Scheduled = job.ScheduledDate.ToShortDateString();
			JobTypeId = job.JobTypeId;
			PostCodeArea = regex.Match(job.OutletPostcode).Value;

			// Each icon's previous image goes to DisposeOfImage before any new one is chosen, and
			// icons whose condition below fails get no new image here.
			ImageManager.DisposeOfImage(pbJobType);
			pbJobType.Image = ImageManager.GetJobTypeImage(job.JobTypeId,
				ImageManager.GetSuggestedImageSize(
					pbJobType.Size));

			ImageManager.DisposeOfImage(pbJobStatus);
			// Downloaded jobs get no status icon, and every other status gets one sized to its
			// box.
			if (job.JobStatusId != (int)JobBL.JobStatus.Downloaded)
			{
				pbJobStatus.Image = ImageManager.GetJobStatusImage(job.JobStatusId,
					ImageManager.GetSuggestedImageSize(
						pbJobStatus.Size));
			}

			ImageManager.DisposeOfImage(pbSlaType);
			// Only service levels other than RequiredBy get an icon.
			if (job.JobServiceLevelId != (int)JobBL.ServiceLevel.RequiredBy)
			{
				pbSlaType.Image = ImageManager.GetServiceLevelImage(job.JobServiceLevelId,
					ImageManager.GetSuggestedImageSize(
						pbSlaType.Size));
			}

			ImageManager.DisposeOfImage(pbJobInstructions);
			if (job.HasInstructions)
			{
				pbJobInstructions.Image = ImageManager.GetInstructionsImage(
						ImageManager.GetSuggestedImageSize(
							pbJobInstructions.Size));
			}

			ImageManager.DisposeOfImage(pbPatRequired);
			if (job.HasPatTest)
			{
				// The PAT flag reuses the image for the PAT test task type.
				pbPatRequired.Image = ImageManager.GetTaskImage(
						(int)TaskBL.TaskType.PatTest,
						ImageManager.GetSuggestedImageSize(
							pbPatRequired.Size),
						false);
			}
		}

		private void pnlCentre_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		/// <summary>
		/// Highlights the row without raising OnJobSelected, so the list can mark a row from code
		/// without a tap event.
		/// </summary>
		public void SetHighlightState(bool highlight)
		{
			if (highlight)
			{
				JobLineSelected(false);
			}
			else
			{
				MakeInactive();
			}
		}

		private void JobLineSelected(bool fireEvent)
		{
			lblJobId.BackColor = ActiveColour;
			lblRequired.BackColor = ActiveColour;
			lblScheduled.BackColor = ActiveColour;
			lblOutletName.BackColor = ActiveColour;
			lblPostCode.BackColor = ActiveColour;
			lblProjectClient.BackColor = ActiveColour;
			pbJobInstructions.BackColor = ActiveColour;
			pbJobStatus.BackColor = ActiveColour;
			pbJobType.BackColor = ActiveColour;
			pbPatRequired.BackColor = ActiveColour;
			pbSlaType.BackColor = ActiveColour;
			pictureBox5.BackColor = ActiveColour;

			// The event goes out only on a tap (fireEvent true) and only when there is a
			// subscriber, while the colour change happens either way.
			if (OnJobSelected != null)
			{
				if (fireEvent)
				{
					OnJobSelected(this, new JobSelectedEventArgs()
					{
						JobId = JobId,
						OutletId = OutletId
					});
				}
			}
		}

		private void pnlRight_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		public void MakeInactive()
		{
			lblJobId.BackColor = InactiveColour;
			lblRequired.BackColor = InactiveColour;
			lblScheduled.BackColor = InactiveColour;
			lblOutletName.BackColor = InactiveColour;
			lblPostCode.BackColor = InactiveColour;
			lblProjectClient.BackColor = InactiveColour;
			pbJobInstructions.BackColor = InactiveColour;
			pbJobStatus.BackColor = InactiveColour;
			pbJobType.BackColor = InactiveColour;
			pbPatRequired.BackColor = InactiveColour;
			pbSlaType.BackColor = InactiveColour;
			pictureBox5.BackColor = InactiveColour;
		}

		/// <summary>
		/// Only JobId is reset, so the labels, icons, colours and other keys keep their last values
		/// until the next Populate.
		/// </summary>
		public void Clear()
		{
			JobId = 0;
		}

		/// <summary>
		/// Each icon's click behaves the same as a tap on the row.
		/// </summary>
		private void pbJobType_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		private void pbSlaType_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		private void pictureBox5_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		private void pbJobInstructions_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		private void pbPatRequired_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		private void pbJobStatus_Click(object sender, EventArgs e)
		{
			JobLineSelected(true);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobLine));
            this.lblJobId = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lblScheduled = new System.Windows.Forms.Label();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlCentre = new System.Windows.Forms.Panel();
            this.lblProjectClient = new System.Windows.Forms.Label();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.lblOutletName = new System.Windows.Forms.Label();
            this.pictureBox5 = new RalviNia.Pda.Sidekick.Controls.TransparentPictureBox();
            this.pbSlaType = new RalviNia.Pda.Sidekick.Controls.TransparentPictureBox();
            this.pbJobInstructions = new RalviNia.Pda.Sidekick.Controls.TransparentPictureBox();
            this.pbPatRequired = new RalviNia.Pda.Sidekick.Controls.TransparentPictureBox();
            this.pbJobStatus = new RalviNia.Pda.Sidekick.Controls.TransparentPictureBox();
            this.pbJobType = new RalviNia.Pda.Sidekick.Controls.TransparentPictureBox();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlCentre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlaType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobType)).BeginInit();
            this.SuspendLayout();
            // 
            // lblJobId
            // 
            this.lblJobId.BackColor = System.Drawing.Color.White;
            this.lblJobId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblJobId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblJobId.Location = new System.Drawing.Point(0, 0);
            this.lblJobId.Name = "lblJobId";
            this.lblJobId.Size = new System.Drawing.Size(115, 24);
            this.lblJobId.Text = "JobId";
            this.lblJobId.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Black;
            this.pnlRight.Controls.Add(this.lblRequired);
            this.pnlRight.Controls.Add(this.lblScheduled);
            this.pnlRight.Controls.Add(this.lblJobId);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(365, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(115, 74);
            this.pnlRight.Click += new System.EventHandler(this.pnlRight_Click);
            // 
            // lblRequired
            // 
            this.lblRequired.BackColor = System.Drawing.Color.White;
            this.lblRequired.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRequired.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblRequired.Location = new System.Drawing.Point(0, 48);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(115, 24);
            this.lblRequired.Text = "Required";
            this.lblRequired.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblScheduled
            // 
            this.lblScheduled.BackColor = System.Drawing.Color.White;
            this.lblScheduled.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblScheduled.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblScheduled.Location = new System.Drawing.Point(0, 24);
            this.lblScheduled.Name = "lblScheduled";
            this.lblScheduled.Size = new System.Drawing.Size(115, 24);
            this.lblScheduled.Text = "Scheduled";
            this.lblScheduled.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Black;
            this.pnlLeft.Controls.Add(this.pictureBox5);
            this.pnlLeft.Controls.Add(this.pbSlaType);
            this.pnlLeft.Controls.Add(this.pbJobInstructions);
            this.pnlLeft.Controls.Add(this.pbPatRequired);
            this.pnlLeft.Controls.Add(this.pbJobStatus);
            this.pnlLeft.Controls.Add(this.pbJobType);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(72, 74);
            // 
            // pnlCentre
            // 
            this.pnlCentre.BackColor = System.Drawing.Color.Black;
            this.pnlCentre.Controls.Add(this.lblProjectClient);
            this.pnlCentre.Controls.Add(this.lblPostCode);
            this.pnlCentre.Controls.Add(this.lblOutletName);
            this.pnlCentre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCentre.Location = new System.Drawing.Point(72, 0);
            this.pnlCentre.Name = "pnlCentre";
            this.pnlCentre.Size = new System.Drawing.Size(293, 74);
            this.pnlCentre.Click += new System.EventHandler(this.pnlCentre_Click);
            // 
            // lblProjectClient
            // 
            this.lblProjectClient.BackColor = System.Drawing.Color.White;
            this.lblProjectClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProjectClient.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblProjectClient.Location = new System.Drawing.Point(0, 48);
            this.lblProjectClient.Name = "lblProjectClient";
            this.lblProjectClient.Size = new System.Drawing.Size(293, 24);
            this.lblProjectClient.Text = "Project (Client)";
            // 
            // lblPostCode
            // 
            this.lblPostCode.BackColor = System.Drawing.Color.White;
            this.lblPostCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPostCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPostCode.Location = new System.Drawing.Point(0, 24);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(293, 24);
            this.lblPostCode.Text = "Post Code";
            // 
            // lblOutletName
            // 
            this.lblOutletName.BackColor = System.Drawing.Color.White;
            this.lblOutletName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOutletName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblOutletName.Location = new System.Drawing.Point(0, 0);
            this.lblOutletName.Name = "lblOutletName";
            this.lblOutletName.Size = new System.Drawing.Size(293, 24);
            this.lblOutletName.Text = "Outlet Name";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.Location = new System.Drawing.Point(24, 48);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 24);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pbSlaType
            // 
            this.pbSlaType.BackColor = System.Drawing.Color.White;
            this.pbSlaType.Location = new System.Drawing.Point(0, 48);
            this.pbSlaType.Name = "pbSlaType";
            this.pbSlaType.Size = new System.Drawing.Size(24, 24);
            this.pbSlaType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSlaType.Click += new System.EventHandler(this.pbSlaType_Click);
            // 
            // pbJobInstructions
            // 
            this.pbJobInstructions.BackColor = System.Drawing.Color.White;
            this.pbJobInstructions.Image = ((System.Drawing.Image)(resources.GetObject("pbJobInstructions.Image")));
            this.pbJobInstructions.Location = new System.Drawing.Point(48, 48);
            this.pbJobInstructions.Name = "pbJobInstructions";
            this.pbJobInstructions.Size = new System.Drawing.Size(24, 24);
            this.pbJobInstructions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbJobInstructions.Click += new System.EventHandler(this.pbJobInstructions_Click);
            // 
            // pbPatRequired
            // 
            this.pbPatRequired.BackColor = System.Drawing.Color.White;
            this.pbPatRequired.Image = ((System.Drawing.Image)(resources.GetObject("pbPatRequired.Image")));
            this.pbPatRequired.Location = new System.Drawing.Point(48, 24);
            this.pbPatRequired.Name = "pbPatRequired";
            this.pbPatRequired.Size = new System.Drawing.Size(24, 24);
            this.pbPatRequired.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPatRequired.Click += new System.EventHandler(this.pbPatRequired_Click);
            // 
            // pbJobStatus
            // 
            this.pbJobStatus.BackColor = System.Drawing.Color.White;
            this.pbJobStatus.Location = new System.Drawing.Point(48, 0);
            this.pbJobStatus.Name = "pbJobStatus";
            this.pbJobStatus.Size = new System.Drawing.Size(24, 24);
            this.pbJobStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbJobStatus.Click += new System.EventHandler(this.pbJobStatus_Click);
            // 
            // pbJobType
            // 
            this.pbJobType.BackColor = System.Drawing.Color.White;
            this.pbJobType.Location = new System.Drawing.Point(0, 0);
            this.pbJobType.Name = "pbJobType";
            this.pbJobType.Size = new System.Drawing.Size(48, 48);
            this.pbJobType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbJobType.Click += new System.EventHandler(this.pbJobType_Click);
            // 
            // JobLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pnlCentre);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Name = "JobLine";
            this.Size = new System.Drawing.Size(480, 74);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlCentre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSlaType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobType)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}

namespace RalviNia.Pda.Sidekick
{
    /// <summary>
    /// Static members only, and its path constants have no leading separator.
    /// </summary>
    public class FileManager
    {
        /// <summary>
        /// Name of main application path from the file share root.
        /// </summary>
        public const string ApplicationPath = "Application Data\\Sidekick";

        /// <summary>
        /// Name of directory used for storing the program files.
        /// </summary>
        public const string ProgramFilesPath = "Program Files\\Sidekick";
        /// <summary>
        /// Name and path of directory used for storing program photo file
        /// </summary>
        public const String PhotoFilePath = @"Application Data\Sidekick\Photo.jpg";

        /// <summary>
        /// Takes a file as an input and returns the contents as a 
        /// byte array
        /// </summary>
        /// <param name="filePath">The file to be used to extract the bytes</param>
        /// <returns>The file as an array of bytes</returns>
        public static byte[] GetBytesFromFile(string filePath)
        {
            using (FileStream fs = File.OpenRead(filePath))
            {
                // Sized from the stream's length before reading, so the array spans the whole
                // file, and an empty file gives an empty array.
                byte[] fileBytes = new byte[fs.Length];
                fs.Read(fileBytes, 0, Convert.ToInt32(fs.Length));
                fs.Close();
                return fileBytes;
            }
        }

    }

}
