namespace Gunslinger.Controls
{
    partial class DeliveryOptions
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
            this.rbPallets = new System.Windows.Forms.RadioButton();
            this.rbBoxes = new System.Windows.Forms.RadioButton();
            this.lblType = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.pnlStepOne = new System.Windows.Forms.Panel();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnRetry = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlStepOne.SuspendLayout();
            this.pnlResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbPallets
            // 
            this.rbPallets.Location = new System.Drawing.Point(112, 9);
            this.rbPallets.Name = "rbPallets";
            this.rbPallets.Size = new System.Drawing.Size(100, 20);
            this.rbPallets.TabIndex = 0;
            this.rbPallets.Text = "Pallets";
            this.rbPallets.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbBoxes
            // 
            this.rbBoxes.Location = new System.Drawing.Point(112, 35);
            this.rbBoxes.Name = "rbBoxes";
            this.rbBoxes.Size = new System.Drawing.Size(100, 20);
            this.rbBoxes.TabIndex = 0;
            this.rbBoxes.Text = "Boxes";
            this.rbBoxes.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.lblType.Location = new System.Drawing.Point(3, 9);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(58, 46);
            this.lblType.Text = "Type";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(112, 65);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(50, 26);
            this.txtQuantity.TabIndex = 10;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(3, 61);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(97, 30);
            this.lblQuantity.Text = "Quantity";
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.lblWeight.Location = new System.Drawing.Point(3, 95);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(97, 30);
            this.lblWeight.Text = "Weight";
            // 
            // txtWeight
            // 
            this.txtWeight.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.txtWeight.Location = new System.Drawing.Point(112, 97);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(50, 26);
            this.txtWeight.TabIndex = 10;
            this.txtWeight.TextChanged += new System.EventHandler(this.txtWeight_TextChanged);
            // 
            // btnFinish
            // 
            this.btnFinish.Enabled = false;
            this.btnFinish.Location = new System.Drawing.Point(69, 131);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(105, 27);
            this.btnFinish.TabIndex = 13;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // pnlStepOne
            // 
            this.pnlStepOne.Controls.Add(this.lblType);
            this.pnlStepOne.Controls.Add(this.btnFinish);
            this.pnlStepOne.Controls.Add(this.rbPallets);
            this.pnlStepOne.Controls.Add(this.txtWeight);
            this.pnlStepOne.Controls.Add(this.rbBoxes);
            this.pnlStepOne.Controls.Add(this.txtQuantity);
            this.pnlStepOne.Controls.Add(this.lblQuantity);
            this.pnlStepOne.Controls.Add(this.lblWeight);
            this.pnlStepOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStepOne.Location = new System.Drawing.Point(0, 0);
            this.pnlStepOne.Name = "pnlStepOne";
            this.pnlStepOne.Size = new System.Drawing.Size(240, 164);
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.lblResult);
            this.pnlResult.Controls.Add(this.btnRetry);
            this.pnlResult.Controls.Add(this.btnOk);
            this.pnlResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResult.Location = new System.Drawing.Point(0, 164);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(240, 164);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(3, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(234, 82);
            this.lblResult.Text = "Result";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRetry
            // 
            this.btnRetry.Location = new System.Drawing.Point(62, 132);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(117, 23);
            this.btnRetry.TabIndex = 0;
            this.btnRetry.Text = "Retry";
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(62, 103);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(117, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // DeliveryOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlResult);
            this.Controls.Add(this.pnlStepOne);
            this.Name = "DeliveryOptions";
            this.Size = new System.Drawing.Size(240, 328);
            this.Resize += new System.EventHandler(this.DeliveryOptions_Resize);
            this.pnlStepOne.ResumeLayout(false);
            this.pnlResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
