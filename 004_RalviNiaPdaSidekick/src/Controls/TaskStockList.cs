/*
 * The stock lines of one task (maintenance, installation, delivery, uplift, repair, branding), one
 * InstallLine row per task stock item, in a scrolling panel. The rows' update and number pad events
 * are passed on to the task control. Stock added from the stock list becomes a locally created line
 * with the requested quantity. An installed quantity that takes the engineer's stock negative is
 * reported to the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Controls.Tasks.Installation;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class TaskStockList : UserControl
    {
        public event EventHandler<InstallLineUpdatedEventArgs> OnInstallLineUpdated;
        public event EventHandler<NumberPadVisibilityEventArgs> OnNumberPadVisibilityChanged;

        public int TaskId { get; set; }
        public TaskBL.TaskType TaskType { get; set; }
        public int UserId { get; set; }

        /// <summary>
        /// Kept so that AddStock can rebuild the rows in the same edit mode that the last
        /// PopulateStockList used.
        /// </summary>
        private bool CanBeEdited { get; set; }

        private IEnumerable<InstallLine> Lines
        {
            // Read live from the panel each time, so it always reflects the rows currently shown.
            get { return pnlLines.Controls.OfType<InstallLine>(); }
        }

        public bool AllLinesActioned
        {
            // Like the two properties below, this returns true when there are no lines at all,
            // because All is true for an empty sequence.
            get { return Lines.All(l => l.Actioned); }
        }

        public bool AllLinesFullyCompleted
        {
            get { return Lines.All(l => l.FullyComplete); }
        }

        public bool AllItemsZeroQuantity
        {
            get { return Lines.All(l => l.ZeroQuantityInstalled); }
        }

        private IContainer components = null;
        private Panel pnlLines;

        public TaskStockList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// (Re)builds one line for each stock item on the task.
        /// </summary>
        public void PopulateStockList(bool canBeEdited)
        {
            CanBeEdited = canBeEdited;

            // Layout is suspended while rows are removed and added, and the finally block resumes
            // it even if a lookup throws.
            pnlLines.SuspendLayout();
            try
            {
                // ToList takes a copy first, because removing rows while enumerating the panel's
                // Controls would change the collection under the loop. Handlers are detached
                // before disposal so that removed rows no longer report to this control.
                foreach (var line in Lines.ToList())
                {
                    line.OnInstallLineUpdated -= line_OnInstallLineUpdated;
                    line.OnNumberPadVisibilityChanged -= line_OnNumberPadVisibilityChanged;
                    pnlLines.Controls.Remove(line);
                    line.Dispose();
                }

                var taskStocks = TaskBL.FindTaskStockByTaskId(TaskId);
                var stocks = TaskBL.FindStockByTaskId(TaskId);
                // Measured once from sample text so every row gets the same quantity column width
                // and the columns line up.
                var quantityWidth = Drawing.MeasureString(this, "0000 / 0000 ", ClientRectangle).Width;

                foreach (var taskStock in taskStocks)
                {
                    // Falls back to a lookup by id when the stock item is not among those returned
                    // for the task.
                    var stock = stocks.FirstOrDefault(s => s.Id == taskStock.StockId) ?? StockBL.FindStockById(taskStock.StockId);
                    var line = new InstallLine(taskStock, stock, TaskType, quantityWidth, canBeEdited) { Dock = DockStyle.Top };

                    line.OnInstallLineUpdated += line_OnInstallLineUpdated;
                    line.OnNumberPadVisibilityChanged += line_OnNumberPadVisibilityChanged;

                    pnlLines.Controls.Add(line);
                    // With Dock Top, the control at the front of the z-order docks last, so
                    // bringing each new row to the front places it below the earlier ones and the
                    // rows appear in the order of taskStocks.
                    line.BringToFront();
                }
            }
            finally
            {
                pnlLines.ResumeLayout();
            }
        }

        /// <summary>
        /// Adds a stock item to the task; false when it is already on it or cannot be saved.
        /// </summary>
        public bool AddStock(int stockId, int quantity)
        {
            // A stock item can appear only once per task, so a duplicate is refused before
            // anything is saved.
            if (TaskBL.FindTaskStockByTaskAndStockId(TaskId, stockId) != null)
            {
                return false;
            }

            var taskStock = new TaskStockDTO
                                {
                                    TaskId = TaskId,
                                    StockId = stockId,
                                    QuantityRequested = quantity,
                                    QuantityInstalled = null,
                                    CreatedLocally = true
                                };

            // Nothing is shown when the save fails, so the rows stay as they were.
            if (!TaskBL.InsertOrUpdate(taskStock))
            {
                return false;
            }

            // The whole list is rebuilt rather than one row appended, so the new line comes from
            // the saved record.
            PopulateStockList(CanBeEdited);
            return true;
        }

        public void Disable()
        {
            // Only the rows present now are disabled; a later PopulateStockList creates new rows
            // that are not disabled.
            foreach (var line in Lines)
            {
                line.Enabled = false;
            }
        }

        private void line_OnInstallLineUpdated(object sender, InstallLineUpdatedEventArgs e)
        {
            // The negative-stock check runs only when something was installed; the update is
            // passed on either way.
            if (e.QuantityInstalled > 0 && StockBL.HasCreatedNegatives(UserId, e.StockId))
            {
                UserMessages.CreatedNegative();
            }

            if (OnInstallLineUpdated != null)
            {
                OnInstallLineUpdated(this, e);
            }
        }

        private void line_OnNumberPadVisibilityChanged(object sender, NumberPadVisibilityEventArgs e)
        {
            if (OnNumberPadVisibilityChanged != null)
            {
                // Re-raised with this control as the sender, so listeners see the list rather than
                // the individual row.
                OnNumberPadVisibilityChanged(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlLines = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlLines
            // 
            this.pnlLines.AutoScroll = true;
            this.pnlLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLines.Location = new System.Drawing.Point(0, 0);
            this.pnlLines.Name = "pnlLines";
            this.pnlLines.Size = new System.Drawing.Size(347, 217);
            // 
            // TaskStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlLines);
            this.Name = "TaskStockList";
            this.Size = new System.Drawing.Size(347, 217);
            this.ResumeLayout(false);
        }
    }
}
