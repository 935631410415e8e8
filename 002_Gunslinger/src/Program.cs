using System;
using System.Windows.Forms;

namespace Gunslinger
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            Application.Run(new Holster());
        }
    }
}
