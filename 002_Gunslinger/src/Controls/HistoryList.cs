/*
 * A scrolling history panel built from eight reused HistoryLine rows, each 31 px high. AddEvent
 * writes into the slot at _next, and the index wraps from 7 back to 0. Once all eight rows have
 * been shown, each new event moves every row up 31 px and puts the reused, oldest slot at the
 * bottom. Activate and Deactivate slide the panel in and out and push and pop the back-menu
 * callback.
 */
using System.Drawing;
using System.Windows.Forms;
using Symbol.Barcode;

namespace Gunslinger.Controls
{
	// Top Left position (0,21)
	// Size (240,247)
	public class HistoryList : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pnlList;
		private System.Windows.Forms.Label lblHeading;
		/// <summary>
		/// This is a ring buffer of eight rows. _next is the slot the next event overwrites, and
		/// _many counts every event ever added, with no cap.
		/// </summary>
		private readonly HistoryLine[]  _lines;
		private int _next;
        private int _many;
		private System.Windows.Forms.Panel pnlBorder;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public HistoryList()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Rows start hidden and are shown one by one as the first eight events arrive.
			_lines = new HistoryLine[8];
			for(int index=0;index<8;index++)	
			{
				_lines[index] = new HistoryLine();
				_lines[index].Top = index * 31;
				_lines[index].Hide();
				this.pnlList.Controls.Add(_lines[index]);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.pnlList = new System.Windows.Forms.Panel();
            this.lblHeading = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlList
            // 
            this.pnlList.Location = new System.Drawing.Point(0, 21);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(240, 247);
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(2, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(100, 18);
            this.lblHeading.Text = "History";
            // 
            // pnlBorder
            // 
            this.pnlBorder.BackColor = System.Drawing.Color.Black;
            this.pnlBorder.Location = new System.Drawing.Point(240, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(2, 264);
            // 
            // HistoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlBorder);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.pnlList);
            this.Name = "HistoryList";
            this.Size = new System.Drawing.Size(242, 268);
            this.ResumeLayout(false);
        }
		#endregion
        public void Activate()
        {
            Gun.PushBackMenuCallback(Deactivate);
            Gun.SlideInLeft(this);
        }
        public void AddEvent(HistoryType action,string title,string narrative)
        {
            // An example after eight events, with _next = 0: the ninth moves every row up 31, so
            // row 0 goes to -31 and is then placed at 217 with the new text, while rows 1 to 7 now
            // sit at 0 to 186. _next then becomes 1.
            if (_many > 7)
            {
                for (int index = 0; index < 8; index++)
                {
                    _lines[index].Top -= 31;
                }
                _lines[_next].Top = 7 * 31;
            }
            else
                _lines[_next].Show();
            _lines[_next].LoadLine(action,title, narrative);
            _next++;
            _many++;
            if (_next > 7)
                _next = 0;
        }
        public void Deactivate()
        {
            Gun.PopBackMenuCallback();
            Gun.SlideOutLeft(this);
        }
	}
}
