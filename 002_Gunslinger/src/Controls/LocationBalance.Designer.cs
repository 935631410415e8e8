using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gunslinger.Controls {
    partial class LocationBalance {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationBalance));
            this.pnlData = new System.Windows.Forms.Panel();
            this.pbAddStock = new System.Windows.Forms.PictureBox();
            this.stockManual = new Gunslinger.Controls.ManualInput();
            this.locationManual = new Gunslinger.Controls.ManualInput();
            this.pnlHistory = new System.Windows.Forms.Panel();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.pbStock = new System.Windows.Forms.PictureBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.pbLocation = new System.Windows.Forms.PictureBox();
            this.pbHeader = new System.Windows.Forms.PictureBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.pnlHelp = new System.Windows.Forms.Panel();
            this.pbText2 = new System.Windows.Forms.PictureBox();
            this.pbText1 = new System.Windows.Forms.PictureBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.pnlData.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.pbAddStock);
            this.pnlData.Controls.Add(this.stockManual);
            this.pnlData.Controls.Add(this.locationManual);
            this.pnlData.Controls.Add(this.pnlHistory);
            this.pnlData.Controls.Add(this.btnSubmit);
            this.pnlData.Controls.Add(this.txtCount);
            this.pnlData.Controls.Add(this.lblDescription);
            this.pnlData.Controls.Add(this.lblCode);
            this.pnlData.Controls.Add(this.pbStock);
            this.pnlData.Controls.Add(this.lblLocation);
            this.pnlData.Controls.Add(this.pbLocation);
            this.pnlData.Location = new System.Drawing.Point(0, 28);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(240, 188);
            // 
            // pbAddStock
            // 
            this.pbAddStock.Image = ((System.Drawing.Image)(resources.GetObject("pbAddStock.Image")));
            this.pbAddStock.Location = new System.Drawing.Point(2, 36);
            this.pbAddStock.Name = "pbAddStock";
            this.pbAddStock.Size = new System.Drawing.Size(32, 32);
            this.pbAddStock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAddStock.Visible = false;
            this.pbAddStock.Click += new System.EventHandler(this.pbStock_Click);
            // 
            // stockManual
            // 
            this.stockManual.Location = new System.Drawing.Point(32, 32);
            this.stockManual.Name = "stockManual";
            this.stockManual.Size = new System.Drawing.Size(208, 32);
            this.stockManual.TabIndex = 33;
            this.stockManual.Visible = false;
            // 
            // locationManual
            // 
            this.locationManual.Location = new System.Drawing.Point(32, 0);
            this.locationManual.Name = "locationManual";
            this.locationManual.Size = new System.Drawing.Size(208, 32);
            this.locationManual.TabIndex = 0;
            this.locationManual.Visible = false;
            // 
            // pnlHistory
            // 
            this.pnlHistory.AutoScroll = true;
            this.pnlHistory.Location = new System.Drawing.Point(0, 122);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.Size = new System.Drawing.Size(238, 64);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnSubmit.Location = new System.Drawing.Point(122, 86);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(116, 32);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtCount
            // 
            this.txtCount.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.txtCount.Location = new System.Drawing.Point(2, 86);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(116, 32);
            this.txtCount.TabIndex = 5;
            this.txtCount.Text = "1234";
            this.txtCount.TextChanged += new System.EventHandler(this.txtCount_TextChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(36, 56);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(180, 28);
            this.lblDescription.Text = "Stock description";
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCode.Location = new System.Drawing.Point(36, 36);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(152, 20);
            this.lblCode.Text = "Code";
            // 
            // pbStock
            // 
            this.pbStock.Image = ((System.Drawing.Image)(resources.GetObject("pbStock.Image")));
            this.pbStock.Location = new System.Drawing.Point(2, 36);
            this.pbStock.Name = "pbStock";
            this.pbStock.Size = new System.Drawing.Size(32, 32);
            this.pbStock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStock.Click += new System.EventHandler(this.pbStock_Click);
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblLocation.Location = new System.Drawing.Point(36, 2);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(152, 20);
            this.lblLocation.Text = "123456789";
            // 
            // pbLocation
            // 
            this.pbLocation.Image = ((System.Drawing.Image)(resources.GetObject("pbLocation.Image")));
            this.pbLocation.Location = new System.Drawing.Point(2, 2);
            this.pbLocation.Name = "pbLocation";
            this.pbLocation.Size = new System.Drawing.Size(32, 32);
            this.pbLocation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLocation.Click += new System.EventHandler(this.pbLocation_Click);
            // 
            // pbHeader
            // 
            this.pbHeader.Image = ((System.Drawing.Image)(resources.GetObject("pbHeader.Image")));
            this.pbHeader.Location = new System.Drawing.Point(2, 2);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new System.Drawing.Size(24, 24);
            this.pbHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(28, 4);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(180, 20);
            this.lblHeading.Text = "Stock in Location";
            // 
            // pbClose
            // 
            this.pbClose.Image = ((System.Drawing.Image)(resources.GetObject("pbClose.Image")));
            this.pbClose.Location = new System.Drawing.Point(214, 2);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(24, 24);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // pbHelp
            // 
            this.pbHelp.Image = ((System.Drawing.Image)(resources.GetObject("pbHelp.Image")));
            this.pbHelp.Location = new System.Drawing.Point(214, 2);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(24, 24);
            this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // pnlHelp
            // 
            this.pnlHelp.Controls.Add(this.pbText2);
            this.pnlHelp.Controls.Add(this.pbText1);
            this.pnlHelp.Controls.Add(this.lblHelp);
            this.pnlHelp.Location = new System.Drawing.Point(0, 28);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.Size = new System.Drawing.Size(240, 188);
            this.pnlHelp.Visible = false;
            // 
            // pbText2
            // 
            this.pbText2.Image = ((System.Drawing.Image)(resources.GetObject("pbText2.Image")));
            this.pbText2.Location = new System.Drawing.Point(25, 78);
            this.pbText2.Name = "pbText2";
            this.pbText2.Size = new System.Drawing.Size(24, 24);
            this.pbText2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbText1
            // 
            this.pbText1.Image = ((System.Drawing.Image)(resources.GetObject("pbText1.Image")));
            this.pbText1.Location = new System.Drawing.Point(70, 78);
            this.pbText1.Name = "pbText1";
            this.pbText1.Size = new System.Drawing.Size(24, 24);
            this.pbText1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblHelp
            // 
            this.lblHelp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblHelp.Location = new System.Drawing.Point(4, 4);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(232, 190);
            this.lblHelp.Text = resources.GetString("lblHelp.Text");
            // 
            // LocationBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.pbHeader);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlHelp);
            this.Name = "LocationBalance";
            this.Size = new System.Drawing.Size(240, 216);
            this.pnlData.ResumeLayout(false);
            this.pnlHelp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.PictureBox pbLocation;
        private System.Windows.Forms.PictureBox pbStock;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.PictureBox pbHeader;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pbHelp;
        private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.PictureBox pbText1;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.PictureBox pbText2;
        private System.Windows.Forms.Panel pnlHistory;
        private Gunslinger.Controls.ManualInput locationManual;
        private Gunslinger.Controls.ManualInput stockManual;
        private System.Windows.Forms.PictureBox pbAddStock;
    }
}
