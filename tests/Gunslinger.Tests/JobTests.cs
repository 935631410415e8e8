/*
 * Runs each job end to end, as a user would. Every fact starts its own warehouse server with
 * Ui.Server, invokes private click handlers with Ui.Tap and feeds scans through
 * Gun.BarcodeScanned. It then reads the outcome back from the server's state file with Ui.Quantity
 * and Ui.Activity. Controls and lists are reached by their private names through Forms.F, so
 * renaming one in the program breaks a test only when it runs. Line, Pick, PutAway and Balance
 * bundle repeated steps.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gunslinger;
using Gunslinger.Controls;
using Gunslinger.Vector;
using Symbol.Barcode;
using Xunit;

// Each job from the program's start against the stand-in warehouse server, its result read back from the server.
public class JobTests
{
    /// <summary>
    /// The i-th line of the activity list's private _pickLines array; an index past its end throws.
    /// </summary>
    static ActivityLine Line(int i) { return Forms.F<ActivityLine[]>(Gun.ActivityList, "_pickLines")[i]; }

    [Fact]
    public void LoginChecksThePinThenOffersTheUsersWarehouses()
    {
        using (StandIn s = Ui.Server())
        using (Holster h = Ui.Login(s, "1", "9999"))
        {
            // Ui.Login only chooses a warehouse when cbWarehouse is enabled, so after the wrong
            // PIN 9999 the form stays on its login fields, with this one box in Seen.
            Assert.Equal("Invalid Login!", Ui.Seen.Single());
            Forms.F<TextBox>(h, "txtPIN").Text = "1234";
            Ui.Tap(h, "btnLogin_Click");
            // The list starts with "Select...", which is why Ui.Login picks index 1, the first
            // real warehouse.
            Assert.Equal(new[] { "Select...", "Northtown Depot", "Southville Store" }, ((WarehouseDto[])Forms.F<ComboBox>(h, "cbWarehouse").DataSource).Select(w => w.Name));
        }
    }

    [Fact]
    public void ChosenWarehouseOpensTheFunctionMenu()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Assert.True(Gun.FunctionList.Visible);
            Assert.Equal("Northtown Depot", Gun.WarehouseName);
            Assert.Equal(3, Gun.GetLocation("A-01").LocationId);
        }
    }

    /// <summary>
    /// Scans a rack, types the quantity and confirms on the rack list; callers scan or choose the
    /// stock first.
    /// </summary>
    static void Pick(string rack, string quantity)
    {
        Gun.BarcodeScanned(rack);
        Forms.F<TextBox>(Gun.RackList, "txtQuantity").Text = quantity;
        Ui.Tap(Gun.RackList, "btnOK_Click");
    }

    [Fact]
    public void PickIsFoundClaimedPickedFromScannedRacksFinishedAndLabelled()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnPicks_Click");
            // Filtering on "install" must bring activity 102 to the top; searching again with an
            // empty filter restores the full list before the first line is opened.
            Forms.F<TextBox>(Gun.ActivityList, "txtFilter").Text = "install";
            Ui.Tap(Gun.ActivityList, "btnSearch_Click");
            Assert.Equal(102, Line(0).Activity.ActivityId);
            Forms.F<TextBox>(Gun.ActivityList, "txtFilter").Text = "";
            Ui.Tap(Gun.ActivityList, "btnSearch_Click");
            Ui.Tap(Line(0), "pnlBack_Click");
            // Opening a line claims it: HeldBy now reads "1", the user that Ui.Login enters by
            // default.
            Assert.Equal("1", Ui.Activity(s, 101, "HeldBy"));
            Ui.Tap(Gun.TaskList, "btnAction_Click");
            Gun.BarcodeScanned("PUMP-01");
            Pick("A-01", "4");
            Ui.Tap(Forms.F<PickLine[]>(Gun.TaskList, "_lines")[1], "pbIcon_Click");
            Pick("B-01", "6");
            Ui.Tap(Gun.TaskList, "btnAction_Click");
            DeliveryOptions options = Forms.F<DeliveryOptions>(Gun.TaskList, "deliveryOptions");
            Forms.F<RadioButton>(options, "rbBoxes").Checked = true;
            Forms.F<TextBox>(options, "txtQuantity").Text = "2";
            Forms.F<TextBox>(options, "txtWeight").Text = "35";
            Ui.Tap(options, "btnConfirm_Click");
            Assert.Contains("'CN000101'", Forms.F<Label>(options, "lblResult").Text);
            Ui.Tap(options, "btnOk_Click");
            Assert.Empty(Ui.Seen);
            // Read back after picking 4 from A-01 (location 3) and 6 from B-01 (location 5): stock
            // 1 is left at 4 there and stock 2 at 14.
            Assert.Equal(new[] { 4, 14 }, new[] { Ui.Quantity(s, 3, 1), Ui.Quantity(s, 5, 2) });
            // "Box", "35" and "2" come from the boxes option and from the weight and quantity
            // typed above.
            Assert.Equal(new[] { "3", "Box", "35", "2" }, new[] { "StatusId", "PackageType", "Weight", "Packages" }.Select(f => Ui.Activity(s, 101, f)));
        }
    }

    [Fact]
    public void CollectionIsSignedForAndAccepted()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnCollections_Click");
            Ui.Tap(Line(0), "pnlBack_Click");
            SignPad pad = Forms.F<SignPad>(Gun.EngineerCollect, "signPad");
            // The three private mouse handlers are invoked directly to draw one stroke from
            // (10,10) to (90,40); the assertion that follows checks that this enabled Accept.
            Ui.Call(pad, "SignMouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Ui.Call(pad, "SignMouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 90, 40, 0));
            Ui.Call(pad, "SignMouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 90, 40, 0));
            Assert.True(Forms.F<Button>(Gun.EngineerCollect, "btnAccept").Enabled);
            Ui.Tap(Gun.EngineerCollect, "btnAccept_Click");
            Assert.Empty(Ui.Seen);
            Assert.Equal("3", Ui.Activity(s, 201, "StatusId"));
            Assert.NotEmpty(Ui.Activity(s, 201, "Signature"));
        }
    }

    // Opens the first list, starts it and moves its first line from Goods-In or the returns location.
    static void PutAway(string code, string quantity, string into)
    {
        Ui.Tap(Line(0), "pnlBack_Click");
        Ui.Tap(Gun.TaskList, "btnAction_Click");
        Ui.Tap(Forms.F<PickLine[]>(Gun.TaskList, "_lines")[0], "pbIcon_Click");
        StockMovement move = Gun.StockMovement;
        // A null code takes the typed path instead, always PUMP-01, checked through ManualCheck as
        // a scan would be.
        if (code != null) Gun.BarcodeScanned(code);
        else
        {
            Forms.F<ManualInput>(move, "StockManual").TextBoxText = "PUMP-01";
            move.ManualCheck();
        }
        Forms.F<TextBox>(move, "txtQty").Text = quantity;
        Ui.Tap(move, "btnOK_Click");
        Gun.BarcodeScanned(into);
        Ui.Tap(move, "btnSubmit_Click");
    }

    [Fact]
    public void BookingAndVanReturnMoveEachLineIntoAScannedLocation()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnBookings_Click");
            PutAway("VALVE-22", "10", "B-01");
            Ui.Tap(Gun.FunctionList, "btnReturns_Click");
            PutAway(null, "3", "A-02");
            Assert.Empty(Ui.Seen);
            // The booking moved 10 of stock 2 from location 1 into B-01 (location 5), leaving 0
            // and 30. The return moved 3 of stock 1 from location 2 into A-02 (location 4),
            // leaving 0 and 8.
            Assert.Equal(new[] { 0, 30, 0, 8 }, new[] { Ui.Quantity(s, 1, 2), Ui.Quantity(s, 5, 2), Ui.Quantity(s, 2, 1), Ui.Quantity(s, 4, 1) });
        }
    }

    [Fact]
    public void ReturnCountIsClaimedLeftOpenThenCountedIntoReturns()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnReturnCounts_Click");
            Ui.Tap(Line(0), "pnlBack_Click");
            // Opening the count claims it and changes its StatusId. Answering No to the box the
            // submit raises then leaves the count open under another status, so its line can be
            // opened again.
            Assert.Equal("9", Ui.Activity(s, 501, "StatusId"));
            Ui.Boxes("No");
            Ui.Tap(Gun.ReturnCount, "btnSubmit_Click");
            Assert.Equal("7", Ui.Activity(s, 501, "StatusId"));
            Ui.Tap(Line(0), "pnlBack_Click");
            // The count rows are pnlList's child controls in order; the first two get counts 2 and
            // 1, and Yes confirms the submit.
            Control[] rows = Forms.F<Panel>(Gun.ReturnCount, "pnlList").Controls.Cast<Control>().ToArray();
            Forms.F<TextBox>(rows[0], "txtCount").Text = "2";
            Forms.F<TextBox>(rows[1], "txtCount").Text = "1";
            Ui.Boxes("Yes");
            Ui.Tap(Gun.ReturnCount, "btnSubmit_Click");
            Assert.Equal("Return Count Successfully Processed!", Ui.Seen.Last());
            // Both rows are counted into location 2, read back as 5 of stock 1 and 1 of stock 2.
            Assert.Equal(new[] { 5, 1 }, new[] { Ui.Quantity(s, 2, 1), Ui.Quantity(s, 2, 2) });
        }
    }

    /// <summary>
    /// Scans the location, then the stock, types the count and submits; the check screen and the
    /// add-stock screen both use Gun.LocationBalance.
    /// </summary>
    static void Balance(string location, string code, string count)
    {
        Gun.BarcodeScanned(location);
        Gun.BarcodeScanned(code);
        Forms.F<TextBox>(Gun.LocationBalance, "txtCount").Text = count;
        Ui.Tap(Gun.LocationBalance, "btnSubmit_Click");
    }

    [Fact]
    public void StockIsMovedFoundCheckedAndAdded()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnMovement_Click");
            Gun.BarcodeScanned("A-01");
            Gun.BarcodeScanned("HOSE-3M");
            Forms.F<TextBox>(Gun.StockMovement, "txtQty").Text = "2";
            Ui.Tap(Gun.StockMovement, "btnOK_Click");
            Gun.BarcodeScanned("B-02");
            Ui.Tap(Gun.StockMovement, "btnSubmit_Click");
            // 2 of stock 5 (HOSE-3M) moved from A-01 (location 3) to B-02 (location 6): 6 less 2
            // leaves 4, matching the 6 that the error tests find at A-01.
            Assert.Equal(new[] { 4, 2 }, new[] { Ui.Quantity(s, 3, 5), Ui.Quantity(s, 6, 5) });
            Ui.Tap(Gun.FunctionList, "btnFind_Click");
            Gun.BarcodeScanned("HOSE-3M");
            Assert.Equal(new[] { "A-01", "B-02", "GOODS-IN" }, Forms.F<Panel>(Gun.StockFind, "pnlStockFound").Controls.Cast<RackLine>().Select(r => r.Dto.Ref).OrderBy(r => r));
            // Yes answers the confirmations that the balance submits raise; Boxes also clears
            // Seen.
            Ui.Boxes("Yes");
            Ui.Tap(Gun.FunctionList, "btnCheck_Click");
            Balance("B-01", "VALVE-22", "25");
            Ui.Tap(Gun.FunctionList, "btnAddStock_Click");
            Balance("A-02", "HOSE-3M", "5");
            Assert.Equal(new[] { 25, 5 }, new[] { Ui.Quantity(s, 5, 2), Ui.Quantity(s, 4, 5) });
        }
    }

    [Fact]
    public void ScansShowInTheStatusBarTypedInputStandsInAndEventsGoToHistory()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnCheck_Click");
            LocationBalance check = Gun.LocationBalance;
            // Calls the scanner's read handler directly, as a hardware read would, so the status
            // bar shows the raw code.
            Gun.barcode_OnRead(null, new ReaderData("B-01"));
            Assert.Equal("B-01", Forms.F<Label>(Gun.GunStatus, "lblBarcode").Text);
            // Typed input goes through the ManualInput boxes and their private validate handlers
            // in place of scans.
            Forms.F<ManualInput>(check, "locationManual").TextBoxText = "A-01";
            Ui.Call(check, "btnLocVali_Click");
            Forms.F<ManualInput>(check, "stockManual").TextBoxText = "10+HOSE-3M";
            Ui.Call(check, "btnStockVali_Click");
            Forms.F<TextBox>(check, "txtCount").Text = "7";
            Ui.Boxes("Yes");
            Ui.Tap(check, "btnSubmit_Click");
            Assert.Equal(7, Ui.Quantity(s, 3, 5));
            Assert.Equal("7 x HOSE-3M in A-01", Forms.F<Label>(Forms.F<HistoryLine[]>(Gun.History, "_lines")[0], "lblNarrative").Text);
        }
    }

    [Fact]
    public void NewerVersionIsOfferedAndDownloadedFromTheServer()
    {
        // The download lands under the current directory's Program Files/Gunslinger, so a temp
        // folder holding that path becomes current for the startup, and the finally always
        // restores home.
        string home = Directory.GetCurrentDirectory(), folder = Path.Combine(Path.GetTempPath(), "gun-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "Program Files/Gunslinger"));
        using (StandIn s = Ui.Server())
        {
            string seed = Path.Combine(s.Site, "App_Data/seed.xml");
            // Raises the latest version in the copy's seed from 0 to 1 so startup finds a newer
            // one.
            File.WriteAllText(seed, File.ReadAllText(seed).Replace("<Latest><Version>0<", "<Latest><Version>1<"));
            Forms.Set("WarehouseUrl", s.Url("warehouse.asmx"));
            Ui.Boxes("Yes");
            try
            {
                Directory.SetCurrentDirectory(folder);
                // Creating Holster runs its startup, where Yes accepts the offer; no login
                // follows.
                new Holster().Dispose();
            }
            finally { Directory.SetCurrentDirectory(home); }
            Assert.StartsWith("A new version of Gunslinger is available", Ui.Seen[0]);
            Assert.Equal(File.ReadAllText(Path.Combine(s.Site, "Gunslinger.cab")), File.ReadAllText(Path.Combine(folder, "Program Files/Gunslinger/Gunslinger.cab")));
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ReturnCountOfFiveItemsFillsOnePage()
    {
        using (StandIn s = Ui.Server())
        {
            string seed = Path.Combine(s.Site, "App_Data/seed.xml");
            // Appends stocks 3, 4 and 5 after the line for stock 2 that closes the list; with the
            // two lines the count already had, that makes five.
            File.WriteAllText(seed, File.ReadAllText(seed).Replace("<Line><StockId>2</StockId><Needed>1</Needed></Line></Lines>",
                "<Line><StockId>2</StockId><Needed>1</Needed></Line><Line><StockId>3</StockId><Needed>1</Needed></Line><Line><StockId>4</StockId><Needed>1</Needed></Line><Line><StockId>5</StockId><Needed>1</Needed></Line></Lines>"));
            using (Ui.Login(s))
            {
                Ui.Tap(Gun.FunctionList, "btnReturnCounts_Click");
                Ui.Tap(Line(0), "pnlBack_Click");
                Assert.Equal("1/1", Forms.F<Label>(Gun.ReturnCount, "lblPage").Text);
            }
        }
    }
}
