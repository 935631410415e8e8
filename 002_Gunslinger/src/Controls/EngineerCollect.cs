/*
 * A signing screen for collecting the stock on one pick. Activate stores the pick id and lists
 * each stock item as a CollectLine. It then moves the signature pad, the clear icon, the prompt
 * and the Accept button below that list, and registers Deactivate with the back menu. Accept stays
 * disabled until the sign pad's callback runs Signed, and pbClear disables it again. Accept sends
 * the pick id, the user id and the signature as JPEG to the server, shows any warning it gets
 * back, and then deactivates.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Symbol.Barcode;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
	public class EngineerCollect : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Panel pnlCollect;
		private System.Windows.Forms.Panel pnlList;
		private SignPad signPad;

        /// <summary>
        /// This is set only in Activate and read in btnAccept_Click, so Activate must run before
        /// Accept can send a valid pick.
        /// </summary>
        int _pickId;
		private System.Windows.Forms.Label lblConfirm;
		private System.Windows.Forms.PictureBox pbClear;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblHeading;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public EngineerCollect()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EngineerCollect));
            this.pnlCollect = new System.Windows.Forms.Panel();
            this.pbClear = new System.Windows.Forms.PictureBox();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.signPad = new Gunslinger.Controls.SignPad();
            this.pnlList = new System.Windows.Forms.Panel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.pnlCollect.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCollect
            // 
            this.pnlCollect.AutoScroll = true;
            this.pnlCollect.Controls.Add(this.pbClear);
            this.pnlCollect.Controls.Add(this.lblConfirm);
            this.pnlCollect.Controls.Add(this.btnAccept);
            this.pnlCollect.Controls.Add(this.signPad);
            this.pnlCollect.Controls.Add(this.pnlList);
            this.pnlCollect.Location = new System.Drawing.Point(0, 28);
            this.pnlCollect.Name = "pnlCollect";
            this.pnlCollect.Size = new System.Drawing.Size(240, 188);
            // 
            // pbClear
            // 
            this.pbClear.Image = ((System.Drawing.Image)(resources.GetObject("pbClear.Image")));
            this.pbClear.Location = new System.Drawing.Point(2, 34);
            this.pbClear.Name = "pbClear";
            this.pbClear.Size = new System.Drawing.Size(24, 24);
            this.pbClear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClear.Click += new System.EventHandler(this.pbClear_Click);
            // 
            // lblConfirm
            // 
            this.lblConfirm.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(192)));
            this.lblConfirm.Location = new System.Drawing.Point(0, 196);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(120, 25);
            this.lblConfirm.Text = " Please sign...";
            // 
            // btnAccept
            // 
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Location = new System.Drawing.Point(150, 194);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(70, 24);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // signPad
            // 
            this.signPad.Location = new System.Drawing.Point(0, 32);
            this.signPad.Name = "signPad";
            this.signPad.Size = new System.Drawing.Size(227, 152);
            this.signPad.TabIndex = 1;
            // 
            // pnlList
            // 
            this.pnlList.BackColor = System.Drawing.SystemColors.Info;
            this.pnlList.Location = new System.Drawing.Point(0, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(227, 32);
            // 
            // pbIcon
            // 
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.Location = new System.Drawing.Point(2, 2);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(24, 24);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(28, 4);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(200, 20);
            this.lblHeading.Text = "Heading";
            // 
            // EngineerCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.pnlCollect);
            this.Name = "EngineerCollect";
            this.Size = new System.Drawing.Size(240, 216);
            this.pnlCollect.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// Deactivate runs whether or not the server returns a warning. A null signature, from a
		/// failed JPEG encode, is passed on to the server as it is.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			Gun.Working("Processing collection");
			byte[] signature = Busker.BitmapToByteArray(signPad.Signature);

			string result = Server.ProcessCollection(_pickId,Gun.UserId,signature);
            Gun.Finished();

            if(result != "")
                MessageBox.Show(result, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			Deactivate();
		}

		/// <summary>
		/// Rows are stacked from y = 0 and the controls below follow them. For example, three rows
		/// 30 px high give top = 90: the pad sits at 90, the clear icon at 92, Accept at 90+152+2 =
		/// 244 and the prompt at 246. An empty list gives top = 0.
		/// </summary>
		public void Activate(PickDto activity)
		{
            _pickId = activity.ActivityId;
            Gun.PushBackMenuCallback(Deactivate);
            BringToFront();
            Show();

            this.lblHeading.Text = string.Format("{0}: {1}", activity.ActivityId, activity.Narrative);
            this.signPad.Callback = Signed;
            // The callback is set before Clear, so Signed is wired up again each time the screen
            // opens.
            this.signPad.Clear();
            // get the list of collect items
            IEnumerable<StockDto> list = Server.GetCollectStock(activity.ActivityId);
            // clear the available list
            Gun.DisposeControls(this.pnlList);
            pnlList.Height = 32;
            // send the scroll to the top
            this.pnlCollect.AutoScrollPosition = new Point(0, 0);
            // move signature and confirm down
            int top = 0;
            foreach (StockDto stock in list)
            {
                CollectLine line = new CollectLine(stock);
                line.Top = top;
                this.pnlList.Controls.Add(line);
                top += line.Height;
            }
            pnlList.Height = top;
            signPad.Top = top;
            pbClear.Top = top + 2;
            lblConfirm.Top = top + signPad.Height + 4;
            btnAccept.Top = top + signPad.Height + 2;
            // Accept starts disabled on every activation, so each collection needs a new
            // signature.
            btnAccept.Enabled = false;
		}
		/// <summary>
		/// This undoes Activate's PushBackMenuCallback, so every Activate needs a matching
		/// Deactivate. The activity list is reloaded first so that it reflects the collection.
		/// </summary>
		public void Deactivate()
		{
            Gun.ActivityList.Reload();
            Gun.PopBackMenuCallback();
            SendToBack();
			Hide();
		}
		private void Signed()
		{
            btnAccept.Enabled = true;
		}
		/// <summary>
		/// Clearing the pad means Signed must run again before Accept can be pressed.
		/// </summary>
		private void pbClear_Click(object sender, System.EventArgs e)
		{
			signPad.Clear();
            btnAccept.Enabled = false;
		}		
	}
}
