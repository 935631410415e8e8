/*
 * Shows one timing record as a row, with an icon chosen by the record's type docked on the left
 * and its start time filling the rest. Populate must be called after construction to replace the
 * designer's placeholder text and to set the icon.
 */
using RalviNia.Pda.Sidekick.BL.Common;
using System.Drawing;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Timing
{
    public class TimingItem : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TransparentPictureBox pbIcon;
        private Label lblDateAndTime;

        public TimingItem()
        {
            InitializeComponent();
        }
        public void Populate(TimingDTO timing)
        {
            // Only StartTime is shown. For example, 5 March 2013 14:07:09 renders as 05-Mar-13
            // 14:07:09, with the month abbreviation taken from the current culture.
            lblDateAndTime.Text = timing.StartTime.ToString("dd-MMM-yy HH:mm:ss");
            pbIcon.Image = GetIcon(timing.TypeId);
        }
        private Image GetIcon(int timingTypeId)
        {
            switch (timingTypeId)
            {
                case (int)TIMING_TYPE.CLOCK_IN: return ImageManager.GetClockInImage(ImageManager.GetSuggestedImageSize(pbIcon.Size), false);
                case (int)TIMING_TYPE.CLOCK_OUT: return ImageManager.GetClockOutImage(ImageManager.GetSuggestedImageSize(pbIcon.Size), false);
                case (int)TIMING_TYPE.CLOCK_PAUSE: return ImageManager.GetClockPauseImage(ImageManager.GetSuggestedImageSize(pbIcon.Size), false);
                case (int)TIMING_TYPE.CLOCK_RUN: return ImageManager.GetClockRunImage(ImageManager.GetSuggestedImageSize(pbIcon.Size), false);
                // Any type id outside the four clock types gets the bug image, so a record of
                // unknown type still shows an icon.
                default: return ImageManager.GetBugImage(ImageManager.GetSuggestedImageSize(pbIcon.Size));
            }
        }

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
            this.lblDateAndTime = new Label();
            this.pbIcon = new TransparentPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDateAndTime
            // 
            this.lblDateAndTime.BackColor = Color.White;
            this.lblDateAndTime.Dock = DockStyle.Fill;
            this.lblDateAndTime.Location = new Point(48, 0);
            this.lblDateAndTime.Name = "lblDateAndTime";
            this.lblDateAndTime.Size = new Size(252, 48);
            this.lblDateAndTime.Text = "12 Dec 2012 14:00:82";
            // 
            // pbIcon
            // 
            this.pbIcon.BackColor = Color.White;
            this.pbIcon.Dock = DockStyle.Left;
            this.pbIcon.Location = new Point(0, 0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new Size(48, 48);
            this.pbIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // TimingItem
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.lblDateAndTime);
            this.Controls.Add(this.pbIcon);
            this.Name = "TimingItem";
            this.Size = new Size(300, 48);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
