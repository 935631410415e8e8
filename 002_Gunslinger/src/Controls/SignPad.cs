/*
 * Captures a mouse-drawn signature into one bitmap shown by the picture box. Mouse down starts a
 * stroke, each move draws a segment from the last point to the cursor, and mouse up ends the
 * stroke, calling the callback only if it drew something. Drawing and Clear share the same bitmap
 * and Graphics.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gunslinger.Controls {
	public partial class SignPad : UserControl {
		//// GLOBALS ////////////////////////////////////////////////////////////
		readonly Pen _pen;
		bool _bDrawing;
		bool _hasChanged;
		Point _lastPoint;
		readonly Bitmap _bmp;
		readonly Graphics _graphics;
		SignPadDelegate _callback;
		//// DELEGATE ///////////////////////////////////////////////////////////
		public delegate void SignPadDelegate();
		//// CSTOR //////////////////////////////////////////////////////////////
		public SignPad() {
			InitializeComponent();
			// Add mouse events...
			pbSign.MouseDown+=SignMouseDown;
			pbSign.MouseMove+=SignMouseMove;
			pbSign.MouseUp+=SignMouseUp;
			// Add pen...
			_pen=new Pen(Color.Black, 2);
			// Clear...
			_callback=null;
			// Sized once from the picture box, 225 by 150, and never recreated.
			_bmp=new Bitmap(pbSign.Width, pbSign.Height);
			pbSign.Image=_bmp;
			_graphics=Graphics.FromImage(pbSign.Image);
		}
		//// Callback ///////////////////////////////////////////////////////////
		public SignPadDelegate Callback { set { _callback=value; } }
		//// SIGNATURE //////////////////////////////////////////////////////////
		public Bitmap Signature { get { return _bmp; } }
		//// MOUSE DOWN /////////////////////////////////////////////////////////
		void SignMouseDown(object o, MouseEventArgs e) {
			pbSign.Focus();
			if(!_bDrawing) {
				_bDrawing=true;
				_hasChanged=false;
				_lastPoint=new Point(e.X, e.Y);
			}
		}

		//// MOUSE MOVE /////////////////////////////////////////////////////////
		void SignMouseMove(object o, MouseEventArgs e) {
			if(_bDrawing) {
				_graphics.DrawLine(_pen, _lastPoint.X, _lastPoint.Y, e.X, e.Y);
				_lastPoint.X=e.X;
				_lastPoint.Y=e.Y;
				_hasChanged=true;
				// Reassigning the image makes the picture box show the newly drawn segment.
				pbSign.Image=_bmp;
			}
		}

		//// MOUSE UP ///////////////////////////////////////////////////////////
		void SignMouseUp(object o, MouseEventArgs e) {
			if(_bDrawing) {
				_bDrawing=false;
				// A click with no movement draws nothing, so it raises no callback.
				if(_hasChanged && _callback != null) { _callback(); }
			}
		}

		//// CLEAR //////////////////////////////////////////////////////////////
		public void Clear() {
			// Wipes the shared bitmap to white; no callback is raised.
			_graphics.Clear(Color.White);
			pbSign.Image=_bmp;
		}
	}
}
