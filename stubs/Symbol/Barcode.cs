// Stand-in for the handheld's scanner SDK (Symbol.Barcode), which needs the device. There is no scanner here:
// each line the program reads on its standard input counts as one scan, raised as OnRead on the UI thread
// while the scanner is enabled (lines read while it is disabled are dropped, as a disabled scanner reads nothing).
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Symbol.Barcode
{
    public class ReaderData
    {
        public ReaderData(string text)
        {
            Text = text;
        }

        public bool IsText { get { return Text != null; } }

        public string Text { get; private set; }
    }

    public class Barcode : Component
    {
        public delegate void ReadNotifyHandler(object sender, ReaderData readerData);

        public event ReadNotifyHandler OnRead;

        public bool EnableScanner { get; set; }

        private readonly Control _ui = new Control();

        public Barcode()
        {
            _ui.CreateControl();
            Thread reader = new Thread(ReadLines);
            reader.IsBackground = true;
            reader.Start();
        }

        private void ReadLines()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                ReaderData data = new ReaderData(line.Trim());
                _ui.BeginInvoke((MethodInvoker)delegate
                {
                    if (EnableScanner && OnRead != null)
                    {
                        OnRead(this, data);
                    }
                });
            }
        }
    }
}
