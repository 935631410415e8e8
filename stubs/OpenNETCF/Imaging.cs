// Stand-in for OpenNETCF.Drawing.Imaging (the Windows CE Imaging API: ImagingFactory, IImage, IBitmapImage,
// ImageUtils) and OpenNETCF.Runtime.InteropServices.ComTypes.IStream. Thumbnails and image sizes are plain
// desktop work, so they are made with System.Drawing. These are managed objects, not COM objects.
using System;
using System.Drawing;
using System.IO;
using OpenNETCF.Runtime.InteropServices.ComTypes;

namespace OpenNETCF.Runtime.InteropServices.ComTypes
{
    public interface IStream
    {
        Stream BaseStream { get; }
    }
}

namespace OpenNETCF.Drawing.Imaging
{
    public class StreamOnFile : IStream, IDisposable
    {
        public StreamOnFile(Stream stream)
        {
            BaseStream = stream;
        }

        public Stream BaseStream { get; private set; }

        public void Dispose()
        {
        }
    }

    public struct ImageInfo
    {
        public uint Width;
        public uint Height;
    }

    public interface IImage
    {
        int GetImageInfo(out ImageInfo info);
    }

    public interface IBitmapImage
    {
        Bitmap Bitmap { get; }
    }

    public class ImagingFactoryClass
    {
        public int CreateImageFromStream(IStream stream, out IImage image)
        {
            using (var img = Image.FromStream(stream.BaseStream))
            {
                image = new SizedImage { Info = new ImageInfo { Width = (uint) img.Width, Height = (uint) img.Height } };
            }
            return 0;
        }

        private class SizedImage : IImage
        {
            public ImageInfo Info;

            public int GetImageInfo(out ImageInfo info)
            {
                info = Info;
                return 0;
            }
        }
    }

    public static class ImageUtils
    {
        public static IBitmapImage CreateThumbnail(Stream stream, Size size)
        {
            using (var img = Image.FromStream(stream))
            {
                return new BitmapImage { Bitmap = new Bitmap(img, size) };
            }
        }

        public static Bitmap IBitmapImageToBitmap(IBitmapImage image)
        {
            return image.Bitmap;
        }

        private class BitmapImage : IBitmapImage
        {
            public Bitmap Bitmap { get; set; }
        }
    }
}

namespace OpenNETCF.Windows.Forms
{
    // The screens import this namespace and use no type from it; a namespace needs a type to exist in an assembly.
    internal static class NamespaceMarker
    {
    }
}
