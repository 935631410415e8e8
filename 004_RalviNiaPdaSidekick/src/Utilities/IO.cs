/*
 * Static file and process helpers: clearing a read-only flag, finding the running assembly's
 * folder, downloading a URL to disk with progress callbacks, launching programs or CAB installs,
 * and copying a stream into a byte array. Every bool-returning helper logs any exception and
 * returns false instead of throwing. The download also shows an error message and reports an Error
 * status.
 */
using System.IO;
using System.Reflection;
using System;
using System.Diagnostics;
using System.Net;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public static class IO
    {
        /// <summary>
        /// Chunk size for the download loop, so progress is reported after each read of up to 4096
        /// bytes.
        /// </summary>
        private const Int32 BufferSize = 4096;
        public static bool MakeFileWritable(string filePath)
        {
            try
            {
                FileInfo info = new FileInfo(filePath);
                // Clears only the ReadOnly bit and keeps the other attributes. A missing file or
                // denied access throws, and that becomes a false result.
                info.Attributes &= ~FileAttributes.ReadOnly;

                //Indicates the the item was successfully done
                return true;
            }
            catch (Exception ex)
            {
                //Save the error
                Logging.SaveException(ex);
                return false;
            }
        }
        public static string GetCurrentDirectory()
        {
            // CodeBase is a file URI, so Uri.LocalPath turns it into a local path before the file
            // name is stripped. The result is the folder the running assembly was loaded from.
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }
        /// <summary>
        /// Downloads fileUrl to savePath, creating the target folder if needed and overwriting any
        /// existing file. The optional callback is invoked synchronously with a null sender at each
        /// stage: connecting, downloading with the total size, after every chunk, and then Download
        /// Complete or Error.
        /// </summary>
        public static bool DownloadFile(string fileUrl, string savePath, EventHandler<DownloadProgressEventArgs> progressCallBack)
        {
            if (progressCallBack != null)
            {
                progressCallBack(null,
                                 new DownloadProgressEventArgs
                                 {
                                     Status = "Connecting to server"
                                 });
            }
            // Declared outside the try so the finally block can close the response when an
            // exception occurs before the normal Close call.
            WebResponse response = null;
            try
            {
                WebRequest req = WebRequest.Create(fileUrl);
                response = req.GetResponse();
                Stream stream = response.GetResponseStream();

                if (stream == null)
                {
                    throw new ApplicationException("Stream was null when initiating update.");
                }

                if (!Directory.Exists(Path.GetDirectoryName(savePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(savePath));
                }

                long lTotalSize = response.ContentLength;

                if (progressCallBack != null)
                {
                    progressCallBack(null,
                                     new DownloadProgressEventArgs
                                     {
                                         Status = "Downloading",
                                         TotalFileSize = lTotalSize
                                     });
                }

                using (FileStream SaveFileStream = File.Open(savePath, FileMode.Create))
                {
                    // use a 4K buffer
                    byte[] bBuffer = new byte[BufferSize];
                    long iDownloadedSoFar = 0;
                    int iSize;
                    while ((iSize = stream.Read(bBuffer, 0, BufferSize)) != 0)
                    {
                        // The running count is clamped to the reported size. If reads total 12288
                        // bytes against a ContentLength of 10000, the callback reports 10000.
                        iDownloadedSoFar = Math.Min(iDownloadedSoFar + iSize, lTotalSize);

                        // Progress is reported before the chunk is written. A failing write
                        // therefore shows up as an Error callback after a progress report that
                        // already counted that chunk.
                        if (progressCallBack != null)
                        {
                            progressCallBack(null,
                                             new DownloadProgressEventArgs
                                             {
                                                 Status = "Downloading",
                                                 TotalFileSize = lTotalSize,
                                                 DownloadedSize = iDownloadedSoFar
                                             });
                        }
                        // Save the downloaded part to disk
                        SaveFileStream.Write(bBuffer, 0, iSize);
                    }
                }

                response.Close();

                if (progressCallBack != null)
                {
                    progressCallBack(null,
                                     new DownloadProgressEventArgs
                                     {
                                         Status = "Download Complete",
                                         TotalFileSize = lTotalSize,
                                         DownloadedSize = lTotalSize
                                     });
                }
                return true;
            }
            catch (Exception exception)
            {
                Logging.SaveException(exception);
                UserMessages.UnexpectedError(exception);
                // An error is reported as 1 of 1 bytes, which gives any progress display a full
                // ratio with a non-zero total.
                if (progressCallBack != null)
                {
                    progressCallBack(null,
                                     new DownloadProgressEventArgs
                                     {
                                         Status = "Error",
                                         TotalFileSize = 1,
                                         DownloadedSize = 1
                                     });
                }
                return false;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }
        /// <summary>
        /// Starts the program without waiting for it. True only means the process was launched, not
        /// that the program succeeded.
        /// </summary>
        public static bool StartProcess(string file, string arguments)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = file;
                process.StartInfo.Arguments = arguments;
                process.Start();
                return true;
            }
            catch (Exception exception)
            {
                Logging.SaveException(exception);
                return false;
            }
        }
        public static bool InstallCab(string file)
        {
            //Installs a cab file (just because the Process running cannot install a cab file directly)
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "wceload";
                // The path is wrapped in quotes so a path containing spaces reaches wceload as one
                // argument.
                process.StartInfo.Arguments = string.Format("/delete 1 \"{0}\"", file);
                process.Start();
                return true;
            }
            catch (Exception exception)
            {
                Logging.SaveException(exception);
                return false;
            }
        }
        /// <summary>
        /// Needs a seekable stream, because it rewinds to position 0 and sizes the buffer from
        /// Length. The buffer usually takes the whole content in one read, and an empty stream
        /// yields an empty array. Exceptions are not caught here.
        /// </summary>
        public static byte[] StreamToByteArray(Stream input)
        {
            input.Position = 0;
            var buffer = new byte[input.Length];
            
            using (var ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }

                return ms.ToArray();
            }
        }
    }
}
