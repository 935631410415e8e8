namespace RalviNia.Pda.Sidekick.Controls.Tasks.Installation
{
    partial class InstallLine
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
            // Remember to NOT dispose of the images on the controls in this class
            // as they are re-usable throughout the application.

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.rfgDescription = new RalviNia.Pda.Sidekick.Controls.SmartLabel();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.Controls.Add(this.rfgDescription);
            this.pnlContainer.Controls.Add(this.lblQuantity);
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(341, 44);
            this.pnlContainer.Click += new System.EventHandler(this.pnlContainer_Click);
            // 
            // rfgDescription
            //
            this.rfgDescription.BackColor = System.Drawing.Color.White;
            this.rfgDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rfgDescription.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.rfgDescription.Location = new System.Drawing.Point(0, 0);
            this.rfgDescription.Name = "rfgDescription";
            this.rfgDescription.Size = new System.Drawing.Size(248, 44);
            this.rfgDescription.TabIndex = 2;
            this.rfgDescription.Click += new System.EventHandler(this.rfgDescription_Click);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(248, 0);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(93, 44);
            this.lblQuantity.Text = "100 / 100";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // InstallLine
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pnlContainer);
            this.Name = "InstallLine";
            this.Size = new System.Drawing.Size(341, 45);
            this.ParentChanged += new System.EventHandler(this.InstallLine_ParentChanged);
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContainer;
        private SmartLabel rfgDescription;
        private System.Windows.Forms.Label lblQuantity;
    }
}
