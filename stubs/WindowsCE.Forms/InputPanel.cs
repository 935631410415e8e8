// Stand-in for Microsoft.WindowsCE.Forms.InputPanel (the handheld's soft keyboard). There is no soft keyboard
// here, so it stays disabled: Enabled reads false and EnabledChanged never fires.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return false; }
            set { }
        }

        public Rectangle Bounds
        {
            get { return Rectangle.Empty; }
        }
    }
}
