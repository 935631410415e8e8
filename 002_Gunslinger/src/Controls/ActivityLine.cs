/*
 * Shows one activity as a list row: a bold "id: narrative" title, the created and required times,
 * a type-and-status icon and an urgency marker, each cut from a larger strip image by moving a
 * picture box inside a smaller panel. LoadPick must run before the row is clicked, because it
 * stores the callback that every click calls. It fills the labels, sets the urgency offset, then
 * calls UpdateDisplay for the icon. Once the row has a parent, it follows that parent's width
 * through the parent's Resize event.
 */
using System;
using System.Windows.Forms;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
    public partial class ActivityLine : UserControl
    {
        public ActivityLine()
        {
            InitializeComponent();
        }

        private bool _selected;
        public delegate void JobLineDelegate(ActivityLine jl);
        private JobLineDelegate _callback;

        private PickDto _activity;
        private ActivityType _type;
        public void LoadPick(PickDto activity, JobLineDelegate callback, ActivityType type)
        {
            _selected = false;
            _callback = callback;
            _activity = activity;
            _type = type;

            //Urgency
            pbUrgency.Top = 0;
            // pnlSpacer shows a 15-pixel window, so with the designer's 60-pixel strip the period
            // is 15 and Top takes the values 0, -15, -30 or -45.
            int period = pbUrgency.Height / 4;

            lblTitle.Text = String.Format("{0}: {1}", activity.ActivityId, activity.Narrative);

            lblCreated.Text = activity.Created != null 
                ? String.Format("{0} {1}", activity.Created.Value.ToShortDateString(), activity.Created.Value.ToShortTimeString()) 
                : "N/A";
            if (activity.Deadline != null && activity.Deadline.HasValue)
            {
                // A deadline at hour 0 shows the date with no time.
                lblRequired.Text = String.Format("{0} {1}",
                activity.Deadline.Value.ToShortDateString(),
                activity.Deadline.Value.Hour == 0 ? "" : activity.Deadline.Value.ToShortTimeString());

                // From 17:00 onward the countdown starts from 08:00 the next day. Example: at
                // 18:30 with a deadline of 12:00 tomorrow, diff is 4 hours.
                DateTime ftime = DateTime.Now;
                if (ftime.Hour > 16)
                    ftime = ftime.Date.AddDays(1).AddHours(8);

                TimeSpan diff = activity.Deadline.Value - ftime;
                // Gaps over 9 hours lose 15 hours. Example: 24 hours becomes 9, which leaves Top
                // at 0.
                if (diff.TotalHours > 9)
                    diff = diff.Subtract(new TimeSpan(15, 0, 0));

                // These are separate ifs in rising order, so the tightest threshold that holds is
                // applied last and wins. A past deadline gives a negative diff and the last step.
                if (diff.TotalHours < 8)
                    pbUrgency.Top = -period;
                if (diff.TotalHours < 4)
                    pbUrgency.Top = -period * 2;
                if (diff.TotalHours < 2)
                    pbUrgency.Top = -period * 3;
            }
            else
            {
                lblRequired.Text = "N/A";
            }

            UpdateDisplay();
        }

        public PickDto Activity { get { return _activity; } }
        public bool IsSelected
        {
            get { return _selected; }
        }

        /// <summary>
        /// Stretches the row to the parent's client width and lets pnlBack fill the space right of
        /// its Left of 32. Only the title and required labels widen with it.
        /// </summary>
        private void AdjustWidth(object o, EventArgs e)
        {
            if (Parent == null)
                return;

            Width = Parent.ClientRectangle.Width;
            pnlBack.Width = Width - pnlBack.Left;
            lblTitle.Width = pnlBack.Width;
            lblRequired.Width = pnlBack.Width;
        }

        private Control _resizeParent;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Unhooks the previous parent first, so that parent's later resizes stop changing this
            // row.
            if (_resizeParent != null)
                _resizeParent.Resize -= AdjustWidth;
            _resizeParent = Parent;
            if (Parent != null)
            {
                Parent.Resize += AdjustWidth;
                // Sizes the row at once rather than waiting for the first resize.
                AdjustWidth(null, e);
            }
        }

        /// <summary>
        /// pbIcon.Click is wired here too. The callback runs on every click, selected or not.
        /// </summary>
        private void pnlBack_Click(object sender, EventArgs e)
        {
            if (!_selected)
                Select();
            
            _callback(this);
        }

        /// <summary>
        /// Only sets the flag; nothing is redrawn here.
        /// </summary>
        public void Select()
        {
            _selected = true;
        }

        public void Unselect()
        {
            _selected = false;
        }

        private void UpdateDisplay()
        {
            // With the designer's 96-pixel icon strip and its 32-pixel window, period is 32. Top
            // picks the row and Left the column.
            int period = pbIcon.Width / 3;

            if (_type == ActivityType.ReturnCount)
            {
                if (Activity.StatusId == 1)
                    pbIcon.Left = 0;
                pbIcon.Top = -period * 9;
                return;
            }

            // DeliveryOnly and DeliveryInstall share row 7.
            switch (Activity.TypeId) 
            {
                case PickListType.ReturnFromVan:
                    if (Activity.StatusId == 7)
                        pbIcon.Left = 0;
                    pbIcon.Top = -period * 4;
                    break;

                case PickListType.PuttingAway:
                    if (Activity.StatusId == 1)
                        pbIcon.Left = 0;
                    pbIcon.Top = -period * 3;
                    break;

                case PickListType.VanRemoteCall:
                    if (Activity.StatusId == 1)
                        pbIcon.Left = 0;
                    pbIcon.Top = -period * 5;
                    break;

                case PickListType.ContainerDelivery:
                    if (Activity.StatusId == 1)
                        pbIcon.Left = 0;
                    pbIcon.Top = -period * 6;
                    break;

                case PickListType.DeliveryOnly:
                    if (Activity.StatusId == 1)
                        pbIcon.Left = 0;
                    pbIcon.Top = -period * 7;
                    break;

                case PickListType.DeliveryInstall:
                    if (Activity.StatusId == 1)
                        pbIcon.Left = 0;
                    pbIcon.Top = -period * 7;
                    break;

                default:
                    // Example: StatusId 3 and TypeId 2 give Left -64 and Top -64, the third column
                    // of the third row.
                    pbIcon.Left = -period * (_activity.StatusId - 1);
                    pbIcon.Top = -period * (int)_activity.TypeId;
                    break;
            }
        }
    }
}
