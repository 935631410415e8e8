/*
 * Runs a PAT test task through three sub-pages (requirements, visual check and results), showing
 * one at a time inside pnlMultiPage. Each sub-page raises update and page-change events. This
 * control reacts by refreshing the pass, fail and no-access icons, passing the change on through
 * FireUpdatedEvent, or switching pages. Saved answers are restored from Task.XmlFromPda on
 * construction, and Done writes them back before the base completion. DoneButtonEnabled and Hint
 * apply matching rules: the first decides whether the task can finish, and the second tells the
 * engineer what is still missing.
 */
using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Common;
using RalviNia.Pda.Sidekick.Common.CustomAttributes;
using RalviNia.Pda.Sidekick.Controls.Tasks.Pat;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls.Tasks
{
    public partial class PatTestTask : TaskControlBase
    {
        /// <summary>
        /// The checks run in order, and the first decisive one wins. For example, a previous test
        /// expiring six months from today enables Done. One expiring exactly four months from today
        /// fails the strict &gt; test, so the engineer must choose Continue and retest.
        /// </summary>
        public override bool DoneButtonEnabled
        {
            get
            {
                if (!Task.Started.HasValue)
                    return false;
                
                if (string.IsNullOrEmpty(txtUnit.Text))
                    return false;

                // Any one of these requirement answers allows completion without a visual check or
                // results.
                if (Requirements.IsHardwired ||
                    Requirements.IsTestPostponed ||
                    Requirements.IsTesterUnavailable ||
                    Requirements.NoPaperwork)
                    return true;

                if (Requirements.AlreadyTested)
                    if (Requirements.PreviousTestExpiry > DateTime.Today.AddMonths(4))
                        return true;

                // Choosing "other" counts only once an engineer comment exists.
                if (Requirements.OtherPleaseComment && !String.IsNullOrEmpty(Task.EngineerComments))
                    return true;

                // After a visual issue, Results is reset and disabled, so only paperwork and, if
                // required, a comment are needed. The return reduces to: no comment required, or
                // comment present.
                if (Requirements.Continue && Visual.HasVisualIssue && chkPaperwork.Checked)
                    return (!Visual.RequiresComments || (Visual.RequiresComments && !String.IsNullOrEmpty(Task.EngineerComments)));

                // This is the normal route: every result entered and the paperwork confirmed.
                if (Requirements.Continue && !Visual.HasVisualIssue && Results.AllAnswered && chkPaperwork.Checked)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Each sub-page is created once and reused; SwitchControls only changes which one is
        /// parented.
        /// </summary>
        private readonly PatRequirements Requirements;
        private readonly PatVisual Visual;
        private readonly PatResultEntry Results;

        public delegate void ControlUpdated(object sender, EventArgs e);
        public delegate void PageChange(object sender, PatPageChangeEventArgs e);

        /// <summary>
        /// This value also travels in PatPageChangeEventArgs.
        /// </summary>
        public enum TargetPage
        {
            Requirements,
            Visual,
            Results
        };

        public PatTestTask(TaskDTO task)
            : base(task)
        {
            InitializeComponent();

            Requirements            = new PatRequirements { Dock = DockStyle.Fill };
            Requirements.OnControlUpdated += Requirements_OnControlUpdated;
            Requirements.OnPageChange += Requirements_OnPageChange;

            Visual                  = new PatVisual { Dock = DockStyle.Fill };
            Visual.OnControlUpdated += Visual_OnControlUpdated;
            Visual.OnPageChange += Visual_OnPageChange;

            Results                 = new PatResultEntry { Dock = DockStyle.Fill };
            Results.OnControlUpdated += Results_OnControlUpdated;
            Results.OnPageChange += Results_OnPageChange;

            // Visual receives only the saved cable string, while Results receives the whole saved
            // object.
            if (!string.IsNullOrEmpty(Task.XmlFromPda))
            {
                var data = Serialisation.Deserialize<PatTestData>(Task.XmlFromPda);
                txtUnit.Text = data.Unit;
                chkPaperwork.Checked = data.Paperwork;
                
                Visual.Populate(data.Cable);
                Results.Populate(data);
            }

            // The task always opens on the requirements page, with paperwork hidden.
            SwitchControls(TargetPage.Requirements);
        }

        void Results_OnPageChange(object sender, PatPageChangeEventArgs e)
        {
            SwitchControls(e.Page);
        }

        void Results_OnControlUpdated(object sender, EventArgs e)
        {
            // While results are incomplete, both icons can be hidden at once.
            pbPass.Visible = Results.AllPassed;
            pbFail.Visible = Results.AnyFails;

            FireUpdatedEvent(false);
        }

        void Visual_OnPageChange(object sender, PatPageChangeEventArgs e)
        {
            SwitchControls(e.Page);
        }

        void Visual_OnControlUpdated(object sender, EventArgs e)
        {
            pbAccess.Visible = Visual.HasVisualIssue;
            // Results accept input only when there is no visual issue. This, with the reset below,
            // is what lets DoneButtonEnabled skip results on the visual-issue route.
            Results.SetControlState(!Visual.HasVisualIssue);

            if (pbAccess.Visible) // If no access to visual check then they cant have one - so disable Results control
                Results.Reset();

            FireUpdatedEvent(false);
        }

        void Requirements_OnPageChange(object sender, PatPageChangeEventArgs e)
        {
            SwitchControls(e.Page);
        }

        void Requirements_OnControlUpdated(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        private void SwitchControls(TargetPage page)
        {
            // Clear detaches the current page without disposing it, so the field can add it again
            // later.
            pnlMultiPage.Controls.Clear();

            switch (page)
            {
                case TargetPage.Requirements:
                    pnlMultiPage.Controls.Add(Requirements);

                    // The paperwork row is hidden only on the requirements page.
                    pnlPaperwork.Visible = false;
                    break;
                case TargetPage.Visual:
                    pnlMultiPage.Controls.Add(Visual);
                    pnlPaperwork.Visible = true;
                    break;
                case TargetPage.Results:
                    pnlMultiPage.Controls.Add(Results);
                    pnlPaperwork.Visible = true;
                    break;
            }
        }

        private void txtUnit_TextChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        private void txtUnit_GotFocus(object sender, EventArgs e)
        {
            // The soft keyboard shows only while the unit box has focus.
            inputPanel.Enabled = true;
        }

        private void txtUnit_LostFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = false;
        }

        private void chkPaperwork_CheckStateChanged(object sender, EventArgs e)
        {
            FireUpdatedEvent(false);
        }

        /// <summary>
        /// Uses the requirement results if there are any, otherwise the visual results, then strips
        /// whitespace and then commas. For example, "Hardwired, " becomes "Hardwired," and then
        /// "Hardwired".
        /// </summary>
        private string CompileCableResults()
        {
            var result = Requirements.RequirementResults;

            if (string.IsNullOrEmpty(result))
                result = Visual.VisualResults;

            return result.Trim().Trim(',');
        }

        /// <summary>
        /// Task.XmlFromPda is set before base.Done() runs, in the same shape the constructor reads
        /// back.
        /// </summary>
        public override bool Done()
        {
            var data = new PatTestData
                           {
                               Unit = txtUnit.Text,
                               Cable = CompileCableResults(),
                               Visual = Results.VisualResult,
                               Earth = Results.EarthResult,
                               Break = Results.BreakResult,
                               Flash = Results.FlashResult,
                               Paperwork = chkPaperwork.Checked
                           };

            Task.XmlFromPda = Serialisation.Serialise(data);
            
            return base.Done();
        }

        /// <summary>
        /// This is the read-only view: the paperwork row is forced visible but locked, and every
        /// sub-page is disabled.
        /// </summary>
        public override void Disable()
        {
            txtUnit.Enabled = false;
            pnlPaperwork.Visible = true;

            chkPaperwork.Enabled = false;

            Requirements.Disable();
            Visual.Disable();
            Results.Disable();
        }

        /// <summary>
        /// Returns the first unmet condition, in a fixed order, with wording to match. Unlike
        /// DoneButtonEnabled, it does not check Task.Started.
        /// </summary>
        public override string Hint()
        {
            if (string.IsNullOrEmpty(txtUnit.Text))
                return "A unit identifier must be entered.";
            
            // This uses the same four-month boundary as DoneButtonEnabled, with <= as the exact
            // inverse of its >.
            if (Requirements.AlreadyTested)
                if (Requirements.PreviousTestExpiry <= DateTime.Today.AddMonths(4))
                    return "As the PAT is going to run out in the next 4 months, select 'Continue' and retest.";

            if (Requirements.OtherPleaseComment && string.IsNullOrEmpty(Task.EngineerComments))
                return "Please enter a comment to explain why the test cannot be completed.";

            if (!Visual.HasVisualIssue && !Results.AllAnswered)
                return "Please enter in values for all of the results.";

            if (Requirements.Continue && !chkPaperwork.Checked)
                return "Ensure all paperwork is completed and then check the checkbox to confirm.";

            // This check applies whether or not a visual issue was recorded.
            if (Visual.RequiresComments && string.IsNullOrEmpty(Task.EngineerComments))
                return "Please add a comment about the visual aspect of the PAT.";

            return "Task can now be completed.";
        }
    }

    namespace Pat
    {
        /// <summary>
        /// Carries the requested page from a sub-page to SwitchControls.
        /// </summary>
        public class PatPageChangeEventArgs : EventArgs
        {
            public PatTestTask.TargetPage Page;
        }
    }
}
