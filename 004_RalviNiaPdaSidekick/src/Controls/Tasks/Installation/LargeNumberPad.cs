/*
 * Full-screen number pad for entering a stock quantity with a finger. Text is the question shown
 * above the entered number; RefreshLayout spreads the digit keys over the space the pad was given.
 * OK raises OnNumberEntered with the number (nothing happens while no digit has been entered),
 * Cancel raises OnCancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Installation
{
    public class LargeNumberPad : UserControl
    {
        public event EventHandler<NumberEnteredEventArgs> OnNumberEntered;
        public event EventHandler OnCancel;

        /// <summary>
        /// Six digits keep the largest entry, 999999, well within int, so int.Parse in key_Click
        /// cannot overflow.
        /// </summary>
        private const int MaxDigits = 6;

        private IContainer components = null;
        private Label lblQuestion;
        private Label lblNumber;
        private Panel pnlKeys;
        /// <summary>
        /// A key's index is its meaning: indexes 0-9 are the digit with that value, 10 clears and
        /// 11 is OK. key_Click relies on this to decode the key that was pressed.
        /// </summary>
        private readonly Button[] keys = new Button[12];

        public override string Text
        {
            get { return lblQuestion.Text; }
            set { lblQuestion.Text = value; }
        }

        public LargeNumberPad()
        {
            InitializeComponent();

            // keys 0-9 are digits, 10 clears, 11 is OK
            for (int i = 0; i < keys.Length; i++)
            {
                // The keys are built in code rather than by the designer, and all of them share
                // key_Click.
                keys[i] = new Button { Font = new Font("Tahoma", 12F, FontStyle.Bold) };
                keys[i].Text = i < 10 ? i.ToString() : (i == 10 ? "C" : "OK");
                keys[i].Click += key_Click;
                pnlKeys.Controls.Add(keys[i]);
            }
        }

        /// <summary>
        /// Lays the keys out as a 3 x 4 grid (1-9, then C 0 OK) over the key panel.
        /// </summary>
        public void RefreshLayout()
        {
            // Integer division drops the remainder. On a 400 x 332 panel each key is 133 x 83,
            // which leaves one pixel column unused at the right.
            int width = pnlKeys.ClientSize.Width / 3;
            int height = pnlKeys.ClientSize.Height / 4;
            // Maps grid position to key index. For example, position 10 holds key 0 at x = (10 %
            // 3) * 133 = 133 and y = (10 / 3) * 83 = 249, between C and OK on the bottom row.
            int[] order = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 0, 11 };

            for (int i = 0; i < order.Length; i++)
            {
                keys[order[i]].Bounds = new Rectangle((i % 3) * width, (i / 3) * height, width, height);
            }
        }

        private void key_Click(object sender, EventArgs e)
        {
            // The pressed key is identified by reference in the keys array.
            int index = Array.IndexOf(keys, sender);

            if (index < 10)
            {
                if (lblNumber.Text.Length < MaxDigits)
                {
                    // A lone "0" is replaced rather than extended, so pressing 0 then 5 shows "5",
                    // not "05". Repeated zeros stay "0".
                    lblNumber.Text = lblNumber.Text == "0" ? index.ToString() : lblNumber.Text + index;
                }
            }
            else if (index == 10)
            {
                // Clearing to empty makes OK do nothing until a digit is entered again.
                lblNumber.Text = string.Empty;
            }
            else if (lblNumber.Text.Length > 0 && OnNumberEntered != null)
            {
                OnNumberEntered(this, new NumberEnteredEventArgs { Value = int.Parse(lblNumber.Text) });
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnCancel != null)
            {
                OnCancel(this, EventArgs.Empty);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Setting Size in InitializeComponent can trigger a resize before the constructor has
            // created the keys. Checking the last key waits until all twelve exist.
            if (keys[keys.Length - 1] != null) RefreshLayout();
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
            var btnCancel = new System.Windows.Forms.Button();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.pnlKeys = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQuestion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblQuestion.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblQuestion.Location = new System.Drawing.Point(0, 0);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(400, 60);
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.White;
            this.lblNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumber.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblNumber.Location = new System.Drawing.Point(0, 60);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(400, 56);
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlKeys
            // 
            this.pnlKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKeys.Location = new System.Drawing.Point(0, 116);
            this.pnlKeys.Name = "pnlKeys";
            this.pnlKeys.Size = new System.Drawing.Size(400, 332);
            // 
            // btnCancel
            // 
            btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnCancel.Location = new System.Drawing.Point(0, 448);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(400, 52);
            btnCancel.Text = "Cancel";
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LargeNumberPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlKeys);
            this.Controls.Add(btnCancel);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lblQuestion);
            this.Name = "LargeNumberPad";
            this.Size = new System.Drawing.Size(400, 500);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Value is the parsed entry, between 0 and 999999.
    /// </summary>
    public class NumberEnteredEventArgs : EventArgs
    {
        public int Value { get; set; }
    }
}
