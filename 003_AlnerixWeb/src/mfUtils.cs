using System;
using System.Data;
using System.Globalization;

namespace Alnerix.Web
{
    /// <summary>
    /// Date and time helpers shared by the TMS classes
    /// </summary>
    public class mfUtils
    {
        public enum tDateTimeFormat
        {
            tBritishDateFormat,
            tUSDateFormat
        }

        /// <summary>
        /// Returns the time held in the first field of the WebServerTime dataset, or the local time where there is none
        /// </summary>
        public static DateTime ParseServerTime(DataSet aServerTime, tDateTimeFormat aFormat)
        {
            DateTime lTime;
            string lFormat = aFormat == tDateTimeFormat.tUSDateFormat ? "MM/dd/yyyy HH:mm:ss" : "dd/MM/yyyy HH:mm:ss";
            if (aServerTime != null && aServerTime.Tables.Count > 0 && aServerTime.Tables[0].Rows.Count > 0
                && DateTime.TryParseExact(aServerTime.Tables[0].Rows[0][0].ToString(), lFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out lTime))
                return lTime;
            return DateTime.Now;
        }
    }
}
