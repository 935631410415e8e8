/*
 * Acts as the shared static hub for a handheld barcode-scanner application: it holds the screen
 * controls, the current user and warehouse, the warehouse's location list and the menu items that
 * the rest of the program reads and sets. Scanner reads travel from the reader's OnRead event
 * through barcode_OnRead and BarcodeScanned to whichever single callback the active screen has
 * registered. Scan and ProcessInput turn a scanned string into stock records or a location by
 * prefix, delegating the lookups to Server. A back-menu callback stack and small UI helpers for
 * sliding, scrolling and disposing controls complete it. BarcodeReference must be set before
 * EnableBarcodeScanner, BackMenu before pushing or popping callbacks, and LoadLocations run before
 * GetLocation can find anything.
 */
using System;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Gunslinger.Compatibility;
using Gunslinger.Controls;
using Gunslinger.Vector;
using Symbol.Barcode;


namespace Gunslinger
{
    public static class Gun
    {
        // collection of controls

        private static ActivityList _activityList;
        private static Barcode _barcode; // barcode scanner
        /// <summary>
        /// Only one scan callback is held at a time, so assigning it replaces the previous screen's
        /// handler rather than adding to it.
        /// </summary>
        private static BarcodeScannedDelegate _barcodeScannedCallback;
        private static Dictionary<int, StockDto> _stockDtoDict;
        private static DisableScannerDelegate _disableScannerCallback;
        private static EnableScannerDelegate _enableScannerCallback;
        private static EngineerCollect _engineerCollect;
        private static StockFind _stockFind;
        private static ReturnCount _returnCount;
        private static FunctionList _functionList;
        private static GunStatus _gunStatus;
        private static HistoryList _history;

        // misc variables;
        private static int _userId; // current user
        private static int _warehouseId; // current warehouse
        /// <summary>
        /// Used as a stack whose top is index 0; it is set back to null whenever it empties, so
        /// null means no back action is available.
        /// </summary>
        private static List<BackMenuDelegate> _backMenuCallbackStack;
        private static LocationBalance _locationBalance;
        private static LocationDto[] _locationDtoList;
        /// <summary>
        /// Filled by LoadLocations and searched by GetLocation; null until a warehouse has been
        /// loaded or if the server returned nothing.
        /// </summary>
        private static LocationDto[] _locations; // all the locations in the current warehouse


        private static MenuItem _backMenu;
        private static MenuItem _mainMenu;

        private static PickDto[] _pickDtoList;
        private static PickList _actionList;
        private static RackList _rackList;
        private static StockMovement _stockMovement;
        private static string _warehouseName; // name of the current warehouse


        public delegate void BackMenuDelegate();

        public delegate void BarcodeScannedDelegate(string barcode);

        public delegate void DisableScannerDelegate();

        public delegate void EnableScannerDelegate();

        public delegate void VoidDelegateInt(int n);

        public delegate void VoidDelegateNone();

        public delegate void VoidDelegateString(string message);

        // public variables
        public static VoidDelegateNone FinishedCallback { get; set; }
        public static VoidDelegateString WorkingCallback { get; set; }
        public static VoidDelegateInt AttemptCallback { get; set; }

        #region Barcode Initialization

        //--------------------------------------------------------------------------------------------
        #region Barcode Event Handlers

