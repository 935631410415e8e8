/*
 * Collects pack type, quantity and weight for a pick, tells the server the pick is complete, then
 * asks it to print a delivery label. Finish is enabled only when both text boxes parse as positive
 * integers and a type is chosen. A successful completion hides the input panel, shows the result
 * panel and requests the label. Retry repeats only the label request, and Ok raises OnFinished.
 * PickList must be set before Finish is clicked, because the confirm and print steps read its
 * ActivityId.
 */
using System;
using System.Windows.Forms;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
    public partial class DeliveryOptions : UserControl
    {

        private Label lblType;
        private Label lblQuantity;
        private Label lblWeight;
        private TextBox txtWeight;
        private Button btnFinish;
        private Panel pnlStepOne;
        private Panel pnlResult;
        private RadioButton rbPallets;
        private RadioButton rbBoxes;
        private TextBox txtQuantity;
        private Label lblResult;
        private Button btnRetry;
        private Button btnOk;

        /// <summary>
        /// Holds the OnFinished subscribers. It is null when nobody has subscribed, which
        /// btnOk_Click checks for.
        /// </summary>
        private Finished _onFinished;

        public delegate void Finished();
        public event Finished OnFinished
        {
            add { _onFinished += value; }
            remove { _onFinished -= value; }
        }

        /// <summary>
        /// Int32.Parse throws on empty or non-numeric text. btnConfirm_Click reads this only after
        /// CheckInputs has enabled Finish, which needs the same parse to succeed.
        /// </summary>
        public int Weight
        {
            get { return Int32.Parse(txtWeight.Text); }            
        }

        public int Quantity
        {
            get { return Int32.Parse(txtQuantity.Text); }
        }

        public PackageType PackType
        {
            // Gives Pallet whenever Boxes is unchecked, including when neither button is selected.
            get { return rbBoxes.Checked ? PackageType.Box : PackageType.Pallet; }
        }

        public PickDto PickList { get; set; }

        public DeliveryOptions()
        {
            InitializeComponent();
            // Puts the control in its first-step state with empty inputs, so Finish stays disabled
            // until valid input arrives.
            Reset();
        }

        private void txtWeight_TextChanged(object sender, EventArgs e)
        {
            CheckInputs();
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            CheckInputs();
        }

        private void rbType_CheckedChanged(object sender, EventArgs e)
        {
            CheckInputs();
        }

        /// <summary>
        /// Any parse failure disables Finish, including empty text, letters or overflow. For
        /// example, quantity "3" with weight "0" also disables it, because both values must be
        /// greater than zero.
        /// </summary>
        private void CheckInputs()
        {
            try
            {
                var quantity = Int32.Parse(txtQuantity.Text);
                var weight = Int32.Parse(txtWeight.Text);
                btnFinish.Enabled = quantity > 0 && weight > 0 && (rbBoxes.Checked || rbPallets.Checked);
            }
            catch (Exception)
            {
                btnFinish.Enabled = false;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Gun.Working("Completing pick...");
            var success = Server.CompletePicking(PickList.ActivityId, Gun.UserId, PackType, Weight, Quantity);
            // The server result may be null, and null is treated the same as false.
            if (success != null && (bool)success)
            {
                pnlStepOne.Visible = false;
                pnlResult.Visible = true;
                Gun.Working("Printing delivery label...");
                PrintLabel();
            }
            else
            {
                MessageBox.Show("There was an error when trying to complete the pick.");
            }
            // Runs on both success and failure to end the busy state started above.
            Gun.Finished();
        }

        public void Reset()
        {
            pnlStepOne.Visible = true;
            pnlResult.Visible = false;
            // Clearing these fields can raise their change handlers. CheckInputs then finds empty
            // text and leaves Finish disabled.
            rbBoxes.Checked = rbPallets.Checked = false;
            txtQuantity.Text = String.Empty;
            txtWeight.Text = String.Empty;
            // This placeholder stays visible until PrintLabel replaces it.
            lblResult.Text = "Waiting for result from server...";
        }

        private void PrintLabel()
        {
            var result = Server.PrintDeliveryLabel(PickList.ActivityId);
            // A null result means no response came back. This is the only case that offers Retry
            // instead of Ok.
            if (result == null)
            {
                lblResult.Text = "Could not get response back from server...";
                btnOk.Visible = false;
                btnRetry.Visible = true;
            }
            else
            {
                switch (result.Response)
                {
                    // An already printed label is reported the same way as a new one.
                    case PrintLabelResponse.LabelAlreadyPrinted:
                    case PrintLabelResponse.Success:
                        lblResult.Text = String.Format("A label for consignment '{0}' has been successfully printed off!",
                                                   result.ConsignmentReference);
                        btnOk.Visible = true;
                        btnRetry.Visible = false;
                        break;
                    case PrintLabelResponse.NoLabelRequiredForThisPickType:
                        lblResult.Text = "No label is required for this pick type!";
                        btnOk.Visible = true;
                        btnRetry.Visible = false;
                        break;
                    case PrintLabelResponse.NoCourierForThisWeight:
                        lblResult.Text = "For this weight there is currently no courier that supports automatic label printing.";
                        btnOk.Visible = true;
                        btnRetry.Visible = false;
                        break;
                    default:
                        // Any other response value is shown by its enum name, and the user can
                        // only press Ok.
                        lblResult.Text = String.Format("The following error occurred when attempting to print the label: {0}. To print a label you will need to go to the TNT machine.",
                                                   result.Response);
                        btnOk.Visible = true;
                        btnRetry.Visible = false;
                        break;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if(_onFinished != null)
                _onFinished();
        }

        private void DeliveryOptions_Resize(object sender, EventArgs e)
        {
            // Keeps both stacked panels the size of the control, so whichever one is visible fills
            // it.
            pnlStepOne.Size = Size;
            pnlResult.Size = Size;
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            PrintLabel();
        }
    }
}
