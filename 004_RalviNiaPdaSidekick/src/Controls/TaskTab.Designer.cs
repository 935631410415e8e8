namespace RalviNia.Pda.Sidekick.Controls {
    partial class TaskTab {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pbBottomRight = new System.Windows.Forms.PictureBox();
            this.pbTopRight = new System.Windows.Forms.PictureBox();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pnlPaddingBottom = new System.Windows.Forms.Panel();
            this.pnlPaddingTop = new System.Windows.Forms.Panel();
            this.pnlPaddingRight = new System.Windows.Forms.Panel();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.pbBottomRight);
            this.pnlContent.Controls.Add(this.pbTopRight);
            this.pnlContent.Controls.Add(this.pbIcon);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 4);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(170, 48);
            this.pnlContent.Click += new System.EventHandler(this.pnlContent_Click);
            // 
            // pbBottomRight
            // 
            this.pbBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBottomRight.Location = new System.Drawing.Point(146, 24);
            this.pbBottomRight.Name = "pbBottomRight";
            this.pbBottomRight.Size = new System.Drawing.Size(24, 24);
            this.pbBottomRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBottomRight.Click += new System.EventHandler(this.pbBottomRight_Click);
            // 
            // pbTopRight
            // 
            this.pbTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTopRight.Location = new System.Drawing.Point(146, 0);
            this.pbTopRight.Name = "pbTopRight";
            this.pbTopRight.Size = new System.Drawing.Size(24, 24);
            this.pbTopRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTopRight.Click += new System.EventHandler(this.pbTopRight_Click);
            // 
            // pbIcon
            // 
            this.pbIcon.Location = new System.Drawing.Point(0, 0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(48, 48);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIcon.Click += new System.EventHandler(this.pbIcon_Click);
            // 
            // pnlPaddingBottom
            // 
            this.pnlPaddingBottom.BackColor = System.Drawing.Color.Silver;
            this.pnlPaddingBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPaddingBottom.Location = new System.Drawing.Point(0, 52);
            this.pnlPaddingBottom.Name = "pnlPaddingBottom";
            this.pnlPaddingBottom.Size = new System.Drawing.Size(170, 4);
            // 
            // pnlPaddingTop
            // 
            this.pnlPaddingTop.BackColor = System.Drawing.Color.Silver;
            this.pnlPaddingTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPaddingTop.Location = new System.Drawing.Point(0, 0);
            this.pnlPaddingTop.Name = "pnlPaddingTop";
            this.pnlPaddingTop.Size = new System.Drawing.Size(170, 4);
            // 
            // pnlPaddingRight
            // 
            this.pnlPaddingRight.BackColor = System.Drawing.Color.Silver;
            this.pnlPaddingRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPaddingRight.Location = new System.Drawing.Point(170, 0);
            this.pnlPaddingRight.Name = "pnlPaddingRight";
            this.pnlPaddingRight.Size = new System.Drawing.Size(10, 56);
            // 
            // TaskTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlPaddingBottom);
            this.Controls.Add(this.pnlPaddingTop);
            this.Controls.Add(this.pnlPaddingRight);
            this.Name = "TaskTab";
            this.Size = new System.Drawing.Size(180, 56);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.PictureBox pbBottomRight;
        private System.Windows.Forms.PictureBox pbTopRight;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Panel pnlPaddingBottom;
        private System.Windows.Forms.Panel pnlPaddingTop;
        private System.Windows.Forms.Panel pnlPaddingRight;
    }
}
