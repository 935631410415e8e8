using System;

namespace Alnerix.Web
{
    /// <summary>
    /// Writes a line about a failure to the Alnerix log
    /// </summary>
    public class AlnerixException
    {
        public static void WriteExceptionLog(string aWhere, Exception aException, string aSource)
        {
            string lLine = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " + aSource + " : " + aWhere;
            if (aException != null)
                lLine = lLine + " : " + aException.Message;
            Alnerix.Logging.Log(lLine);
        }
    }
}
