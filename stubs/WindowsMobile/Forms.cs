// Stand-in for Microsoft.WindowsMobile.Forms.CameraCaptureDialog (the handheld's camera). There is no camera
// here: "showing" the dialog writes to the requested file the picture that the app setting "CameraPicture"
// names, or a blank (white) JPEG of the requested resolution when none is set, and answers OK. The file's
// name is given with this system's directory separator, as the device's file system would.
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    public enum CameraCaptureMode
    {
        Still = 0,
        VideoOnly = 1,
        VideoWithAudio = 2
    }

    public enum CameraCaptureStillQuality
    {
        Default = 0,
        Low = 1,
        Normal = 2,
        High = 3
    }

    public class CameraCaptureDialog : IDisposable
    {
        public string DefaultFileName { get; set; }
        public string InitialDirectory { get; set; }
        public CameraCaptureMode Mode { get; set; }
        public CameraCaptureStillQuality StillQuality { get; set; }
        public Size Resolution { get; set; }
        public string FileName { get; private set; }

        public DialogResult ShowDialog()
        {
            var fileName = Path.Combine(InitialDirectory ?? string.Empty, DefaultFileName ?? "Photo.jpg").Replace('\\', Path.DirectorySeparatorChar);
            var directory = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);

            var picture = ConfigurationManager.AppSettings["CameraPicture"];
            if (!string.IsNullOrEmpty(picture))
            {
                File.Copy(picture, fileName, true);
            }
            else
            {
                using (var bitmap = new Bitmap(Math.Max(1, Resolution.Width), Math.Max(1, Resolution.Height)))
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    bitmap.Save(fileName, ImageFormat.Jpeg);
                }
            }

            FileName = fileName;
            return DialogResult.OK;
        }

        public void Dispose()
        {
        }
    }
}
