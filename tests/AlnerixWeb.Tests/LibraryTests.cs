/*
 * Unit tests for the library's classes that need no server: TAS categories and lookups built from
 * a DataSet, limited pairs and views, flexitime text conversions, the settings file, the file
 * cache and the clocking queue. The helpers build small in-memory tables. Each test that touches
 * files gets its own new directory from TempDir, so tests share no files. Service objects here get
 * a connectivity check that returns false, so every web call sees the offline behaviour, such as
 * SyncClockings failing with "[SERVER_ERROR]".
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Alnerix.Web;
using Xunit;

public class LibraryTests
{
    /// <summary>
    /// Adds one column per value of the first row, named C0, C1 and so on, then adds every row as
    /// given, the first one included; rows must not be empty or rows[0] throws.
    /// </summary>
    static DataTable Table(string name, params string[][] rows)
    {
        DataTable t = new DataTable(name);
        for (int c = 0; c < rows[0].Length; c++) t.Columns.Add("C" + c);
        foreach (string[] r in rows) t.Rows.Add(r);
        return t;
    }

    /// <summary>
    /// In each table the first row holds code, description and a third value, which the test below
    /// reads back as Lookup.Code ("JOBS") for JOB; JOB and TASK list their items in the later rows,
    /// while QTY has no items and an empty third value.
    /// </summary>
    static DataSet Tas()
    {
        DataSet ds = new DataSet();
        ds.Tables.Add(Table("JOB", new[] { "L", "Job", "JOBS" }, new[] { "J1", "Fitting", "" }, new[] { "J2", "Repair", "" }));
        ds.Tables.Add(Table("TASK", new[] { "L", "Task", "TASKS" }, new[] { "T1", "Drill", "" }, new[] { "T2", "Paint", "" }, new[] { "T3", "Weld", "" }));
        ds.Tables.Add(Table("QTY", new[] { "Q", "Quantity", "" }));
        return ds;
    }

    /// <summary>
    /// The GUID in "N" format (32 hex digits) makes each directory unique; it is internal so
    /// ServerTests can reuse it, and nothing deletes it afterwards.
    /// </summary>
    internal static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "alnerix-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void TasCategoriesAndLookups()
    {
        TASCategoryCollection cats = new TASCategoryCollection(Tas());
        Assert.Equal(3, cats.Count);
        TasCategory job = cats.get_ItemByCode("JOB");
        Assert.Equal(TasCategory.CategoryType.Lookup, job.CatType);
        Assert.Equal("JOBS", job.Lookup.Code);
        // Description matching ignores case ("repair" finds "Repair"), and a description with no
        // match comes back unchanged rather than as null.
        Assert.Equal("J2", job.Lookup.CodeFromDescription("repair"));
        Assert.Equal("unknown", job.Lookup.CodeFromDescription("unknown"));
        Assert.Null(cats.get_ItemByCode("NONE"));
        // The lowercase code "j1" is accepted, yet the hash later holds "J1", so the value kept is
        // the code as the table spells it.
        job.Value = job.Lookup.TASCodeFromCode("j1");
        TasCategory qty = cats.get_ItemByCode("QTY");
        Assert.Equal(TasCategory.CategoryType.Quantity, qty.CatType);
        qty.Value = "abc";
        Hashtable hash = new Hashtable();
        // One quantity that is not a number is enough for GetTASHash to return false.
        Assert.False(cats.GetTASHash(ref hash));
        qty.Value = "12";
        cats.get_ItemByCode("TASK").Value = "not a code";
        hash = new Hashtable();
        // It still returns false because TASK holds no valid code, but the valid entries are
        // written into the hash anyway, so a false result does not mean an empty hash.
        Assert.False(cats.GetTASHash(ref hash));
        Assert.Equal("J1", hash["JOB"]);
        Assert.Equal("12", hash["QTY"]);
    }

    [Fact]
    public void LimitedPairsAndViews()
    {
        DataSet pairs = new DataSet();
        DataTable p = pairs.Tables.Add("TASK");
        // Each row allows VALUE in the TASK category when category LIMITINGTAS holds
        // LIMITINGVALUE.
        foreach (string c in new[] { "LIMITINGTAS", "LIMITINGVALUE", "VALUE" }) p.Columns.Add(c);
        p.Rows.Add("JOB", "J1", "T1");
        p.Rows.Add("JOB", "J1", "T3");
        p.Rows.Add("JOB", "J2", "T2");
        tTasLimitedPairs limited = new tTasLimitedPairs(pairs, Tas());
        DataTable j1 = limited.GetLimitedValues("TASK", new Hashtable { { "JOB", "J1" } });
        // The header row "L" stays first, then only the tasks paired with J1 (T1 and T3); T2,
        // which is paired with J2, is dropped.
        Assert.Equal(new[] { "L", "T1", "T3" }, new[] { j1.Rows[0][0], j1.Rows[1][0], j1.Rows[2][0] });
        // JOB is limited by nothing, so all three of its rows, header included, come back.
        Assert.Equal(3, limited.GetLimitedValues("JOB", new Hashtable()).Rows.Count);
        Assert.Equal(2, limited.GetChildValues("JOB", "J2").Tables[0].Rows.Count);

        // Columns C0 to C4: the view name, the lookup it applies to, and a space-separated list of
        // allowed codes in C3.
        DataTable views = Table("VIEWS", new[] { "NIGHTS", "TASKS", "N", "T2 T3", "N" }, new[] { "DAYS", "TASKS", "N", "T1", "N" });
        View nights = new View("NIGHTS", views);
        Lookup tasks = new TASCategoryCollection(Tas()).get_ItemByCode("TASK").Lookup;
        tasks.FilterByView(nights);
        Assert.Equal(2, tasks.Items.Count);
        // A code that the view removed no longer resolves, and the result is null, unlike
        // CodeFromDescription above.
        Assert.Null(tasks.TASCodeFromCode("T1"));
        ViewCollection all = new ViewCollection { nights, new View("DAYS", views) };
        tasks.FilterByViews(all);
        // The lookup, already narrowed to T2 and T3 by NIGHTS, ends up with no items after
        // filtering by both views.
        Assert.Empty(tasks.Items);
        Assert.Same(nights, all.GetView("NIGHTS"));
    }

    /// <summary>
    /// "25:15" gives 1515 minutes, so hours may pass 24. "-1:30" gives -90, so the sign covers the
    /// whole value and not only the hours, where it would give -30. "-0:30" shows that the sign is
    /// kept even when hours are zero. Each text also round-trips unchanged, so positive values have
    /// no "+".
    /// </summary>
    [Theory]
    [InlineData("25:15", 25 * 60 + 15)]
    [InlineData("-1:30", -90)]
    [InlineData("-0:30", -30)]
    public void FlexConversions(string text, int minutes)
    {
        TimeSpan span = Flex.StringToTimeSpan(text);
        Assert.Equal(minutes, span.TotalMinutes);
        Assert.Equal(text, Flex.TimeSpanToString(span));
    }

    /// <summary>
    /// The result always carries a sign and two-digit minutes; new TimeSpan(-1, -45, 0) is -105
    /// minutes and shows as "-1:45", and 26 hours stays as hours ("+26:05"), not days.
    /// </summary>
    [Theory]
    [InlineData(2, 15, "+2:15")]
    [InlineData(-1, -45, "-1:45")]
    [InlineData(26, 5, "+26:05")]
    public void BalanceLastNightStringIsSignedHoursAndMinutes(int hours, int minutes, string text)
    {
        Assert.Equal(text, new Flex { BalanceLastNight = new TimeSpan(hours, minutes, 0) }.BalanceLastNightString);
    }

    [Fact]
    public void SettingsFileKeepsPinEncrypted()
    {
        string dir = TempDir();
        tWebServiceSettings settings = new tWebServiceSettings("tms.xml", dir);
        Assert.Equal(mfUtils.tDateTimeFormat.tBritishDateFormat, settings.DateTimeFormat);
        Assert.Equal("", settings.EmployeePIN);
        settings.EmployeePIN = "4321";
        settings.WebServiceURL = "http://127.0.0.1:1/tms.asmx";
        // A second instance reads the PIN and URL back with no explicit save, so each setter
        // writes the file at once; a timeout never set reads 30000.
        tWebServiceSettings again = new tWebServiceSettings("tms.xml", dir);
        Assert.Equal("4321", again.EmployeePIN);
        Assert.Equal("http://127.0.0.1:1/tms.asmx", again.WebServiceURL);
        Assert.Equal(30000, again.WebServiceTimeout);
        // The PIN digits do not appear in the file text, so the PIN is not stored in plain text.
        Assert.DoesNotContain("4321", File.ReadAllText(Path.Combine(dir, "tms.xml")));
    }

    [Fact]
    public void CacheAndClockingQueueReadBack()
    {
        // FilesLocation is joined to file names by plain concatenation below, so it ends with a
        // directory separator.
        tWebServiceSettings settings = new tWebServiceSettings("tms.xml", TempDir());
        tTMSWebService service = new tTMSWebService(settings, () => false);
        XMLFile.Write(Tas(), settings.FilesLocation + "TasDataset.xml", "");
        // Offline, a request for live data falls back to the TasDataset.xml just written.
        service.RequestTasCodeDataSet(tTMSWebService.eLocationOfData.drLiveData);
        Assert.Equal("Drill", new TASCategoryCollection(service.TasDataset).get_ItemByCode("TASK").Lookup.Items[0].Description);
        Assert.Null(XMLFile.Read(settings.FilesLocation + "none.xml", ""));

        tTMSClocking clocking = new tTMSClocking(service);
        // Reading before any queue file exists must not throw.
        clocking.ReadClockings();
        string msg = "";
        clocking.AddBatchClocking("1001", tTMSClocking.tDirection.tIn, "", new DateTime(2026, 2, 1, 8, 0, 0), "", "", "", ref msg);
        tTMSClocking later = new tTMSClocking(service);
        later.ReadClockings();
        // A new instance sees the clocking, so AddBatchClocking saves the queue to disk; dates are
        // kept as "dd-MM-yyyy HH:mm:ss" text.
        Assert.Equal("01-02-2026 08:00:00", later.Clockings.Rows[0][tTMSClocking.cClkDate]);
        Assert.False(later.SyncClockings(ref msg));
        Assert.Equal("[SERVER_ERROR]", msg);
        later.ReadClockings();
        // The failed sync leaves the clocking queued.
        Assert.Equal(1, later.Clockings.Rows.Count);

        XMLFile.Write(Tas(), settings.FilesLocation + "tmshourcodes.xml", "");
        // LoadLocalDataTables needs all three files (hour codes, TAS codes, TAS pairs); with only
        // the hour codes present it returns false.
        Assert.False(later.LoadLocalDataTables());
        XMLFile.Write(Tas(), settings.FilesLocation + "tmstascodes.xml", "");
        XMLFile.Write(Tas(), settings.FilesLocation + "tmstaspairs.xml", "");
        Assert.True(later.LoadLocalDataTables());
        Assert.Equal(3, later.NumTasCats);
        // HoursCategories comes from tmshourcodes.xml; here its row 1, column 0 matches the JOB
        // table's first item.
        Assert.Equal("J1", later.HoursCategories.Rows[1][0]);
    }

    [Fact]
    public void ClockingConfirmationShowsTheTwentyFourHourTime()
    {
        tTMSClocking clocking = new tTMSClocking(new tTMSWebService(new tWebServiceSettings("tms.xml", TempDir()), () => false));
        string msg = "";
        clocking.AddBatchClocking("1001", tTMSClocking.tDirection.tIn, "", new DateTime(2026, 12, 18, 13, 1, 21), "", "", "", ref msg);
        // The message uses a day-month-year date and a 24-hour time with seconds.
        Assert.Equal("Employee 1001 has clocked In on 18-12-2026 at 13:01:21", msg);
        clocking.AddBatchClocking("1001", tTMSClocking.tDirection.tOut, "", new DateTime(2026, 12, 18, 13, 1, 22), "", "", "", ref msg);
        // Two clockings one second apart must still get different keys.
        Assert.NotEqual(clocking.Clockings.Rows[0][tTMSClocking.cKey], clocking.Clockings.Rows[1][tTMSClocking.cKey]);
    }
}
