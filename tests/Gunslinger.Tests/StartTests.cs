/*
 * Runs without a server: Holster's startup and login against a closed loopback port, and Gun's
 * static barcode readers.
 */
using System.Windows.Forms;
using Gunslinger;
using Xunit;

public class StartTests
{
    [Fact]
    public void LoginChecksItsFieldsThenShowsTheProgramsOwnMessageWithoutAServer()
    {
        // Nothing listens on port 1, so startup raises the two connection boxes read as Seen[0]
        // and Seen[1] before any tap.
        Forms.Set("WarehouseUrl", "http://127.0.0.1:1/warehouse.asmx");
        Ui.Boxes();
        using (Holster holster = new Holster())
        {
            Assert.StartsWith("Unable to connect to the wireless network", Ui.Seen[0]);
            Assert.StartsWith("The new version could not be downloaded", Ui.Seen[1]);
            Ui.Tap(holster, "btnLogin_Click");
            Assert.Equal("You must insert a username and password", Ui.Seen[2]);
            Forms.F<TextBox>(holster, "txtUser").Text = "1";
            Forms.F<TextBox>(holster, "txtPIN").Text = "1234";
            Ui.Tap(holster, "btnLogin_Click");
            Assert.StartsWith("Unable to connect to the wireless network", Ui.Seen[3]);
            // After the failed connection the user field stays enabled for a retry.
            Assert.True(Forms.F<TextBox>(holster, "txtUser").Enabled);
        }
    }

    [Fact]
    public void BarcodeTypeIsReadFromItsSeparator()
    {
        Assert.Equal(1, Gun.BarcodeType("12#34"));
        Assert.Equal(2, Gun.BarcodeType("WHL+3"));
        Assert.Equal(0, Gun.BarcodeType("PUMP-01"));
        // A separator with nothing before it reads as type 0, like a plain code.
        Assert.Equal(0, Gun.BarcodeType("+3"));
    }

    [Fact]
    public void IdBarcodesThatAreNotNumbersScanAsNothing()
    {
        Assert.Null(Gun.Scan("SID+abc"));
        Assert.Null(Gun.Scan("WHL+abc"));
    }
}
