/*
 * Full-screen list of the values a job list can be filtered by (client, required date, scheduled
 * date, post code area, job type or job status), each list built from the user's own jobs. Picking
 * a value and pressing Apply sets FilterCondition and raises OnFilterSelected; Cancel raises
 * OnFilterClosed and leaves the condition as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;

namespace RalviNia.Pda.Sidekick.Controls.Filter
{
    /// <summary>
    /// Each Display call swaps in a title, a list of FilterItem entries and a factory that turns
    /// the chosen item's Value string into a job predicate. Apply runs that factory on the selected
    /// item.
    /// </summary>
    public class FilterSelection : UserControl
    {
        public event EventHandler OnFilterClosed;
        public event EventHandler<FilterSelectionEventArgs> OnFilterSelected;

        /// <summary>
        /// The condition chosen by the last Apply.
        /// </summary>
        public Func<JobListDTO, bool> FilterCondition { get; private set; }

        /// <summary>
        /// Set by Display and read only by Apply, so it always belongs to the list on screen. Its
        /// predicates parse Value in the same format that the item builder wrote it.
        /// </summary>
        private Func<string, Func<JobListDTO, bool>> ConditionFactory { get; set; }

        /// <summary>
        /// Takes one or two letters, then one or two digits, then an optional space from the start:
        /// "SW1A 1AA" gives "SW1", and "M1 1AE" gives "M1 ".
        /// </summary>
        private static readonly Regex PostCodeArea = new Regex("^[a-zA-Z]{1,2}\\d{1,2}\\s?", RegexOptions.Compiled);

        private IContainer components = null;
        private Label lblTitle;
        private ListBox lstFilters;
        private Panel pnlButtons;
        private Button btnApply;
        private Button btnCancel;

        public FilterSelection()
        {
            InitializeComponent();
        }

        public void DisplayClientFilters(int userId)
        {
            // Items show the client names sorted, but each one carries the client id as text,
            // which the predicate parses back to compare with ClientId.
            Display("Filter by Client",
                    ClientBL.FindByUserId(userId).OrderBy(c => c.Name).Select(c => new FilterItem { Text = c.Name, Value = c.Id.ToString() }),
                    v => (j => j.ClientId == int.Parse(v)));
        }

        public void DisplayRequiredDateFilters(int userId)
        {
            // Dates travel as the tick count of their midnight, so the predicate rebuilds that
            // exact date and compares it with the job's date part, and the time of day never
            // affects the match.
            Display("Filter by Required Date", DateItems(JobBL.FindRequireDatesByUserId(userId)),
                    v => (j => j.RequiredDate.Date == new DateTime(long.Parse(v))));
        }

        public void DisplayScheduledDateFilters(int userId)
        {
            Display("Filter by Scheduled Date", DateItems(JobBL.FindScheduledDatesByUserId(userId)),
                    v => (j => j.ScheduledDate.Date == new DateTime(long.Parse(v))));
        }

        public void DisplayPostAreaFilters(int userId)
        {
            Display("Filter by Post Code Area",
                    JobBL.FindOutletsByUserId(userId).Select(o => AreaOf(o.PostCode)).Distinct().OrderBy(a => a)
                        .Select(a => new FilterItem { Text = a, Value = a }),
                    v => (j => AreaOf(j.OutletPostcode) == v));
        }

        public void DisplayJobTypeFilters(int userId)
        {
            Display("Filter by Job Type",
                    JobBL.FindJobTypesByUserId(userId).Select(t => new FilterItem { Text = t.ToString(), Value = ((int)t).ToString() }),
                    v => (j => j.JobTypeId == int.Parse(v)));
        }

        public void DisplayJobStatusFilters(int userId)
        {
            Display("Filter by Job Status",
                    JobBL.FindJobStatusByUserId(userId).Select(s => new FilterItem { Text = s.ToString(), Value = ((int)s).ToString() }),
                    v => (j => j.JobStatusId == int.Parse(v)));
        }

        private static IEnumerable<FilterItem> DateItems(IEnumerable<DateTime> dates)
        {
            // Dates are cut to midnight before Distinct, so several jobs on one day give a single
            // entry, listed earliest first. Any time on that day produces the same Ticks value.
            return dates.Select(d => d.Date).Distinct().OrderBy(d => d)
                        .Select(d => new FilterItem { Text = d.ToString("dd/MM/yy"), Value = d.Ticks.ToString() });
        }

        private static string AreaOf(string postCode)
        {
            return PostCodeArea.Match(postCode ?? string.Empty).Value.Trim().ToUpper();
        }

        private void Display(string title, IEnumerable<FilterItem> items, Func<string, Func<JobListDTO, bool>> conditionFactory)
        {
            lblTitle.Text = title;
            ConditionFactory = conditionFactory;

            lstFilters.BeginUpdate();
            lstFilters.Items.Clear();
            foreach (var item in items)
            {
                lstFilters.Items.Add(item);
            }
            lstFilters.EndUpdate();

            // The old selection went with the old items, so Apply stays disabled until a new value
            // is picked.
            btnApply.Enabled = false;
        }

        private void lstFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = lstFilters.SelectedItem != null;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            var item = lstFilters.SelectedItem as FilterItem;
            if (item == null) return;

            // The predicate is built only here, so FilterCondition stays null until the first
            // Apply.
            FilterCondition = ConditionFactory(item.Value);

            if (OnFilterSelected != null)
            {
                OnFilterSelected(this, new FilterSelectionEventArgs());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnFilterClosed != null)
            {
                OnFilterClosed(this, EventArgs.Empty);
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lstFilters = new System.Windows.Forms.ListBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(450, 32);
            this.lblTitle.Text = "Filter";
            // 
            // lstFilters
            // 
            this.lstFilters.DisplayMember = "Text";
            this.lstFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFilters.Location = new System.Drawing.Point(0, 32);
            this.lstFilters.Name = "lstFilters";
            this.lstFilters.Size = new System.Drawing.Size(450, 429);
            this.lstFilters.TabIndex = 0;
            this.lstFilters.SelectedIndexChanged += new System.EventHandler(this.lstFilters_SelectedIndexChanged);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnApply);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 461);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(450, 48);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(3, 4);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(143, 40);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(304, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(143, 40);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FilterSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lstFilters);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblTitle);
            this.Name = "FilterSelection";
            this.Size = new System.Drawing.Size(450, 509);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    public class FilterSelectionEventArgs : EventArgs
    {
    }
}
