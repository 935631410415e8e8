/*
 * Checks the refusals the jobs rely on: a list held by another user, barcodes that decode to
 * nothing, unknown stock codes and moves larger than a balance. Each fact starts its own warehouse
 * server with Ui.Server. Results are read from the message texts in Ui.Seen and from the server's
 * state through Ui.Activity and Ui.Quantity.
 */
using System.Linq;
using Gunslinger;
using Gunslinger.Vector;
using Xunit;

// The error paths the jobs rest on, against the stand-in warehouse server.
public class ErrorTests
{
    [Fact]
    public void ListThatAnotherUserHoldsIsNotOpened()
    {
        using (StandIn s = Ui.Server())
        {
            // Holds activity 301 on the server through a direct call before the program logs in,
            // so its pick line is already taken when it is tapped.
            new Warehouse { Url = s.Url("warehouse.asmx") }.SetDeliveryPickStatus(301, 2, 2, 1);
            using (Ui.Login(s))
            {
                Ui.Tap(Gun.FunctionList, "btnBookings_Click");
                Ui.Tap(Forms.F<Gunslinger.Controls.ActivityLine[]>(Gun.ActivityList, "_pickLines")[0], "pnlBack_Click");
                // Login's Boxes call cleared Ui.Seen, so Single demands exactly this one message
                // box.
                Assert.Equal("Pick in progress or completed!", Ui.Seen.Single());
                Assert.False(Gun.TaskList.Visible);
                Assert.Equal("2", Ui.Activity(s, 301, "HeldBy"));
            }
        }
    }

    [Fact]
    public void ScanRoutesEachKindOfBarcodeAndGivesNothingForWhatDoesNotDecode()
    {
        using (StandIn s = Ui.Server())
        {
            // There is no login here: Scan uses the WarehouseUrl setting, so setting that alone is
            // enough.
            Forms.Set("WarehouseUrl", s.Url("warehouse.asmx"));
            Assert.Equal(1, ((StockDto[])Gun.Scan("SID+1")).Single().StockId);
            Assert.Equal(3, ((LocationDto)Gun.Scan("WID+A-01")).LocationId);
            Assert.Equal("A-02", ((LocationDto)Gun.Scan("WHL+0004")).Ref);
            Assert.Equal(3, ((StockDto[])Gun.Scan("20+PUMP-01")).Single().StockId);
            Assert.Equal(2, ((StockDto[])Gun.Scan("PUMP-01")).Length);
            Assert.Equal(5, ((LocationDto)Gun.Scan("B-01")).LocationId);
            Assert.Null(Gun.Scan("WID+Z-99"));
            Assert.Null(Gun.Scan("Z-99"));
        }
    }

    [Fact]
    public void UnknownStockCodeAndMovingMoreThanTheLocationHoldsAreRefused()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnFind_Click");
            Gun.BarcodeScanned("NOPE-1");
            Ui.Tap(Gun.FunctionList, "btnMovement_Click");
            Gun.BarcodeScanned("A-01");
            Gun.BarcodeScanned("HOSE-3M");
            // 7 is more than the 6 held at location 3 (A-01), which the last assertion finds
            // unchanged.
            Forms.F<System.Windows.Forms.TextBox>(Gun.StockMovement, "txtQty").Text = "7";
            Ui.Tap(Gun.StockMovement, "btnOK_Click");
            Assert.Equal(new[] { "Not a valid Stock Code", "Not enough stock in that Location" }, Ui.Seen);
            Assert.Equal(6, Ui.Quantity(s, 3, 5));
        }
    }

    [Fact]
    public void UnknownCodeAfterTheStockIsChosenKeepsTheChosenStock()
    {
        using (StandIn s = Ui.Server())
        using (Ui.Login(s))
        {
            Ui.Tap(Gun.FunctionList, "btnMovement_Click");
            Gun.BarcodeScanned("A-01");
            Gun.BarcodeScanned("HOSE-3M");
            Gun.BarcodeScanned("NOPE-1");
            Assert.Equal("HOSE-3M", Forms.F<System.Windows.Forms.Label>(Gun.StockMovement, "lblScanCode").Text);
        }
    }
}
