/*
 * Shows one outlet's name, address lines, postcode and phone number in a left panel, with four
 * icon buttons on the right. Populate loads the outlet through OutletBL.FindById and hides each
 * label whose source field is null or empty. If any step throws, it logs the job and outlet ids,
 * fills every label with "-" and reports an error. In both cases it then stores the job id. The
 * directions, hide and job-info icons only raise events for the host to handle, while the phone
 * icon dials the displayed number itself.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class OutletInformation : UserControl
    {
        /// <summary>
        /// Raised with the postcode label's current text, so after a failed Populate the postcode
        /// sent is "-".
        /// </summary>
        public event EventHandler<MapDetailsClickedEventArgs> OnMapDetailsClicked;
        public event EventHandler OnDetailsHide;
        public event EventHandler<JobInfoClickedEventArgs> OnJobInfoClicked;

        private System.ComponentModel.IContainer components = null;
        private Label lblAddressOne;
        private Label lblOutletName;
        private Panel pnlAddress;
        private Label lblAddressThree;
        private Label lblAddressTwo;
        private Label lblPhoneNumber;
        private Label lblPostCode;
        private TransparentPictureBox pbPhone;
        private Panel pnlIcons;
        private TransparentPictureBox pbDirections;
        private TransparentPictureBox pbHide;
        private TransparentPictureBox pbJobInfo;
        private Panel pnlContainer;

        /// <summary>
        /// Set only at the end of Populate, so it stays 0 until Populate has run once.
        /// </summary>
        private int JobId { get; set; }

        public OutletInformation()
        {
            InitializeComponent();

            // the device's controls take no colour from their parent; Mono's would show black on black here
            pnlAddress.BackColor = SystemColors.Control;

            // Each icon is fetched at a size derived from its own 48x48 design size, so scaled
            // boxes get matching bitmaps.
            pbPhone.Image = ImageManager.GetPhoneImage(ImageManager.GetSuggestedImageSize(pbPhone.Size));
            pbDirections.Image = ImageManager.GetDirectionsImage(ImageManager.GetSuggestedImageSize(pbDirections.Size));
            pbHide.Image = ImageManager.GetHideImage(ImageManager.GetSuggestedImageSize(pbHide.Size));
            pbJobInfo.Image = ImageManager.GetJobInfoImage(ImageManager.GetSuggestedImageSize(pbJobInfo.Size));
        }

        public void Populate(int outletId, int jobId)
        {
            try
            {
                var outletDTO = OutletBL.FindById(outletId);

                lblOutletName.Text = UI.ProcessText(outletDTO.Name);
                // Visibility is tested on the raw field, not on the processed text; a hidden
                // top-docked label gives up its space, so the labels below it move up.
                lblOutletName.Visible = (!string.IsNullOrEmpty(outletDTO.Name));

                lblAddressOne.Text = UI.ProcessText(outletDTO.AddressOne);
                lblAddressOne.Visible = (!string.IsNullOrEmpty(outletDTO.AddressOne));

                lblAddressTwo.Text = UI.ProcessText(outletDTO.AddressTwo);
                lblAddressTwo.Visible = (!string.IsNullOrEmpty(outletDTO.AddressTwo));

                lblAddressThree.Text = UI.ProcessText(outletDTO.AddressThree);
                lblAddressThree.Visible = (!string.IsNullOrEmpty(outletDTO.AddressThree));

                lblPostCode.Text = outletDTO.PostCode;
                lblPostCode.Visible = (!string.IsNullOrEmpty(outletDTO.PostCode));

                lblPhoneNumber.Text = outletDTO.PhoneNumber;
                lblPhoneNumber.Visible = (!string.IsNullOrEmpty(outletDTO.PhoneNumber));
            }
            catch(Exception exc)
            {
                Logging.SaveException(exc, new string[] 
                { 
                    string.Format("JobId: {0}", jobId),
                    string.Format("OutletId: {0}", outletId)
                });

                // On failure every label is forced visible with "-", so the panel keeps its full
                // height rather than collapsing.
                lblOutletName.Text = "-";
                lblOutletName.Visible = true;

                lblAddressOne.Text = "-";
                lblAddressOne.Visible = true;

                lblAddressTwo.Text = "-";
                lblAddressTwo.Visible = true;

                lblAddressThree.Text = "-";
                lblAddressThree.Visible = true;

                lblPostCode.Text = "-";
                lblPostCode.Visible = true;

                lblPhoneNumber.Text = "-";
                lblPhoneNumber.Visible = true;

                UserMessages.UnexpectedError(exc);
            }

            // Runs after both the success and failure paths, so the job-info event still carries
            // the right id when the outlet lookup failed.
            JobId = jobId;
        }

        public int RequiredHeight()
        {
            // Counts labels by non-empty Text, not by Visible, plus 5; six 24-pixel labels give
            // 149, while only name and postcode give 53, and the icon column (48 + 48 + 20 = 116
            // at design size) wins with max(53, 116) = 116.
            var labelHeights = pnlAddress.Controls.OfType<Label>().Where(lbl => (!string.IsNullOrEmpty(lbl.Text))).Sum(c => c.Height) + 5;
            var iconHeights = pbPhone.Height + pbDirections.Height + 20;

            return Math.Max(labelHeights, iconHeights);
        }

        private void pbDirections_Click(object sender, EventArgs e)
        {
            if (OnMapDetailsClicked != null)
            {
                OnMapDetailsClicked(this, new MapDetailsClickedEventArgs { PostCode = lblPostCode.Text });
            }
        }

        private void pbHide_Click(object sender, EventArgs e)
        {
            if(OnDetailsHide != null)
            {
                OnDetailsHide(this, EventArgs.Empty);
            }
        }

        private void pbJobInfo_Click(object sender, EventArgs e)
        {
            if(OnJobInfoClicked != null)
            {
                OnJobInfoClicked(this, new JobInfoClickedEventArgs { JobId = JobId });
            }
        }

        private void pbPhone_Click(object sender, EventArgs e)
        {
            // An empty number does nothing; the error message appears only when a non-empty number
            // is passed and MakeCall returns false.
            if (!string.IsNullOrEmpty(lblPhoneNumber.Text) && (!Phone.MakeCall(lblPhoneNumber.Text)))
            {
                UserMessages.PhoneCallError();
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
        /// The top-docked labels are added in reverse order because later-added controls dock
        /// first, which puts lblOutletName at the top and lblPhoneNumber at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAddressOne = new Label();
            this.lblOutletName = new Label();
            this.pnlAddress = new Panel();
            this.lblPhoneNumber = new Label();
            this.lblPostCode = new Label();
            this.lblAddressThree = new Label();
            this.lblAddressTwo = new Label();
            this.pnlIcons = new Panel();
            this.pbDirections = new TransparentPictureBox();
            this.pbJobInfo = new TransparentPictureBox();
            this.pbHide = new TransparentPictureBox();
            this.pbPhone = new TransparentPictureBox();
            this.pnlContainer = new Panel();
            this.pnlAddress.SuspendLayout();
            this.pnlIcons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDirections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAddressOne
            // 
            this.lblAddressOne.Dock = DockStyle.Top;
            this.lblAddressOne.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblAddressOne.Location = new Point(0, 24);
            this.lblAddressOne.Name = "lblAddressOne";
            this.lblAddressOne.Size = new Size(384, 24);
            this.lblAddressOne.Text = "Address One";
            // 
            // lblOutletName
            // 
            this.lblOutletName.Dock = DockStyle.Top;
            this.lblOutletName.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblOutletName.Location = new Point(0, 0);
            this.lblOutletName.Name = "lblOutletName";
            this.lblOutletName.Size = new Size(384, 24);
            this.lblOutletName.Text = "Outlet Name";
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.Add(this.lblPhoneNumber);
            this.pnlAddress.Controls.Add(this.lblPostCode);
            this.pnlAddress.Controls.Add(this.lblAddressThree);
            this.pnlAddress.Controls.Add(this.lblAddressTwo);
            this.pnlAddress.Controls.Add(this.lblAddressOne);
            this.pnlAddress.Controls.Add(this.lblOutletName);
            this.pnlAddress.Dock = DockStyle.Fill;
            this.pnlAddress.Location = new Point(0, 0);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Size = new Size(384, 148);
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Dock = DockStyle.Top;
            this.lblPhoneNumber.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblPhoneNumber.Location = new Point(0, 120);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new Size(384, 24);
            this.lblPhoneNumber.Text = "Phone Number";
            // 
            // lblPostCode
            // 
            this.lblPostCode.Dock = DockStyle.Top;
            this.lblPostCode.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblPostCode.Location = new Point(0, 96);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new Size(384, 24);
            this.lblPostCode.Text = "PostCode";
            // 
            // lblAddressThree
            // 
            this.lblAddressThree.Dock = DockStyle.Top;
            this.lblAddressThree.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblAddressThree.Location = new Point(0, 72);
            this.lblAddressThree.Name = "lblAddressThree";
            this.lblAddressThree.Size = new Size(384, 24);
            this.lblAddressThree.Text = "Address Three";
            // 
            // lblAddressTwo
            // 
            this.lblAddressTwo.Dock = DockStyle.Top;
            this.lblAddressTwo.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblAddressTwo.Location = new Point(0, 48);
            this.lblAddressTwo.Name = "lblAddressTwo";
            this.lblAddressTwo.Size = new Size(384, 24);
            this.lblAddressTwo.Text = "Address Two";
            // 
            // pnlIcons
            // 
            this.pnlIcons.BackColor = Color.LightGray;
            this.pnlIcons.Controls.Add(this.pbDirections);
            this.pnlIcons.Controls.Add(this.pbJobInfo);
            this.pnlIcons.Controls.Add(this.pbHide);
            this.pnlIcons.Controls.Add(this.pbPhone);
            this.pnlIcons.Dock = DockStyle.Right;
            this.pnlIcons.Location = new Point(384, 0);
            this.pnlIcons.Name = "pnlIcons";
            this.pnlIcons.Size = new Size(114, 148);
            // 
            // pbDirections
            // 
            this.pbDirections.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pbDirections.Location = new Point(59, 3);
            this.pbDirections.Name = "pbDirections";
            this.pbDirections.Size = new Size(48, 48);
            this.pbDirections.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDirections.Click += new EventHandler(this.pbDirections_Click);
            // 
            // pbJobInfo
            // 
            this.pbJobInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pbJobInfo.Location = new Point(5, 3);
            this.pbJobInfo.Name = "pbJobInfo";
            this.pbJobInfo.Size = new Size(48, 48);
            this.pbJobInfo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbJobInfo.Click += new EventHandler(this.pbJobInfo_Click);
            // 
            // pbHide
            // 
            this.pbHide.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.pbHide.Location = new Point(59, 96);
            this.pbHide.Name = "pbHide";
            this.pbHide.Size = new Size(48, 48);
            this.pbHide.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbHide.Click += new EventHandler(this.pbHide_Click);
            // 
            // pbPhone
            // 
            this.pbPhone.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.pbPhone.Location = new Point(5, 96);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new Size(48, 48);
            this.pbPhone.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbPhone.Click += new EventHandler(this.pbPhone_Click);
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pnlContainer.Controls.Add(this.pnlAddress);
            this.pnlContainer.Controls.Add(this.pnlIcons);
            this.pnlContainer.Location = new Point(1, 1);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new Size(498, 148);
            // 
            // OutletInformation
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Black;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlContainer);
            this.Name = "OutletInformation";
            this.Size = new Size(500, 149);
            this.pnlAddress.ResumeLayout(false);
            this.pnlIcons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDirections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbJobInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