        public static void barcode_OnRead(object sender, ReaderData readerData)
        {
            // Non-text reads are forwarded as null, so scan callbacks must accept a null barcode.
            BarcodeScanned(readerData.IsText ? readerData.Text : null);
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Forwards to the host-supplied callback; with none set, the call is a no-op. Working and
        /// Finished follow the same pattern.
        /// </summary>
        public static void Attempt(int n)
        {
            if (AttemptCallback != null)
            {
                AttemptCallback(n);
            }
        }


        // any number of functions subscribe for this barcode event, only the function that's currently active executes it's action 

        /// <summary>
        ///   distribute barcode scanned notification to any subscribers BarcodeScannedCallback(functions like ScanStock())
        /// </summary>
        /// <param name="barcode"> </param>
        public static void BarcodeScanned(string barcode)
        {
            if (_barcodeScannedCallback != null)
            {
                _barcodeScannedCallback(barcode);
            }
        }

        /// <summary>
        /// Determines the kind of barcode from its separator character
        /// </summary>
        /// <param name="barcode">barcode to check </param>
        /// <returns>integer bar code prefix 0 = nothing, 1 = stock code, 2 = location </returns>
        public static int BarcodeType(string barcode)
        {
            // IndexOf must be greater than zero, so a separator in the first position does not
            // count: "ABC#1" gives 1, "#1" gives 0. '#' is tested first, so "A#B+C" gives 1.
            if (barcode.IndexOf("#") > 0)
            {
                return 1;
            }
            if (barcode.IndexOf("+") > 0)
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        ///   Remove the controls of a container and dispose of them
        /// </summary>
        public static void DisposeControls(Control container)
        {
            // Taking the first child on each pass avoids enumerating a collection that shrinks as
            // controls are removed; each control is detached before it is disposed.
            while (container.Controls.Count > 0)
            {
                Control control = container.Controls[0];
                container.Controls.Remove(control);
                control.Dispose();
            }
        }

        /// <summary>
        /// AutoScrollPosition reads back as negative offsets but is set with positive ones, hence
        /// the subtraction. Example: scrolled down 100 (Y = -100) and subject.Top = -30 gives a new
        /// position of 70, putting the subject at the top. With Height 200, Top 180 and a subject
        /// height of 40, the result is 180 + 100 + 40 - 200 = 120, which aligns its bottom with the
        /// container's bottom.
        /// </summary>
        public static void BringIntoView(Control subject, Panel container)
        {
            // scroll the container so that we see the full subject

            if (subject.Top < 0)
            {
                // not fully visible at top
                container.AutoScrollPosition = new Point(0, subject.Top - container.AutoScrollPosition.Y);
                return;
            }
            if (subject.Top + subject.Height > container.Height)
            {
                // not fully visible at bottom
                container.AutoScrollPosition = new Point(0, subject.Top - container.AutoScrollPosition.Y + subject.Height - container.Height);
            }
        }

        public static void DisableBarcodeScanner()
        {
            if (_disableScannerCallback != null)
            {
                _disableScannerCallback();
            }
        }

        /// <summary>
        /// Throws if BarcodeReference has not been set, because _barcode is dereferenced directly;
        /// DisableBarcodeScanner only invokes its callback and does not touch _barcode.
        /// </summary>
        public static void EnableBarcodeScanner()
        {
            _barcode.EnableScanner = true;

            if (_enableScannerCallback != null)
            {
                _enableScannerCallback();
            }
        }

        public static void Finished()
        {
            if (FinishedCallback != null)
            {
                FinishedCallback();
            }
        }

        /// <summary>
        ///   Try and find a location record by its reference or its id
        /// </summary>
        /// <param name="s"> </param>
        /// <returns> a location dto suitable to provide the location ID </returns>
        public static LocationDto GetLocation(string s)
        {
            if (_locations == null)
            {
                return null;
            }
            // A string that fails to parse, including null, becomes -1, so only Ref matches are
            // possible. Ids of zero or less never match.
            int locationId;
            try
            {
                locationId = int.Parse(s);
            }
            catch
            {
                locationId = -1;
            }

            // The first location in list order that matches by Ref or by id wins. With "15", a
            // location whose Ref is "15" and one whose LocationId is 15 compete, and the earlier
            // one is returned.
            foreach (LocationDto l in _locations)
            {
                if (s == l.Ref)
                {
                    return l;
                }
                if ((locationId > 0) && (locationId == l.LocationId))
                {
                    return l;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the name of the warehouse and the locations within
        /// </summary>
        /// <param name="warehouseId"> </param>
        /// <returns> </returns>
        public static string LoadLocations(int warehouseId)
        {
            // Cleared first so that a failed server lookup leaves a null list and an empty name
            // rather than stale data. The name is only fetched when locations came back, yet
            // _warehouseId is updated in either case.
            _locations = null;
            _warehouseName = "";
            _locations = Server.GetWarehouseLocations(warehouseId);

            if (_locations != null)
            {
                _warehouseName = Server.GetWarehouseName(warehouseId);
            }

            _warehouseId = warehouseId;

            return _warehouseName;
        }

        public static void PopBackMenuCallback()
        {
            if (_backMenuCallbackStack == null)
            {
                return;
            }

            if (_backMenuCallbackStack.Count > 0)
            {
                // Index 0 is the top of the stack. After the last entry goes, the list is nulled
                // so that BackMenuCallBack returns null and the menu disables.
                _backMenuCallbackStack.RemoveAt(0);
            }
            if (_backMenuCallbackStack.Count == 0)
            {
                _backMenuCallbackStack = null;
            }

            // Throws if BackMenu was never assigned; the same holds for PushBackMenuCallback.
            _backMenu.Enabled = BackMenuCallBack != null;
        }

        public static void PushBackMenuCallback(BackMenuDelegate callback)
        {
            if (_backMenuCallbackStack == null)
            {
                _backMenuCallbackStack = new List<BackMenuDelegate>();
            }

            // The newest callback goes to index 0, making it the one BackMenuCallBack returns.
            _backMenuCallbackStack.Insert(0, callback);

            _backMenu.Enabled = callback != null;
        }

        /// <summary>
        /// Starts just off-screen at -242 and steps 24 pixels through -216, -192 … 0 (ten moves),
        /// repainting the parent on each step to animate the slide. The control must have a Parent.
        /// </summary>
        public static void SlideInLeft(Control control)
        {
            control.Left = -242;
            control.BringToFront();
            control.Show();
            int digit;
            for (digit = -216; digit <= 0; digit += 24)
            {
                control.Left = digit;
                control.Parent.Update();
            }
        }

        /// <summary>
        /// Mirrors SlideInLeft, stepping from -26 down to -242 in ten moves. The control is left
        /// shown, just positioned off-screen.
        /// </summary>
        public static void SlideOutLeft(Control control)
        {
            int digit;
            for (digit = -26; digit >= -242; digit -= 24)
            {
                control.Left = digit;
                control.Parent.Update();
            }
        }

        public static void Working(string message)
        {
            if (WorkingCallback != null)
            {
                WorkingCallback(message);
            }
        }

        public static object Scan(string s)
        {
            // scan for possible candidates
            try
            {
                string[] sa = s.Split('+');

                // A prefixed code needs at least two characters before the '+'. "5+ABC" (index 1)
                // falls through to single mode, where CheckStockCode still splits it into
                // warehouse 5 and code "ABC".
                if (s.IndexOf("+") > 1)
                {
                    // multi modes
                    switch (sa[0])
                    {
                        // Example: "SID+123" looks up stock id 123 directly. A missing or
                        // non-numeric part after '+' throws, and the catch returns null.
                        case "SID":
                            // stock-id barcode
                            return CheckStockId(int.Parse(sa[1]));
                        case "WID":
                            // pallet or container barcode
                            return ProcessInput(sa[1], 2);
                        // Parsing and re-formatting normalizes the number, so "WHL+007" is looked
                        // up as location "7".
                        case "WHL":
                            // nested container barcode
                            return ProcessInput(int.Parse(sa[1]).ToString(), 2);
                        // Any other prefix is tried as warehouse+stockCode, then as a plain stock
                        // code. "AB+X" fails the warehouse parse and is retried as the whole
                        // string "AB+X".
                        default: // prefixed stock code
                            return ProcessInput(s, 1);
                    }
                }
                // default case is single mode
                return ProcessInput(s, 0);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        ///   mode 0 = stock code or location, 1 = stock code, 2 = location
        /// </summary>
        public static object ProcessInput(string s, int mode)
        {
            // Every listed mode ends with result holding its last lookup, null when nothing
            // matched. Only a mode outside 0–2 returns this plain object.
            var result = new object();
            switch (mode)
            {
                // Order matters: warehouse-qualified stock first, then location, then bare stock
                // code, so a string valid as both a location and a bare stock code resolves to the
                // location.
                case 0:
                    result = CheckStockCode(s, true); // check warehouseId+stockCode
                    if (result != null)
                    {
                        return result;
                    }
                    result = CheckLocation(s);
                    if (result != null)
                    {
                        return result;
                    }
                    result = CheckStockCode(s, false); // check stockCode only
                    if (result != null)
                    {
                        return result;
                    }
                    break;
                case 1:
                    result = CheckStockCode(s, true); // check warehouseId+stockCode
                    if (result != null)
                    {
                        return result;
                    }
                    result = CheckStockCode(s, false); // check stockCode only
                    if (result != null)
                    {
                        return result;
                    }
                    break;
                case 2:
                    result = CheckLocation(s);
                    if (result != null)
                    {
                        return result;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// With cjs set, the string must contain '+' and start with an integer warehouse id,
        /// otherwise null is returned without calling the server. With it unset, the whole string
        /// is looked up under warehouse 0.
        /// </summary>
        private static StockDto[] CheckStockCode(string s, bool cjs)
        {
            if (cjs && (s.IndexOf("+") < 0))
            {
                return null;
            }
            string[] sa = s.Split('+');

            int warehouseId = 0;
            if (cjs)
            {
                try
                {
                    warehouseId = int.Parse(sa[0]);
                }
                catch
                {
                    return null;
                }
            }

            // get a stockdto collection
            StockDto[] stockDto = cjs ? Server.GetStockDetails(warehouseId, sa[1]) : Server.GetStockDetails(0, s);
            return stockDto ?? null;
        }

        private static StockDto[] CheckStockId(int stockId)
        {
            // returns a stockdto collection
            return Server.GetStockDetailsById(stockId);
        }

        private static LocationDto CheckLocation(string s)
        {
            LocationDto locationDto = Server.DecodeLocation(s);
            // A decoded location whose LocationId is 0 is treated the same as no match.
            if ((locationDto == null) || (locationDto.LocationId == 0))
            {
                return null;
            }
            return locationDto;
        }
        #endregion

        #region Public Properties

        public static MenuItem BackMenu
        {
            get { return _backMenu; }
            set { _backMenu = value; }
        }

        public static ActivityList ActivityList
        {
            get { return _activityList; }
            set { _activityList = value; }
        }

        public static bool IsGunEnable { get; set; }

        /// <summary>
        /// Returns the top of the stack (index 0), or null when no callbacks are pushed.
        /// </summary>
        public static BackMenuDelegate BackMenuCallBack
        {
            get
            {
                if (_backMenuCallbackStack == null)
                {
                    return null;
                }
                return _backMenuCallbackStack[0];
            }
        }

        /// <summary>
        /// Setting the reader also hooks barcode_OnRead to its OnRead event, so reads reach
        /// BarcodeScanned from then on.
        /// </summary>
        public static Barcode BarcodeReference
        {
            set
            {
                _barcode = value;
                _barcode.OnRead += barcode_OnRead;
            }
        }

        /// <summary>
        /// Screens assign their handler here to become the sole receiver of scans; BarcodeScanned
        /// does nothing while it is null.
        /// </summary>
        public static BarcodeScannedDelegate BarcodeScannedCallback
        {
            get { return _barcodeScannedCallback; }
            set { _barcodeScannedCallback = value; }
        }

        public static DisableScannerDelegate DisableScannerCallback
        {
            set { _disableScannerCallback = value; }
        }

        public static EnableScannerDelegate EnableScannerCallback
        {
            set { _enableScannerCallback = value; }
        }

        public static EngineerCollect EngineerCollect
        {
            get { return _engineerCollect; }
            set { _engineerCollect = value; }
        }

        public static StockFind StockFind
        {
            get { return _stockFind; }
            set { _stockFind = value; }
        }

        public static ReturnCount ReturnCount
        {
            get { return _returnCount; }
            set { _returnCount = value; }
        }

        public static FunctionList FunctionList
        {
            get { return _functionList; }
            set { _functionList = value; }
        }

        public static GunStatus GunStatus
        {
            get { return _gunStatus; }
            set
            {
                _gunStatus = value;
            }
        }

        public static HistoryList History
        {
            get { return _history; }
            set { _history = value; }
        }

        public static LocationBalance LocationBalance
        {
            get { return _locationBalance; }
            set
            {
                _locationBalance = value;
            }
        }

        public static LocationDto[] Locations
        {
            get { return _locations; }
            set { _locations = value; }
        }

        public static MenuItem MainMenu
        {
            get { return _mainMenu; }
            set { _mainMenu = value; }
        }

        public static PickDto[] Picks
        {
            get { return _pickDtoList; }
            set { _pickDtoList = value; }
        }

        public static RackList RackList
        {
            get { return _rackList; }
            set { _rackList = value; }
        }

        public static Dictionary<int, StockDto> StockDict
        {
            get { return _stockDtoDict; }
            set { _stockDtoDict = value; }
        }

        public static StockMovement StockMovement
        {
            get { return _stockMovement; }
            set
            {
                _stockMovement = value;
            }
        }

        public static PickList TaskList
        {
            get { return _actionList; }
            set { _actionList = value; }
        }

        public static int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Read-only here; it changes only through LoadLocations.
        /// </summary>
        public static int WarehouseId
        {
            get { return _warehouseId; }
        }

        /// <summary>
        /// Empty after LoadLocations when the server returned no locations for the warehouse.
        /// </summary>
        public static string WarehouseName
        {
            get { return _warehouseName; }
        }

        #endregion
    }
}
