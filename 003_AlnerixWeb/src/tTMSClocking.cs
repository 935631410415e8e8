/*
 * Keeps employee clockings in a local XML file and sends them in bulk to a web service wrapper,
 * then updates the local store from the reply. AddBatchClocking builds a row, adds it to the
 * shared dsClockings table and writes the whole DataSet to disk at once. Unless batch mode is on,
 * AddClocking then calls SyncClockings, which turns every pending row into a pipe-separated string
 * of semicolon fields and submits it. Depending on the error text the service returns,
 * SyncClockings clears, prunes or rebuilds the table. Date text follows the format chosen at
 * construction, and LoadLocalDataTables must run before the TAS or hours lookups are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Services;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Alnerix.Web
{

    /// <summary>
    /// Each instance keeps its own clockings and lookup DataSets; only fLastKey is static, so
    /// clocking keys keep rising across all instances in the process.
    /// </summary>
    public class tTMSClocking
    {
        /// <summary>
        /// These names are joined to Settings.FilesLocation by plain string concatenation, with no
        /// separator added between them.
        /// </summary>
        const string xmlClockingsFileName = "clockings.xml";
        const string xsdClockingsFileName = "clockings.xsd";
        const string xmlHoursTablesFileName = "tmshourcodes.xml";
        const string xmlTasTablesFileName = "tmstascodes.xml";
        const string xmlTasPairsTablesFileName = "tmstaspairs.xml";
        /// <summary>
        /// tIn and tOut become time clockings of type "T", and tJobChange a job clocking of type
        /// "D" with the direction text "Job".
        /// </summary>
        public enum tDirection
        {
            tIn,
            tOut,
            tJobChange
        }

        public enum tSortOrder
        {
            soDateTime,
            soEmpRef
        }

        /// <summary>
        /// Column names of the tmsclk table, used both when the table is created here and when its
        /// rows are read back for syncing.
        /// </summary>
        public const string cEmpRef = "EmpRef";
        public const string cClkDate = "ClockingDate";
        public const string cDir = "Dir";
        public const string cQual = "Qual";
        public const string cParams = "Params";
        public const string cKey = "Key";
        public const string cLatitude = "Latitude";
        public const string cLongitude = "Longitude";
        const string cTmsClk = "tmsclk";
        const string cTimeFormat = "HH:mm:ss";
        /// <summary>
        /// These British defaults hold unless the constructor picks the US layout. They format
        /// ClockingDate in the store, in the bulk string and in the clocking message.
        /// </summary>
        string DateTimeFormat = "dd-MM-yyyy HH:mm:ss";
        string DateFormat = "dd-MM-yyyy";
        /// <summary>
        /// When true, AddClocking only stores the clocking and leaves sending to a later
        /// SyncClockings call.
        /// </summary>
        bool fBatchMode = false;
        /// <summary>
        /// Holds SubmitClockingsError from the last sync that submitted something, or
        /// "[LOGIN_ERROR]" after a reply that rejected some clockings. SyncClockings' return value
        /// is decided from it.
        /// </summary>
        string fErrorMessage;
        tTMSWebService fTMSWebService;
        DataSet dsClockings = new DataSet();
        DataSet dsLiveClockings = new DataSet();
        /// <summary>
        /// A copy of the rows sent in the last sync. After a reply that rejects some lines, only
        /// the rows whose date matched no rejected line are left.
        /// </summary>
        DataTable dtSentClockings = new DataTable();
        DataSet dsHoursLookup;
        DataSet dsTasLookup;
        DataSet dsTasPairsLookup;
        static int fLastKey;
        // Constructors

        public tTMSClocking(tTMSWebService aTMSWebService)
        {
            fTMSWebService = aTMSWebService;
            // Batch mode is copied once here; later changes go through the BatchMode property.
            fBatchMode = fTMSWebService.Settings.BatchMode;
            // Clock Format
            switch (aTMSWebService.Settings.DateTimeFormat)
            {
                // The British case sets the same values as the field initialisers, so any format
                // setting other than US behaves like British.
                case mfUtils.tDateTimeFormat.tBritishDateFormat:
                    {
                        DateTimeFormat = "dd-MM-yyyy HH:mm:ss";
                        DateFormat = "dd-MM-yyyy";
                        break;
                    }

                case mfUtils.tDateTimeFormat.tUSDateFormat:
                    {
                        DateTimeFormat = "MM-dd-yyyy HH:mm:ss";
                        DateFormat = "MM-dd-yyyy";
                        break;
                    }
            }

            fErrorMessage = "";
        }

        // Load clocking file and lookup tables on startup.  Clocking File Sent to the server when Sync is enabled
        public bool LoadLocalDataTables()
        {
            // Ends false if either TAS file or the hours file is missing. Any lookup whose file is
            // missing keeps its previous value, which is null on the first call.
            bool fLoaded;

            // Runs whether or not the lookup files exist, and creates an empty clockings file if
            // none is there.
            ReadClockings();
            // TAS documents

            if (XMLTasFilesExist())
            {
                // Both TAS lookups are read only when both files exist, so the pairs table is
                // never loaded without the codes table.
                dsTasLookup = XMLFile.Read(fTMSWebService.Settings.FilesLocation + xmlTasTablesFileName, "");
                dsTasPairsLookup = XMLFile.Read(fTMSWebService.Settings.FilesLocation + xmlTasPairsTablesFileName, "");
                fLoaded = true;
            }
            else
            {
                fLoaded = false;
            }
            // Hour Category
            if (XMLHoursFileExist())
            {
                dsHoursLookup = XMLFile.Read(fTMSWebService.Settings.FilesLocation + xmlHoursTablesFileName, "");
            }
            else
            {
                fLoaded = false;
            }
            return fLoaded;
        }

        public bool XMLTasFilesExist()
        {
            // The non-short-circuit & runs both File.Exists calls; the result is true only when
            // both files are present.
            return System.IO.File.Exists(fTMSWebService.Settings.FilesLocation + xmlTasTablesFileName) & System.IO.File.Exists(fTMSWebService.Settings.FilesLocation + xmlTasPairsTablesFileName);
        }

        public bool XMLHoursFileExist()
        {
            return System.IO.File.Exists(fTMSWebService.Settings.FilesLocation + xmlHoursTablesFileName);
        }
        // Return the number of TAS categories
        public int NumTasCats
        {
            get
            {
                // Counts the tables in the TAS lookup DataSet, so it relies on LoadLocalDataTables
                // having found both TAS files.
                return dsTasLookup.Tables.Count;
            }
        }
        public bool TasSourceExists
        {
            get
            {
                // Unlike XMLTasFilesExist, this checks only the codes file and not the pairs file.
                return System.IO.File.Exists(fTMSWebService.Settings.FilesLocation + xmlTasTablesFileName);
            }
        }
        public bool TasPairsSourceExists
        {
            get
            {
                return System.IO.File.Exists(fTMSWebService.Settings.FilesLocation + xmlTasPairsTablesFileName);
            }
        }
        public bool HoursSourceExists
        {
            get
            {
                return System.IO.File.Exists(fTMSWebService.Settings.FilesLocation + xmlHoursTablesFileName);
            }
        }

        public string ErrorMessage
        {
            get
            {
                return fErrorMessage;
            }
        }

        public bool AnyError
        {
            get
            {
                // A null value and the "" set by the constructor both count as no error.
                return !string.IsNullOrEmpty(fErrorMessage);
            }
        }
        // The clockings table accesible outside the webservice
        public DataTable Clockings
        {

            get
            {
                // Looking up by name gives null when the DataSet has no tmsclk table;
                // ReadClockings and AddBatchClocking are what create it.
                return dsClockings.Tables[cTmsClk];
            }
        }
        // Temporary table to hold recent clockings records
        public DataTable LiveClockings
        {
            get
            {
                // Gives the first table of whatever SyncRecentClockings last fetched. Before that
                // call the DataSet is the empty one from the field initialiser.
                return dsLiveClockings.Tables[0];
            }
        }
        public DataTable SentClockings
        {

            get
            {
                return dtSentClockings;
            }
        }
        // The Hours Cat Table accesible outside the webservice
        public DataTable HoursCategories
        {
            get
            {
                // Relies on LoadLocalDataTables having read the hours file.
                return dsHoursLookup.Tables[0];
            }
        }

        private bool AddClocking(string aUser, tDirection aDirection, string aHoursCategory, DateTime aClockingTime, string aTasString, string aLatitude, string aLongitude, ref string aClkMessage)
        {
            // Stays false in batch mode, so the caller gets false even though the clocking was
            // stored and written to disk.
            bool fTmpTestBool = default;
            int fUniqueKey;
            // The row is added and written to the file before any sync, so it stays stored if the
            // sync fails.
            fUniqueKey = AddBatchClocking(aUser, aDirection, aHoursCategory, aClockingTime, aTasString, aLatitude, aLongitude, ref aClkMessage);

            // In Batch mode do not submit the clockings individually
            // Otherwise sync the clockings for this clocking
            if (!fBatchMode)
            {
                // Passing the new key lets a login error drop just this clocking; all the other
                // pending rows are still sent in the same call.
                fTmpTestBool = SyncClockings(ref aClkMessage, fUniqueKey);
            }

            return fTmpTestBool;
        }

        public bool AddClocking(string aUser, tDirection aDirection, string aHoursCategory, DateTime aClockingTime, string aLatitude, string aLongitude, ref string aClkMsg)
        {
            // An empty TAS string means SyncClockings sends this row as type "T", whatever its
            // direction.
            return AddClocking(aUser, aDirection, aHoursCategory, aClockingTime, "", aLatitude, aLongitude, ref aClkMsg);
        }

        public bool AddClocking(string aUser, tDirection aDirection, string aHoursCategory, string aLatitude, string aLongitude, ref string aClkMsg)
        {
            // Reloads from disk first, so rows saved earlier are kept and the new row is added to
            // them.
            ReadClockings();

            // Get Web DateTime;
            fTMSWebService.RequestWebServerTimeDataset();
            // The clocking time comes from the web server rather than the local clock.
            var fTmpTestDateTime = mfUtils.ParseServerTime(fTMSWebService.WebServerTime, fTMSWebService.Settings.DateTimeFormat);

            return AddClocking(aUser, aDirection, aHoursCategory, fTmpTestDateTime, aLatitude, aLongitude, ref aClkMsg);

        }

        // provide a boolean Extended as an argument
        public bool AddClocking(string aUser, tDirection aDirection, string aHoursCategory, Hashtable aTasCategory, string aLatitude, string aLongitude, ref string aClkMsg, DateTime aClkTime)
        {
            System.Text.StringBuilder fTasString = new System.Text.StringBuilder();

            // Read the keys(part number) and values (part description) from the passed in hashtable
            if ((aTasCategory != null))
            {
                // Each entry adds "key=value,". For example, entries A→1 and B→2 give "A=1,B=2,"
                // before the trim, in the order Hashtable enumeration yields.
                foreach (DictionaryEntry fkvp in aTasCategory)
                {
                    fTasString.Append(fkvp.Key + "=" + fkvp.Value + ",");
                }
            }
            // remove the last "," 
            if (fTasString.Length > 0)
                fTasString = fTasString.Remove(fTasString.Length - 1, 1);

            ReadClockings();

            // If the date/time is passed in, leave it alone, otherwise get the web date time here
            if (DateTime.Compare(aClkTime, DateTime.MinValue) == 0)
            {
                fTMSWebService.RequestWebServerTimeDataset();
                aClkTime = mfUtils.ParseServerTime(fTMSWebService.WebServerTime, fTMSWebService.Settings.DateTimeFormat);
            }

            return AddClocking(aUser, aDirection, aHoursCategory, aClkTime, fTasString.ToString(), aLatitude, aLongitude, ref aClkMsg);
        }

        /// <summary>
        /// Stores one clocking without syncing and returns its key. SyncClockings uses the key to
        /// find the row after a login error.
        /// </summary>
        public int AddBatchClocking(string aUser, tDirection aDirection, string aHoursCategory, DateTime aClockingTime, string aTasString, string aLatitude, string aLongitude, ref string aClkMessage)
        {
            DataRow fclkRow;
            string fDirString = "";
            string fClkType = "";
            int fUniqueKey = 0;

            switch (aDirection)
            {
                case tDirection.tIn:
                    {
                        fDirString = "In";
                        fClkType = "T";
                        break;
                    }

                case tDirection.tOut:
                    {
                        fDirString = "Out";
                        fClkType = "T";
                        break;
                    }

                case tDirection.tJobChange:
                    {
                        fDirString = "Job";
                        fClkType = "D";
                        break;
                    }
            }
            // Unique clock reference: positive (the tick count turns negative after about 25 days) and above the last one given
            fUniqueKey = Math.Max(System.Environment.TickCount & int.MaxValue, fLastKey + 1);
            // Example: if two calls both see TickCount 1000, the first gets 1000 and the second
            // gets Max(1000, 1001) = 1001.
            fLastKey = fUniqueKey;
            // Dataset not initialised
            if (dsClockings.Tables[cTmsClk] == null)
            {
                dsClockings.Tables.Add(cTmsClk);
                dsClockings.Tables[cTmsClk].Columns.Add(cEmpRef);
                dsClockings.Tables[cTmsClk].Columns.Add(cClkDate);
                dsClockings.Tables[cTmsClk].Columns.Add(cDir);
                dsClockings.Tables[cTmsClk].Columns.Add(cQual);
                dsClockings.Tables[cTmsClk].Columns.Add(cParams);
                dsClockings.Tables[cTmsClk].Columns.Add(cKey);
                dsClockings.Tables[cTmsClk].Columns.Add(cLatitude);
                dsClockings.Tables[cTmsClk].Columns.Add(cLongitude);
            }
            // Set the Row that will be added to the table
            fclkRow = dsClockings.Tables[cTmsClk].NewRow();
            fclkRow[cEmpRef] = aUser;
            // The date is stored as text in the format chosen at construction, and SyncClockings
            // sends it as stored.
            fclkRow[cClkDate] = aClockingTime.ToString(DateTimeFormat);
            fclkRow[cDir] = fDirString;
            fclkRow[cQual] = aHoursCategory;
            fclkRow[cParams] = aTasString;
            fclkRow[cKey] = fUniqueKey.ToString();
            fclkRow[cLatitude] = aLatitude;
            fclkRow[cLongitude] = aLongitude;
            // Add the row to the table
            dsClockings.Tables[cTmsClk].Rows.Add(fclkRow);
            // The whole DataSet is rewritten to the file on every add.
            XMLFile.Write(dsClockings, fTMSWebService.Settings.FilesLocation + xmlClockingsFileName, "");

            aClkMessage = "";

            // build the clocking message
            aClkMessage = aClkMessage + "Employee " + aUser + " has ";
            // Example: an In clocking for E1 with category OT gives "Employee E1 has clocked In
            // with hours category OT on <date> at 08:00:00".
            if (string.Compare(fClkType, "T", false) == 0)
            {
                aClkMessage = aClkMessage + "clocked " + fDirString;
                if (string.Compare(aHoursCategory, "", false) != 0)
                    aClkMessage = aClkMessage + " with hours category " + aHoursCategory;
            }
            else if (string.Compare(fClkType, "D", false) == 0)
            {
                aClkMessage = aClkMessage + " started a " + fDirString;
                if (string.Compare(aTasString, "", false) != 0)
                    aClkMessage = aClkMessage + " with codes " + aTasString;
            }

            // The date part follows the configured DateFormat; the time part is always 24-hour
            // HH:mm:ss.
            aClkMessage += " on " + aClockingTime.ToString(DateFormat) + " at " + aClockingTime.ToString(cTimeFormat);
            return fUniqueKey;

        }

        private string BuildClkString(string aClkDT, string aDir, string aClkType, string aParams, string aQual, string aLatitude, string aLongitude, string aUniqueKey, string aEmpRef)
        {
            string fTmpStr;
            // Field order differs from parameter order:
            // date;dir;type;params;qual;lat;long;key;0;empref;false;true;false. That makes 13
            // semicolon-separated fields per clocking.
            fTmpStr = aClkDT + ";" + aDir + ";" + aClkType + ";" + aParams + ";" + aQual + ";" + aLatitude + ";" + aLongitude + ";" + aUniqueKey + ";" + "0" + ";"
                + aEmpRef + ";false;true;false";
            return fTmpStr;
        }

        /// <summary>
        /// Sends every pending row, not only aUniqueKey; the key matters only in the login error
        /// case. Returns false when fErrorMessage ends as a login or server error, which includes a
        /// reply listing rejected clockings. When there is no table, fErrorMessage keeps its
        /// earlier value, so the result reflects the previous sync.
        /// </summary>
        public bool SyncClockings(ref string aClkMessage, int aUniqueKey = 0)
        {

            if (dsClockings.Tables[cTmsClk] != null)
            {
                // Archive the Clocking table
                dtSentClockings = dsClockings.Tables[cTmsClk].Copy();
                // check there is some clockings records to send
                System.Text.StringBuilder fBulkClockString = new System.Text.StringBuilder();
                // Add the clocking records to the string
                foreach (DataRow fClkDr in dsClockings.Tables[cTmsClk].Rows)
                {
                    string fclkType = "";
                    // The type comes from Params rather than Dir: empty codes give "T", any codes
                    // give "D".
                    if (fClkDr["Params"].ToString() == "")
                    {
                        fclkType = "T";
                    }
                    else
                    {
                        fclkType = "D";
                    }

                    // Clock Date + ";" + Direction + ";" + T/D + ";" + params + ";" + Qual + ";" + Latitude + ";" + Longitude + ";" + Unique Key + ";" + "0" + ";" + User Ref
                    fBulkClockString.Append(BuildClkString(fClkDr[cClkDate].ToString(), fClkDr[cDir].ToString(), fclkType, fClkDr[cParams].ToString(), fClkDr[cQual].ToString(),
                                                      fClkDr[cLatitude].ToString(), fClkDr[cLongitude].ToString(), fClkDr[cKey].ToString(), fClkDr[cEmpRef].ToString()) + "|");
                }
                // If there are clockings submit them
                if (fBulkClockString.ToString().Length > 0)
                {
                    // Remove the final "|"
                    fBulkClockString = fBulkClockString.Remove(fBulkClockString.Length - 1, 1);
                    // The user message is taken from the service's message header text after the
                    // submit. The outcome is decided by SubmitClockingsError.
                    fTMSWebService.SubmitClockings(fBulkClockString.ToString());
                    aClkMessage = fTMSWebService.TmsWebService.tMessageHeaderValue.Text;

                    //  ErrorMessage returns [LOGIN_ERROR] or [SERVER_ERROR] fTMSWebService.SubmitClockingsError 
                    // If SubmitClockings returns nothing (no error)
                    fErrorMessage = fTMSWebService.SubmitClockingsError;
                    // A null error is treated like "", meaning everything was accepted.
                    switch (fErrorMessage ?? "")
                    {
                        case "":
                            {
                                // On success the sent copy is refreshed, the table is emptied and
                                // the empty table is saved. [END] markers in the reply become
                                // blank lines.
                                dtSentClockings = dsClockings.Tables[cTmsClk].Copy();
                                // delete the clockings records from table
                                dsClockings.Tables[cTmsClk].Clear();
                                // Write the destroyed table to memory
                                XMLFile.Write(dsClockings, fTMSWebService.Settings.FilesLocation + xmlClockingsFileName, "");
                                aClkMessage = Strings.Replace(aClkMessage, "[END]", "\r\n\r\n");
                                break;
                            }

                        case "[LOGIN_ERROR]":
                            {
                                // Only the first row with this key is removed; a manual sync with
                                // key 0 removes nothing.
                                if (aUniqueKey > 0)
                                {
                                    for (int fClkCount = 0, loopTo = dsClockings.Tables[cTmsClk].Rows.Count - 1; fClkCount <= loopTo; fClkCount++)
                                    {
                                        if (dsClockings.Tables[cTmsClk].Rows[fClkCount][cKey].ToString() == aUniqueKey.ToString())
                                        {
                                            dsClockings.Tables[cTmsClk].Rows.RemoveAt(fClkCount);
                                            break;
                                        }
                                    }
                                }

                                // The remaining rows are saved before the in-memory table is
                                // cleared. The file therefore keeps them for the next
                                // ReadClockings, while memory and the sent copy are empty.
                                XMLFile.Write(dsClockings, fTMSWebService.Settings.FilesLocation + xmlClockingsFileName, "");
                                dsClockings.Tables[cTmsClk].Clear();
                                dtSentClockings = dsClockings.Tables[cTmsClk].Copy();
                                aClkMessage = "[LOGIN_ERROR]";
                                break;
                            }

                        case "[SERVER_ERROR]":
                            {
                                // Memory is cleared but the file is not rewritten, so every
                                // pending row stays on disk to be reloaded by ReadClockings.
                                dsClockings.Tables[cTmsClk].Clear();
                                dtSentClockings = dsClockings.Tables[cTmsClk].Copy();
                                aClkMessage = "[SERVER_ERROR]";
                                break;
                            }

                        // Any other reply is read as a pipe-separated list of rejected clockings.
                        // The table is rebuilt from those lines alone and saved, and accepted rows
                        // are dropped from it.
                        default:
                            {
                                string[] fErrArr;
                                string[] fErrArrSection;
                                dsClockings.Tables[cTmsClk].Clear();
                                // Splits the error message string by pipe delimiters and places all the split elements into Erroarr the messages
                                fErrArr = Strings.Split(fErrorMessage, "|");

                                // For all elements in Full Error message Array Place each elemnt id   balanced by semi colons into fErrArr
                                foreach (var fLoopError in fErrArr)
                                {
                                    // Each reply line is read as field 0 date, 1 direction, 2
                                    // params, 3 qual, 4 latitude, 5 longitude and 7 employee;
                                    // field 6 is not read.
                                    fErrArrSection = Strings.Split(fLoopError, ";");
                                    // Add them back to the table
                                    DataRow fdrAddRow = dsClockings.Tables[cTmsClk].NewRow();

                                    fdrAddRow[cClkDate] = fErrArrSection[0];

                                    // Rows are matched on the date text alone, so every sent row
                                    // with the same date string as a rejected line is removed,
                                    // whatever its employee.
                                    for (int fClkCount = dtSentClockings.Rows.Count - 1; fClkCount >= 0; fClkCount--)
                                    {
                                        if (Equals(dtSentClockings.Rows[fClkCount][cClkDate], fdrAddRow[cClkDate]))
                                            dtSentClockings.Rows.RemoveAt(fClkCount);
                                    }

                                    fdrAddRow[cDir] = fErrArrSection[1];
                                    fdrAddRow[cParams] = fErrArrSection[2];
                                    fdrAddRow[cQual] = fErrArrSection[3];
                                    fdrAddRow[cLatitude] = fErrArrSection[4];
                                    fdrAddRow[cLongitude] = fErrArrSection[5];
                                    // Re-added rows get key 0, so a later login error sync cannot
                                    // single any of them out by key.
                                    fdrAddRow[cKey] = 0;
                                    fdrAddRow[cEmpRef] = fErrArrSection[7];
                                    dsClockings.Tables[cTmsClk].Rows.Add(fdrAddRow);
                                }
                                // Forcing the login error text makes the method return false and
                                // AnyError true after a partial rejection.
                                fErrorMessage = "[LOGIN_ERROR]";
                                aClkMessage = Strings.Replace(aClkMessage, "[END]", "\r\n\r\n");
                                XMLFile.Write(dsClockings, fTMSWebService.Settings.FilesLocation + xmlClockingsFileName, "");
                                break;
                            }
                    }
                }
                else
                {
                    aClkMessage = "There are no clockings to synchronise.";
                }
            }
            else
            {
                aClkMessage = "There are no clockings to synchronise.";
            }

            // The result is decided from fErrorMessage rather than aClkMessage, so a
            // "[LOGIN_ERROR]" or "[SERVER_ERROR]" reply, or a partial rejection, gives false.
            string fCheckErrorType = fErrorMessage;
            if (string.Compare(fCheckErrorType, "[LOGIN_ERROR]", false) == 0 || string.Compare(fCheckErrorType, "[SERVER_ERROR]", false) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        // Read the clckings from the clockings File
        public void ReadClockings()
        {

            // Check it exists - if not create it
            if (!File.Exists(fTMSWebService.Settings.FilesLocation + xmlClockingsFileName))
            {
                // A missing file is first created holding an empty tmsclk table, so the read below
                // has a file to open.
                DataSet fmyds = new DataSet();
                fmyds.Tables.Add(cTmsClk);
                XMLFile.Write(fmyds, fTMSWebService.Settings.FilesLocation + xmlClockingsFileName, "");
            }
            // Open it
            dsClockings = XMLFile.Read(fTMSWebService.Settings.FilesLocation + xmlClockingsFileName, fTMSWebService.Settings.FilesLocation + xsdClockingsFileName);
        }

        /// <summary>
        /// Returns a new table with the same schema and copied rows; aTable itself is not
        /// reordered.
        /// </summary>
        public DataTable ChangeClockTableSortOrder(DataTable aTable, tSortOrder aSortOrder)
        {
            DataRow fclkRow;
            DataRow[] fClkDrs;
            DataTable fTmpTable = aTable.Clone();
            // check sort order
            if (aSortOrder == tSortOrder.soEmpRef)
            {
                // soEmpRef sorts by employee ascending; any other order sorts by ClockingDate
                // descending.
                fClkDrs = aTable.Select("", cEmpRef);
            }
            else
            {
                fClkDrs = aTable.Select("", cClkDate + " DESC");
            }
            foreach (var fClkDr in fClkDrs)
            {
                fclkRow = fTmpTable.NewRow();
                // Copying ItemArray moves the values into a row owned by the cloned table, because
                // a row cannot be added to two tables.
                fclkRow.ItemArray = fClkDr.ItemArray;
                fTmpTable.Rows.Add(fclkRow);
            }
            return fTmpTable;
        }
        // Populate the Live Clockings dataset
        public bool SyncRecentClockings(bool aExtended)
        {
            // False for Extended Clockings
            fTMSWebService.RequestRecentClockingsDataSet(aExtended, 0, false, false);
            // Returns [LOGIN_ERROR] or [SERVER_ERROR] 
            dsLiveClockings = fTMSWebService.RecentClockingsDataset;
            return true;
        }

        public bool BatchMode
        {

            get
            {
                return fBatchMode;
            }

            set
            {
                // Affects later AddClocking calls only; pending rows are not synced by changing
                // this.
                fBatchMode = value;
            }
        }

        
    }
}
