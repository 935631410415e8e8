using System;
using System.Drawing;
using System.Drawing.Imaging;
using RalviNia.Pda.Sidekick.Utilities;
using Microsoft.WindowsMobile.Forms;
using ZXing;

namespace RalviNia.Pda.Sidekick
{
    /// <summary>
    /// Camera class for taking photographs
    /// </summary>
    public class Camera
    {
        private static CameraCaptureDialog ccd;

        /// <summary>
        /// Opens the camera so the user can take a photograph of the required width and height
        /// </summary>
        /// <param name="width">Required width of photograph</param>
        /// <param name="height">Required height of photograph</param>
        /// <returns>Filename of photo taken</returns>
        public static string TakePhotograph(int width, int height)
        {
            return TakePhotograph(width, height, CameraCaptureStillQuality.Normal);
        }

        public static string ScanBarcode()
        {
            try
            {
                string photoPath = TakePhotograph(320, 240, CameraCaptureStillQuality.High);

                if (string.IsNullOrEmpty(photoPath))
                    return string.Empty;

                // Read QRCode
                string qrCode = ReadBarcode(photoPath);

                //  Return result
                return qrCode;
            }
            catch (Exception exc)
            {
                Logging.SaveException(exc);

                //  Return nothing
                return string.Empty;
            }
        }

        /// <summary>
        /// Opens the camera so the user can take a photograph of the required width and height with required quality
        /// </summary>
        /// <param name="width">Required width of photograph</param>
        /// <param name="height">Required height of photograph</param>
        /// <param name="quality">Required photo qualty</param>
        /// <returns>Filename of photo taken</returns>
        private static string TakePhotograph(int width, int height, CameraCaptureStillQuality quality)
        {
            string result;

            try
            {
                if (Development.IsDebug)
                {
                    string filename = string.Format("{0}\\PhotoDebug.jpg", "Application Data\\Sidekick");
                    using (var bitmap = new Bitmap(width, height))
                    {
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            using (SolidBrush brush = new SolidBrush(Color.Aqua))
                            {
                                g.FillRectangle(brush, new Rectangle(0, 0, bitmap.Size.Width, bitmap.Size.Height));
                                bitmap.Save(filename, ImageFormat.Jpeg);
                            }
                        }
                    }

                    result = filename;
                }
                else
                {
                    if (ccd == null)
                    {
                        ccd = new CameraCaptureDialog();
                        ccd.DefaultFileName = "Photo.jpg";
                        ccd.InitialDirectory = "Application Data\\Sidekick";
                        ccd.Mode = CameraCaptureMode.Still;
                    }

                    // Each photo is taken at maximum camera resolution
                    // e.g. HTC Touch Pro3 photo resolution is 2048 x 1536
                    // Size of photo is deteriermined by this Resolution setting

                    // Set quality and resolution
                    ccd.StillQuality = quality;
                    ccd.Resolution = new Size(width, height);

                    // Show camera
                    if (ccd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        result = ccd.FileName;
                    else
                        result = string.Empty;
                }
            }
            catch (InvalidOperationException ex)
            {
                // OutOfMemoryException in ShowDialog() method
                // System.InvalidOperationException:
                // Exception from HRESULT: 0x8004200B at System.Windows.Forms.CameraCaptureSession.Start()
                // at Microsoft.WindowsMobile.Forms.CameraCaptureDialog.ShowDialog()

                string totalMemory = string.Format("Total Memory: {0}", Platform.GetTotalMemory());
                string freeMemory = string.Format("Available Memory: {0}", Platform.GetAvailableMemory());

                // Log extra information relating to the memory and application duration
                TimeSpan ts = Platform.ApplicationDuration();
                string applicationDuration = string.Format("Application Duration: {0:N0}:{1:D2}:{2:D2}", ts.TotalHours, ts.Minutes, ts.Seconds);

                Logging.SaveException(ex, totalMemory, freeMemory, applicationDuration);

                if (ccd != null)
                {
                    ccd.Dispose();
                    ccd = null;
                }

                throw new CameraException();
            }
            catch (Exception ex)
            {
                // Log exception to log file
                Logging.SaveException(ex);

                if (ccd != null)
                {
                    ccd.Dispose();
                    ccd = null;
                }

                throw;
            }

            return result;
        }

        /// <summary>
        /// Reads a barcode from an image
        /// </summary>
        /// <param name="imagePath"></param>
        /// <returns></returns>
        private static string ReadBarcode(string imagePath)
        {
            IBarcodeReader reader = new BarcodeReader { AutoRotate = false };

            using (Bitmap bmp = new Bitmap(imagePath))
            {
                var decoder = reader.Decode(bmp);
                if (decoder != null) return decoder.Text;

                // Try harder
                reader.Options.TryHarder = true;
                decoder = reader.Decode(bmp);

                // Return result
                if (decoder != null) return decoder.Text;
            }

            // Return nothing
            return string.Empty;
        }
    }
}
