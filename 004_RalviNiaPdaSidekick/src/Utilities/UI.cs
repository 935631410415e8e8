using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public static class UI
    {
        [DllImport("coredll")]
        private static extern int
  GetWindowLong(System.IntPtr hWnd, int nIndex);

        [DllImport("coredll")]
        private static extern int
  SetWindowLong(System.IntPtr hWnd, int nIndex,
  int dwNewLong);

        private const int BS_MULTILINE = 0x00002000;
        private const int GWL_STYLE = -16;

        public static void MakeButtonMultiline(Button b)
        {
            var hwndButton = b.Handle;

            var dwStyle = GetWindowLong(hwndButton, GWL_STYLE);
            SetWindowLong(hwndButton, GWL_STYLE,
              dwStyle | BS_MULTILINE);
        }

        /// <summary>
        /// Removes the controls of a container and disposes of them.
        /// </summary>
        public static void DisposeControls(Control container)
        {
            var oldItems = container.Controls.OfType<Control>().ToList();
            container.Controls.Clear();
            foreach (var old in oldItems)
            {
                old.Dispose();
            }
        }

        public static void BreakUpText(Control control, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            var bestWidth = control.Width;

            if (control is CheckBox || control is RalviNia.Pda.Sidekick.Controls.FlexiCheckbox)
            {
                // Allow for the check box.
                bestWidth -= 16;
            }

            using (var g = control.CreateGraphics())
            {
                // Split the text into segments.
                var segments = text.Split(new[] { ' ' });
                var finalText = segments[0];

                // Build up our new text by adding in any carriages.
                for (var i = 1; i < segments.Length; i++)
                {
                    // Does adding the next segment take us over the limit?
                    var possibleNewSize = g.MeasureString(finalText + " " + segments[i], control.Font);

                    if (possibleNewSize.Width > bestWidth)
                    {
                        // Add newline and segment.
                        finalText = finalText + System.Environment.NewLine + segments[i];
                    }
                    else
                    {
                        // Add segment.
                        finalText = finalText + " " + segments[i];
                    }
                }

                control.Text = finalText;
                control.Height = (int)g.MeasureString(finalText, control.Font).Height;
            }
            control.Invalidate();
        }

        /// <summary>
        /// Processes windows form control text to handle quirks of the windows form control text. 
        /// </summary>
        /// <param name="text">The text.</param>
        public static string ProcessText(string text)
        {
            /* "The ampersand (&) is not drawn, but instead causes the character that follows it to be underlined."
             * 
             * http://msdn.microsoft.com/en-us/library/2k7z0xtw%28VS.80%29.aspx#Y394
             */

            if (text.Contains("&"))
            {
                text = text.Replace("&", "&&");
            }

            return text;
        }
    }
}
