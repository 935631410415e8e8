namespace RalviNia.Pda.Sidekick.Controls
{
    partial class TaskInformation
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlHint = new System.Windows.Forms.Panel();
            this.txtHint = new System.Windows.Forms.TextBox();
            this.lblHint = new System.Windows.Forms.Label();
            this.pnlInstructions = new System.Windows.Forms.Panel();
            this.txtInstructions = new System.Windows.Forms.TextBox();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.pnlTaskType = new System.Windows.Forms.Panel();
            this.lblTaskType = new System.Windows.Forms.Label();
            this.lblTaskTypeAnswer = new System.Windows.Forms.Label();
            this.pnlTaskId = new System.Windows.Forms.Panel();
            this.lblTaskId = new System.Windows.Forms.Label();
            this.lblTaskIdAnswer = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMiddle.SuspendLayout();
            this.pnlHint.SuspendLayout();
            this.pnlInstructions.SuspendLayout();
            this.pnlTaskType.SuspendLayout();
            this.pnlTaskId.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMiddle
            //
            this.pnlMiddle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMiddle.Controls.Add(this.pnlHint);
            this.pnlMiddle.Controls.Add(this.pnlInstructions);
            this.pnlMiddle.Controls.Add(this.pnlTaskType);
            this.pnlMiddle.Controls.Add(this.pnlTaskId);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 28);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(399, 525);
            // 
            // pnlHint
            //
            this.pnlHint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHint.Controls.Add(this.txtHint);
            this.pnlHint.Controls.Add(this.lblHint);
            this.pnlHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHint.Location = new System.Drawing.Point(0, 197);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.Size = new System.Drawing.Size(399, 328);
            // 
            // txtHint
            //
            this.txtHint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHint.Enabled = false;
            this.txtHint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtHint.Location = new System.Drawing.Point(3, 27);
            this.txtHint.Multiline = true;
            this.txtHint.Name = "txtHint";
            this.txtHint.Size = new System.Drawing.Size(390, 295);
            this.txtHint.TabIndex = 8;
            // 
            // lblHint
            //
            this.lblHint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblHint.Location = new System.Drawing.Point(0, 0);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(393, 31);
            this.lblHint.Text = "Completion Hint";
            // 
            // pnlInstructions
            //
            this.pnlInstructions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInstructions.Controls.Add(this.txtInstructions);
            this.pnlInstructions.Controls.Add(this.lblInstructions);
            this.pnlInstructions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstructions.Location = new System.Drawing.Point(0, 52);
            this.pnlInstructions.Name = "pnlInstructions";
            this.pnlInstructions.Size = new System.Drawing.Size(399, 145);
            // 
            // txtInstructions
            //
            this.txtInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstructions.Enabled = false;
            this.txtInstructions.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtInstructions.Location = new System.Drawing.Point(3, 33);
            this.txtInstructions.Multiline = true;
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.Size = new System.Drawing.Size(390, 109);
            this.txtInstructions.TabIndex = 8;
            // 
            // lblInstructions
            //
            this.lblInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstructions.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInstructions.Location = new System.Drawing.Point(3, 3);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(390, 27);
            this.lblInstructions.Text = "Instructions";
            // 
            // pnlTaskType
            //
            this.pnlTaskType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTaskType.Controls.Add(this.lblTaskTypeAnswer);
            this.pnlTaskType.Controls.Add(this.lblTaskType);
            this.pnlTaskType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTaskType.Location = new System.Drawing.Point(0, 26);
            this.pnlTaskType.Name = "pnlTaskType";
            this.pnlTaskType.Size = new System.Drawing.Size(399, 26);
            // 
            // lblTaskType
            //
            this.lblTaskType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTaskType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTaskType.Location = new System.Drawing.Point(0, 0);
            this.lblTaskType.Name = "lblTaskType";
            this.lblTaskType.Size = new System.Drawing.Size(115, 26);
            this.lblTaskType.Text = "Task Type";
            // 
            // lblTaskTypeAnswer
            //
            this.lblTaskTypeAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaskTypeAnswer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTaskTypeAnswer.Location = new System.Drawing.Point(115, 0);
            this.lblTaskTypeAnswer.Name = "lblTaskTypeAnswer";
            this.lblTaskTypeAnswer.Size = new System.Drawing.Size(284, 26);
            this.lblTaskTypeAnswer.Text = "Questionnaire";
            // 
            // pnlTaskId
            //
            this.pnlTaskId.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTaskId.Controls.Add(this.lblTaskIdAnswer);
            this.pnlTaskId.Controls.Add(this.lblTaskId);
            this.pnlTaskId.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTaskId.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskId.Name = "pnlTaskId";
            this.pnlTaskId.Size = new System.Drawing.Size(399, 26);
            // 
            // lblTaskId
            //
            this.lblTaskId.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTaskId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTaskId.Location = new System.Drawing.Point(0, 0);
            this.lblTaskId.Name = "lblTaskId";
            this.lblTaskId.Size = new System.Drawing.Size(115, 26);
            this.lblTaskId.Text = "Task Id";
            // 
            // lblTaskIdAnswer
            //
            this.lblTaskIdAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaskIdAnswer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTaskIdAnswer.Location = new System.Drawing.Point(115, 0);
            this.lblTaskIdAnswer.Name = "lblTaskIdAnswer";
            this.lblTaskIdAnswer.Size = new System.Drawing.Size(284, 26);
            this.lblTaskIdAnswer.Text = "123456";
            // 
            // pnlBottom
            //
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 553);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(399, 40);
            // 
            // btnClose
            //
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(284, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 36);
            this.btnClose.TabIndex = 4;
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
            this.lblTitle.Size = new System.Drawing.Size(399, 28);
            this.lblTitle.Text = "Task Information";
            // 
            // TaskInformation
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblTitle);
            this.Name = "TaskInformation";
            this.Size = new System.Drawing.Size(399, 593);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlHint.ResumeLayout(false);
            this.pnlInstructions.ResumeLayout(false);
            this.pnlTaskType.ResumeLayout(false);
            this.pnlTaskId.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTaskTypeAnswer;
        private System.Windows.Forms.Label lblTaskIdAnswer;
        private System.Windows.Forms.Label lblTaskType;
        private System.Windows.Forms.Label lblTaskId;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Panel pnlTaskId;
        private System.Windows.Forms.Panel pnlHint;
        private System.Windows.Forms.TextBox txtHint;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Panel pnlInstructions;
        private System.Windows.Forms.TextBox txtInstructions;
        private System.Windows.Forms.Panel pnlTaskType;
    }
}
