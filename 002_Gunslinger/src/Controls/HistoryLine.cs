/*
 * One history row: an icon, a title stamped with the current time, a narrative line and a
 * one-pixel black rule below.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gunslinger.Controls
{
	public class HistoryLine : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Panel pnlIcon;
		private PictureBox pbIcon;
		private Label lblTitle;
		private Label lblNarrative;
		private Panel pnlSpace;

		public HistoryLine()
		{
			InitializeComponent();
		}

		public void LoadLine(HistoryType type, String title, String narrative)
		{
			// pbIcon is a 32x480 strip of 32-pixel icons inside a 32x32 panel, and shifting it up
			// picks one. For example, type 2 sets Top to -65.
			pbIcon.Top = -(int) type*32 - 1;
			lblTitle.Text = DateTime.Now.ToShortTimeString() + ": " + title;
			lblNarrative.Text = narrative;
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryLine));
			this.pnlIcon = new System.Windows.Forms.Panel();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblNarrative = new System.Windows.Forms.Label();
			this.pnlSpace = new System.Windows.Forms.Panel();
			this.pnlIcon.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlIcon
			// 
			this.pnlIcon.Controls.Add(this.pbIcon);
			this.pnlIcon.Location = new System.Drawing.Point(0, 0);
			this.pnlIcon.Name = "pnlIcon";
			this.pnlIcon.Size = new System.Drawing.Size(32, 32);
			// 
			// pbIcon
			// 
			this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
			this.pbIcon.Location = new System.Drawing.Point(0, -1);
			this.pbIcon.Name = "pbIcon";
			this.pbIcon.Size = new System.Drawing.Size(32, 480);
			this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(32, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(208, 15);
			this.lblTitle.Text = "Time and Title";
			// 
			// lblNarrative
			// 
			this.lblNarrative.Location = new System.Drawing.Point(32, 15);
			this.lblNarrative.Name = "lblNarrative";
			this.lblNarrative.Size = new System.Drawing.Size(208, 15);
			this.lblNarrative.Text = "Narrative";
			// 
			// pnlSpace
			// 
			this.pnlSpace.BackColor = System.Drawing.Color.Black;
			this.pnlSpace.Location = new System.Drawing.Point(0, 30);
			this.pnlSpace.Name = "pnlSpace";
			this.pnlSpace.Size = new System.Drawing.Size(240, 1);
			// 
			// HistoryLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlSpace);
			this.Controls.Add(this.lblNarrative);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pnlIcon);
			this.Name = "HistoryLine";
			this.Size = new System.Drawing.Size(240, 31);
			this.pnlIcon.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
