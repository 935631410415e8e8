/*
 * A stock-count screen for a handheld scanner that records how many of a stock item sit in a
 * warehouse location. The location and the stock item come from a scanned barcode (BarcodeScanned)
 * or from typed text in the two ManualInput panels, which ProcessInput routes to CheckLocation or
 * CheckStockCode. Either path fills the labels and ids, and SubmitButtonStatus enables Submit once
 * a location, a code and an integer count are present. Submit sends the count to the server and
 * appends a row to pnlHistory. Activate must run before use to wire the callbacks and the scanner,
 * and Deactivate undoes that wiring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Gunslinger.Vector;


namespace Gunslinger.Controls
{
    public partial class LocationBalance : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Ids from the last successful location and stock lookups. ClearControls does not reset
        /// them, so it is the empty labels that keep Submit disabled until new lookups succeed.
        /// </summary>
        private int _locationId;
        private int _stockId;
        /// <summary>
        /// Top offset for the next history row. It grows by one row height on each successful
        /// submit and is never reset here.
        /// </summary>
        private int _yHistory;
        /// <summary>
        /// Full result of the last stock lookup, of which only the first element is shown and
        /// submitted.
        /// </summary>
        private StockDto[] _stock;

        public LocationBalance() {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Are you Sure?", "Confirm", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                Gun.Working("Sending count");
                DateTime tic = DateTime.Now;
                bool success;
                // pbAddStock is visible only after Activate("AddStock"), so that mode adds to the
                // balance and every other mode overwrites it. txtCount is parsed again here,
                // relying on the button being enabled only while it parses.
                if (pbAddStock.Visible) {
                    success = Server.AddToLocationBalance(Gun.UserId, Gun.WarehouseId, _locationId, _stockId,
                        int.Parse(txtCount.Text));
                } else {
                    success = Server.SetLocationBalance(Gun.UserId, Gun.WarehouseId, _locationId, _stockId,
                                        int.Parse(txtCount.Text));                    
                }
                if (success) {
                    Gun.Finished();
                    // The uppercased ref is used in the message and the history event, while the
                    // panel row shows the label text unchanged.
                    string locationRef = lblLocation.Text.ToUpper();
                    MessageBox.Show(locationRef + "'s Stock Quantity has been updated!", "Success...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    Gun.History.AddEvent(HistoryType.StockCheck, lblDescription.Text,
                        string.Format("{0} x {1} in {2}", txtCount.Text, lblCode.Text, locationRef));
                    // Scale factor for the history layout, taken from the designer height of 64.
                    // At 64 it is 1, giving 16 px rows with columns at 2, 40, 105 and 180. At 128
                    // it is 2 and every figure doubles. Integer division makes it 0 for heights
                    // below 64.
                    int hheight = pnlHistory.Height / 64;
                    Label tbTic = new Label();
                    tbTic.Left = 2 * hheight;
                    tbTic.Height = 16 * hheight;
                    tbTic.Top = _yHistory;
                    // Uses the time captured before the server call, so 9:05 shows as "09:05".
                    tbTic.Text = string.Format("{0:D2}:{1:D2}", tic.Hour, tic.Minute);
                    tbTic.Width = 38 * hheight;
                    Label tbLocation = new Label();
                    tbLocation.Left = 40 * hheight;
                    tbLocation.Height = 16 * hheight;
                    tbLocation.Top = _yHistory;
                    tbLocation.Text = lblLocation.Text;
                    tbLocation.Width = 65 * hheight;
                    Label tbStockCode = new Label();
                    tbStockCode.Left = 105 * hheight;
                    tbStockCode.Height = 16 * hheight;
                    tbStockCode.Top = _yHistory;
                    tbStockCode.Text = lblCode.Text;
                    tbStockCode.Width = 75 * hheight;
                    Label tbCount = new Label();
                    tbCount.Left = 180 * hheight;
                    tbCount.Height = 16 * hheight;
                    tbCount.Top = _yHistory;
                    tbCount.Text = txtCount.Text;
                    tbCount.Width = 45 * hheight;
                    pnlHistory.Controls.Add(tbTic);
                    pnlHistory.Controls.Add(tbLocation);
                    pnlHistory.Controls.Add(tbStockCode);
                    pnlHistory.Controls.Add(tbCount);
                    // With hheight 1, four rows bring the offset to 64, which does not exceed the
                    // height. The fifth row brings it to 80, so the panel scrolls to 64 to keep
                    // the newest row in view.
                    _yHistory += 16 * hheight;
                    if (_yHistory > pnlHistory.Height) {
                        pnlHistory.AutoScrollPosition = new Point(0, _yHistory - 16*hheight);
                    }
                } else {
                    Gun.Finished();
                    MessageBox.Show("Stock Quantity could not be updated!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // Returning here skips ClearControls, so the entered values stay on screen for
                    // a retry.
                    return;
                }
            }
            // Also reached when the user answers No, so declining the confirmation clears the
            // entered data. Emptying txtCount fires TextChanged, which disables Submit.
            ClearControls();
            txtCount.Focus();
        }

        /// <summary>
        /// Hides the help panel and brings back the help icon, which shares its screen position
        /// with the close icon.
        /// </summary>
        private void pbClose_Click(object sender, System.EventArgs e)
        {
            pnlHelp.Hide();
            pbHelp.Show();
        }

        private void pbHelp_Click(object sender, System.EventArgs e)
        {
            pnlHelp.Show();
            pnlHelp.BringToFront();
            pbHelp.Hide();
        }

        /// <summary>
        /// Swaps the location label for manual entry and back. It is ignored while stock entry is
        /// open, so only one ManualInput is visible at a time.
        /// </summary>
        private void pbLocation_Click(object sender, System.EventArgs e)
        {
            if (stockManual.Visible)
            {
                return; 
            }
            if (locationManual.Visible) {
                lblLocation.Show();
                locationManual.Hide();
            }
            else
            {
                lblLocation.Hide();
                locationManual.Show();
                locationManual.SetFocus();
            }
        }

        /// <summary>
        /// Handles both pbStock and pbAddStock, and is ignored while location entry is open.
        /// </summary>
        private void pbStock_Click(object sender, System.EventArgs e)
        {
            if (locationManual.Visible) {
                return;
            }
            if (stockManual.Visible) {
                lblDescription.Show();
                lblCode.Show();
                stockManual.Hide();
            }
            else
            {
                lblCode.Hide();
                lblDescription.Hide();
                stockManual.Show();
                stockManual.SetFocus();
            }
        }

        private void txtCount_TextChanged(object sender, System.EventArgs e)
        {
            btnSubmit.Enabled = SubmitButtonStatus();
        }

        /// <summary>
        /// The callbacks are assigned rather than added, so repeated activations do not stack
        /// handlers. The scanner is disabled while its callback is replaced and then enabled again.
        /// Deactivate is pushed onto the back-menu stack here and pops it itself, so each Activate
        /// pairs with one Deactivate.
        /// </summary>
        public void Activate(string type)
        {
            Gun.Working("Loading locations");
            stockManual.btnClickCallback = new ManualInput.BtnClickCallBack(btnStockVali_Click);
            locationManual.btnClickCallback = new ManualInput.BtnClickCallBack(btnLocVali_Click);
            btnSubmit.Enabled = false;
            ClearControls();
            if (type == "AddStock") {
                pbAddStock.Visible = true;
                pbStock.Visible = false;
                lblHeading.Text = "Add Stock To Location";
            }else {
                pbAddStock.Visible = false;
                pbStock.Visible = true;
                lblHeading.Text = "Stock in Location";
            }
            Gun.DisableBarcodeScanner();
            Gun.BarcodeScannedCallback = new Gun.BarcodeScannedDelegate(BarcodeScanned);
            Gun.EnableBarcodeScanner();
            Gun.PushBackMenuCallback(new Gun.BackMenuDelegate(Deactivate));
            Gun.GunStatus.Show();
            txtCount.Focus();

            BringToFront();
            Show();

            Gun.Finished();
        }

        /// <summary>
        /// Closes any manual entry, then applies whatever Gun.Scan returns. A LocationDto sets the
        /// location, a StockDto array sets the stock, and any other result changes neither.
        /// </summary>
        public void BarcodeScanned(string s)
        {
            locationManual.ClearControl();
            stockManual.ClearControl();
            locationManual.Hide();
            stockManual.Hide();
            Gun.GunStatus.Barcode = s;
            object scanned = Gun.Scan(s);

            LocationDto location = scanned as LocationDto;
            if (location != null)
            {
                _locationId = location.LocationId;
                lblLocation.Text = location.Ref;
            }
            StockDto[] stock = scanned as StockDto[];
            if (stock != null)
            {
                _stock = stock;
                lblCode.Text = stock[0].StockCode;
                _stockId = stock[0].StockId;
                lblDescription.Text = stock[0].Description;
            }
            btnSubmit.Enabled = SubmitButtonStatus();
        }

        /// <summary>
        /// Mode 2 restricts the lookup to locations.
        /// </summary>
        private void btnLocVali_Click()
        {
            if (locationManual.TextBoxText == "")
            {
                MessageBox.Show("Insert something in to the box!"); 
                return;
            }
            locationManual.Hide();
            ProcessInput(locationManual.TextBoxText, 2); 
        }

        /// <summary>
        /// Mode 1 restricts the lookup to stock codes.
        /// </summary>
        private void btnStockVali_Click() { 
            if (stockManual.TextBoxText == "")
            {
                MessageBox.Show("Insert something in to the box!", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); 
                return;
            }
            stockManual.SetFocus();
            stockManual.Hide();
            ProcessInput(stockManual.TextBoxText, 1); 
        }

        /// <summary>
        /// A null from Gun.GetLocation means not found and leaves the current location untouched.
        /// </summary>
        private bool CheckLocation(string s)
        {
            LocationDto l = Gun.GetLocation(s);
            if (l == null) {
                return false;
            }
            _locationId = l.LocationId;
            lblLocation.Text = l.Ref;
            btnSubmit.Enabled = SubmitButtonStatus();
            return true;
        }


        /// <summary>
        /// With cjs true the input must be "warehouse+code". For example, "12+ABC" looks up "ABC"
        /// in warehouse 12, while "X+ABC" fails to parse and returns false. With cjs false the
        /// whole string is looked up with warehouse 0. A null result keeps the previous stock.
        /// </summary>
        private bool CheckStockCode(string s, bool cjs) { 
            if (cjs && s.IndexOf("+") < 0) {
                return false;
            }
            string[] parts = s.Split('+');
            int warehouseId = 0;
            if (cjs) {
                try { 
                    warehouseId = int.Parse(parts[0]);
                }catch {
                    return false;
                }
            }
            StockDto[] stock = cjs ? Server.GetStockDetails(warehouseId, parts[1]) : Server.GetStockDetails(0, s); 
            if (stock == null) {
                return false;
            }
            _stock = stock;
            lblCode.Text = stock[0].StockCode;
            _stockId = stock[0].StockId;
            lblDescription.Text = stock[0].Description;
            btnSubmit.Enabled = SubmitButtonStatus();
            return true; 
        }

        /// <summary>
        /// Clears only the visible fields and leaves the ids and _stock as they are.
        /// </summary>
        private void ClearControls()
        {
            lblCode.Text = "";
            lblDescription.Text = "";
            lblLocation.Text = "";
            txtCount.Text = "";
        }

        /// <summary>
        /// Reverses Activate's visibility and scanner setup and pops the back-menu entry it pushed.
        /// </summary>
        public void Deactivate()
        {
            Hide();
            SendToBack();
            Gun.DisableBarcodeScanner();
            Gun.PopBackMenuCallback();

        }

        /// <summary>
        /// Re-shows the labels that the manual toggles may have hidden. In mode 0 the order decides
        /// ambiguity: a warehouse-qualified code is tried first, then a location, then a plain
        /// stock code, so a string matching both a location and a plain code resolves as a
        /// location. Unknown modes fall through to the warning.
        /// </summary>
        public void ProcessInput(string s, int mode) { 
            lblLocation.Show();
            lblDescription.Show();
            lblCode.Show();
            switch (mode) {
                case 0: // all
                    if (CheckStockCode(s, true)) {
                        return;
                    }
                    if (CheckLocation(s)) {
                        return;
                    }
                    if (CheckStockCode(s, false)) {
                       return;
                    }
                    break;
                case 1: // stock
                    if (CheckStockCode(s, true)) {
                        return;
                    }
                    if (CheckStockCode(s, false)) {
                        return;
                    }
                    break;
                case 2: // location
                    if (CheckLocation(s)) {
                        return;
                    }
                    break;                    
           }
           // Reached only when every lookup allowed by the mode has failed.
           MessageBox.Show("Not a valid stockcode or location!",
               "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
           txtCount.Focus();
        }

        /// <summary>
        /// Text without '+' is looked up with warehouse 0. Otherwise the first part must be
        /// numeric, or int.Parse throws. Unlike CheckStockCode, this overwrites _stock with a null
        /// result and does not update the Submit button.
        /// </summary>
        public void StockCheck(string s)
        {
            string[] parts = s.Split('+');
            if (parts.Length == 1) {
                _stock = Server.GetStockDetails(0, parts[0]);
            }else {
                int warehouseId = int.Parse(parts[0]);
                string stockCode = parts[1];
                _stock = Server.GetStockDetails(warehouseId, stockCode);
            }
            if (_stock == null) {
                return;
            }
            lblDescription.Text = _stock[0].Description;
            lblCode.Text = _stock[0].StockCode;
            _stockId = _stock[0].StockId;
        }

        /// <summary>
        /// Requires non-empty location and code labels and an integer count. For example, "12" and
        /// "-3" pass, while "", "1.5" and "abc" fail.
        /// </summary>
        private bool SubmitButtonStatus()
        {
            if (lblLocation.Text == "") {
                return false;
            }
            if (lblCode.Text == "") {
                return false;
            }
            try {
                // ReSharper disable once UnusedVariable
                int i = int.Parse(txtCount.Text);
            } catch {
                return false;
            }
            return true;
        }
    }
}
