using System.Windows.Forms;
using System.ComponentModel;

namespace Gunslinger.Controls {
	partial class SignPad {
		//// GLOBALS ////////////////////////////////////////////////////////////
		private IContainer components=null;
		private Panel pnlSign;
		private PictureBox pbSign;
		//// DISPOSE ////////////////////////////////////////////////////////////
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		//// INITIALIZE /////////////////////////////////////////////////////////
		void InitializeComponent() {
			this.pnlSign = new System.Windows.Forms.Panel();
			this.pbSign = new System.Windows.Forms.PictureBox();
			this.pnlSign.SuspendLayout();
			this.SuspendLayout();
			// pnlSign
			this.pnlSign.BackColor = System.Drawing.SystemColors.GrayText;
			this.pnlSign.Controls.Add(this.pbSign);
			this.pnlSign.Location = new System.Drawing.Point(0, 0);
			this.pnlSign.Name = "pnlSign";
			this.pnlSign.Size = new System.Drawing.Size(227, 152);
			// pbSign
			this.pbSign.BackColor = System.Drawing.Color.White;
			this.pbSign.Location = new System.Drawing.Point(1, 1);
			this.pbSign.Name = "pbSign";
			this.pbSign.Size = new System.Drawing.Size(225, 150);
			this.pbSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// SignPad
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.pnlSign);
			this.Name = "SignPad";
			this.Size = new System.Drawing.Size(227, 152);
			this.pnlSign.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
