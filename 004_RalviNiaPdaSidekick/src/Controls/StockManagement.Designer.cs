namespace RalviNia.Pda.Sidekick.Controls
{
    partial class StockManagement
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.pnlKeyboardBuffer = new System.Windows.Forms.Panel();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(424, 28);
            this.lblTitle.Text = "Stock Management";
            // 
            // browser
            // 
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 28);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(424, 345);
            // 
            // pnlKeyboardBuffer
            // 
            this.pnlKeyboardBuffer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlKeyboardBuffer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKeyboardBuffer.Location = new System.Drawing.Point(0, 373);
            this.pnlKeyboardBuffer.Name = "pnlKeyboardBuffer";
            this.pnlKeyboardBuffer.Size = new System.Drawing.Size(424, 118);
            this.pnlKeyboardBuffer.Visible = false;
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
            // 
            // StockManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.browser);
            this.Controls.Add(this.pnlKeyboardBuffer);
            this.Controls.Add(this.lblTitle);
            this.Name = "StockManagement";
            this.Size = new System.Drawing.Size(424, 491);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.WebBrowser browser;
        private System.Windows.Forms.Panel pnlKeyboardBuffer;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
    }
}
