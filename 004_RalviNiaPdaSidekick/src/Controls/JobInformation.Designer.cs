namespace RalviNia.Pda.Sidekick.Controls
{
    partial class JobInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabDetails = new System.Windows.Forms.TabControl();
            this.tabJobDetails = new System.Windows.Forms.TabPage();
            this.pbPhone = new TransparentPictureBox();
            this.lblProjectManagerPhoneNumberAnswer = new System.Windows.Forms.Label();
            this.lblProjectManagerAnswer = new System.Windows.Forms.Label();
            this.lblMinutesAnswer = new System.Windows.Forms.Label();
            this.lblClientAnswer = new System.Windows.Forms.Label();
            this.lblProjectCodeAnswer = new System.Windows.Forms.Label();
            this.lblRequiredAnswer = new System.Windows.Forms.Label();
            this.lblScheduledAnswer = new System.Windows.Forms.Label();
            this.lblServiceLevelAnswer = new System.Windows.Forms.Label();
            this.lblJobTypeAnswer = new System.Windows.Forms.Label();
            this.lblJobIdAnswer = new System.Windows.Forms.Label();
            this.lblProjectManagerPhoneNumber = new System.Windows.Forms.Label();
            this.lblProjectManager = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblClient = new System.Windows.Forms.Label();
            this.lblProjectCode = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lblJobType = new System.Windows.Forms.Label();
            this.lblServiceLevel = new System.Windows.Forms.Label();
            this.lblScheduled = new System.Windows.Forms.Label();
            this.lblJobId = new System.Windows.Forms.Label();
            this.tabInstructions = new System.Windows.Forms.TabPage();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.tabAddress = new System.Windows.Forms.TabPage();
            this.txtPhoneAnswer = new TextChange();
            this.txtPostcodeAnswer = new TextChange();
            this.txtAddressThreeAnswer = new TextChange();
            this.txtAddressTwoAnswer = new TextChange();
            this.txtAddressOneAnswer = new TextChange();
            this.txtOutletNameAnswer = new TextChange();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblPostcode = new System.Windows.Forms.Label();
            this.lblAddressThree = new System.Windows.Forms.Label();
            this.lblAddressTwo = new System.Windows.Forms.Label();
            this.lblAddressOne = new System.Windows.Forms.Label();
            this.lblAddressName = new System.Windows.Forms.Label();
            this.tabMELMELIN = new System.Windows.Forms.TabPage();
            this.txtUnitCodeAnswer = new TextChange();
            this.txtUnitShelvesAnswer = new TextChange();
            this.txtUnitManufacturerAnswer = new TextChange();
            this.txtUnitSizeAnswer = new TextChange();
            this.lblUnitShelves = new System.Windows.Forms.Label();
            this.lblUnitManufacturer = new System.Windows.Forms.Label();
            this.lblUnitSize = new System.Windows.Forms.Label();
            this.lblUnitCode = new System.Windows.Forms.Label();
            this.lblOutletSector = new System.Windows.Forms.Label();
            this.lblOutletType = new System.Windows.Forms.Label();
            this.lblOutletSize = new System.Windows.Forms.Label();
            this.lblOutletSectorAnswer = new System.Windows.Forms.Label();
            this.lblOutletTypeAnswer = new System.Windows.Forms.Label();
            this.lblOutletSizeAnswer = new System.Windows.Forms.Label();
            this.lblUniqueAnswer = new System.Windows.Forms.Label();
            this.lblUnique = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.tabDetails.SuspendLayout();
            this.tabJobDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.tabInstructions.SuspendLayout();
            this.tabAddress.SuspendLayout();
            this.tabMELMELIN.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDetails
            // 
            this.tabDetails.Controls.Add(this.tabJobDetails);
            this.tabDetails.Controls.Add(this.tabInstructions);
            this.tabDetails.Controls.Add(this.tabAddress);
            this.tabDetails.Controls.Add(this.tabMELMELIN);
            this.tabDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetails.Location = new System.Drawing.Point(0, 28);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedIndex = 0;
            this.tabDetails.Size = new System.Drawing.Size(702, 659);
            this.tabDetails.TabIndex = 1;
            // 
            // tabJobDetails
            // 
            this.tabJobDetails.AutoScroll = true;
            this.tabJobDetails.Controls.Add(this.pbPhone);
            this.tabJobDetails.Controls.Add(this.lblProjectManagerPhoneNumberAnswer);
            this.tabJobDetails.Controls.Add(this.lblProjectManagerAnswer);
            this.tabJobDetails.Controls.Add(this.lblMinutesAnswer);
            this.tabJobDetails.Controls.Add(this.lblClientAnswer);
            this.tabJobDetails.Controls.Add(this.lblProjectCodeAnswer);
            this.tabJobDetails.Controls.Add(this.lblRequiredAnswer);
            this.tabJobDetails.Controls.Add(this.lblScheduledAnswer);
            this.tabJobDetails.Controls.Add(this.lblServiceLevelAnswer);
            this.tabJobDetails.Controls.Add(this.lblJobTypeAnswer);
            this.tabJobDetails.Controls.Add(this.lblJobIdAnswer);
            this.tabJobDetails.Controls.Add(this.lblProjectManagerPhoneNumber);
            this.tabJobDetails.Controls.Add(this.lblProjectManager);
            this.tabJobDetails.Controls.Add(this.lblMinutes);
            this.tabJobDetails.Controls.Add(this.lblClient);
            this.tabJobDetails.Controls.Add(this.lblProjectCode);
            this.tabJobDetails.Controls.Add(this.lblRequired);
            this.tabJobDetails.Controls.Add(this.lblJobType);
            this.tabJobDetails.Controls.Add(this.lblServiceLevel);
            this.tabJobDetails.Controls.Add(this.lblScheduled);
            this.tabJobDetails.Controls.Add(this.lblJobId);
            this.tabJobDetails.Location = new System.Drawing.Point(0, 0);
            this.tabJobDetails.Name = "tabJobDetails";
            this.tabJobDetails.Size = new System.Drawing.Size(702, 615);
            this.tabJobDetails.Text = "Job";
            // 
            // pbPhone
            // 
            this.pbPhone.Location = new System.Drawing.Point(353, 337);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new System.Drawing.Size(48, 48);
            this.pbPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPhone.Click += new System.EventHandler(this.pbPhone_Click);
            // 
            // lblProjectManagerPhoneNumberAnswer
            // 
            this.lblProjectManagerPhoneNumberAnswer.Location = new System.Drawing.Point(166, 346);
            this.lblProjectManagerPhoneNumberAnswer.Name = "lblProjectManagerPhoneNumberAnswer";
            this.lblProjectManagerPhoneNumberAnswer.Size = new System.Drawing.Size(181, 30);
            this.lblProjectManagerPhoneNumberAnswer.Text = "01632 960 000";
            // 
            // lblProjectManagerAnswer
            // 
            this.lblProjectManagerAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProjectManagerAnswer.Location = new System.Drawing.Point(166, 308);
            this.lblProjectManagerAnswer.Name = "lblProjectManagerAnswer";
            this.lblProjectManagerAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblProjectManagerAnswer.Text = "Tom Test";
            // 
            // lblMinutesAnswer
            // 
            this.lblMinutesAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMinutesAnswer.Location = new System.Drawing.Point(166, 270);
            this.lblMinutesAnswer.Name = "lblMinutesAnswer";
            this.lblMinutesAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblMinutesAnswer.Text = "0";
            // 
            // lblClientAnswer
            // 
            this.lblClientAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClientAnswer.Location = new System.Drawing.Point(166, 232);
            this.lblClientAnswer.Name = "lblClientAnswer";
            this.lblClientAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblClientAnswer.Text = "Example Client Ltd";
            // 
            // lblProjectCodeAnswer
            // 
            this.lblProjectCodeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProjectCodeAnswer.Location = new System.Drawing.Point(166, 194);
            this.lblProjectCodeAnswer.Name = "lblProjectCodeAnswer";
            this.lblProjectCodeAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblProjectCodeAnswer.Text = "PRJ0001";
            // 
            // lblRequiredAnswer
            // 
            this.lblRequiredAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRequiredAnswer.Location = new System.Drawing.Point(166, 156);
            this.lblRequiredAnswer.Name = "lblRequiredAnswer";
            this.lblRequiredAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblRequiredAnswer.Text = "14th Dec 2012 (3 days)";
            // 
            // lblScheduledAnswer
            // 
            this.lblScheduledAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScheduledAnswer.Location = new System.Drawing.Point(166, 118);
            this.lblScheduledAnswer.Name = "lblScheduledAnswer";
            this.lblScheduledAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblScheduledAnswer.Text = "13th Dec 2012 (2 days)";
            // 
            // lblServiceLevelAnswer
            // 
            this.lblServiceLevelAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblServiceLevelAnswer.Location = new System.Drawing.Point(166, 80);
            this.lblServiceLevelAnswer.Name = "lblServiceLevelAnswer";
            this.lblServiceLevelAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblServiceLevelAnswer.Text = "Date Time Specific";
            // 
            // lblJobTypeAnswer
            // 
            this.lblJobTypeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJobTypeAnswer.Location = new System.Drawing.Point(166, 42);
            this.lblJobTypeAnswer.Name = "lblJobTypeAnswer";
            this.lblJobTypeAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblJobTypeAnswer.Text = "Installation";
            // 
            // lblJobIdAnswer
            // 
            this.lblJobIdAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJobIdAnswer.Location = new System.Drawing.Point(166, 4);
            this.lblJobIdAnswer.Name = "lblJobIdAnswer";
            this.lblJobIdAnswer.Size = new System.Drawing.Size(529, 30);
            this.lblJobIdAnswer.Text = "1234567";
            // 
            // lblProjectManagerPhoneNumber
            // 
            this.lblProjectManagerPhoneNumber.Location = new System.Drawing.Point(7, 346);
            this.lblProjectManagerPhoneNumber.Name = "lblProjectManagerPhoneNumber";
            this.lblProjectManagerPhoneNumber.Size = new System.Drawing.Size(153, 30);
            this.lblProjectManagerPhoneNumber.Text = "PM Phone";
            // 
            // lblProjectManager
            // 
            this.lblProjectManager.Location = new System.Drawing.Point(7, 308);
            this.lblProjectManager.Name = "lblProjectManager";
            this.lblProjectManager.Size = new System.Drawing.Size(153, 30);
            this.lblProjectManager.Text = "PM";
            // 
            // lblMinutes
            // 
            this.lblMinutes.Location = new System.Drawing.Point(7, 270);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(153, 30);
            this.lblMinutes.Text = "Minutes";
            // 
            // lblClient
            // 
            this.lblClient.Location = new System.Drawing.Point(7, 232);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(153, 30);
            this.lblClient.Text = "Client";
            // 
            // lblProjectCode
            // 
            this.lblProjectCode.Location = new System.Drawing.Point(7, 194);
            this.lblProjectCode.Name = "lblProjectCode";
            this.lblProjectCode.Size = new System.Drawing.Size(153, 30);
            this.lblProjectCode.Text = "Project Code";
            // 
            // lblRequired
            // 
            this.lblRequired.Location = new System.Drawing.Point(7, 156);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(153, 30);
            this.lblRequired.Text = "Required";
            // 
            // lblJobType
            // 
            this.lblJobType.Location = new System.Drawing.Point(7, 42);
            this.lblJobType.Name = "lblJobType";
            this.lblJobType.Size = new System.Drawing.Size(153, 30);
            this.lblJobType.Text = "Job Type";
            // 
            // lblServiceLevel
            // 
            this.lblServiceLevel.Location = new System.Drawing.Point(7, 80);
            this.lblServiceLevel.Name = "lblServiceLevel";
            this.lblServiceLevel.Size = new System.Drawing.Size(153, 30);
            this.lblServiceLevel.Text = "Service Level";
            // 
            // lblScheduled
            // 
            this.lblScheduled.Location = new System.Drawing.Point(7, 118);
            this.lblScheduled.Name = "lblScheduled";
            this.lblScheduled.Size = new System.Drawing.Size(153, 30);
            this.lblScheduled.Text = "Scheduled";
            // 
            // lblJobId
            // 
            this.lblJobId.Location = new System.Drawing.Point(7, 4);
            this.lblJobId.Name = "lblJobId";
            this.lblJobId.Size = new System.Drawing.Size(153, 30);
            this.lblJobId.Text = "Job Id";
            // 
            // tabInstructions
            // 
            this.tabInstructions.Controls.Add(this.lblInstructions);
            this.tabInstructions.Location = new System.Drawing.Point(0, 0);
            this.tabInstructions.Name = "tabInstructions";
            this.tabInstructions.Size = new System.Drawing.Size(694, 621);
            this.tabInstructions.Text = "Instructions";
            // 
            // lblInstructions
            // 
            this.lblInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstructions.Location = new System.Drawing.Point(7, 4);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(680, 603);
            this.lblInstructions.Text = "Install the kit. Do other stuff.";
            // 
            // tabAddress
            // 
            this.tabAddress.AutoScroll = true;
            this.tabAddress.Controls.Add(this.txtPhoneAnswer);
            this.tabAddress.Controls.Add(this.txtPostcodeAnswer);
            this.tabAddress.Controls.Add(this.txtAddressThreeAnswer);
            this.tabAddress.Controls.Add(this.txtAddressTwoAnswer);
            this.tabAddress.Controls.Add(this.txtAddressOneAnswer);
            this.tabAddress.Controls.Add(this.txtOutletNameAnswer);
            this.tabAddress.Controls.Add(this.lblPhone);
            this.tabAddress.Controls.Add(this.lblPostcode);
            this.tabAddress.Controls.Add(this.lblAddressThree);
            this.tabAddress.Controls.Add(this.lblAddressTwo);
            this.tabAddress.Controls.Add(this.lblAddressOne);
            this.tabAddress.Controls.Add(this.lblAddressName);
            this.tabAddress.Location = new System.Drawing.Point(0, 0);
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Size = new System.Drawing.Size(694, 621);
            this.tabAddress.Text = "Address";
            // 
            // txtPhoneAnswer
            // 
            this.txtPhoneAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhoneAnswer.Enabled = false;
            this.txtPhoneAnswer.Location = new System.Drawing.Point(130, 274);
            this.txtPhoneAnswer.Name = "txtPhoneAnswer";
            this.txtPhoneAnswer.Size = new System.Drawing.Size(557, 48);
            this.txtPhoneAnswer.TabIndex = 6;
            // 
            // txtPostcodeAnswer
            // 
            this.txtPostcodeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPostcodeAnswer.Enabled = false;
            this.txtPostcodeAnswer.Location = new System.Drawing.Point(130, 220);
            this.txtPostcodeAnswer.Name = "txtPostcodeAnswer";
            this.txtPostcodeAnswer.Size = new System.Drawing.Size(557, 48);
            this.txtPostcodeAnswer.TabIndex = 6;
            // 
            // txtAddressThreeAnswer
            // 
            this.txtAddressThreeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddressThreeAnswer.Enabled = false;
            this.txtAddressThreeAnswer.Location = new System.Drawing.Point(130, 166);
            this.txtAddressThreeAnswer.Name = "txtAddressThreeAnswer";
            this.txtAddressThreeAnswer.Size = new System.Drawing.Size(557, 48);
            this.txtAddressThreeAnswer.TabIndex = 6;
            // 
            // txtAddressTwoAnswer
            // 
            this.txtAddressTwoAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddressTwoAnswer.Enabled = false;
            this.txtAddressTwoAnswer.Location = new System.Drawing.Point(130, 112);
            this.txtAddressTwoAnswer.Name = "txtAddressTwoAnswer";
            this.txtAddressTwoAnswer.Size = new System.Drawing.Size(557, 48);
            this.txtAddressTwoAnswer.TabIndex = 6;
            // 
            // txtAddressOneAnswer
            // 
            this.txtAddressOneAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddressOneAnswer.Enabled = false;
            this.txtAddressOneAnswer.Location = new System.Drawing.Point(130, 58);
            this.txtAddressOneAnswer.Name = "txtAddressOneAnswer";
            this.txtAddressOneAnswer.Size = new System.Drawing.Size(557, 48);
            this.txtAddressOneAnswer.TabIndex = 6;
            // 
            // txtOutletNameAnswer
            // 
            this.txtOutletNameAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutletNameAnswer.Enabled = false;
            this.txtOutletNameAnswer.Location = new System.Drawing.Point(130, 4);
            this.txtOutletNameAnswer.Name = "txtOutletNameAnswer";
            this.txtOutletNameAnswer.Size = new System.Drawing.Size(557, 48);
            this.txtOutletNameAnswer.TabIndex = 6;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(4, 283);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(120, 30);
            this.lblPhone.Text = "Phone";
            // 
            // lblPostcode
            // 
            this.lblPostcode.Location = new System.Drawing.Point(4, 229);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(120, 30);
            this.lblPostcode.Text = "Postcode";
            // 
            // lblAddressThree
            // 
            this.lblAddressThree.Location = new System.Drawing.Point(4, 175);
            this.lblAddressThree.Name = "lblAddressThree";
            this.lblAddressThree.Size = new System.Drawing.Size(120, 30);
            this.lblAddressThree.Text = "Address3";
            // 
            // lblAddressTwo
            // 
            this.lblAddressTwo.Location = new System.Drawing.Point(4, 121);
            this.lblAddressTwo.Name = "lblAddressTwo";
            this.lblAddressTwo.Size = new System.Drawing.Size(120, 30);
            this.lblAddressTwo.Text = "Address2";
            // 
            // lblAddressOne
            // 
            this.lblAddressOne.Location = new System.Drawing.Point(4, 67);
            this.lblAddressOne.Name = "lblAddressOne";
            this.lblAddressOne.Size = new System.Drawing.Size(120, 30);
            this.lblAddressOne.Text = "Address1";
            // 
            // lblAddressName
            // 
            this.lblAddressName.Location = new System.Drawing.Point(4, 13);
            this.lblAddressName.Name = "lblAddressName";
            this.lblAddressName.Size = new System.Drawing.Size(120, 30);
            this.lblAddressName.Text = "Name";
            // 
            // tabMELMELIN
            // 
            this.tabMELMELIN.AutoScroll = true;
            this.tabMELMELIN.Controls.Add(this.txtUnitCodeAnswer);
            this.tabMELMELIN.Controls.Add(this.txtUnitShelvesAnswer);
            this.tabMELMELIN.Controls.Add(this.txtUnitManufacturerAnswer);
            this.tabMELMELIN.Controls.Add(this.txtUnitSizeAnswer);
            this.tabMELMELIN.Controls.Add(this.lblUnitShelves);
            this.tabMELMELIN.Controls.Add(this.lblUnitManufacturer);
            this.tabMELMELIN.Controls.Add(this.lblUnitSize);
            this.tabMELMELIN.Controls.Add(this.lblUnitCode);
            this.tabMELMELIN.Controls.Add(this.lblOutletSector);
            this.tabMELMELIN.Controls.Add(this.lblOutletType);
            this.tabMELMELIN.Controls.Add(this.lblOutletSize);
            this.tabMELMELIN.Controls.Add(this.lblOutletSectorAnswer);
            this.tabMELMELIN.Controls.Add(this.lblOutletTypeAnswer);
            this.tabMELMELIN.Controls.Add(this.lblOutletSizeAnswer);
            this.tabMELMELIN.Controls.Add(this.lblUniqueAnswer);
            this.tabMELMELIN.Controls.Add(this.lblUnique);
            this.tabMELMELIN.Location = new System.Drawing.Point(0, 0);
            this.tabMELMELIN.Name = "tabMELMELIN";
            this.tabMELMELIN.Size = new System.Drawing.Size(702, 615);
            this.tabMELMELIN.Text = "MELMELIN";
            // 
            // txtUnitCodeAnswer
            // 
            this.txtUnitCodeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnitCodeAnswer.Enabled = false;
            this.txtUnitCodeAnswer.Location = new System.Drawing.Point(186, 220);
            this.txtUnitCodeAnswer.Name = "txtUnitCodeAnswer";
            this.txtUnitCodeAnswer.Size = new System.Drawing.Size(509, 48);
            this.txtUnitCodeAnswer.TabIndex = 16;
            // 
            // txtUnitShelvesAnswer
            // 
            this.txtUnitShelvesAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnitShelvesAnswer.Enabled = false;
            this.txtUnitShelvesAnswer.Location = new System.Drawing.Point(186, 382);
            this.txtUnitShelvesAnswer.Name = "txtUnitShelvesAnswer";
            this.txtUnitShelvesAnswer.Size = new System.Drawing.Size(509, 48);
            this.txtUnitShelvesAnswer.TabIndex = 17;
            // 
            // txtUnitManufacturerAnswer
            // 
            this.txtUnitManufacturerAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnitManufacturerAnswer.Enabled = false;
            this.txtUnitManufacturerAnswer.Location = new System.Drawing.Point(186, 328);
            this.txtUnitManufacturerAnswer.Name = "txtUnitManufacturerAnswer";
            this.txtUnitManufacturerAnswer.Size = new System.Drawing.Size(509, 48);
            this.txtUnitManufacturerAnswer.TabIndex = 14;
            // 
            // txtUnitSizeAnswer
            // 
            this.txtUnitSizeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnitSizeAnswer.Enabled = false;
            this.txtUnitSizeAnswer.Location = new System.Drawing.Point(186, 274);
            this.txtUnitSizeAnswer.Name = "txtUnitSizeAnswer";
            this.txtUnitSizeAnswer.Size = new System.Drawing.Size(509, 48);
            this.txtUnitSizeAnswer.TabIndex = 15;
            // 
            // lblUnitShelves
            // 
            this.lblUnitShelves.Location = new System.Drawing.Point(7, 389);
            this.lblUnitShelves.Name = "lblUnitShelves";
            this.lblUnitShelves.Size = new System.Drawing.Size(170, 34);
            this.lblUnitShelves.Text = "Shelves";
            // 
            // lblUnitManufacturer
            // 
            this.lblUnitManufacturer.Location = new System.Drawing.Point(7, 335);
            this.lblUnitManufacturer.Name = "lblUnitManufacturer";
            this.lblUnitManufacturer.Size = new System.Drawing.Size(170, 34);
            this.lblUnitManufacturer.Text = "Manufacturer";
            // 
            // lblUnitSize
            // 
            this.lblUnitSize.Location = new System.Drawing.Point(7, 281);
            this.lblUnitSize.Name = "lblUnitSize";
            this.lblUnitSize.Size = new System.Drawing.Size(170, 34);
            this.lblUnitSize.Text = "Unit Size";
            // 
            // lblUnitCode
            // 
            this.lblUnitCode.Location = new System.Drawing.Point(7, 227);
            this.lblUnitCode.Name = "lblUnitCode";
            this.lblUnitCode.Size = new System.Drawing.Size(170, 34);
            this.lblUnitCode.Text = "Unit Code";
            // 
            // lblOutletSector
            // 
            this.lblOutletSector.Location = new System.Drawing.Point(7, 166);
            this.lblOutletSector.Name = "lblOutletSector";
            this.lblOutletSector.Size = new System.Drawing.Size(170, 34);
            this.lblOutletSector.Text = "Sector";
            // 
            // lblOutletType
            // 
            this.lblOutletType.Location = new System.Drawing.Point(7, 112);
            this.lblOutletType.Name = "lblOutletType";
            this.lblOutletType.Size = new System.Drawing.Size(170, 34);
            this.lblOutletType.Text = "Type";
            // 
            // lblOutletSize
            // 
            this.lblOutletSize.Location = new System.Drawing.Point(7, 58);
            this.lblOutletSize.Name = "lblOutletSize";
            this.lblOutletSize.Size = new System.Drawing.Size(170, 34);
            this.lblOutletSize.Text = "Size";
            // 
            // lblOutletSectorAnswer
            // 
            this.lblOutletSectorAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutletSectorAnswer.Location = new System.Drawing.Point(186, 166);
            this.lblOutletSectorAnswer.Name = "lblOutletSectorAnswer";
            this.lblOutletSectorAnswer.Size = new System.Drawing.Size(509, 48);
            this.lblOutletSectorAnswer.Text = "Non Affiliated";
            // 
            // lblOutletTypeAnswer
            // 
            this.lblOutletTypeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutletTypeAnswer.Location = new System.Drawing.Point(186, 112);
            this.lblOutletTypeAnswer.Name = "lblOutletTypeAnswer";
            this.lblOutletTypeAnswer.Size = new System.Drawing.Size(509, 48);
            this.lblOutletTypeAnswer.Text = "Independent";
            // 
            // lblOutletSizeAnswer
            // 
            this.lblOutletSizeAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutletSizeAnswer.Location = new System.Drawing.Point(186, 58);
            this.lblOutletSizeAnswer.Name = "lblOutletSizeAnswer";
            this.lblOutletSizeAnswer.Size = new System.Drawing.Size(509, 48);
            this.lblOutletSizeAnswer.Text = "8";
            // 
            // lblUniqueAnswer
            // 
            this.lblUniqueAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUniqueAnswer.Location = new System.Drawing.Point(186, 4);
            this.lblUniqueAnswer.Name = "lblUniqueAnswer";
            this.lblUniqueAnswer.Size = new System.Drawing.Size(509, 48);
            this.lblUniqueAnswer.Text = "123456";
            // 
            // lblUnique
            // 
            this.lblUnique.Location = new System.Drawing.Point(7, 4);
            this.lblUnique.Name = "lblUnique";
            this.lblUnique.Size = new System.Drawing.Size(170, 34);
            this.lblUnique.Text = "Unique";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(106, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(491, 35);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(702, 28);
            this.lblTitle.Text = "Job Information";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 687);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(702, 47);
            // 
            // JobInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabDetails);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlBottom);
            this.Name = "JobInformation";
            this.Size = new System.Drawing.Size(702, 734);
            this.tabDetails.ResumeLayout(false);
            this.tabJobDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.tabInstructions.ResumeLayout(false);
            this.tabAddress.ResumeLayout(false);
            this.tabMELMELIN.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabDetails;
        private System.Windows.Forms.TabPage tabAddress;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblPostcode;
        private System.Windows.Forms.Label lblAddressThree;
        private System.Windows.Forms.Label lblAddressTwo;
        private System.Windows.Forms.Label lblAddressOne;
        private System.Windows.Forms.Label lblAddressName;
        private System.Windows.Forms.TabPage tabMELMELIN;
        private System.Windows.Forms.Label lblOutletSector;
        private System.Windows.Forms.Label lblOutletType;
        private System.Windows.Forms.Label lblOutletSize;
        private System.Windows.Forms.Label lblUnique;
        private TextChange txtPhoneAnswer;
        private TextChange txtPostcodeAnswer;
        private TextChange txtAddressThreeAnswer;
        private TextChange txtAddressTwoAnswer;
        private TextChange txtAddressOneAnswer;
        private TextChange txtOutletNameAnswer;
        private System.Windows.Forms.TabPage tabJobDetails;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.Label lblScheduled;
        private System.Windows.Forms.Label lblJobId;
        private System.Windows.Forms.Label lblJobType;
        private System.Windows.Forms.Label lblServiceLevel;
        private System.Windows.Forms.Label lblJobIdAnswer;
        private System.Windows.Forms.Label lblRequiredAnswer;
        private System.Windows.Forms.Label lblScheduledAnswer;
        private System.Windows.Forms.Label lblServiceLevelAnswer;
        private System.Windows.Forms.Label lblJobTypeAnswer;
        private System.Windows.Forms.Label lblOutletSectorAnswer;
        private System.Windows.Forms.Label lblOutletTypeAnswer;
        private System.Windows.Forms.Label lblOutletSizeAnswer;
        private System.Windows.Forms.Label lblUniqueAnswer;
        private System.Windows.Forms.TabPage tabInstructions;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Label lblProjectCodeAnswer;
        private System.Windows.Forms.Label lblProjectCode;
        private System.Windows.Forms.Button btnClose;
        private TextChange txtUnitCodeAnswer;
        private TextChange txtUnitShelvesAnswer;
        private TextChange txtUnitManufacturerAnswer;
        private TextChange txtUnitSizeAnswer;
        private System.Windows.Forms.Label lblUnitShelves;
        private System.Windows.Forms.Label lblUnitManufacturer;
        private System.Windows.Forms.Label lblUnitSize;
        private System.Windows.Forms.Label lblUnitCode;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblClientAnswer;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.Label lblMinutesAnswer;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.Label lblProjectManagerPhoneNumberAnswer;
        private System.Windows.Forms.Label lblProjectManagerAnswer;
        private System.Windows.Forms.Label lblProjectManagerPhoneNumber;
        private System.Windows.Forms.Label lblProjectManager;
        private TransparentPictureBox pbPhone;
    }
}
