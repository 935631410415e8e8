/*
 * Drives a handheld stock-movement screen in two phases, tracked by whether pbWait is visible.
 * While it is visible, scans and manual entries fill the source location (_from) and the stock
 * item (_stock). btnOK_Click then checks the quantity and hides pbWait, so later scans fill the
 * destination (_into) and enable the Move button. Activate() starts a free movement:
 * btnSubmit_Click posts Server.StockMovement and then calls Reset for the next one. Activate(stk,
 * pick, pickLine) fills _from automatically, limits the quantity to what the pick line still
 * needs, and posts a returns or put-away call instead.
 */
namespace Gunslinger.Controls {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Gunslinger;
    using Gunslinger.Vector;

    /// <summary>
    /// User control used to control stock movement
    /// </summary>
    public class StockMovement : UserControl {
        /// <summary>
        /// Only StockCode changes how a code is looked up, by prefixing the client id; every other
        /// value sends the raw code to Gun.Scan.
        /// </summary>
        public enum ScanType { LocationId, LocationRef, StockId, StockCode, Unknown };

        /* Class variables
        ------------------------------------------------------------------------------*/

        private int _quantity;

        /// <summary>
        /// Source location from the first phase; btnOK_Click overwrites its Quantity with the
        /// server's on-hand figure for the chosen stock.
        /// </summary>
        private LocationDto _from;

        /// <summary>
        /// Destination location; it is set only after btnOK_Click hides pbWait, and it alone
        /// decides whether Move is enabled (OkToGo).
        /// </summary>
        private LocationDto _into;

        /// <summary>
        /// Stock item being moved; in pick mode it is supplied by the caller, and a scanned code
        /// must match its StockCode.
        /// </summary>
        private StockDto _stock;

        /// <summary>
        /// Pick list being worked; null means a free movement, and this choice selects the branch
        /// in btnOK_Click, btnSubmit_Click and BarcodeScanned.
        /// </summary>
        private PickDto _pick;
        
        /// <summary>
        /// Passed to Gun.TaskList.PickComplete after a successful pick-mode submit.
        /// </summary>
        private PickLine _pickLine;

        /// <summary>
        /// Set only by the pick-mode Activate and never cleared by Reset, so a typed stock code
        /// always uses the last client seen (0 before any pick).
        /// </summary>
        private Int32 _clientId;

        private System.ComponentModel.IContainer components = null;

        private PictureBox pbMove;

        private Label lblHeading;

        private Panel pnlContent;

        private TextBox txtQty;

        private PictureBox pbInto;

        private PictureBox pbStock;

        private PictureBox pictureBox1;

        private Label label2;

        private Label lblCode;

        private Label lblInto;

        private Label lblScanInto;

        private Label lblScanCode;

        private Label lblScanFrom;

        private PictureBox pbWait;

        private Button btnOK;

        private Button btnSubmit;

        private RadioButton rbCode;

        private RadioButton rbFrom;

        private ManualInput locationFromMan;

        private ManualInput StockManual;

        private Label lblStockDesc;

        private ManualInput locationToMan;

        private PictureBox pbNote;

        private Panel pnlstock;

        private Panel panel1;

        /* Class constructors
        ------------------------------------------------------------------------------*/

        public StockMovement() {
            InitializeComponent();
        }

        /* Class Methods
        ------------------------------------------------------------------------------*/

