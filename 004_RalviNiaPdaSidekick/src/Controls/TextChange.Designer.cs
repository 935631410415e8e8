using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using OpenNETCF.Drawing;

namespace RalviNia.Pda.Sidekick.Controls
{
    partial class TextChange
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextChange));
            this.txtBox = new System.Windows.Forms.TextBox();
            this.pbUndo = new System.Windows.Forms.PictureBox();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            // 
            // txtBox
            // 
            this.txtBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBox.Location = new System.Drawing.Point(3, 4);
            this.txtBox.Name = "txtBox";
            this.txtBox.Size = new System.Drawing.Size(589, 41);
            this.txtBox.TabIndex = 0;
            this.txtBox.TextChanged += new System.EventHandler(this.txtBox_TextChanged);
            this.txtBox.GotFocus += new System.EventHandler(this.txtBox_GotFocus);
            this.txtBox.LostFocus += new System.EventHandler(this.txtBox_LostFocus);
            // 
            // pbUndo
            // 
            this.pbUndo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.pbUndo.Image = ((System.Drawing.Image)(resources.GetObject("pbUndo.Image")));
            this.pbUndo.Location = new System.Drawing.Point(598, 1);
            this.pbUndo.Name = "pbUndo";
            this.pbUndo.Size = new System.Drawing.Size(48, 48);
            this.pbUndo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUndo.Click += new System.EventHandler(this.pbUndo_Click);
            // 
            // TextChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.pbUndo);
            this.Controls.Add(this.txtBox);
            this.Name = "TextChange";
            this.Size = new System.Drawing.Size(649, 50);
            this.ResumeLayout(false);

        }

        #endregion

        private TextBox txtBox;
        private PictureBox pbUndo;
        private InputPanel inputPanel;
    }
}
