/*
 * Shows one job's details across tabs. Populate looks up the job, then its project and outlet,
 * then the project's client, and passes them to one fill method per tab. The client decides
 * whether the fourth tab stays: it is removed for other clients and added back when a later
 * Populate is for that client, so one control can be reused for successive jobs. Fill methods log
 * their inputs' ids and rethrow, and Populate catches, logs the job id and shows an error message.
 */
using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class JobInformation : UserControl
    {
        public IJobInfoRequester Caller { get; set; }

        public event EventHandler OnCloseClicked;

        public JobInformation() : base()
        {
            InitializeComponent();
        }

        public void Populate(int jobId)
        {
            try
            {
                // The order of lookups matters: the project needs the job's ProjectId, and the
                // client needs the project's ClientId.
                var j = JobBL.FindById(jobId);
                var p = ProjectBL.FindById(j.ProjectId);
                var o = OutletBL.FindById(j.OutletId);
                var c = ClientBL.FindById(p.ClientId);

                PopulateJobTab(j, p, c);
                PopulateInstructionsTab(j);
                PopulateAddressTab(o);

                if (c.Id == (int)ClientBL.Client.MELMELIN)
                {
                    PopulateMELMELINTab(o.Id, o.Reference);
                }
                else if (tabDetails.TabPages.Contains(tabMELMELIN))
                {
                    // Index 3 is this tab, since it is the last of four in the designer and is
                    // appended at the end when added back.
                    tabDetails.TabPages.RemoveAt(3);
                }

                // A reused control opens on the Job tab, not on whichever tab was left selected
                // for the previous job.
                tabDetails.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Failures from any fill method end here after their own logging, so the tabs may
                // be only partly filled.
                Logging.SaveException(ex, jobId.ToString());
                UserMessages.UnexpectedError(ex);
            }
        }

        private void PopulateJobTab(JobDTO job, ProjectDTO project, ClientDTO client)
        {
            try
            {
                lblJobIdAnswer.Text = job.Id.ToString();
                // Stored ids are cast to enums, so the label shows the member name; an id with no
                // matching member shows as the bare number.
                lblJobTypeAnswer.Text = ((JobBL.JobType) job.TypeId).ToString();
                lblServiceLevelAnswer.Text = ((JobBL.ServiceLevel) job.ServiceLevelTypeId).ToString();
                // With an English culture this gives text such as "14-Dec-12 09:30", which
                // replaces the designer's placeholder.
                lblRequiredAnswer.Text = job.RequiredDate.ToString("dd-MMM-yy HH:mm");
                lblScheduledAnswer.Text = job.ScheduledDate.ToString("dd-MMM-yy HH:mm");
                lblProjectCodeAnswer.Text = UI.ProcessText(project.Code);
                lblClientAnswer.Text = UI.ProcessText(client.Name);
                lblMinutesAnswer.Text = job.EstimatedMinutes.HasValue ? job.EstimatedMinutes.Value.ToString() : "Not Specified";
                lblProjectManagerAnswer.Text = project.ProjectManager;
                lblProjectManagerPhoneNumberAnswer.Text = project.ProjectManagerPhoneNumber;

                // The icon is hidden when there is no number, but its image is still loaded at a
                // size suited to the 48x48 box.
                var hasPhoneNumber = !string.IsNullOrEmpty(project.ProjectManagerPhoneNumber);
                pbPhone.Visible = hasPhoneNumber;
                pbPhone.Image = ImageManager.GetPhoneImage(ImageManager.GetSuggestedImageSize(pbPhone.Size));
            }
            catch (Exception ex)
            {
                // Each id falls back to "null" so that building the log text cannot throw; the
                // bare throw keeps the stack trace for Populate's handler.
                var j = string.Format("Job: {0}",
                    job != null ? job.Id.ToString() : "null");
                var p = string.Format("Project: {0}",
                    project != null ? project.Id.ToString() : "null");
                var c = string.Format("Client: {0}",
                    client != null ? client.Id.ToString() : "null");

                Logging.SaveException(ex, j, p, c);
                throw;
            }
        }

        private void PopulateInstructionsTab(JobDTO job)
        {
            // An empty or null text shows a fixed message instead of a blank tab.
            lblInstructions.Text = string.IsNullOrEmpty(job.Instructions)
                                       ? "No Instructions."
                                       : UI.ProcessText(job.Instructions);
        }

        private void PopulateAddressTab(OutletDTO outlet)
        {
            try
            {
                txtOutletNameAnswer.Text = outlet.Name;
                txtAddressOneAnswer.Text = outlet.AddressOne;
                txtAddressTwoAnswer.Text = outlet.AddressTwo;
                txtAddressThreeAnswer.Text = outlet.AddressThree;
                txtPostcodeAnswer.Text = outlet.PostCode;
                txtPhoneAnswer.Text = outlet.PhoneNumber;
            }
            catch (Exception ex)
            {
                var o = string.Format("Outlet: {0}",
                    outlet == null ? "null" : outlet.Id.ToString());

                Logging.SaveException(ex, o);
                throw;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no subscribers the click does nothing.
            if (OnCloseClicked != null)
            {
                OnCloseClicked(this, EventArgs.Empty);
            }
        }

        private void PopulateMELMELINTab(int outletId, string clientReference)
        {
            try
            {
                if (tabDetails.TabPages.Contains(tabMELMELIN) == false)
                {
                    tabDetails.TabPages.Add(tabMELMELIN);
                }

                // A missing record is allowed: labels then show "-" and the text boxes are left
                // empty.
                var o = OutletBL.FindMelmelinOutletById(outletId);

                // Outlet details
                lblUniqueAnswer.Text = clientReference;
                lblOutletSizeAnswer.Text = o != null ? o.OutletSize : "-";
                lblOutletTypeAnswer.Text = o != null ? o.OutletType : "-";
                lblOutletSectorAnswer.Text = o != null ? o.OutletSector : "-";

                // Unit details
                txtUnitCodeAnswer.Text = o != null ? o.UnitType : string.Empty;
                txtUnitSizeAnswer.Text = o != null ? o.UnitSize : string.Empty;
                txtUnitManufacturerAnswer.Text = o != null ? o.Manufacturer : String.Empty;
                txtUnitShelvesAnswer.Text = o != null ? o.NumberOfShelves.ToString() : string.Empty;
            }
            catch (Exception ex)
            {
                var o = string.Format("Outlet: {0}",
                    outletId);

                Logging.SaveException(ex, o);
                throw;
            }
        }

        private void pbPhone_Click(object sender, EventArgs e)
        {
            // The number comes from the label, so it is whatever the last Populate set. An empty
            // number skips the call, and a false result from MakeCall shows an error.
            if (!String.IsNullOrEmpty(lblProjectManagerPhoneNumberAnswer.Text))
            {
                if (!Phone.MakeCall(lblProjectManagerPhoneNumberAnswer.Text))
                {
                    UserMessages.PhoneCallError();
                }
            }
        }
    }
}
