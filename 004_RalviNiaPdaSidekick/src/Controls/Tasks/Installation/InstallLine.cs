using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.BL;
using static RalviNia.Pda.Sidekick.BL.TaskBL;
using RalviNia.Pda.Sidekick.Utilities;
using System.Drawing;

namespace RalviNia.Pda.Sidekick.Controls.Tasks.Installation
{
    /*
     * Displays installation stock line item
     */
    public partial class InstallLine : UserControl
    {
        public event EventHandler<InstallLineUpdatedEventArgs> OnInstallLineUpdated;

        public event EventHandler<NumberPadVisibilityEventArgs> OnNumberPadVisibilityChanged;

        public bool Actioned
        {
            get { return TaskStock.QuantityInstalled != null; }
        }

        // If QuantityInstalled is equal to QuantityRequested, then we'll mark this row as 'complete', otherwise
        // we'll indicate more work needs to be done by drawing the quantity in orange. Please note because we
        // can create tasks in the field on the fly, we don't know what the maximum possible value could be.
        public bool FullyComplete
        {
            get 
            {
                return TaskStock.QuantityInstalled != null && 
                    (TaskStock.QuantityRequested == TaskStock.QuantityInstalled || TaskStock.CreatedLocally); 
            }
        }

        // If independant (based on the task type):
        //      If QuantityInstalled is zero, then we have something built in the questionnaire that the user
        //      has answered indicating they may not have actioned this stock.
        public bool ZeroQuantityInstalled
        {
            get { return TaskStock.QuantityInstalled != null && TaskStock.QuantityInstalled == 0; }
        }

        private readonly string TaskAction;
        private readonly int CalculationSign;
        private readonly StockDTO Stock;
        private readonly TaskStockDTO TaskStock;

        public InstallLine(TaskStockDTO taskStock, StockDTO stock, TaskType taskType, int quantityWidth, bool canBeEdited)
        {
            InitializeComponent();

            pnlContainer.BackColor = Color.White;

            Enabled = canBeEdited;
            CalculationSign = taskType == TaskType.Uplift ? -1 : 1;
            TaskAction = GetTaskAction(taskType);
            TaskStock = taskStock;
            Stock = stock;

            lblQuantity.Width = quantityWidth;
            lblQuantity.Text = GetQuantityText();

            rfgDescription.Text = string.Format("{0}{1}{2}", Stock.Code, Environment.NewLine, Stock.Description);

            if (OnInstallLineUpdated != null)
            {
                OnInstallLineUpdated(
                    this,
                    new InstallLineUpdatedEventArgs
                        {
                            QuantityRequested = TaskStock.QuantityRequested,
                            QuantityInstalled = TaskStock.QuantityInstalled,
                            StockId = Stock.Id
                        });
            }

            IndicateStatus();
        }

        private void IndicateStatus()
        {
            // If it's been actioned
            if (TaskStock.QuantityInstalled != null)
            {
                // Let's indicate this as complete if green when we've done the appropriate amount of work
                lblQuantity.ForeColor = (TaskStock.QuantityInstalled == TaskStock.QuantityRequested)
                                            ? Color.Green
                                            : Color.Black;
            }
            else
            {
                lblQuantity.ForeColor = Color.DarkOrange;
            }
        }

        private string GetQuantityText()
        {
            // Always return a positice quantity
            return string.Format("{0} / {1} ", TaskStock.QuantityInstalled != null
                                                   ? Math.Abs((int) TaskStock.QuantityInstalled).ToString()
                                                   : " ", Math.Abs(TaskStock.QuantityRequested));
        }

        private static string GetTaskAction(TaskType taskType)
        {
            switch (taskType)
            {
                case TaskType.Maintenance:
                case TaskType.Installation:
                case TaskType.Repair:
                case TaskType.Branding:
                    return "Installed";
                case TaskType.Uplift:
                    return "Uplifted";
                case TaskType.DeliverItems:
                    return "Delivered";
                default:
                    throw new ApplicationException("Unexpected task type.");
            }
        }

        private void InstallLine_ParentChanged(object sender, EventArgs e)
        {
            Size description = Utilities.Drawing.MeasureString(rfgDescription, rfgDescription.Text, rfgDescription.ClientRectangle);

            // If text height is larger than the capacity of the client area
            if (description.Height > rfgDescription.Height)
            {
                // Make the entire control bigger so we can fit everything in
                Height = description.Height;
            }

            // Make it at least a height 2 times the font height so it looks consistent
            Height = Math.Max(description.Height, (int)(Utilities.Drawing.FontHeight(rfgDescription) * 2));
        }

        private void rfgDescription_Click(object sender, EventArgs e)
        {
            SelectItem();
        }

        private void largeNumberPad_OnCancel(object sender, EventArgs e)
        {
            RemoveNumberPad((LargeNumberPad)sender);
        }

        private void UpdateQuantity(object sender, NumberEnteredEventArgs e)
        {
            try
            {
                UpdateQuantity(e.Value);
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                RemoveNumberPad((LargeNumberPad) sender);
            }
        }

        private void UpdateQuantity(int value)
        {
            // Only allow edits if we're enabled, and the quantity entered is greater than -1
            if (!Enabled || (value < 0)) return;

            var previousQuantity = TaskStock.QuantityInstalled;

            TaskStock.QuantityInstalled = value * CalculationSign;

            if (!TaskBL.InsertOrUpdate(TaskStock))
            {
                TaskStock.QuantityInstalled = previousQuantity;
                throw new ApplicationException("Unable to save quantity.");
            }

            lblQuantity.Text = GetQuantityText();

            if (OnInstallLineUpdated != null)
            {
                OnInstallLineUpdated(
                    this,
                    new InstallLineUpdatedEventArgs
                        {
                            QuantityRequested = TaskStock.QuantityRequested,
                            QuantityInstalled = TaskStock.QuantityInstalled,
                            StockId = Stock.Id
                        });
            }

            IndicateStatus();
        }

        private void RemoveNumberPad(LargeNumberPad pad)
        {
            pad.OnNumberEntered -= UpdateQuantity;
            pad.OnCancel -= largeNumberPad_OnCancel;

            pad.Hide();

            TopLevelControl.Controls.Remove(pad);
            pad.Dispose();

            if (OnNumberPadVisibilityChanged != null)
            {
                OnNumberPadVisibilityChanged(this, new NumberPadVisibilityEventArgs { Visible = false });
            }
        }

        private void pnlContainer_Click(object sender, EventArgs e)
        {
            SelectItem();
        }

        private void SelectItem()
        {
            if (!Enabled)
            {
                return;
            }

            if (TopLevelControl == null)
            {
                throw new ApplicationException("Top level control was null.");
            }

            var largeNumberPad = new LargeNumberPad();

            TopLevelControl.Controls.Add(largeNumberPad);

            largeNumberPad.Dock = DockStyle.Fill;
            largeNumberPad.Text = string.Format("How many '{0}' have you {1}?", Stock.Description, TaskAction);

            largeNumberPad.RefreshLayout();

            largeNumberPad.Show();
            largeNumberPad.BringToFront();

            largeNumberPad.OnNumberEntered += UpdateQuantity;
            largeNumberPad.OnCancel += largeNumberPad_OnCancel;

            if (OnNumberPadVisibilityChanged != null)
            {
                OnNumberPadVisibilityChanged(this, new NumberPadVisibilityEventArgs { Visible = true });
            }
        }
    }
}
