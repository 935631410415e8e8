namespace Gunslinger.Controls
{
    partial class ActivityLine
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivityLine));
            this.pnlIcon = new System.Windows.Forms.Panel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.lblCreated = new System.Windows.Forms.Label();
            this.lblCrt = new System.Windows.Forms.Label();
            this.lblReq = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlSpacer = new System.Windows.Forms.Panel();
            this.pbUrgency = new System.Windows.Forms.PictureBox();
            this.pnlIcon.SuspendLayout();
            this.pnlBack.SuspendLayout();
            this.pnlSpacer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIcon
            // 
            this.pnlIcon.BackColor = System.Drawing.Color.White;
            this.pnlIcon.Controls.Add(this.pbIcon);
            this.pnlIcon.Location = new System.Drawing.Point(0, 0);
            this.pnlIcon.Name = "pnlIcon";
            this.pnlIcon.Size = new System.Drawing.Size(32, 32);
            // 
            // pbIcon
            // 
            this.pbIcon.BackColor = System.Drawing.Color.White;
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.Location = new System.Drawing.Point(0, 0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(96, 320);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbIcon.Click += new System.EventHandler(this.pnlBack_Click);
            // 
            // pnlBack
            // 
            // the device's controls take no colour from their parent; Mono's would show black on black here
            this.pnlBack.BackColor = System.Drawing.Color.White;
            this.pnlBack.Controls.Add(this.lblCreated);
            this.pnlBack.Controls.Add(this.lblCrt);
            this.pnlBack.Controls.Add(this.lblReq);
            this.pnlBack.Controls.Add(this.lblRequired);
            this.pnlBack.Controls.Add(this.lblTitle);
            this.pnlBack.Location = new System.Drawing.Point(32, 0);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(195, 47);
            this.pnlBack.Click += new System.EventHandler(this.pnlBack_Click);
            // 
            // lblCreated
            // 
            this.lblCreated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCreated.Location = new System.Drawing.Point(58, 32);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new System.Drawing.Size(115, 16);
            this.lblCreated.Text = "Details";
            // 
            // lblCrt
            // 
            this.lblCrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCrt.Location = new System.Drawing.Point(0, 32);
            this.lblCrt.Name = "lblCrt";
            this.lblCrt.Size = new System.Drawing.Size(58, 16);
            this.lblCrt.Text = "Created";
            // 
            // lblReq
            // 
            this.lblReq.Location = new System.Drawing.Point(0, 16);
            this.lblReq.Name = "lblReq";
            this.lblReq.Size = new System.Drawing.Size(58, 16);
            this.lblReq.Text = "Required:";
            // 
            // lblRequired
            // 
            this.lblRequired.Location = new System.Drawing.Point(58, 16);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(115, 16);
            this.lblRequired.Text = "Details";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(179, 16);
            this.lblTitle.Text = "Title";
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Controls.Add(this.pbUrgency);
            this.pnlSpacer.Location = new System.Drawing.Point(0, 32);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(32, 15);
            // 
            // pbUrgency
            // 
            this.pbUrgency.Image = ((System.Drawing.Image)(resources.GetObject("pbUrgency.Image")));
            this.pbUrgency.Location = new System.Drawing.Point(0, 0);
            this.pbUrgency.Name = "pbUrgency";
            this.pbUrgency.Size = new System.Drawing.Size(32, 60);
            this.pbUrgency.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // ActivityLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pnlSpacer);
            this.Controls.Add(this.pnlBack);
            this.Controls.Add(this.pnlIcon);
            this.Name = "ActivityLine";
            this.Size = new System.Drawing.Size(227, 48);
            this.pnlIcon.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            this.pnlSpacer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlIcon;
        private System.Windows.Forms.Panel pnlBack;
        private System.Windows.Forms.Panel pnlSpacer;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.PictureBox pbUrgency;
        private System.Windows.Forms.Label lblCreated;
        private System.Windows.Forms.Label lblCrt;
        private System.Windows.Forms.Label lblReq;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.Label lblTitle;
    }
}
