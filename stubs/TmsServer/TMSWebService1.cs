// Stand-in for the TMS (time and attendance) web service that 003_AlnerixWeb's TMSWebService1 proxy calls. Reads its
// employees, TAS codes, views, preferences, flexitime balances and licence from site/App_Data/seed.xml and appends the
// clockings that AddClocking accepts to site/App_Data/clockings.xml.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Alnerix.Web.tmswebservice;

namespace TmsServer
{
    [WebService(Namespace = "www.alnerix.co.uk/TMSWebService1")]
    [WebServiceBinding(Name = "TMSWebService1Soap", Namespace = "www.alnerix.co.uk/TMSWebService1")]
    public class TMSWebService1 : WebService
    {
        const string cLoginError = "[LOGIN_ERROR]";
        const string cDateFormat = "dd-MM-yyyy HH:mm:ss";
        static readonly object fLock = new object();
        static readonly string[] cClockingColumns = { "EmpRef", "ClockingDate", "Dir", "Type", "Params", "Qual", "Latitude", "Longitude", "Key", "SubmittedBy" };

        public tAuthHeader tAuthHeaderValue;
        public tMessageHeader tMessageHeaderValue;

        static string DataFile(string aName)
        {
            return Path.Combine(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data"), aName);
        }

        static DataSet Seed()
        {
            DataSet lSeed = new DataSet();
            lSeed.ReadXml(DataFile("seed.xml"));
            return lSeed;
        }

        static DataTable Clockings()
        {
            DataSet lSet = new DataSet();
            if (File.Exists(DataFile("clockings.xml")))
                lSet.ReadXml(DataFile("clockings.xml"), XmlReadMode.ReadSchema);
            if (lSet.Tables.Count == 0)
            {
                DataTable lTable = lSet.Tables.Add("Clocking");
                foreach (string lColumn in cClockingColumns) lTable.Columns.Add(lColumn);
            }
            return lSet.Tables[0];
        }

        // The logged-in employee's row, or null where the id or PIN is wrong.
        DataRow Login(DataSet aSeed)
        {
            if (tAuthHeaderValue == null) return null;
            DataRow lEmp = Employee(aSeed, tAuthHeaderValue.Username);
            return lEmp != null && (string)lEmp["Pin"] == tAuthHeaderValue.Password ? lEmp : null;
        }

        DataRow Authorise(DataSet aSeed)
        {
            DataRow lEmp = Login(aSeed);
            if (lEmp == null)
                throw new SoapException("Unknown employee or wrong PIN", SoapException.ClientFaultCode);
            return lEmp;
        }

        bool Supervisor(DataRow aEmp)
        {
            return tAuthHeaderValue.IsSupervisor && (string)aEmp["Supervisor"] == "Y";
        }

        static DataRow Employee(DataSet aSeed, string aEmpRef)
        {
            foreach (DataRow lRow in aSeed.Tables["Employee"].Rows)
                if ((string)lRow["EmpRef"] == aEmpRef) return lRow;
            return null;
        }

        static DataSet Select(DataTable aSource, string aFilter, string aName, params string[] aColumns)
        {
            DataSet lSet = new DataSet("TMS");
            DataTable lTable = lSet.Tables.Add(aName);
            foreach (string lColumn in aColumns) lTable.Columns.Add(lColumn.ToUpper());
            foreach (DataRow lRow in aSource.Select(aFilter))
            {
                DataRow lNew = lTable.NewRow();
                for (int i = 0; i < aColumns.Length; i++) lNew[i] = lRow[aColumns[i]];
                lTable.Rows.Add(lNew);
            }
            return lSet;
        }

        static string Quote(string aValue)
        {
            return "'" + aValue.Replace("'", "''") + "'";
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public string MFDotnetVersion()
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            return (string)lSeed.Tables["Server"].Rows[0]["Version"];
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet WebServerTime()
        {
            Authorise(Seed());
            DataSet lSet = new DataSet("TMS");
            lSet.Tables.Add("WebServerTime").Columns.Add("DATETIME");
            lSet.Tables[0].Rows.Add(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            return lSet;
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet TMSPreferences(string section)
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            return Select(lSeed.Tables["Preference"], "Section = " + Quote(section), "Preferences", "Name", "Value");
        }

        // The caller's own clockings, or everyone's for a supervisor; extended adds the qualifier, codes and position.
        // clkTypeIndex, onSite and access select among kinds of clocking the stand-in does not keep apart.
        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet RecentClockings(bool extended, int clkTypeIndex, bool onSite, bool access)
        {
            DataSet lSeed = Seed();
            DataRow lEmp = Authorise(lSeed);
            lock (fLock)
            {
                string lFilter = Supervisor(lEmp) ? "" : "EmpRef = " + Quote((string)lEmp["EmpRef"]);
                return extended
                    ? Select(Clockings(), lFilter, "RecentClockings", "EmpRef", "ClockingDate", "Dir", "Qual", "Params", "Latitude", "Longitude")
                    : Select(Clockings(), lFilter, "RecentClockings", "EmpRef", "ClockingDate", "Dir");
            }
        }

        // clk: records split by '|', each "date;dir;T/D;params;qual;latitude;longitude;key;0;empref;...". Returns "" when all
        // were taken, the login error for a wrong PIN, else the rejected records as "date;dir;params;qual;lat;long;key;empref".
        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        [SoapHeader("tMessageHeaderValue", Direction = SoapHeaderDirection.InOut)]
        public string AddClocking(string clk)
        {
            tMessageHeaderValue = new tMessageHeader();
            DataSet lSeed = Seed();
            DataRow lEmp = Login(lSeed);
            if (lEmp == null)
            {
                tMessageHeaderValue.Text = "Login failed: unknown employee or wrong PIN[END]";
                return cLoginError;
            }
            StringBuilder lMessage = new StringBuilder();
            StringBuilder lRejected = new StringBuilder();
            lock (fLock)
            {
                DataTable lClockings = Clockings();
                foreach (string lRecord in clk.Split('|'))
                {
                    string[] f = lRecord.Split(';');
                    DateTime lWhen;
                    string lReason = null;
                    if (f.Length < 10)
                        lReason = "badly formed";
                    else if (Employee(lSeed, f[9]) == null)
                        lReason = "unknown employee " + f[9];
                    else if (f[9] != (string)lEmp["EmpRef"] && !Supervisor(lEmp))
                        lReason = "only a supervisor may clock for employee " + f[9];
                    else if (!DateTime.TryParseExact(f[0], cDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out lWhen))
                        lReason = "bad date " + f[0];
                    if (lReason == null)
                    {
                        lClockings.Rows.Add(f[9], f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], lEmp["EmpRef"]);
                        lMessage.Append("Clocking " + f[1] + " for employee " + f[9] + " at " + f[0] + " accepted[END]");
                    }
                    else
                    {
                        if (lRejected.Length > 0) lRejected.Append('|');
                        lRejected.Append(f.Length < 10 ? lRecord + ";;;;;;;" : string.Join(";", new[] { f[0], f[1], f[3], f[4], f[5], f[6], f[7], f[9] }));
                        lMessage.Append("Clocking rejected: " + lReason + "[END]");
                    }
                }
                lClockings.DataSet.WriteXml(DataFile("clockings.xml"), XmlWriteMode.WriteSchema);
            }
            tMessageHeaderValue.Text = lMessage.ToString();
            return lRejected.ToString();
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet UserEmpList()
        {
            DataSet lSeed = Seed();
            DataRow lEmp = Authorise(lSeed);
            string lFilter = Supervisor(lEmp) ? "" : "EmpRef = " + Quote((string)lEmp["EmpRef"]);
            return Select(lSeed.Tables["Employee"], lFilter, "Employees", "EmpRef", "Surname", "FirstName", "Department", "ViewName");
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet UserWebClockBadgeList()
        {
            DataSet lSeed = Seed();
            DataRow lEmp = Authorise(lSeed);
            string lFilter = Supervisor(lEmp) ? "" : "EmpRef = " + Quote((string)lEmp["EmpRef"]);
            return Select(lSeed.Tables["Employee"], lFilter, "Badges", "EmpRef", "PermBadge", "PermBadgeValidAt", "TempBadge", "TempBadgeValidAt");
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet KeyedAbsenceCodes()
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            return Select(lSeed.Tables["Absence"], "", "Absence", "Code", "Description");
        }

        // One table per category, named by its code: a header row (type, description, lookup) then its codes.
        // catType 'F' (the full list) is the only value the client sends.
        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet TasCategories(char catType)
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            DataSet lSet = new DataSet("TMS");
            foreach (DataRow lCat in lSeed.Tables["TasCategory"].Rows)
            {
                DataTable lTable = lSet.Tables.Add((string)lCat["Code"]);
                lTable.Columns.Add("CODE");
                lTable.Columns.Add("DESCRIPTION");
                lTable.Columns.Add("LOOKUP");
                lTable.Rows.Add(lCat["Type"], lCat["Description"], lCat["Lookup"]);
                foreach (DataRow lCode in lSeed.Tables["TasCode"].Select("Category = " + Quote((string)lCat["Code"])))
                    lTable.Rows.Add(lCode["Code"], lCode["Description"], "");
            }
            return lSet;
        }

        // One table per limited category, named by its code: limiting category, its value, and the code allowed.
        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet TasLimitedPairs()
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            DataSet lSet = new DataSet("TMS");
            foreach (DataRow lPair in lSeed.Tables["TasPair"].Rows)
            {
                DataTable lTable = lSet.Tables[(string)lPair["Category"]];
                if (lTable == null)
                {
                    lTable = lSet.Tables.Add((string)lPair["Category"]);
                    lTable.Columns.Add("LIMITINGTAS");
                    lTable.Columns.Add("LIMITINGVALUE");
                    lTable.Columns.Add("VALUE");
                }
                lTable.Rows.Add(lPair["LimitingTas"], lPair["LimitingValue"], lPair["Value"]);
            }
            return lSet;
        }

        // The TAS values of the caller's latest job clocking, one row a category.
        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet LiveTasValues()
        {
            DataRow lEmp = Authorise(Seed());
            DataSet lSet = new DataSet("TMS");
            DataTable lTable = lSet.Tables.Add("LiveTasValues");
            lTable.Columns.Add("CATEGORY");
            lTable.Columns.Add("VALUE");
            lock (fLock)
            {
                DataRow[] lJobs = Clockings().Select("EmpRef = " + Quote((string)lEmp["EmpRef"]) + " AND Type = 'D'");
                if (lJobs.Length > 0)
                    foreach (string lPair in ((string)lJobs[lJobs.Length - 1]["Params"]).Split(','))
                        if (lPair.Contains("=")) lTable.Rows.Add(lPair.Split('=')[0], lPair.Substring(lPair.IndexOf('=') + 1));
            }
            return lSet;
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public string TerminalMessage()
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            return (string)lSeed.Tables["Server"].Rows[0]["Message"];
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public string Name()
        {
            DataRow lEmp = Authorise(Seed());
            return lEmp["FirstName"] + " " + lEmp["Surname"];
        }

        static TimeSpan Hours(string aText)
        {
            string[] lParts = aText.TrimStart('-').Split(':');
            TimeSpan lSpan = new TimeSpan(int.Parse(lParts[0]), int.Parse(lParts[1]), 0);
            return aText.StartsWith("-") ? lSpan.Negate() : lSpan;
        }

        static string Hours(TimeSpan aSpan)
        {
            return (aSpan < TimeSpan.Zero ? "-" : "") + (int)Math.Abs(aSpan.TotalHours) + ":" + Math.Abs(aSpan.Minutes).ToString("00");
        }

        // Balance last night, hours worked today (In to Out, an open In up to now) and the balance less the contracted day.
        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet Flexitime()
        {
            DataSet lSeed = Seed();
            DataRow lEmp = Authorise(lSeed);
            DataRow[] lFlex = lSeed.Tables["Flexitime"].Select("EmpRef = " + Quote((string)lEmp["EmpRef"]));
            TimeSpan lLastNight = lFlex.Length > 0 ? Hours((string)lFlex[0]["BalanceLastNight"]) : TimeSpan.Zero;
            TimeSpan lContracted = lFlex.Length > 0 ? Hours((string)lFlex[0]["Contracted"]) : TimeSpan.Zero;
            TimeSpan lWorked = TimeSpan.Zero;
            DateTime? lIn = null;
            lock (fLock)
            {
                DataRow[] lRows = Clockings().Select("EmpRef = " + Quote((string)lEmp["EmpRef"]) + " AND Type = 'T'");
                foreach (DataRow lRow in lRows)
                {
                    DateTime lWhen = DateTime.ParseExact((string)lRow["ClockingDate"], cDateFormat, CultureInfo.InvariantCulture);
                    if (lWhen.Date != DateTime.Today) continue;
                    if ((string)lRow["Dir"] == "In") lIn = lIn ?? lWhen;
                    else if (lIn != null) { lWorked += lWhen - lIn.Value; lIn = null; }
                }
            }
            if (lIn != null) lWorked += DateTime.Now - lIn.Value;
            DataSet lSet = new DataSet("TMS");
            DataTable lTable = lSet.Tables.Add("Flexitime");
            lTable.Columns.Add("BALANCELASTNIGHT");
            lTable.Columns.Add("HOURSWORKED");
            lTable.Columns.Add("CURRENTBALANCE");
            lTable.Rows.Add(Hours(lLastNight), Hours(lWorked), Hours(lLastNight + lWorked - lContracted));
            return lSet;
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet GetViewData(string view)
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            return Select(lSeed.Tables["ViewCode"], "ViewName = " + Quote(view), "ViewData", "ViewName", "Lookup", "AllowAllCodes", "Codes", "AllowAll");
        }

        [WebMethod]
        [SoapHeader("tAuthHeaderValue")]
        public DataSet TMSLicense()
        {
            DataSet lSeed = Seed();
            Authorise(lSeed);
            return Select(lSeed.Tables["License"], "", "License", "Feature", "Licensed", "Terminals", "Note");
        }
    }
}
