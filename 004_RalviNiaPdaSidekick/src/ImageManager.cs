/*
 * Loads icons embedded as assembly resources, makes thumbnails from image data and suggests
 * display sizes. Each public icon getter composes a resource name from a folder, the pixel size
 * (24 or 48) and a file name, then calls GetImage. GetImage keeps every loaded bitmap in one
 * static dictionary shared by all callers, and on failure falls back to the bug icon of the same
 * size. Because cached bitmaps are shared, DisposeOfImage detaches them from a PictureBox but
 * disposes only images that are not cached. The creation overloads funnel an image or bytes into a
 * stream for thumbnailing. The sizing helpers fit an image into an area or choose 24 or 48 for a
 * control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.Utilities;
using OpenNETCF.Drawing.Imaging;
using OpenNETCF.Runtime.InteropServices.ComTypes;
using Bitmap = System.Drawing.Bitmap;
using Image = System.Drawing.Image;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using Size = System.Drawing.Size;

namespace RalviNia.Pda.Sidekick
{
    public class ImageManager
    {
        // IMAGE RETRIEVAL METHODS
        #region IMAGE RETRIEVAL METHODS

        public enum ImageSize
        {
            /// <summary>
            /// The value is the pixel size and is also written into each resource name, so Large
            /// adds the segment ._48. to the path.
            /// </summary>
            Medium = 24,
            Large = 48
        }

        /// <summary>
        /// Created on first use; maps a full resource name to its bitmap, and the same instance is
        /// returned to every caller asking for that name.
        /// </summary>
        private static Dictionary<string, Image> ImageLookup { get; set; }

        /// <summary>
        /// Looks the name up in the cache and loads it from resources only when it is absent. Any
        /// error is logged together with the name and replaced by the bug icon of the same size.
        /// </summary>
        private static Image GetImage(string assemblyPath, ImageSize size)
        {
            try
            {
                if (ImageLookup == null)
                {
                    ImageLookup = new Dictionary<string, Image>();
                }

                // A key holding null is removed so the check below loads the resource again.
                if (ImageLookup.ContainsKey(assemblyPath) && ImageLookup[assemblyPath] == null)
                {
                    ImageLookup.Remove(assemblyPath);
                }
                    
                if (!ImageLookup.ContainsKey(assemblyPath))
                {
                    // The resource is searched in the assembly of the method that called GetImage,
                    // which for these getters is this class's own. An unknown name gives a null
                    // stream, and building the Bitmap from it then fails into the catch.
                    using (var resource = Assembly.GetCallingAssembly().GetManifestResourceStream(assemblyPath))
                    {
                        ImageLookup.Add(assemblyPath, new Bitmap(resource));
                    }
                }
                return ImageLookup[assemblyPath];
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex, assemblyPath);
                // When the bug icon itself cannot be loaded, null is returned rather than
                // recursing again, so every getter can return null.
                if (assemblyPath.EndsWith("bug.png"))
                {
                    return null;
                }
                return GetImage(@"RalviNia.Pda.Sidekick.Images.General._" + (int) size + @".bug.png", size);
            }
        }

        public static Image GetJobTypeImage(int jobTypeId, ImageSize size)
        {
            // Example: job type 7 at Large gives RalviNia.Pda.Sidekick.Images.JobTypes._48.7.png;
            // a type without an embedded file gets the bug icon instead.
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.JobTypes._" + (int) size + @"." + jobTypeId + @".png";
            return GetImage(assemblyPath, size);
        }

        /// <summary>
        /// Job status images that mark a task as actioned (accepted) or aborted (declined).
        /// </summary>
        public static class JobStatus
        {
            /// <summary>
            /// These constants reuse the numeric values of the business-layer Completed and Aborted
            /// statuses, so passing them to GetJobStatusImage picks those statuses' image files.
            /// </summary>
            public const int Accepted = (int)BL.JobBL.JobStatus.Completed;
            public const int Declined = (int)BL.JobBL.JobStatus.Aborted;
        }

        public static Image GetJobStatusImage(int jobStatusId, ImageSize size)
        {
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.JobStatus._" + (int)size + @"." + jobStatusId + @".png";
            return GetImage(assemblyPath, size);
        }

        public static Image GetServiceLevelImage(int serviceLevelTypeId, ImageSize size)
        {
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.ServiceLevels._" + (int)size + @"." + serviceLevelTypeId + @".png";
            return GetImage(assemblyPath, size);
        }

        public static Image GetBugImage(ImageSize size)
        {
            const string filename = @"bug.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int) size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetInstructionsImage(ImageSize size)
        {
            const string filename = @"instructions.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.JobInfo._" + (int) size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetDirectionsImage(ImageSize size)
        {
            const string filename = @"directions.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetClockStartImage(ImageSize size)
        {
            const string filename = @"clockstart.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetVanImage(ImageSize size)
        {
            const string filename = @"van.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + ((int) size) + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetCommentImage(ImageSize size)
        {
            const string filename = @"comment.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + ((int)size) + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetDeleteImage(ImageSize size)
        {
            const string filename = @"delete.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + ((int)size) + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetTaskImage(int taskTypeId, ImageSize size, bool disabled)
        {
            // A disabled task adds G before the extension, e.g. type 3 at Medium and disabled
            // gives TaskTypes._24.3G.png.
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.TaskTypes._" + (int)size + @"." + taskTypeId + (disabled ? "G" : string.Empty) + ".png";
            return GetImage(assemblyPath, size);
        }

        public enum ImageStatus
        {
            Red, Amber, Green
        }

        public static Image GetStatusImage(ImageStatus status, ImageSize size)
        {
            // The enum member name becomes the file name, so Amber at Large loads
            // General._48.Amber.png; renaming a member changes the resource looked up.
            var filename = status + @".png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetCameraImage(ImageSize size)
        {
            const string filename = @"camera.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetPhoneImage(ImageSize size)
        {
            const string filename = @"phone.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetZoomOutImage(ImageSize size)
        {
            const string filename = @"zoomout.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetZoomInImage(ImageSize size)
        {
            const string filename = @"zoomin.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public enum ArrowDirection
        {
            Left, Right, UpDown
        }
        
        public static Image GetArrowImage(ImageSize size, ArrowDirection direction)
        {
            string dir;
            switch (direction)
            {
                case ArrowDirection.Left:
                    dir = "arrowleft";
                    break;
                case ArrowDirection.Right:
                    dir = "arrowright";
                    break;
                case ArrowDirection.UpDown:
                    dir = "arrowupdown";
                    break;
                default:
                    // Reached only by a value cast into ArrowDirection that is not one of the
                    // three members.
                    throw new ApplicationException("Unknown arrow type.");
            }

            var filename = string.Format("{0}.png", dir);
            var assemblyPath = string.Format(@"RalviNia.Pda.Sidekick.Images.General._{0}.{1}", (int) size, filename);
            return GetImage(assemblyPath, size);
        }

        public static Image GetUndoImage(ImageSize size, bool enabled)
        {
            // The greyed variant carries a G suffix, as with the task and clock icons, but here
            // the flag means enabled rather than disabled.
            var filename = enabled ? @"undo.png" : "undoG.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + ((int)size) + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetInfoImage(ImageSize size)
        {
            const string filename = @"info.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetJobInfoImage(ImageSize size)
        {
            const string filename = @"jobinfo.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetTaskInfoImage(ImageSize size)
        {
            const string filename = @"taskinfo.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetHideImage(ImageSize size)
        {
            const string filename = @"hide.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetFilterImage(ImageSize size)
        {
            const string filename = @"filter.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetClearFilterImage(ImageSize size)
        {
            const string filename = @"filterclear.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.General._" + (int)size + @"." + filename;
            return GetImage(assemblyPath, size);
        }

        public static Image GetClockInImage(ImageSize size, bool disabled)
        {
            const string filename = @"clockin{0}.png";
            // The placeholder takes G when disabled, giving Time._24.clockin.png or
            // Time._24.clockinG.png at Medium.
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.Time._" + (int)size + @"." + string.Format(filename, disabled ? "G" : string.Empty);
            return GetImage(assemblyPath, size);
        }

        public static Image GetClockOutImage(ImageSize size, bool disabled)
        {
            const string filename = @"clockout{0}.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.Time._" + (int)size + @"." + string.Format(filename, disabled ? "G" : string.Empty);
            return GetImage(assemblyPath, size);
        }

        public static Image GetClockRunImage(ImageSize size, bool disabled)
        {
            const string filename = @"clockrun{0}.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.Time._" + (int)size + @"." + string.Format(filename, disabled ? "G" : string.Empty);
            return GetImage(assemblyPath, size);
        }

        public static Image GetClockPauseImage(ImageSize size, bool disabled)
        {
            const string filename = @"clockpause{0}.png";
            var assemblyPath = @"RalviNia.Pda.Sidekick.Images.Time._" + (int)size + @"." + string.Format(filename, disabled ? "G" : string.Empty);
            return GetImage(assemblyPath, size);
        }

        // NOTE: Calling this method sets values to NULL
        public static void DisposeOfImage(PictureBox pictureBox)
        {
            // pictureBox must not be null. Cached bitmaps are shared by every control showing the
            // same icon, so they are only detached. Any other image is detached before being
            // disposed, so the control never holds a disposed image.
            if (pictureBox.Image == null) { return; }

            if (ImageLookup != null && ImageLookup.ContainsValue(pictureBox.Image))
            {
                // do not dispose of images that came from Assemblies
                pictureBox.Image = null;
                return;
            }
            var image = pictureBox.Image;
            pictureBox.Image = null;
            image.Dispose();
        }
        #endregion

        // IMAGE CREATION METHODS
        #region IMAGE CREATION METHODS
        
        public static Image CreateImage(Image image, Size size)
        {
            // Re-encodes the image as JPEG into memory and rewinds to position 0 so the thumbnail
            // reader starts at the first byte; any failure is logged and yields null.
            try
            {
                using (var img = new MemoryStream())
                {
                    image.Save(img, ImageFormat.Jpeg);
                    img.Position = 0;
                    return CreateImage(img, size);
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        public static Image CreateImage(byte[] binary, Size size)
        {
            try
            {
                // Null or unreadable bytes are logged and yield null, as with the Image overload.
                using (var img = new MemoryStream(binary))
                {
                    return CreateImage(img, size);
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                return null;
            }
        }

        public static Image CreateImage(Stream stream, Size size)
        {
            // Decodes the stream into a thumbnail of the requested size and converts it to a
            // Bitmap. Unlike the two overloads above, this one has no catch, so errors reach the
            // caller.
            return ImageUtils.IBitmapImageToBitmap(ImageUtils.CreateThumbnail((Stream) stream, size));
        }

        #endregion

        // PICTUREBOX SUGGESTED SIZING PROPERTIES
        #region PICTUREBOX SUGGESTED SIZING PROPERTIES
    
        public static Size CalculateResize(Size originalSize, Size targetArea)
        {
            // oar is width over height and iar is height over width; comparing oar with the
            // target's ratio decides which side fills the area.
            var oar = originalSize.Width / (float) originalSize.Height;
            var iar = originalSize.Height / (float) originalSize.Width;

            float x, y;
            // Example: 400x300 into 200x200 has oar 1.33, not below 1.0, so width fills and the
            // result is 200x150. 300x400 has oar 0.75, so height fills and the result is 150x200.
            // Convert.ToInt32 rounds to the nearest integer.
            if (oar < targetArea.Width / (float) targetArea.Height)
            {
                y = targetArea.Height;
                x = targetArea.Height * oar;
            }
            else
            {
                x = targetArea.Width;
                y = targetArea.Width * iar;
            }

            return new Size(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        public static Size GetImageSize(byte[] file)
        {
            // Declared outside the try so finally can release the COM object even when reading its
            // info throws.
            IImage iImage = null;

            try
            {
                using (var stream = new MemoryStream(file))
                {
                    var cls = new ImagingFactoryClass();
                    cls.CreateImageFromStream(new StreamOnFile(stream), out iImage);

                    ImageInfo info;
                    iImage.GetImageInfo(out info);
                    return new Size((int) info.Width, (int) info.Height);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as a 0x0 size, which callers can use to
                // detect unreadable data.
                Logging.SaveException(ex);
                return new Size(0, 0);
            }
            finally 
            {
                // The reference is released only when one was created and it is a COM wrapper.
                if (iImage != null && Marshal.IsComObject(iImage))
            {
                Marshal.ReleaseComObject(iImage);
            }
            }
        }

        public static ImageSize GetSuggestedImageSize(Size pictureBoxSize)
        {
            // Either side under 30 pixels gives the 24-pixel icons, e.g. 40x28 picks Medium while
            // 30x30 picks Large.
            if (pictureBoxSize.Height < 30 || pictureBoxSize.Width < 30)
            {
                return ImageSize.Medium;
            }
            return ImageSize.Large;
        }

        #endregion
    }

}
