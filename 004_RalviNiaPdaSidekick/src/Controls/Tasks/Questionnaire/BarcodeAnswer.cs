/*
 * Keeps a barcode answer as the text of one text box, filled either by typing or by the Scan
 * button's camera read. Every text change, typed or scanned, raises the base class's
 * answer-changed event, and IsValidAnswer turns true once the box holds any text. Focus entering
 * the box is passed on, and changes to Enabled are copied to both child controls.
 */
using System;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    /// <summary>
    /// Give a barcode input: read with the camera, or typed in.
    /// </summary>
    public class BarcodeAnswer : AnswerControlBase
    {
        #region Properties

        /// <summary>
        /// The barcode text.
        /// </summary>
        public override string AnswerValue
        {
            get { return txtAnswer.Text; }
            // Setting a different value fires TextChanged and so raises the answer-changed event
            // as well.
            set { txtAnswer.Text = value; }
        }

        /// <summary>
        /// Used to control whether to gray 'next' button or not. Valid when a barcode is present.
        /// </summary>
        public override bool IsValidAnswer
        {
            // Whitespace alone, such as " ", already counts as valid.
            get { return !string.IsNullOrEmpty(txtAnswer.Text); }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the BarcodeAnswer class.
        /// </summary>
        public BarcodeAnswer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes a picture of the barcode and puts its value in the answer.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            var result = Camera.ScanBarcode();

            // A failed read shows a message and leaves any text already in the box unchanged.
            if (string.IsNullOrEmpty(result))
            {
                UserMessages.BarcodeScanFailure();
                return;
            }

            // This assignment fires TextChanged, which raises the answer-changed event, so no
            // separate call is needed.
            txtAnswer.Text = result;
        }

        private void txtAnswer_TextChanged(object sender, EventArgs e)
        {
            FireAnswerChangedEvent();
        }

        private void txtAnswer_GotFocus(object sender, EventArgs e)
        {
            FireTextboxHasFocusEvent();
        }

        private void BarcodeAnswer_EnabledChanged(object sender, EventArgs e)
        {
            // Both children copy the control's own Enabled state.
            txtAnswer.Enabled = Enabled;
            btnScan.Enabled = Enabled;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private TextBox txtAnswer;
        private Button btnScan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAnswer
            // 
            this.txtAnswer.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.txtAnswer.Location = new System.Drawing.Point(4, 4);
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(492, 41);
            this.txtAnswer.TabIndex = 0;
            this.txtAnswer.TextChanged += new System.EventHandler(this.txtAnswer_TextChanged);
            this.txtAnswer.GotFocus += new System.EventHandler(this.txtAnswer_GotFocus);
            // 
            // btnScan
            // 
            this.btnScan.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnScan.Location = new System.Drawing.Point(336, 52);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(160, 40);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // BarcodeAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.txtAnswer);
            this.Name = "BarcodeAnswer";
            this.Size = new System.Drawing.Size(500, 500);
            this.EnabledChanged += new System.EventHandler(this.BarcodeAnswer_EnabledChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
