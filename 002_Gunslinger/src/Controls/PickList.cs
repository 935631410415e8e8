/*
 * Drives one pick, put-away or return activity on a handheld screen. LoadActivity claims the
 * activity on the server, fetches its stock items and sets the action button. Activate takes over
 * the barcode scanner and back menu, and Deactivate hands both back. Five reused PickLine rows
 * show one page of stock at a time through Populate, and scans are matched against those rows
 * across all pages. The action button's text, enabled state and colour serve as the workflow
 * state: Start, then Finish in yellow while partly done and in green once every item is processed.
 * Finishing either pauses the activity or completes it; for plain picks, completion hands off to
 * the delivery options panel, whose finish event calls End.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
    public class PickList : UserControl
    {
        /// <summary>
        /// Rows per page; also the divisor behind paging in Populate, BarcodeScanned and
        /// LoadActivity.
        /// </summary>
        private const int ROWS = 5;

        /// <summary>
        /// Called when the screen closes. complete is true only via End; collect is false only when
        /// a partly picked pick is left open as not ready.
        /// </summary>
        public delegate void PickListDelegate(bool complete, bool collect);

        /// <summary>
        /// Scanner callback that was installed before Activate, put back by Deactivate.
        /// </summary>
        private Gun.BarcodeScannedDelegate _barCall;
        private int _last;
        private int _page;
        /// <summary>
        /// Overall progress from GetStatus: 1 nothing processed, 2 partial, 3 totals met. Populate
        /// passes whether it is above 1 to each row.
        /// </summary>
        private int _status;
        private PickDto _activity;
        /// <summary>
        /// Fixed row controls, created once and refilled for each page.
        /// </summary>
        private readonly PickLine[] _lines;
        private PickListDelegate _callback;
        private StockDto[] _stock;

        private System.ComponentModel.IContainer components = null;
        private Panel pnlList;
        private PictureBox pbPick;
        private Label lblPick;
        private Button btnAction;
        private PictureBox pbRight;
        private PictureBox pbLeft;
        private Label lblPage;
        private PictureBox pbFirst;
        private PictureBox pbLast;
        private Panel pnlHeader;
        private Panel pnlFooter;
        private DeliveryOptions deliveryOptions;

        public int DisplayOffset
        {
            get { return pnlHeader.Height; }
        }

        /// <summary>
        /// Stacks the rows top to bottom, each placed at the sum of the display heights of the rows
        /// above it.
        /// </summary>
        public PickList()
        {
            InitializeComponent();
            _lines = new PickLine[ROWS];
            var top = 0;
            for (int i = 0; i < ROWS; i++)
            {
                _lines[i] = new PickLine { Top = top };
                pnlList.Controls.Add(_lines[i]);
                top += _lines[i].DisplayHeight;
            }
        }

        /// <summary>
        /// Handles the whole workflow, keyed on the button's text and colour. Pressing Start logs a
        /// start event for the activity type and makes the rows active. It leaves the button
        /// disabled until UpdateStatus sees a processed item.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            if (btnAction.Text == "Start")
            {
                if (_activity.TypeId == PickListType.PuttingAway)
                {
                    Gun.History.AddEvent(HistoryType.PutAwayStart, @"Started Putting away",
                          String.Format(@"for activity {0}", _activity.ActivityId));
                }
                else if (_activity.TypeId == PickListType.ReturnFromVan || _activity.IsCancel)
                {
                    Gun.History.AddEvent(HistoryType.ReturnStart, @"Started Return",
                          String.Format(@"for activity {0}", _activity.ActivityId));
                }
                else
                {
                    Gun.History.AddEvent(HistoryType.PickStart, @"Started Pick",
                         String.Format(@"for activity {0}", _activity.ActivityId));
                }

                btnAction.Enabled = false;
                btnAction.Text = @"Finish";

                foreach (PickLine pickLine in pnlList.Controls)
                {
                    pickLine.IsActive = true;
                }
            }
            else
            {
                // Yellow means some, but not all, items are processed, so the activity is paused
                // rather than completed.
                if (btnAction.BackColor == Color.Yellow)  // if started and adjustments are being made
                {
                    if (_activity.TypeId == PickListType.ReturnFromVan || _activity.IsCancel)
                    {
                        // A return is paused with status 1 before the user is asked. Answering No
                        // leaves the screen open; Yes closes it without completing.
                        var ret = Server.SetReturnPickStatus(_activity.ActivityId, Gun.UserId, 1);
                        if (ret > 0)
                        {
                            Gun.History.AddEvent(HistoryType.ReturnPause, @"Return Paused",
                          String.Format(@"for activity {0}", _activity.ActivityId));

                            DialogResult result = MessageBox.Show(@"Some items have not been Returned! This action will stay open.",
                            @"Finish...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                            if (result == DialogResult.No)
                            {
                                return;
                            }
                            Deactivate();
                            _callback(false, true);
                        }
                    }
                    else if (_activity.TypeId == PickListType.PuttingAway)
                    {
                        // Put-away is paused with status 2, the status is mirrored locally, and
                        // the screen closes.
                        var ret = Server.SetDeliveryPickStatus(_activity.ActivityId, Gun.UserId, 2);
                        if (ret > 0)
                        {
                            Gun.History.AddEvent(HistoryType.PutAwayPause, @"Putting Away Paused",
                          String.Format(@"for activity {0}", _activity.ActivityId));
                            MessageBox.Show(@"Some items have not been put away! This action will stay open.", @"Finish...",
                                MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            _activity.StatusId = 2;
                            Deactivate();
                            _callback(false, true);
                        }
                    }
                    else
                    {
                        // For picks the user chooses. Cancel keeps working; No leaves the pick
                        // open at status 2 and closes with collect false; Yes treats the pick as
                        // complete.
                        DialogResult ret = MessageBox.Show(@"Some items have not been picked! Is this pick ready for collection?", @"Finish...",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        
                        if (ret == DialogResult.Cancel)
                        {
                            return;
                        }
                        if (ret == DialogResult.No)
                        {
                            _activity.StatusId = 2;
                            Deactivate();
                            _callback(false, ret == DialogResult.Yes);
                            return;
                        }
                        if (ret == DialogResult.Yes)
                        {
                            // Turning the button green and re-entering the handler routes Yes
                            // through the completion path below, which opens the delivery options.
                            btnAction.BackColor = Color.Green;
                            btnAction_Click(sender, e);
                        }
                    }
                    return;
                }

                // Completion path (green button). Return and put-away are completed on the server
                // with status 4 and 3. A result of zero or less changes nothing and keeps the
                // screen open.
                if (_activity.TypeId == PickListType.ReturnFromVan || _activity.IsCancel)
                {
                    var ret = Server.SetReturnPickStatus(_activity.ActivityId, Gun.UserId, 4);
                    if (ret > 0)
                    {
                        Gun.History.AddEvent(HistoryType.ReturnComplete, @"Completed Return",
                          String.Format(@"for activity {0}", _activity.ActivityId));
                    }
                    else
                    {
                        return;
                    }
                }
                else if (_activity.TypeId == PickListType.PuttingAway)
                {
                    var ret = Server.SetDeliveryPickStatus(_activity.ActivityId, Gun.UserId, 3);
                    if (ret > 0)
                    {
                        Gun.History.AddEvent(HistoryType.PutAwayComplete, @"Completed putting away",
                          String.Format(@"for activity {0}", _activity.ActivityId));
                        _activity.StatusId = 3;
                        _status = 3;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Plain picks are not completed here. The list is swapped for the delivery
                    // options panel, and that panel's OnFinished event calls End.
                    pnlList.Hide();
                    deliveryOptions.Reset();
                    deliveryOptions.Show();
                    deliveryOptions.PickList = _activity;
                    pnlFooter.Hide();
                    return;
                }
                End();
            }
        }

        /// <summary>
        /// There is no bounds check here. pbFirst and pbLast sit at the same positions as pbLeft
        /// and pbRight and are added to the footer before them, so on the first or last page they
        /// cover the arrow that would step past the end.
        /// </summary>
        private void pbLeft_Click(object sender, EventArgs e)
        {
            _page--;
            Populate();
        }

        private void pbRight_Click(object sender, EventArgs e)
        {
            _page++;
            Populate();
        }

        /// <summary>
        /// Saves the current scanner callback before replacing it, so Deactivate can restore it.
        /// Deactivate is also pushed as the back-menu action. The scanner is disabled while the
        /// callback is swapped.
        /// </summary>
        public void Activate(PickListDelegate callback)
        {
            _callback = callback;
            _barCall = Gun.BarcodeScannedCallback;
            Gun.PushBackMenuCallback(Deactivate);
            Gun.DisableBarcodeScanner();
            Gun.BarcodeScannedCallback = BarcodeScanned;
            Gun.EnableBarcodeScanner();

            Show();
            BringToFront();
            Gun.GunStatus.Show();
        }

        /// <summary>
        /// Scans are ignored while the button is enabled and still offers Start, that is, before
        /// work begins.
        /// </summary>
        public void BarcodeScanned(string code)
        {
            if (btnAction.Enabled && btnAction.Text != @"Finish")
            {
                return;
            }

            Gun.GunStatus.Barcode = code;

            // A code without '+' is taken whole as the stock code. Otherwise the third
            // '+'-separated field is used.
            var parts = code.IndexOf(@"+") < 0 ? new[] { @"", @"", code } : code.Split(new[] { '+' });
            var current = _page;
            // Searches every page, starting from the one shown and wrapping around. With 4 pages
            // and page 2 shown, the order is 2, 3, 0, 1. Only p > 0 repaints, because the current
            // page is already loaded.
            for (var p = 0; p < _last; p++)
            {
                _page = (current + p) % _last;
                if (p > 0)
                {
                    Populate();
                }
                for (var i = 0; i < ROWS; i++)
                {
                    // The index check skips hidden rows on a short last page, which still hold an
                    // earlier stock code.
                    if (i + _page * ROWS < _stock.Length && _lines[i].StockCode == parts[2])
                    {
                        // The matching page is left on screen.
                        _lines[i].LoadStockCode();
                        return;
                    }
                }
            }
            // With no match anywhere, the screen goes back to the user's original page before the
            // warning is shown.
            if (_page != current)
            {
                _page = current;
                Populate();
            }
            MessageBox.Show(@"Not a valid stock code!",
                          @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Closes the screen. If work was never started, or was started with nothing processed yet
        /// (button disabled), the activity is first released with status 1, using the server call
        /// for its type. That result is stored as the activity's status. A result of zero or less
        /// aborts, leaving the screen up and the scanner still hooked.
        /// </summary>
        private void Deactivate()
        {
            Gun.MainMenu.Enabled = true;
            if (btnAction.Text == @"Start" || !btnAction.Enabled)
            {
                int ret;
                if (_activity.TypeId == PickListType.PuttingAway)
                {
                    ret = _activity.StatusId = Server.SetDeliveryPickStatus(_activity.ActivityId, Gun.UserId, 1);
                }
                else if (_activity.TypeId == PickListType.ReturnFromVan || _activity.IsCancel)
                {
                    ret = _activity.StatusId = Server.SetReturnPickStatus(_activity.ActivityId, Gun.UserId, 1);
                }
                else
                {
                    ret = _activity.StatusId = Server.SetPickStatus(_activity.ActivityId, Gun.UserId, 1);
                }
                if (ret <= 0)
                    return;
            }
            // Undoes Activate: restores the earlier scanner callback and pops the back-menu entry.
            Gun.BarcodeScannedCallback = _barCall;
            Gun.DisableBarcodeScanner();
            Gun.PopBackMenuCallback();
            SendToBack();
            Hide();
            Gun.ActivityList.Reload();
        }

        /// <summary>
        /// Completed close: Deactivate runs first, then both flags are reported as true. Also wired
        /// to the delivery options' OnFinished event.
        /// </summary>
        public void End()
        {
            Deactivate();
            _callback(true, true);
        }
        /// <summary>
        /// Works from totals, not per item. Needed 4+6 with Processed 0+4 gives 2; a processed
        /// total of zero gives 1; equal totals give 3.
        /// </summary>
        private int GetStatus()
        {
            int needed = 0;
            int progressed = 0;
            foreach (StockDto s in _stock)
            {
                needed += s.Needed;
                progressed += s.Processed;
            }
            if (progressed == 0)
            {
                return 1;
            }
            if (progressed == needed)
            {
                return 3;
            }
            return 2;
        }

        /// <summary>
        /// Disables the main menu until Deactivate and hides the controls while the server calls
        /// run. The activity is claimed by setting status 2. A negative result means it is already
        /// in progress or done, and the screen closes.
        /// </summary>
        public void LoadActivity(PickDto activity)
        {
            _activity = activity;
            Gun.MainMenu.Enabled = false;
            lblPick.Text = String.Format(@"{0}: {1}", _activity.ActivityId, _activity.Narrative);

            pnlFooter.Visible = true;

            deliveryOptions.Hide();
            deliveryOptions.Reset();
            pnlList.Hide();
            btnAction.Hide();
            pbFirst.Hide();
            pbLast.Hide();
            pbLeft.Hide();
            pbRight.Hide();
            lblPage.Hide();
            Gun.Working("Loading pick list");

            if (activity.TypeId == PickListType.PuttingAway)
            {
                if (Server.SetDeliveryPickStatus(_activity.ActivityId, Gun.UserId, 2) < 0)
                {
                    Gun.Finished();
                    MessageBox.Show(@"Pick in progress or completed!", @"Too Late", MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    Deactivate();
                    return;
                }
            }
            else if (activity.TypeId == PickListType.ReturnFromVan || _activity.IsCancel)
            {
                if (Server.SetReturnPickStatus(_activity.ActivityId, Gun.UserId, 2) < 0)
                {
                    Gun.Finished();
                    MessageBox.Show(@"Pick in progress or completed!", @"Too Late", MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    Deactivate();
                    return;
                }
            }
            else
            {
                if (Server.SetPickStatus(_activity.ActivityId, Gun.UserId, 2) < 0)
                {
                    Gun.Finished();
                    MessageBox.Show(@"Pick in progress or completed!", @"Too Late", MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    Deactivate();
                    return;
                }
            }

            // Stock is fetched from the list for the activity type, the same three-way split used
            // for every status call.
            if (_activity.TypeId == PickListType.PuttingAway)
            {
                _stock = Server.GetPickAwayStock(activity.ActivityId);
            }
            else if (_activity.TypeId == PickListType.ReturnFromVan || _activity.IsCancel)
            {
                _stock = Server.GetReturnsStock(activity.ActivityId);
            }
            else
            {
                _stock = Server.GetPickStock(_activity.ActivityId);
            }

            Gun.Finished();
            // Null or empty stock closes the screen, so the code below always has at least one
            // item and one page.
            if (_stock == null || _stock.Length <= 0)
            {
                MessageBox.Show(@"No stock items available!", @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Deactivate();
                return;
            }

            // Later checks override earlier ones. Status 1 or 7 gives a blue Start, status 2 a
            // yellow Finish, and fully processed totals a green Finish. The last two replace the
            // top back-menu entry with null.
            _status = GetStatus();
            // change status depending on pick status
            if (activity.StatusId == 1 || activity.StatusId == 7)
            {
                btnAction.Enabled = true;
                btnAction.Text = @"Start";
                btnAction.BackColor = Color.LightSteelBlue;
            }
            if (activity.StatusId == 2)
            {
                btnAction.Enabled = true;
                btnAction.Text = @"Finish";
                btnAction.BackColor = Color.Yellow;
                Gun.PopBackMenuCallback();
                Gun.PushBackMenuCallback(null);
            }
            if (_status == 3)
            {
                btnAction.Enabled = true;
                btnAction.Text = @"Finish";
                btnAction.BackColor = Color.Green;
                Gun.PopBackMenuCallback();
                Gun.PushBackMenuCallback(null);
            }
            _page = 0;
            // Ceiling division: 12 items give (12 + 4) / 5 = 3 pages, and 5 items give 1.
            _last = (_stock.Length + (ROWS - 1)) / ROWS;

            pnlList.Show();
            btnAction.Show();
            // With a single page, the arrows and page label stay hidden.
            if (_last > 1)
            {
                pbLeft.Show();
                pbRight.Show();
                lblPage.Show();
            }
            Populate();
        }

        /// <summary>
        /// Called when a row is done. It marks the row with status 3 and returns from the rack list
        /// to the task list. It then recomputes the button through UpdateStatus and leaves null on
        /// top of the back-menu stack.
        /// </summary>
        public void PickComplete(PickLine line)
        {
            line.Unselect();
            line.Status = 3;
            Gun.RackList.Hide();
            Gun.TaskList.BringToFront();
            Gun.PopBackMenuCallback();
            UpdateStatus();
            Gun.PopBackMenuCallback();
            Gun.PushBackMenuCallback(null);
        }

        /// <summary>
        /// Row i shows item i + _page * ROWS, so page 1, row 2 shows item 7; rows past the end are
        /// hidden. Rows are active only once Start has been pressed.
        /// </summary>
        private void Populate()
        {
            for (var i = 0; i < ROWS; i++)
            {
                var index = i + _page * ROWS;
                if (index < _stock.Length)
                {
                    _lines[i].LoadLine(_stock[index], null, _activity, _status > 1);
                    _lines[i].IsActive = btnAction.Text != @"Start";
                    _lines[i].Show();
                    continue;
                }
                _lines[i].Hide();
            }

            // With one page, the navigation controls stay as LoadActivity hid them.
            if (_last == 1)
            {
                return;
            }

            // pbFirst and pbLast appear at either end over the unusable arrow. The label is
            // one-based, for example "2/3".
            pbFirst.Visible = (_page == 0);
            lblPage.Text = String.Format(@"{0}/{1}", _page + 1, _last);
            pbLast.Visible = _page + 1 == _last;
        }

        /// <summary>
        /// A per-item check, stricter than GetStatus. The list is complete only if every item has
        /// Processed at least Needed, and started if any item has Processed above zero. An empty
        /// list counts as complete and not started.
        /// </summary>
        private void UpdateStatus()
        {
            var complete = true;
            var started = false;
            foreach (StockDto stockDto in _stock)
            {
                if (stockDto.Processed > 0)
                {
                    started = true;
                }
                if (stockDto.Processed < stockDto.Needed)
                {
                    complete = false;
                }
            }

            // The button is disabled right after Start; the first processed item swaps the top
            // back-menu entry for null.
            if (!btnAction.Enabled)
            {
                if (started)
                {
                    Gun.PopBackMenuCallback();
                    Gun.PushBackMenuCallback(null);
                }
            }
            // The button stays disabled, showing Start, until something is processed. Its colour
            // then tells btnAction_Click whether to pause (yellow) or complete (green).
            btnAction.Enabled = started;
            btnAction.Text = started ? @"Finish" : @"Start";
            btnAction.BackColor = complete ? Color.Green : Color.Yellow;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickList));
            this.pnlList = new System.Windows.Forms.Panel();
            this.pbPick = new System.Windows.Forms.PictureBox();
            this.lblPick = new System.Windows.Forms.Label();
            this.btnAction = new System.Windows.Forms.Button();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.lblPage = new System.Windows.Forms.Label();
            this.pbFirst = new System.Windows.Forms.PictureBox();
            this.pbLast = new System.Windows.Forms.PictureBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.deliveryOptions = new DeliveryOptions();
            this.pnlHeader.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList
            // 
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 24);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(240, 164);
            // 
            // pbPick
            // 
            this.pbPick.Image = ((System.Drawing.Image)(resources.GetObject("pbPick.Image")));
            this.pbPick.Location = new System.Drawing.Point(0, 0);
            this.pbPick.Name = "pbPick";
            this.pbPick.Size = new System.Drawing.Size(24, 24);
            this.pbPick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblPick
            // 
            this.lblPick.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPick.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblPick.Location = new System.Drawing.Point(33, 2);
            this.lblPick.Name = "lblPick";
            this.lblPick.Size = new System.Drawing.Size(204, 20);
            this.lblPick.Text = "Pick";
            // 
            // btnAction
            // 
            this.btnAction.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAction.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAction.Location = new System.Drawing.Point(2, 2);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(100, 24);
            this.btnAction.TabIndex = 3;
            this.btnAction.Text = "Start";
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // pbRight
            // 
            this.pbRight.Image = ((System.Drawing.Image)(resources.GetObject("pbRight.Image")));
            this.pbRight.Location = new System.Drawing.Point(212, 2);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(24, 24);
            this.pbRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRight.Click += new System.EventHandler(this.pbRight_Click);
            // 
            // pbLeft
            // 
            this.pbLeft.Image = ((System.Drawing.Image)(resources.GetObject("pbLeft.Image")));
            this.pbLeft.Location = new System.Drawing.Point(148, 2);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(24, 24);
            this.pbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLeft.Click += new System.EventHandler(this.pbLeft_Click);
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(172, 6);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(40, 16);
            this.lblPage.Text = "99/99";
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbFirst
            // 
            this.pbFirst.Image = ((System.Drawing.Image)(resources.GetObject("pbFirst.Image")));
            this.pbFirst.Location = new System.Drawing.Point(148, 2);
            this.pbFirst.Name = "pbFirst";
            this.pbFirst.Size = new System.Drawing.Size(24, 24);
            this.pbFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLast
            // 
            this.pbLast.Image = ((System.Drawing.Image)(resources.GetObject("pbLast.Image")));
            this.pbLast.Location = new System.Drawing.Point(212, 2);
            this.pbLast.Name = "pbLast";
            this.pbLast.Size = new System.Drawing.Size(24, 24);
            this.pbLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnlHeader.Controls.Add(this.pbPick);
            this.pnlHeader.Controls.Add(this.lblPick);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(240, 24);
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.LightGray;
            this.pnlFooter.Controls.Add(this.pbLast);
            this.pnlFooter.Controls.Add(this.pbFirst);
            this.pnlFooter.Controls.Add(this.pbRight);
            this.pnlFooter.Controls.Add(this.lblPage);
            this.pnlFooter.Controls.Add(this.pbLeft);
            this.pnlFooter.Controls.Add(this.btnAction);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 188);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(240, 28);
            // 
            // deliveryOptions
            // 
            this.deliveryOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deliveryOptions.Location = new System.Drawing.Point(0, 24);
            this.deliveryOptions.Name = "deliveryOptions";
            this.deliveryOptions.Size = new System.Drawing.Size(240, 164);
            this.deliveryOptions.TabIndex = 10;
            this.deliveryOptions.OnFinished += new DeliveryOptions.Finished(this.End);
            // 
            // PickList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.deliveryOptions);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "PickList";
            this.Size = new System.Drawing.Size(240, 216);
            this.pnlHeader.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