        private void btnOK_Click(object sender, EventArgs e)
        {
            


            // int.Parse throws on empty, non-numeric or out-of-range text; the catch shows one
            // message for all of these and leaves the screen unchanged.
            try
            {
                _quantity = int.Parse(txtQty.Text);

            }
            catch
            {
                MessageBox.Show("Please enter a number!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Free movement: checks the quantity against what the server says is held at the
            // source location.
            if (_pick == null)
            {
                
                // Fetched before the zero check, so the server is asked even when the quantity is
                // then rejected.
                LocationDto[] stockLocation = Server.GetStockLocation(_stock.StockId, _from.LocationId);
                if (_quantity <= 0)
                {
                    MessageBox.Show("The amount you are moving must be greater than zero.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;

                }
                else
                {

                    // Finds the entry for the source location; if none matches, the loop falls
                    // through to the "does not exist" message.
                    foreach (LocationDto stockHolder in stockLocation)
                    {

                        if (stockHolder.LocationId == _from.LocationId)
                        {

                            // Stored on _from so btnSubmit_Click can pass the on-hand amount along
                            // with the moved amount.
                            _from.Quantity = stockHolder.Quantity;

                            // Example: the location holds 5 and 7 is typed; 7 > 5, so the move is
                            // refused and the first phase stays open.
                            if (_quantity > stockHolder.Quantity)
                            {
                                MessageBox.Show("Not enough stock in that Location", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                // Hiding pbWait is the phase switch; from now on BarcodeScanned
                                // treats scans as destination locations, and locking OK and txtQty
                                // fixes the quantity.
                                btnOK.Enabled = false;
                                pbWait.Visible = false;
                                txtQty.Enabled = false;
                                return;
                            }
                        }
                    }
                    MessageBox.Show("Stock does not exist in that Location", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                
            }
            else
            {
                if (_quantity <= 0)
                {
                    MessageBox.Show("The amount you are moving must be greater than zero.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Pick mode caps the quantity at the outstanding amount; for example Needed 10 and
                // Processed 4 allow at most 6.
                if (_quantity <= _stock.Needed - _stock.Processed) {
                    btnOK.Enabled = false;
                    pbWait.Visible = false;
                    txtQty.Enabled = false;
                } else {
                    MessageBox.Show("You cant pick more than the amount Needed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
           
        }

        /// <summary>
        /// Reached only after a destination has been scanned (btnSubmit is enabled by OkToGo); the
        /// server result decides whether local state and history change.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e) {
     
            bool bOk;
            bool bOk1;
            
            // A free movement resets the screen on success; pick-mode branches instead close the
            // control and hand back to the task list.
            if(_pick == null)
            {
                Gun.Working("Processing");
                // Sends both the available amount recorded in btnOK_Click and the amount being
                // moved.
                bOk = (bool)Server.StockMovement(Gun.UserId, _from.LocationId, _into.LocationId, _stock.StockId, _from.Quantity, _quantity);
               
                Gun.Finished();                
                if (!bOk) { return; }
                Gun.History.AddEvent(
                    HistoryType.StockMovement, 
                    string.Format("{0}, Amount: {1}", _stock.StockCode, _quantity),
                    string.Format("From {0} to  {1}", lblScanFrom.Text, lblScanInto.Text));


                // Always true here, because a failed call has already returned above.
                if (bOk)
                {
                    //Finished with this one, reset for next time
                    rbFrom.Checked = false;
                    rbCode.Checked = false;
                    MessageBox.Show("Stock movement has been processed!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    Reset();
                }
            }
            else
            {
                // Returns and cancelled picks post through ProcessReturns; every other pick type
                // posts through ProcessPuttingAway.
                if (_pick.TypeId ==   PickListType.ReturnFromVan || _pick.IsCancel) 
                {
                    Gun.Working("Processing");
                    // The quantity is sent negated, as in the put-away call below.
                    bOk1 = (bool)Server.ProcessReturns(Gun.UserId, _from.LocationId, _into.LocationId, _stock.StockId, _quantity * -1, _pick.ActivityId);
                    
                    Gun.Finished();
                    if (bOk1)
                    {
                        // Updates the caller's StockDto, so a later Activate with the same object
                        // shows the reduced "Required" figure.
                        _stock.Processed += _quantity;
                        Gun.TaskList.PickComplete(_pickLine);
                        // The scanner callback is dropped before hiding so scans no longer reach
                        // this control.
                        Gun.DisableBarcodeScanner();
                        
                        Gun.BarcodeScannedCallback = null;
                        
                        this.SendToBack();
                        this.Hide();
                        Gun.History.AddEvent(HistoryType.ReturnMovement,
                                     string.Format("{0}, Amount: {1}", _stock.StockCode, _quantity),
                                     string.Format("From {0} to  {1}", _from.Ref, lblScanInto.Text));
                    }
                }
                else // (picklist type is put away)
                {
                    Gun.Working("Processing");

                    bOk = (bool)Server.ProcessPuttingAway(Gun.UserId, _from.LocationId, _into.LocationId, _stock.StockId, _quantity * -1, _pick.ActivityId);
                    Gun.Finished();
                  
                    if (bOk)
                    {

                        _stock.Processed += _quantity;
                        Gun.TaskList.PickComplete(_pickLine);
                        Gun.DisableBarcodeScanner();
                        Gun.BarcodeScannedCallback = null;
                        this.SendToBack();
                        this.Hide();

                        Gun.History.AddEvent(HistoryType.PutAwayMovement,
                                    string.Format("{0}, Amount: {1}", _stock.StockCode, _quantity),
                                    string.Format("From {0} to  {1}", _from.Ref, lblScanInto.Text));
                    }
                }

            }

            
        }

        /// <summary>
        /// Only checks that the text is not empty; whether it is a valid number is checked when OK
        /// is pressed.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e) {
            this.btnOK.Enabled = this.AreWeOk();
        }


        /// <summary>
        /// Activate
        /// </summary>
        public void Activate() {
            // Free-movement entry; the busy indicator set here is cleared by Gun.Finished at the
            // end.
            Gun.Working("Loading...");

            // Add our barcode scanner callback
            Gun.DisableBarcodeScanner();
            // The scanner is disabled while the callback is swapped and enabled again afterwards.
            Gun.BarcodeScannedCallback = new Gun.BarcodeScannedDelegate(this.BarcodeScanned);

            // Push our Back Menu Callback
            Gun.EnableBarcodeScanner();
            Gun.PushBackMenuCallback(new Gun.BackMenuDelegate(this.Deactivate));

            // This stuff can be set up already...
            pbNote.Visible = false;
            // Places the stock panel below the source-location panel, so both are visible and the
            // user scans the source by hand.
            pnlstock.Top = pnlContent.Bottom;
            rbFrom.Visible = true;
            rbFrom.Checked = false;
            rbCode.Visible = true;
            rbCode.Checked = false;
            //Manual Input goodness
            this.StockManual.btnClickCallback = new ManualInput.BtnClickCallBack(this.ManualCheck);
            // All three manual boxes share one callback; ManualCheck works out which box was
            // filled.
            this.locationFromMan.btnClickCallback = new ManualInput.BtnClickCallBack(this.ManualCheck);
            this.locationToMan.btnClickCallback = new ManualInput.BtnClickCallBack(this.ManualCheck);


            // Add me to the form at the top
            lblHeading.Text = "Stock Movement";
            this.BringToFront();
            this.Show();

            // Reset runs after the control is shown; it clears _pick, so any earlier pick-mode
            // state is dropped.
            this.Reset();

            Gun.Finished();
        }


        /// <summary>
        /// Activate - Stock Movement
        /// with an outstanding pick list
        /// </summary>
        /// <param name="stk"></param>
        /// <param name="pick"></param>
        public void Activate(StockDto stk, PickDto pick,PickLine pickLine) {
            
            // In case we've been called wth another.
            Gun.Working("Loading...");
            // Reset runs first because it clears _pick and _stock; both are set again further
            // down.
            Reset();
            _pickLine = pickLine;
            // Visible notepad icon on this control
            pbNote.Visible = true;
            // Outstanding amount shown in the heading; for example Needed 12 and Processed 5 show
            // "Required 7".
            int required = stk.Needed - stk.Processed;
            // Title
            lblHeading.Text = string.Format("{0}: Required {1}", stk.StockCode, required);
            // Tag in our barcode scanner for the duration

            Gun.DisableBarcodeScanner();
            // Same scanner hand-over as the free-movement Activate.
            Gun.BarcodeScannedCallback = new Gun.BarcodeScannedDelegate(this.BarcodeScanned);
            Gun.EnableBarcodeScanner();
            // Alter our layout.
            pnlstock.Top = pnlContent.Top;

            // Add a back menu
            Gun.PushBackMenuCallback(new Gun.BackMenuDelegate(this.Deactivate));
            
            //Manual Input goodness
            this.StockManual.btnClickCallback = new ManualInput.BtnClickCallBack(this.ManualCheck);
            this.locationFromMan.btnClickCallback = new ManualInput.BtnClickCallBack(this.ManualCheck);
            this.locationToMan.btnClickCallback = new ManualInput.BtnClickCallBack(this.ManualCheck);
            // Add me to the form at the top
            this.BringToFront();
            this.Show();

            // Must be set before the BarcodeScanned calls below, which depend on _pick to treat
            // the scan as the source location.
            this._pick = pick;
           
            this._stock = stk;

            // Used by BarcodeScanned to prefix typed stock codes for this pick's client.
            this._clientId = stk.ClientId; 

            if (pick.TypeId == PickListType.ReturnFromVan || pick.IsCancel)  
            {

                // A null result or 0 both count as "not found" and abort activation.
                int? retTest = Server.GetReturnsLocation(Gun.WarehouseId);
                int num = retTest.HasValue ? retTest.GetValueOrDefault() : 0;
                if (num == 0)
                {
                    Deactivate();
                    // The busy indicator is cleared before throwing so the caller is not left on
                    // "Loading...".
                    Gun.Finished();
                    throw new ApplicationException("Returns locations not found for warehouse.");
                }
                // Feeds the location id through the normal scan path, so _from is filled as if the
                // user had scanned it.
                BarcodeScanned(num.ToString());
            }
            else
            {
                // Goods-in location used as the source for put-away picks.
                WarehouseLocationDTO wloc = Server.GetLocationByType(Gun.WarehouseId, WarehouseLocationType.GoodsIn);
                if (wloc == null)
                {
                    Deactivate();
                    Gun.Finished();
                    throw new ApplicationException("Could not find goods in location for this warehouse.");
                }

                // Same scan-path trick as the returns branch, using the goods-in location id.
                this.BarcodeScanned(wloc.WarehouseLocationId.ToString());
            }

           
            rbFrom.Visible = true;
            rbFrom.Checked = false;
            rbCode.Visible = true;
            rbCode.Checked = false;
            Gun.Finished();


        }


        /// <summary>
        /// Gates btnOK: stock, source and non-empty quantity text are all required; numeric and
        /// range checks happen in btnOK_Click.
        /// </summary>
        private bool AreWeOk() {
            

            // Not even got our _stock yet!
            if (_stock == null) {
                return false;
            }

            // Invalid or no _from
            if (_from == null) {
                return false;
            }

            
            // No Qty
            if (this.txtQty.Text == "") {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Used by the scanner callback and for location entries, so the code goes to Gun.Scan
        /// unchanged.
        /// </summary>
        public void BarcodeScanned(string code) {
            this.BarcodeScanned(code, ScanType.Unknown);
        }



        /// <summary>
        /// Behaviour depends on the phase (pbWait visible or not) and on whether a pick list is
        /// active.
        /// </summary>
        public void BarcodeScanned(string code, ScanType scanType) {

            // Recorded before any checks, so even scans that are rejected or ignored update the
            // status.
            Gun.GunStatus.Barcode = code; // Store the raw, unprocessed barcode

            if (this.pbWait.Visible) {

                // Scan the product
                object scanResult = (scanType == ScanType.StockCode) ? Gun.Scan(string.Format("{0}+{1}", _clientId,code)) : Gun.Scan(code);
                // Stays null unless the scan returned exactly one stock record.
                StockDto stkFound = null;

                // More than one match and no match are both rejected before anything is changed.
                if (scanResult is StockDto[]) {

                    StockDto[] stock = (StockDto[])scanResult;

                    if (stock.Length > 1) {
                        MessageBox.Show("Duplicate stock codes found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Check we've got some stock.
                    if (stock.Length == 0) {
                        MessageBox.Show("No matching stock codes found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }


                    stkFound = stock[0];

                } else if (_pick != null) {
                    // With ActivityId 10, any location scan with a positive id replaces _from;
                    // otherwise only the first such scan fills it.
                    if (_pick.ActivityId == 10)
                    {
                        LocationDto temp = (LocationDto)scanResult;
                        if (temp.LocationId > 0)
                        {
                            _from = temp;
                            lblScanFrom.Text = temp.Ref;
                            return;
                        }
                    }
                    else
                    {
                        if (_from == null)
                        {
                            // Assign our from
                            LocationDto temp = (LocationDto)scanResult;
                            if (temp.LocationId > 0)
                            {
                                _from = temp;
                                lblScanFrom.Text = temp.Ref;
                                return;
                            }
                        }
                    }

                } else if (scanResult is LocationDto) {
                    // Free mode: a valid location scan sets the source and ticks rbFrom; a
                    // location with id 0 or below falls through with no effect.
                    LocationDto lCheck = (LocationDto)scanResult;
                    if (lCheck.LocationId > 0)
                    {
                        rbFrom.Checked = true;
                        _from = lCheck;
                        lblScanFrom.Text = lCheck.Ref;
                        return;
                    }
                }
                // The stock-handling steps below run only once a stock item is known from either
                // the pick or this scan.
                if (_stock != null || stkFound != null) {
                    if (_pick != null)
                    {
                        
                        // In pick mode with a source already set, a stock scan only confirms the
                        // item; _stock is not replaced.
                        if (_from != null)
                        {
                            // If this scan was not stock, stkFound is null and the comparison
                            // throws, which the catch turns into a silent return.
                            try
                            {
                                
                                if (stkFound.StockCode == _stock.StockCode)
                                {                                    
                                    rbFrom.Checked = true;
                                    rbCode.Checked = true;
                                    btnOK.Enabled = this.AreWeOk();
                                    txtQty.Focus();
                                    lblScanCode.Text = _stock.StockCode;
                                    lblStockDesc.Text = _stock.Description;
                                    
                                }
                                else
                                {
                                    MessageBox.Show("You Must scan the same Stock Code!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                     
                                }
                            }
                            catch
                            {
                                
                                return;
                            }
                            return;
                        }
                        else{
                           
                            // Pick mode with no source yet: the scanned item replaces the
                            // caller-supplied stock.
                            _stock = stkFound;
                            lblScanCode.Text = stkFound.StockCode;
                            lblStockDesc.Text = stkFound.Description;
                        }

                    }
                    else if (stkFound != null)
                    {
                        
                        _stock = stkFound;
                        lblScanCode.Text = stkFound.StockCode;
                        lblStockDesc.Text = stkFound.Description;
                    }
                    
                  
                }
                // Re-evaluated after every first-phase scan, so OK becomes available as soon as
                // stock, source and quantity text are all present.
                this.btnOK.Enabled = this.AreWeOk();
                txtQty.Focus();

            } else {

                // Second phase: only location results are used; stock or other results are
                // ignored.
                object o = Gun.Scan(code);

                if (o is LocationDto) {
                    LocationDto l = (LocationDto)o;

                        // The "is" test above has already excluded null, so this check never
                        // returns.
                        if (l == null)
                        {
                            return;
                        }
                    // Only compatible with valid locations
                    if (l.LocationId > 0) {
                        // A location id of 0 or below leaves any earlier destination in place.
                        _into = l;
                        lblScanInto.Text = l.Ref;
                    }

                    // Move is enabled as soon as any valid destination has been captured.
                    this.btnSubmit.Enabled = this.OkToGo();

                }

            }
        }

        /// <summary>
        /// Undoes what Activate sets up, including popping the back-menu callback it pushed.
        /// </summary>
        public void Deactivate() {
            Gun.DisableBarcodeScanner();
            Gun.BarcodeScannedCallback = null;
            Gun.PopBackMenuCallback();
            this.SendToBack();
            this.Hide();
        }

        /// <summary>
        /// Only a destination is needed, because stock, source and quantity were locked in by
        /// btnOK_Click.
        /// </summary>
        private bool OkToGo() {
            // At the moment we're not checking to see if the
            // same stock item is at both locations, or if it's even
            // the same amount...
            return (_into != null);
        }

        /// <summary>
        /// Returns the control to the first phase with no pick; the pick-mode Activate sets _pick
        /// again afterwards.
        /// </summary>
        private void Reset() {
            _from = null;
            _into = null;
            _quantity = 0;
            _stock = null;

            rbFrom.Checked = false;
            rbCode.Checked = false;

            // Showing pbWait restores the first phase; it also sits in front of pbInto, which
            // shares its position, so pbInto is covered until OK is pressed.
            pbWait.Visible = true;
            lblScanFrom.Text = "";
            lblScanInto.Text = "";
            lblStockDesc.Text = "";

            lblScanCode.Text = "";
            txtQty.Text = "";

            btnOK.Enabled = false;
            btnSubmit.Enabled = false;
            txtQty.Enabled = true;
            _pick = null;
            txtQty.Focus();
            // Empties the manual boxes so ManualCheck does not pick up stale text.
            StockManual.ClearControl();
            locationFromMan.ClearControl();
            locationToMan.ClearControl();
        }

        /// <summary>
        /// Toggles manual entry for the source location; it is blocked while the stock box is open,
        /// because the two boxes sit at the same spot.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            //LOCATIONS
            if (StockManual.Visible == true)
            {
                return;
            }
            if (locationFromMan.Visible == true)
            {
                this.locationFromMan.Hide();
            }
            else
            {
                this.locationFromMan.Show();
                this.locationFromMan.SetFocus();

            }


        }

        /// <summary>
        /// Mirror of pictureBox1_Click for the stock box, blocked while the source box is open.
        /// </summary>
        private void pbStock_Click(object sender, EventArgs e)
        {
            if (locationFromMan.Visible == true)
            {
                return;
            }
            //STOCK
            if (StockManual.Visible == true)
            {
                this.StockManual.Hide();
            }
            else
            {
                this.StockManual.Show();
                this.StockManual.SetFocus();

            }

        }
        /// <summary>
        /// The boxes are checked in order (source, then stock, then destination), and only the
        /// first non-empty one is processed on each call.
        /// </summary>
        public void ManualCheck()
        {
          
            if (locationFromMan.TextBoxText != "")
            {
                rbFrom.Checked = true;
                BarcodeScanned(locationFromMan.TextBoxText);
                locationFromMan.ClearControl();
                this.locationFromMan.Visible = false;
            }
            else
            {
                if (StockManual.TextBoxText != "")
                {
                    rbCode.Checked = true;
                    // The StockCode scan type makes the lookup use "clientId+code"; for example
                    // client 7 and code ABC give "7+ABC".
                    BarcodeScanned(StockManual.TextBoxText, ScanType.StockCode);
                    StockManual.ClearControl();
                    this.StockManual.Visible = false;
                }
                else 
                {
                    if (locationToMan.TextBoxText != "")
                    {
                        BarcodeScanned(locationToMan.TextBoxText);
                        locationToMan.ClearControl();
                        this.locationToMan.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show("You must insert something in the box!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        
                    }
                }
            }




        }


        /// <summary>
        /// Toggles the destination box; pbInto can only be clicked once pbWait is hidden, because
        /// pbWait covers it.
        /// </summary>
        private void pbInto_Click(object sender, EventArgs e)
        {
            //TO LOCATION
            if (locationToMan.Visible == true)
            {
                this.locationToMan.Hide();
            }
            else
            {
                this.locationToMan.Show();
                this.locationToMan.SetFocus();

            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a heading strip, a source-location panel, and a stock panel holding
        /// the quantity, OK, destination and Move controls, with the three manual-entry boxes
        /// hidden until toggled.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockMovement));
            this.pbMove = new System.Windows.Forms.PictureBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.locationFromMan = new ManualInput();
            this.rbFrom = new System.Windows.Forms.RadioButton();
            this.lblScanFrom = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStockDesc = new System.Windows.Forms.Label();
            this.rbCode = new System.Windows.Forms.RadioButton();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pbWait = new System.Windows.Forms.PictureBox();
            this.lblScanInto = new System.Windows.Forms.Label();
            this.lblScanCode = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblInto = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.pbInto = new System.Windows.Forms.PictureBox();
            this.pbStock = new System.Windows.Forms.PictureBox();
            this.pbNote = new System.Windows.Forms.PictureBox();
            this.pnlstock = new System.Windows.Forms.Panel();
            this.locationToMan = new ManualInput();
            this.StockManual = new ManualInput();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlContent.SuspendLayout();
            this.pnlstock.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // pbMove
            this.pbMove.Image = ((System.Drawing.Image)(resources.GetObject("pbMove.Image")));
            this.pbMove.Location = new System.Drawing.Point(3, 3);
            this.pbMove.Name = "pbMove";
            this.pbMove.Size = new System.Drawing.Size(24, 24);
            this.pbMove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // lblHeading
            this.lblHeading.BackColor = System.Drawing.Color.LightGray;
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(29, 4);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(207, 20);
            this.lblHeading.Text = "Stock Movement";
            // pnlContent
            this.pnlContent.Controls.Add(this.locationFromMan);
            this.pnlContent.Controls.Add(this.rbFrom);
            this.pnlContent.Controls.Add(this.lblScanFrom);
            this.pnlContent.Controls.Add(this.label2);
            this.pnlContent.Controls.Add(this.pictureBox1);
            this.pnlContent.Controls.Add(this.lblStockDesc);
            this.pnlContent.Location = new System.Drawing.Point(0, 28);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(240, 42);
            // locationFromMan
            this.locationFromMan.Location = new System.Drawing.Point(32, 3);
            this.locationFromMan.Name = "locationFromMan";
            this.locationFromMan.Size = new System.Drawing.Size(208, 32);
            this.locationFromMan.TabIndex = 36;
            this.locationFromMan.Visible = false;
            // rbFrom
            this.rbFrom.Location = new System.Drawing.Point(210, 8);
            this.rbFrom.Name = "rbFrom";
            this.rbFrom.Size = new System.Drawing.Size(20, 20);
            this.rbFrom.TabIndex = 24;
            // lblScanFrom
            this.lblScanFrom.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblScanFrom.Location = new System.Drawing.Point(90, 8);
            this.lblScanFrom.Name = "lblScanFrom";
            this.lblScanFrom.Size = new System.Drawing.Size(120, 20);
            this.lblScanFrom.Text = "-";
            // label2
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(36, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.Text = "From:";
            // pictureBox1
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(2, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // lblStockDesc
            this.lblStockDesc.Location = new System.Drawing.Point(38, 59);
            this.lblStockDesc.Name = "lblStockDesc";
            this.lblStockDesc.Size = new System.Drawing.Size(170, 20);
            // rbCode
            this.rbCode.Location = new System.Drawing.Point(212, 9);
            this.rbCode.Name = "rbCode";
            this.rbCode.Size = new System.Drawing.Size(20, 20);
            this.rbCode.TabIndex = 25;
            // btnSubmit
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnSubmit.Location = new System.Drawing.Point(80, 122);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 24);
            this.btnSubmit.TabIndex = 13;
            this.btnSubmit.Text = "Move";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // btnOK
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(3, 47);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(32, 32);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // pbWait
            this.pbWait.Image = ((System.Drawing.Image)(resources.GetObject("pbWait.Image")));
            this.pbWait.Location = new System.Drawing.Point(3, 81);
            this.pbWait.Name = "pbWait";
            this.pbWait.Size = new System.Drawing.Size(32, 32);
            this.pbWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // lblScanInto
            this.lblScanInto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblScanInto.Location = new System.Drawing.Point(70, 92);
            this.lblScanInto.Name = "lblScanInto";
            this.lblScanInto.Size = new System.Drawing.Size(140, 20);
            this.lblScanInto.Text = "-";
            // lblScanCode
            this.lblScanCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblScanCode.Location = new System.Drawing.Point(92, 9);
            this.lblScanCode.Name = "lblScanCode";
            this.lblScanCode.Size = new System.Drawing.Size(120, 20);
            this.lblScanCode.Text = "-";
            // lblCode
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCode.Location = new System.Drawing.Point(38, 9);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(54, 20);
            this.lblCode.Text = "Code:";
            // lblInto
            this.lblInto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblInto.Location = new System.Drawing.Point(36, 91);
            this.lblInto.Name = "lblInto";
            this.lblInto.Size = new System.Drawing.Size(54, 20);
            this.lblInto.Text = "To:";
            // txtQty
            this.txtQty.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.txtQty.Location = new System.Drawing.Point(36, 48);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 29);
            this.txtQty.TabIndex = 3;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            // pbInto
            this.pbInto.Image = ((System.Drawing.Image)(resources.GetObject("pbInto.Image")));
            this.pbInto.Location = new System.Drawing.Point(3, 81);
            this.pbInto.Name = "pbInto";
            this.pbInto.Size = new System.Drawing.Size(32, 32);
            this.pbInto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInto.Click += new System.EventHandler(this.pbInto_Click);
            // pbStock
            this.pbStock.Image = ((System.Drawing.Image)(resources.GetObject("pbStock.Image")));
            this.pbStock.Location = new System.Drawing.Point(3, 3);
            this.pbStock.Name = "pbStock";
            this.pbStock.Size = new System.Drawing.Size(32, 32);
            this.pbStock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStock.Click += new System.EventHandler(this.pbStock_Click);
            // pbNote
            this.pbNote.Image = ((System.Drawing.Image)(resources.GetObject("pbNote.Image")));
            this.pbNote.Location = new System.Drawing.Point(3, 3);
            this.pbNote.Name = "pbNote";
            this.pbNote.Size = new System.Drawing.Size(24, 24);
            this.pbNote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNote.Visible = false;
            // pnlstock
            this.pnlstock.Controls.Add(this.locationToMan);
            this.pnlstock.Controls.Add(this.pbStock);
            this.pnlstock.Controls.Add(this.lblScanInto);
            this.pnlstock.Controls.Add(this.StockManual);
            this.pnlstock.Controls.Add(this.rbCode);
            this.pnlstock.Controls.Add(this.lblInto);
            this.pnlstock.Controls.Add(this.pbWait);
            this.pnlstock.Controls.Add(this.btnSubmit);
            this.pnlstock.Controls.Add(this.lblCode);
            this.pnlstock.Controls.Add(this.btnOK);
            this.pnlstock.Controls.Add(this.pbInto);
            this.pnlstock.Controls.Add(this.lblScanCode);
            this.pnlstock.Controls.Add(this.txtQty);
            this.pnlstock.Location = new System.Drawing.Point(-1, 71);
            this.pnlstock.Name = "pnlstock";
            this.pnlstock.Size = new System.Drawing.Size(241, 189);
            // locationToMan
            this.locationToMan.Location = new System.Drawing.Point(32, 81);
            this.locationToMan.Name = "locationToMan";
            this.locationToMan.Size = new System.Drawing.Size(208, 32);
            this.locationToMan.TabIndex = 48;
            this.locationToMan.Visible = false;
            // StockManual
            this.StockManual.Location = new System.Drawing.Point(32, 3);
            this.StockManual.Name = "StockManual";
            this.StockManual.Size = new System.Drawing.Size(208, 32);
            this.StockManual.TabIndex = 37;
            this.StockManual.Visible = false;
            // panel1
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.pbNote);
            this.panel1.Controls.Add(this.pbMove);
            this.panel1.Controls.Add(this.lblHeading);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 28);
            // StockMovement
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlstock);
            this.Controls.Add(this.pnlContent);
            this.Name = "StockMovement";
            this.Size = new System.Drawing.Size(240, 218);
            this.pnlContent.ResumeLayout(false);
            this.pnlstock.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
