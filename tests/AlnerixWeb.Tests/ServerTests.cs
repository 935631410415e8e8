/*
 * Integration tests that run the library against the server returned by StandIn.Start for the
 * stubs/TmsServer/site folder, a path relative to the working directory. Service points fresh
 * settings, kept in their own temp directory, at that server with an employee id, a PIN and an
 * optional supervisor flag, and it reports the network as up unless told otherwise. The tests
 * cover batch and immediate clocking, queueing while offline, a wrong PIN, employee and badge
 * lists, TAS codes with limited pairs and a view, the licence cache, partly rejected batches, and
 * falling back to cached data once the server is disposed. Expected codes, badges and names are
 * the server's data, taken as given.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Alnerix.Web;
using Xunit;

public class ServerTests
{
    /// <summary>
    /// Passed both to StandIn.Start and to Url, so the two must stay the same.
    /// </summary>
    const string Asmx = "tmswebservice.asmx";
    /// <summary>
    /// A fixed base time; clockings are offset from it so that results do not depend on when the
    /// tests run.
    /// </summary>
    static readonly DateTime Morning = new DateTime(2026, 3, 2, 8, 0, 0);

    /// <summary>
    /// When online is omitted the network is always up; a test can pass a lambda that reads a
    /// captured local variable and switch connectivity partway through.
    /// </summary>
    static tTMSWebService Service(StandIn server, string emp, string pin, bool supervisor = false, tTMSWebService.CheckConnectivity online = null)
    {
        tWebServiceSettings settings = new tWebServiceSettings("tms.xml", LibraryTests.TempDir());
        settings.WebServiceURL = server.Url(Asmx);
        settings.EmployeeId = emp;
        settings.EmployeePIN = pin;
        settings.IsSupervisor = supervisor;
        return new tTMSWebService(settings, online ?? (() => true));
    }

    /// <summary>
    /// Wraps the AddClocking overload that takes a time, passing empty strings for the other text
    /// arguments; it returns false and sets msg when the clocking fails.
    /// </summary>
    static bool Clock(tTMSClocking clocking, string emp, tTMSClocking.tDirection dir, DateTime when, ref string msg)
    {
        return clocking.AddClocking(emp, dir, "", when, "", "", ref msg);
    }

    [Fact]
    public void ClockInOutSubmitAndReadBack()
    {
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            tTMSClocking clocking = new tTMSClocking(Service(server, "1002", "4321"));
            // In batch mode both clockings are held locally and sent together by SyncClockings.
            clocking.BatchMode = true;
            string msg = "";
            Clock(clocking, "1002", tTMSClocking.tDirection.tIn, Morning, ref msg);
            Clock(clocking, "1002", tTMSClocking.tDirection.tOut, Morning.AddHours(8), ref msg);
            Assert.True(clocking.SyncClockings(ref msg));
            // An accepted batch is reported with "accepted" followed by a blank line (two CRLFs),
            // and the accepted clockings leave the queue.
            Assert.Contains("accepted\r\n\r\n", msg);
            Assert.Equal(0, clocking.Clockings.Rows.Count);
            clocking.SyncRecentClockings(false);
            DataTable recent = clocking.ChangeClockTableSortOrder(clocking.LiveClockings, tTMSClocking.tSortOrder.soDateTime);
            // Sorted by date-time, the first row is the Out at Morning plus eight hours, so the
            // newest clocking comes first.
            Assert.Equal(new object[] { "02-03-2026 16:00:00", "Out" }, new[] { recent.Rows[0][tTMSClocking.cClkDate], recent.Rows[0][tTMSClocking.cDir] });
            Assert.Equal(2, recent.Rows.Count);
        }
    }

    [Fact]
    public void OfflineClockingIsSubmittedOnNextSync()
    {
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            // The lambda reads this local, so setting it to true below brings the service online.
            bool online = false;
            tTMSWebService service = Service(server, "1003", "5555", false, () => online);
            tTMSClocking clocking = new tTMSClocking(service);
            string msg = "";
            Assert.False(Clock(clocking, "1003", tTMSClocking.tDirection.tIn, Morning, ref msg));
            // Offline, AddClocking fails with "[SERVER_ERROR]", but the clocking is kept in the
            // queue: the counts below include it.
            Assert.Equal("[SERVER_ERROR]", msg);
            online = true;
            // This overload takes no time argument; once online, the clocking succeeds and the
            // queued one is submitted too, so the server and the sent table each hold two.
            Assert.True(clocking.AddClocking("1003", tTMSClocking.tDirection.tOut, "", "", "", ref msg));
            clocking.SyncRecentClockings(true);
            Assert.Equal(2, clocking.LiveClockings.Rows.Count);
            Assert.Equal(2, clocking.SentClockings.Rows.Count);
        }
    }

    [Fact]
    public void WrongPinGivesLoginErrorThenOffline()
    {
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            // PIN 0000 does not match employee 1002.
            tTMSWebService service = Service(server, "1002", "0000");
            tTMSClocking clocking = new tTMSClocking(service);
            string msg = "";
            Assert.False(Clock(clocking, "1002", tTMSClocking.tDirection.tIn, Morning, ref msg));
            Assert.Equal("[LOGIN_ERROR]", msg);
            Assert.Equal("[LOGIN_ERROR]", clocking.ErrorMessage);
            clocking.ReadClockings();
            clocking.SyncClockings(ref msg);
            // Unlike the offline case, the clocking refused at login was not queued, so nothing is
            // left to sync.
            Assert.Equal("There are no clockings to synchronise.", msg);
            service.RequestEmpName();
            Assert.Null(service.EmpName);
            // After the login error the service counts as disconnected, and EmpName stays null.
            Assert.False(service.IsConnected);
        }
    }

    [Fact]
    public void EmployeesWithBadges()
    {
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            tTMSWebService service = Service(server, "1001", "1234", true);
            service.RequestUserEmpListDataset();
            service.RequestEmpBadgeListDataset();
            EmployeeCollection employees = new EmployeeCollection(service.UserEmpListDataset);
            employees.AddBadgeData(service.UserWebClockBadgeListDataset);
            // bob is taken before sorting; the reference stays valid once Sort reorders the list.
            Employee bob = employees[employees.IndexOf("1002")];
            employees.SortMode = EmployeeCollection.EmpSortMode.Surname;
            employees.Sort();
            Assert.Equal("Baker, Bob", bob.ToString());
            Assert.Equal("T0042", bob.TempBadgeRef);
            Assert.Equal(new DateTime(2026, 12, 31, 18, 0, 0), bob.TempBadgeValidAt);
            // After the surname sort, index 0 is another employee, whose permanent badge is
            // checked.
            Assert.Equal("B1001", employees[0].PermBadgeRef);
            // Views are returned once each, in the order shown.
            Assert.Equal(new ArrayList { "DAYS", "NIGHTS" }, employees.GetUniqueViews());
        }
    }

    [Fact]
    public void TasCodesWithLimitedPairsAndView()
    {
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            tTMSWebService service = Service(server, "1002", "4321");
            service.RequestTasCodeDataSet(tTMSWebService.eLocationOfData.drLiveData);
            service.RequestTasPairsDataSet(tTMSWebService.eLocationOfData.drLiveData);
            service.RequestViewDataset("NIGHTS");
            TASCategoryCollection cats = new TASCategoryCollection(service.TasDataset);
            Assert.Equal(TasCategory.CategoryType.Quantity, cats.get_ItemByCode("QTY").CatType);
            // Rows 1 and 2 are the tasks that J200 allows; row 0 is the header row, as in
            // LimitedPairsAndViews.
            DataTable tasks = new tTasLimitedPairs(service.TasPairsDataset, service.TasDataset).GetLimitedValues("TASK", new Hashtable { { "JOB", "J200" } });
            Assert.Equal(new object[] { "TEST", "STRIP" }, new[] { tasks.Rows[1][0], tasks.Rows[2][0] });
            Lookup lookup = cats.get_ItemByCode("TASK").Lookup;
            // The view is built from the first table of the requested view data; after filtering,
            // TASK keeps one item.
            lookup.FilterByView(new View("NIGHTS", service.ViewDataSet.Tables[0]));
            Assert.Equal("Strip down", lookup.Items[0].Description);
            Assert.Single(lookup.Items);
        }
    }

    [Fact]
    public void LicenceCachedEncryptedAndReadOffline()
    {
        tWebServiceSettings settings;
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            tTMSWebService service = Service(server, "1002", "4321");
            service.RequestLicenseDataSet();
            Assert.Equal("WebClock", service.LicenseDataSet.Tables[0].Rows[0]["FEATURE"]);
            // The settings are kept so that the offline service below reads the same cache
            // directory.
            settings = service.Settings;
        }
        // The cached licence file does not contain the feature name in plain text.
        Assert.DoesNotContain("WebClock", File.ReadAllText(settings.FilesLocation + "License.xml"));
        tTMSWebService offline = new tTMSWebService(settings, () => false);
        offline.RequestLicenseDataSet();
        // With the network down, the licence is read back from that cached file.
        Assert.Equal("WebClock", offline.LicenseDataSet.Tables[0].Rows[0]["FEATURE"]);
    }

    [Fact]
    public void RejectedClockingStaysQueued()
    {
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            tTMSClocking clocking = new tTMSClocking(Service(server, "1001", "1234", true));
            clocking.BatchMode = true;
            string msg = "";
            Clock(clocking, "1003", tTMSClocking.tDirection.tIn, Morning, ref msg);
            Clock(clocking, "9999", tTMSClocking.tDirection.tIn, Morning.AddMinutes(5), ref msg);
            // The supervisor's batch holds one clocking the server accepts and one it rejects
            // (employee 9999); the sync as a whole returns false.
            Assert.False(clocking.SyncClockings(ref msg));
            Assert.Contains("rejected", msg);
            Assert.Equal("9999", clocking.Clockings.Rows[0][tTMSClocking.cEmpRef]);
            Assert.Single(clocking.Clockings.Rows);
            Assert.Equal("1003", clocking.SentClockings.Rows[0][tTMSClocking.cEmpRef]);
            // Only the rejected clocking stays queued, and the accepted one moves to
            // SentClockings, so a partly failed sync is not sent again in full.
            Assert.Single(clocking.SentClockings.Rows);
        }
    }

    [Fact]
    public void DisconnectedServiceFallsBackToCache()
    {
        tTMSWebService service;
        using (StandIn server = StandIn.Start("stubs/TmsServer/site", Asmx))
        {
            service = Service(server, "1002", "4321");
            service.RequestTasCodeDataSet(tTMSWebService.eLocationOfData.drLiveData);
            Assert.True(service.IsConnected);
        }
        // The server is disposed, so this live request fails and the service marks itself
        // disconnected.
        service.RequestTasCodeDataSet(tTMSWebService.eLocationOfData.drLiveData);
        Assert.False(service.IsConnected);
        // TasDataset still holds the four tables obtained while connected.
        Assert.Equal(4, service.TasDataset.Tables.Count);
        service.RequestFlexitimeDataset();
        // Flexitime data was never fetched or cached, so it stays null.
        Assert.Null(service.FlexitimeDataSet);
    }
}
