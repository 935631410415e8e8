/*
 * Static helpers that turn a bitmap into JPEG bytes, download a URL to a local file while
 * reporting progress, and set the device clock. DownloadFile reports each stage through a callback
 * kept in a static field. A progress value of -1 means a status message with no percentage.
 * SetLocalTime converts the given time to UTC, copies its parts into a SystemTime struct and
 * passes it by reference to the native SetSystemTime in coredll.dll.
 */
using System;
using System.Net;
using System.IO;

using Symbol.Barcode;

public class Busker
{
    /// <summary>
    /// The field order matters: the struct is passed by reference to native SetSystemTime, which
    /// reads these eight 16-bit fields in this order.
    /// </summary>
    public struct SystemTime
    {
        public ushort Year;
        public ushort Month;
        public ushort DayOfWeek;
        public ushort Day;
        public ushort Hour;
        public ushort Minute;
        public ushort Second;
        public ushort Millisecond;
    }

    public delegate void DownloadProgressDelegate(string message, double progress);
    /// <summary>
    /// The field is static, so each DownloadFile call replaces the callback stored by the one
    /// before it.
    /// </summary>
    static DownloadProgressDelegate _callback;

    [System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
    public extern static bool WinCESetSystemTime(ref SystemTime st);

    /// <summary>
    /// Returns the JPEG-encoded bytes of the bitmap, or null if the save throws; EngineerCollect
    /// sends this result on to the server as the signature.
    /// </summary>
    public static byte[] BitmapToByteArray(System.Drawing.Bitmap bitmap)
    {
        try
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] bytes = ms.ToArray();
            ms.Close();
            return bytes;
        }
        catch
        { }
        return null;
    }
    /// <summary>
    /// Returns false if the request or response fails, the stream is null, or opening or writing
    /// the file throws; otherwise returns true once the whole body is written to path, which
    /// FileMode.Create overwrites.
    /// </summary>
    public static bool DownloadFile(string url, string path, int size, DownloadProgressDelegate callback)
    {
        _callback = callback;
        if (_callback != null)
            _callback("Backing up existing file", -1);

        if (_callback != null)
            _callback("Contacting web server", -1);

        WebRequest webreq = WebRequest.Create(url);
        WebResponse response;
        Stream stream;
        try
        {
            response = webreq.GetResponse();
            // Get the stream containing all content returned.
            stream = response.GetResponseStream();
        }
        catch (Exception)
        {
            return false;
        }

        if (stream != null)
        {
            if (_callback != null)
                _callback("Downloading update", 0);
            int total = 0;
            FileStream fw = null;
            try
            {
                // open 
                fw = File.Open(path, FileMode.Create);

                int numBytesRead;
                byte[] buffer = new byte[1024];

                while ((numBytesRead = stream.Read(buffer, 0, 1024)) != 0)
                {
                    // The running total is clamped to size so progress never goes above 100: with
                    // size 2048 and reads of 1024, 1024 and 500, progress is 50, 100 and then 100
                    // again. With size 0 the division is 0/0, which gives NaN.
                    total = Math.Min(total + numBytesRead, size);
                    double progress = ((double)total / (double)size) * 100.0;

                    if (_callback != null)
                        _callback("Downloading update", progress);

                    // Only numBytesRead bytes are written, because the last read can fill just
                    // part of the 1024-byte buffer.
                    fw.Write(buffer, 0, numBytesRead);
                }
                fw.Close();
                response.Close();
            }
            catch
            {
                if (fw != null)
                    fw.Close();
                response.Close();
                return false;
            }
            if (_callback != null)
                _callback("", -1);
            return true;
        }
        else
        {
            if (_callback != null)
                _callback("", -1);
            return false;
        }
    }
    /// <summary>
    /// Returns the native call's result, or false if anything in the conversion throws; the value
    /// passed in is treated as local time.
    /// </summary>
    public static bool SetLocalTime(DateTime now)
    {
        try
        {
            // ToUniversalTime treats a value of Local or Unspecified kind as local time and shifts
            // it; a value already of Utc kind comes back unchanged.
            now = now.ToUniversalTime();
            SystemTime newTime = new SystemTime();
            newTime.Year = (ushort)now.Year;
            newTime.Month = (ushort)now.Month;
            newTime.Day = (ushort)now.Day;
            newTime.Hour = (ushort)now.Hour;
            newTime.Minute = (ushort)now.Minute;
            newTime.Second = (ushort)now.Second;
            newTime.Millisecond = (ushort)now.Millisecond;
            return WinCESetSystemTime(ref newTime);
        }
        catch
        {
            return false;
        }
    }
}
