/*
 * Check box with a separate wrapping label, so a long caption makes the control taller instead of
 * being clipped. The label fills the space beside a fixed-width box on the left. Clicking the
 * label toggles the box, and every change of check state is passed on through OnCheckStateChanged
 * with this control as the sender. Text and Font read and write the label's own properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class FlexiCheckbox : UserControl
    {
        private System.ComponentModel.IContainer components;
        private CheckBox chkCheckBox;
        private SmartLabel lblText;

        #region Events

        public event EventHandler OnCheckStateChanged;

        #endregion

        #region Properties

        public string Text
        {
            get { return lblText.Text; }
            set
            {
                lblText.Text = value;
                // setting the labels text property will cause it's size to be set thus causing RequiredHeight to be updated, no need to refresh.
                Height = lblText.RequiredHeight;
            }
        }

        public bool Checked
        {
            get { return chkCheckBox.Checked; }
            set { chkCheckBox.Checked = value; }
        }

        public override Font Font
        {
            get { return lblText.Font; }
            set { lblText.Font = value; }
        }

        #endregion

        public FlexiCheckbox()
        {
           InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            chkCheckBox = new CheckBox();
            lblText = new SmartLabel();
            SuspendLayout();
            // 
            // chkCheckBox
            // 
            chkCheckBox.BackColor = Color.WhiteSmoke;
            chkCheckBox.Dock = DockStyle.Left;
            chkCheckBox.Location = new Point(0, 0);
            chkCheckBox.Name = "chkCheckBox";
            chkCheckBox.Size = new System.Drawing.Size(48, 52);
            chkCheckBox.TabIndex = 0;
            chkCheckBox.CheckStateChanged += chkCheckBox_CheckStateChanged;
            // 
            // lblText
            // 
            lblText.BackColor = Color.WhiteSmoke;
            lblText.Font = new Font("Tahoma", 9F, FontStyle.Regular); // own font: an inherited one would be asked of this control's Font, i.e. of lblText again
            lblText.Dock = DockStyle.Fill;
            lblText.Location = new Point(48, 0);
            lblText.Name = "lblText";
            lblText.Size = new System.Drawing.Size(371, 52);
            lblText.TabIndex = 1;
            lblText.Click += lblText_Click;
            // 
            // FlexiCheckbox
            // 
            AutoScaleDimensions = new SizeF(192F, 192F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(lblText);
            Controls.Add(chkCheckBox);
            Name = "FlexiCheckbox";
            Size = new System.Drawing.Size(419, 52);
            ResumeLayout(false);
        }

        void chkCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            // The sender is replaced with this control, so subscribers see the FlexiCheckbox
            // rather than the inner check box.
            if (OnCheckStateChanged != null)
                OnCheckStateChanged(this, e);
        }

        void lblText_Click(object sender, EventArgs e)
        {
            // Toggling through Checked changes the inner box, so a click on the label also raises
            // OnCheckStateChanged.
            Checked = !Checked;
        }
    }
}
