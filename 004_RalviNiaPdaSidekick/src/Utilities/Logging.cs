using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.DAL;

namespace RalviNia.Pda.Sidekick.Utilities
{
    /// <summary>
    /// Keeps a local log of exceptions (an XML element each in exceptions.log beside the program)
    /// and sends it to the server; what was sent is then cleared from the log.
    /// </summary>
    public static class Logging
    {
        private static readonly object LogLock = new object();

        public static string Username { get; set; }
        public static string Version { get; set; }

        private static string LogFile
        {
            get { return Path.Combine(IO.GetCurrentDirectory(), "exceptions.log"); }
        }

        public static void SaveException(this Exception exception, params string[] information)
        {
            try
            {
                var entry = new XElement("Exception",
                                         new XAttribute("Moment", DateTime.Now.ToString("s")),
                                         new XAttribute("Username", Username ?? string.Empty),
                                         new XAttribute("Version", Version ?? string.Empty),
                                         new XElement("Detail", exception.ToString()),
                                         information.Select(i => new XElement("Information", i)));

                lock (LogLock)
                {
                    File.AppendAllText(LogFile, entry.ToString(SaveOptions.DisableFormatting) + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // the log must never be the cause of a failure
            }
        }

        public static void UploadExceptions()
        {
            try
            {
                string log;
                lock (LogLock)
                {
                    log = File.Exists(LogFile) ? File.ReadAllText(LogFile) : string.Empty;
                }

                var user = string.IsNullOrEmpty(Username) ? null : UserBL.FindByUsername(Username);
                if (log.Length == 0 || user == null)
                    return;

                if (!Service.UploadExceptions(user.Username, user.Password, string.Format("<Exceptions>{0}</Exceptions>", log)))
                    return;

                // Keep whatever was logged while the upload ran.
                lock (LogLock)
                {
                    File.WriteAllText(LogFile, File.ReadAllText(LogFile).Substring(log.Length));
                }
            }
            catch (Exception)
            {
                // not sent: the exceptions stay in the log for the next attempt
            }
        }
    }
}
