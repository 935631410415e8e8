namespace RalviNia.Pda.Sidekick.Controls.Tasks.Questionnaire
{
    partial class DropDownAnswer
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

        private void InitializeComponent()
        {
            this.cboAnswer = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboAnswer
            // 
            this.cboAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAnswer.DisplayMember = "Text";
            this.cboAnswer.Location = new System.Drawing.Point(4, 0);
            this.cboAnswer.Name = "cboAnswer";
            this.cboAnswer.Size = new System.Drawing.Size(292, 41);
            this.cboAnswer.TabIndex = 0;
            this.cboAnswer.ValueMember = "Text";
            this.cboAnswer.SelectedIndexChanged += new System.EventHandler(this.cboAnswer_SelectedIndexChanged);
            // 
            // DropDownAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.cboAnswer);
            this.Name = "DropDownAnswer";
            this.Size = new System.Drawing.Size(300, 300);
            this.EnabledChanged += new System.EventHandler(this.DropDownAnswer_EnabledChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cboAnswer;
    }
}
