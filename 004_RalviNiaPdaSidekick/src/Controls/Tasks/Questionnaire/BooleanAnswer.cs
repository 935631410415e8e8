/*
 * Yes/No questionnaire answer that stores its value as the string "1" or "0", or as empty when
 * neither radio button is checked. A change to either button raises the base answer-changed event,
 * and the control's Enabled state is copied down to both buttons.
 */
namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    public class BooleanAnswer : AnswerControlBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton rbYes;
        private System.Windows.Forms.RadioButton rbNo;

        public override string AnswerValue
        {
            get
            {
                if (rbYes.Checked)
                    return "1";
                if (rbNo.Checked)
                    return "0";

                return string.Empty;
            }
            set
            {
                // Any value other than "1" or "0", including empty, clears both buttons and leaves
                // the answer unset; the assignments also raise CheckedChanged.
                rbYes.Checked = (value == "1");
                rbNo.Checked = (value == "0");
            }
        }

        public override bool IsValidAnswer
        {
            // The answer is valid only when one of the two buttons is checked.
            get { return (rbYes.Checked || rbNo.Checked); }
        }

        public BooleanAnswer()
        {
            InitializeComponent();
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
            rbYes = new System.Windows.Forms.RadioButton();
            rbNo = new System.Windows.Forms.RadioButton();
            SuspendLayout();
            // 
            // rbYes
            // 
            rbYes.Location = new System.Drawing.Point(3, 3);
            rbYes.Name = "rbYes";
            rbYes.Size = new System.Drawing.Size(294, 40);
            rbYes.TabIndex = 11;
            rbYes.Text = "Yes";
            rbYes.CheckedChanged += radYes_CheckedChanged;
            // 
            // rbNo
            // 
            rbNo.Location = new System.Drawing.Point(3, 49);
            rbNo.Name = "rbNo";
            rbNo.Size = new System.Drawing.Size(294, 40);
            rbNo.TabIndex = 10;
            rbNo.Text = "No";
            rbNo.CheckedChanged += radNo_CheckedChanged;
            // 
            // BooleanAnswer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.WhiteSmoke;
            Controls.Add(rbYes);
            Controls.Add(rbNo);
            Name = "BooleanAnswer";
            Size = new System.Drawing.Size(300, 300);
            EnabledChanged += BooleanAnswer_EnabledChanged;
            ResumeLayout(false);
        }

        /// <summary>
        /// Switching from Yes to No changes both buttons, so FireAnswerChangedEvent runs once for
        /// each of them.
        /// </summary>
        private void radYes_CheckedChanged(object sender, System.EventArgs e)
        {
            FireAnswerChangedEvent();
        }

        private void radNo_CheckedChanged(object sender, System.EventArgs e)
        {
            FireAnswerChangedEvent();
        }

        private void BooleanAnswer_EnabledChanged(object sender, System.EventArgs e)
        {
            rbNo.Enabled = Enabled;
            rbYes.Enabled = Enabled;
        }
    }
}
