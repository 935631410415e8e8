/*
 * A Windows CE user control that lists stock lines for one client a page at a time, with a text
 * filter, an options menu of data sources and a detail panel for the chosen line. Populate resets
 * state for a new client, builds a pool of StockItem rows sized to the pager's page size, checks
 * "In Stock" and loads data. Each menu choice, pager move or filter action hands a StockBL query
 * to PopulateControls. PopulateControls sorts the results by stock code, fills the pooled rows
 * with the current page and remembers the query in LastStockSource for later reloads. The first
 * tap on a row shows its details, and a second tap on the same row raises OnStockItemSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.Utilities;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.BL;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class StockList : UserControl
    {
        /// <summary>
        /// PopulateControls calls this with LastPopulatedClientId, UserId and the current filter
        /// text, so every StockBL method passed as a source must match this signature.
        /// </summary>
        protected delegate List<StockListDTO> StockPopulationFunction(int clientId, int userId, string filter);

        public event EventHandler<StockSelectedEventArgs> OnStockItemSelected;
        public event EventHandler OnStockListClosed;
        public event ProgressUpdate OnProgress;

        public MenuItem Menu;

        /// <summary>
        /// Set at the end of each successful PopulateControls call. Paging and filter handlers
        /// rerun it so they reload with whichever query the user last chose.
        /// </summary>
        protected StockPopulationFunction LastStockSource;

        /// <summary>
        /// Zero means nothing is selected. StockLineSelected compares a tapped row's id with this
        /// value to decide between selecting the row and confirming it.
        /// </summary>
        private int SelectedStockId { get; set; }
        /// <summary>
        /// Populate returns early when asked for this same client again. Clear sets it to 0 so the
        /// next Populate for a nonzero client reloads.
        /// </summary>
        private int LastPopulatedClientId { get; set; }

        public object Requester { get; set; }
        public int UserId { get; set; }

        private enum SubMenu
        {            
            /// <summary>
            /// This is the index of "In Stock" in Menu.MenuItems, which the constructor adds
            /// fourth: Clear Filters is 0, Kit Codes 1, Non-Kit Codes 2 and In Stock 3.
            /// </summary>
            InStock = 3 
        };

        public StockList()
        {
            InitializeComponent();
            // The icons are requested at a size suggested from each picture box's designer size.
            pbFilter.Image = ImageManager.GetFilterImage(ImageManager.GetSuggestedImageSize(pbFilter.Size));
            pbClearFilter.Image = ImageManager.GetClearFilterImage(ImageManager.GetSuggestedImageSize(pbClearFilter.Size));

            Menu = new MenuItem { Text = "Options" };

            MenuItem mnuBack = new MenuItem { Enabled = true, Text = "Back" };
            MenuItem mnuKitCodes = new MenuItem { Enabled = true, Text = "Kit Codes" };
            MenuItem mnuNonKitCodes = new MenuItem { Enabled = true, Text = "Non-Kit Codes" };
            MenuItem mnuInStock = new MenuItem { Enabled = true, Text = "In Stock" };
            MenuItem mnuRequired = new MenuItem { Enabled = true, Text = "Required" };
            MenuItem mnuClearFilter = new MenuItem { Enabled = true, Text = "Clear Filters" };

            mnuBack.Click += mnuBack_Click;

            mnuKitCodes.Click += mnuKitCodes_Click;
            mnuNonKitCodes.Click += mnuNonKitCodes_Click;
            mnuInStock.Click += mnuInStock_Click;
            mnuRequired.Click += mnuRequired_Click;            

            mnuClearFilter.Click += mnuClearFilter_Click;

            // The order of these additions fixes the indexes that SubMenu depends on.
            Menu.MenuItems.Add(mnuClearFilter);
            Menu.MenuItems.Add(mnuKitCodes);
            Menu.MenuItems.Add(mnuNonKitCodes);
            Menu.MenuItems.Add(mnuInStock);
            Menu.MenuItems.Add(mnuRequired);
            Menu.MenuItems.Add(mnuBack);

            // Both pager events reload through LastStockSource at whatever PageIndex the pager
            // then holds.
            pgrNavigation.OnNavigateBackwards += new EventHandler(pgrNavigation_OnNavigateBackwards);
            pgrNavigation.OnNavigateForwards += new EventHandler(pgrNavigation_OnNavigateForwards);
        }

        #region Menu Events

        void mnuClearFilter_Click(object sender, EventArgs e)
        {
            // The sender's Parent is Menu, so every option is unchecked. The reload then uses
            // FindByStockInfoByUser, but the text in txtFilter is still applied.
            ClearCheckedMenu((MenuItem)((MenuItem)sender).Parent);
            pgrNavigation.PageIndex = 0;
            PopulateControls(StockBL.FindByStockInfoByUser);
        }

        void mnuRequired_Click(object sender, EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            // Resetting to page 0 makes the new result set start at its first page instead of a
            // page that may no longer exist.
            pgrNavigation.PageIndex = 0;
            PopulateControls(StockBL.FindRequiredStockInfoByUser);
        }

        void mnuInStock_Click(object sender, EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            pgrNavigation.PageIndex = 0;
            PopulateControls(StockBL.FindAvailableStockInfoByUser);
        }

        void mnuNonKitCodes_Click(object sender, EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            pgrNavigation.PageIndex = 0;
            PopulateControls(StockBL.FindNonKitStockInfoByUser);
        }

        void mnuKitCodes_Click(object sender, EventArgs e)
        {
            CheckMenuItem((MenuItem)sender);
            pgrNavigation.PageIndex = 0;
            PopulateControls(StockBL.FindKitStockInfoByUser);
        }

        void mnuBack_Click(object sender, EventArgs e)
        {
            // The null check skips raising the event when there are no subscribers.
            if (OnStockListClosed != null) { OnStockListClosed(this, EventArgs.Empty); }
        }
        #endregion        

        #region Generating Information

        public void Populate(int clientId)
        {
            try
            {
                // Asking again for the current client keeps its page, filter text and selection
                // unchanged.
                if (clientId == LastPopulatedClientId)
                {   
                    return;
                }
                
                // The previous client's selection and detail panel are dropped, because that stock
                // id would not belong to the new client.
                SelectedStockId = 0;
                stockInformation.Visible = false;

                LastPopulatedClientId = clientId;
                pgrNavigation.PageIndex = 0;                
                
                // This must run before PopulateControls, which only fills rows that already exist.
                GenerateControls(pgrNavigation.PageSize);
                // "In Stock" is checked so the menu matches the default query loaded on the next
                // line.
                CheckMenuItem(Menu.MenuItems[(int)SubMenu.InStock]);
                PopulateControls(StockBL.FindAvailableStockInfoByUser);                
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
        }

        protected void PopulateControls(StockPopulationFunction stockSource)
        {
            try
            {
                if (OnProgress != null) { OnProgress("Generating Sku List", 0); }

                pnlStockList.SuspendLayout();

                // The whole result is sorted before paging. For example, with PageSize 10,
                // PageIndex 2 and 25 results, Skip(20).Take(10) yields results 21 to 25.
                List<StockListDTO> sortedSource = stockSource(LastPopulatedClientId, UserId, txtFilter.Text)
                                                    .OrderBy(s => s.StockCode)
                                                    .ToList();

                var source = sortedSource.Skip(pgrNavigation.PageSize * pgrNavigation.PageIndex)
                                            .Take(pgrNavigation.PageSize);
                // ItemCount is the full result count (25 in that example), not the count on the
                // current page.
                pgrNavigation.ItemCount = sortedSource.Count();
                pgrNavigation.UpdateDisplay();

                // ElementAtOrDefault returns null once i passes the end of the page. That row is
                // then hidden and cleared, so in the example the last five rows are hidden.
                for (int i = 0; i < pnlStockList.Controls.Count; i++)
                {
                    StockListDTO line = source.ElementAtOrDefault(i);
                    StockItem control = (StockItem)pnlStockList.Controls[i];

                    control.Visible = line != null;
                    if (line != null)
                    {
                        control.Populate(line);
                        // BringToFront moves the row to index 0 of pnlStockList.Controls and
                        // shifts indexes 0 to i-1 up by one. Indexes above i are untouched, so the
                        // loop still reaches each unvisited row once.
                        control.BringToFront();
                    }
                    else
                    {
                        control.Clear();
                    }
                }

                // The rows now hold different stock ids, so the highlight is reapplied. This way a
                // selection stays highlighted whenever its row is on screen.
                HighlightSelectedItem();

                // The source is recorded only after a load succeeds, so a failing query is not
                // rerun by paging.
                LastStockSource = stockSource;
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Layout resumes and "Done" is reported even when the query or a row throws.
                pnlStockList.ResumeLayout();

                if (OnProgress != null) { OnProgress("Done", 1); }
            }
        }
        
        protected void GenerateControls(int count)
        {
            try
            {
                pnlStockList.SuspendLayout();

                // New rows start hidden and are wired to StockLineSelected. PopulateControls shows
                // only the rows that get data.
                while (pnlStockList.Controls.Count < count)
                {
                    StockItem control = new StockItem { Dock = DockStyle.Top, Visible = false };
                    control.OnStockItemSelected += new EventHandler<StockSelectedEventArgs>(StockLineSelected);
                    pnlStockList.Controls.Add(control);
                }

                // Extra rows are removed from the end and unwired. The new delegate instance still
                // removes the handler because delegates with the same target and method compare
                // equal.
                while (pnlStockList.Controls.Count > count)
                {
                    StockItem control = (StockItem)pnlStockList.Controls[pnlStockList.Controls.Count - 1];
                    control.OnStockItemSelected -= new EventHandler<StockSelectedEventArgs>(StockLineSelected);
                    pnlStockList.Controls.Remove(control);
                }
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                pnlStockList.ResumeLayout();
            }
        }

        private void StockLineSelected(object sender, StockSelectedEventArgs e)
        {
            try
            {
                // A second tap on the already selected row confirms it and forwards this control's
                // Requester. With no subscriber, the code falls through and shows the details
                // again.
                if ((SelectedStockId == e.StockId) && (OnStockItemSelected != null))
                {
                    OnStockItemSelected(this, new StockSelectedEventArgs { Requester = Requester, StockId = e.StockId });
                    return;
                }

                SelectedStockId = e.StockId;
                // The panel is hidden while it repopulates, then resized to the height its content
                // needs before it is shown again.
                stockInformation.Visible = false;

                HighlightSelectedItem();

                stockInformation.Populate(UserId, e.StockId);
                stockInformation.Height = stockInformation.RequiredHeight();
                stockInformation.Visible = true;

                // The input panel is turned off and focus moves from txtFilter to the filter icon,
                // so txtFilter_GotFocus fires again the next time the box is tapped.
                inputPanel.Enabled = false;
                pbFilter.Focus();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
        }
        #endregion

        #region UI Manipulation
        private void HighlightSelectedItem()
        {
            foreach (StockItem x in pnlStockList.Controls.Cast<StockItem>())
            {
                x.Selected = x.StockId == SelectedStockId;
            }
        }
        #endregion

        #region Navigation
        void pgrNavigation_OnNavigateBackwards(object sender, EventArgs e)
        {
            try
            {
                // PopulateControls reports its own progress as well, so listeners see "Loading",
                // "Generating Sku List", "Done", "Done".
                if (OnProgress != null) { OnProgress("Loading", 0); }
                PopulateControls(LastStockSource);
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null) { OnProgress("Done", 1); }
            }
        }

        void pgrNavigation_OnNavigateForwards(object sender, EventArgs e)
        {
            try
            {
                // This is the same reload as the backward handler, at the pager's current index.
                if (OnProgress != null) { OnProgress("Loading", 0); }
                PopulateControls(LastStockSource);
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null) { OnProgress("Done", 1); }
            }
        }
        #endregion

        #region Filter

        private void pbFilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (OnProgress != null) { OnProgress("Filtering", 0); }
                inputPanel.Enabled = false;
                // The filter text narrows the last chosen query, and the list restarts at the
                // first page.
                pgrNavigation.PageIndex = 0;
                PopulateControls(LastStockSource);
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null) { OnProgress("Done", 1); }
            }
        }

        private void pbClearFilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (OnProgress != null) { OnProgress("Filtering", 0); }
                // The text is emptied before the reload, because PopulateControls reads
                // txtFilter.Text as the filter.
                txtFilter.Text = string.Empty;
                inputPanel.Enabled = false;
                pgrNavigation.PageIndex = 0;
                PopulateControls(LastStockSource);
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (OnProgress != null) { OnProgress("Done", 1); }
            }
        }

        private void txtFilter_GotFocus(object sender, EventArgs e)
        {
            // The input panel is enabled whenever the filter box gains focus. Row selection and
            // the filter buttons disable it again.
            inputPanel.Enabled = true;
        }
        #endregion

        #region General

        /// <summary>
        /// Only the two ids are reset, and the rows and LastStockSource are left as they are. The
        /// next Populate call reloads even for the same client.
        /// </summary>
        public void Clear()
        {
            LastPopulatedClientId = 0;
            SelectedStockId = 0;
        }
        #endregion

        #region Menu Manipulation

        protected void CheckMenuItem(MenuItem itemToCheck)
        {
            // All siblings are unchecked first, so exactly one option in the parent menu ends up
            // checked.
            ClearCheckedMenu((MenuItem)itemToCheck.Parent);
            itemToCheck.Checked = true;
        }

        protected void ClearCheckedMenu(MenuItem item)
        {
            foreach (MenuItem menu in item.MenuItems)
            {
                menu.Checked = false;
            }
        }
        #endregion
    }
}
