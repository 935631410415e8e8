/*
 * Measures text and font height for a Windows Forms control, and encodes an image as JPEG bytes.
 * Each method creates and disposes its own Graphics or stream, so calls share no state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public static class Drawing
    {
        /// <summary>
        /// The size the text takes in the control's font, wrapped to the width of the area.
        /// </summary>
        public static Size MeasureString(this Control control, string text, Rectangle area)
        {
            using (var g = control.CreateGraphics())
            {
                var size = g.MeasureString(text, control.Font, area.Width);
                // Rounding up keeps the whole text inside the returned size, so 40.2 by 13.1
                // becomes 41 by 14, where truncation would clip the last fraction.
                return new Size((int) Math.Ceiling(size.Width), (int) Math.Ceiling(size.Height));
            }
        }

        public static float FontHeight(Control control)
        {
            using (var g = control.CreateGraphics())
            {
                return control.Font.GetHeight(g);
            }
        }

        public static byte[] ImageToByteArray(Image image)
        {
            using (var stream = new MemoryStream())
            {
                // The output is always JPEG, whatever format the image came in.
                image.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }
    }
}
