/*
 * Shows a paged list of activities (picks, collections, put-aways, returns or return counts),
 * three rows per page, with a text filter. Activate sets the activity type, Reload fetches the
 * rows from Server for that type, and Populate fills the three ActivityLine rows for the current
 * page. _allDtos keeps the full fetched set and _pickDtos the set now shown, which the search
 * button may narrow. _page (zero-based) and _last (page count) drive the arrow handlers. Selecting
 * a row hands the activity to another screen through Gun, which later brings this list back to the
 * front through PickListCallback.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Gunslinger.Vector;

namespace Gunslinger.Controls
{
    /// <summary>
    /// A control to populate a list of available picks
    /// </summary>
    public partial class ActivityList : UserControl
    {
        /// <summary>
        /// Row last chosen in LineSelected.
        /// </summary>
        private ActivityLine _currentLine;

        /// <summary>
        /// ActivityType stored as int, so the switches in this class cast each case label.
        /// </summary>
        private int _activityType;
        /// <summary>
        /// Rows currently paged through: either all of _allDtos or the result of the last search.
        /// </summary>
        private PickDto[] _pickDtos;
        /// <summary>
        /// Full result of the last Reload; each search starts again from this set.
        /// </summary>
        private PickDto[] _allDtos;
        /// <summary>
        /// Four slots exist but only the first three are created and filled, and Populate only
        /// touches those three.
        /// </summary>
        private readonly ActivityLine[] _pickLines;

        private int _page;
        /// <summary>
        /// Page count, the ceiling of row count over three; for example, 7 rows give (7 + 2) / 3 =
        /// 3 pages.
        /// </summary>
        private int _last;

        public ActivityList()
        {
            InitializeComponent();
            // Builds the three rows inside pnlList, each placed directly below the one before it.
            _pickLines = new ActivityLine[4];

            int top = 0;
            for (int i = 0; i < 3; i++)
            {
                _pickLines[i] = new ActivityLine {Top = top};
                pnlList.Controls.Add(_pickLines[i]);
                top += _pickLines[i].Height;
            }
        }

        /// <summary>
        /// Left page
        /// </summary>
        private void pbLeft_Click(object sender, EventArgs e)
        {
            if (_page == 0)
            {
                return;
            }

            --_page;
            Populate();
        }

        /// <summary>
        /// Right page
        /// </summary>
        private void pbRight_Click(object sender, EventArgs e)
        {
            // Stops on the last page, whose index is _last - 1.
            if (_page + 1 == _last)
            {
                return;
            }

            ++_page;
            Populate();
        }

        /// <summary>
        /// Right page fast forward
        /// </summary>
        private void pbRightFf_Click(object sender, EventArgs e)
        {
            // A jump of four pages is allowed only if the page it lands on still exists. With
            // _last = 10, page 5 can jump to 9, but page 6 cannot (6 + 5 > 10).
            if (_page + 5 > _last)
            {
                return;
            }

            _page += 4;
            Populate();
        }

        /// <summary>
        /// Left page fast forward
        /// </summary>
        private void pbLeftFf_Click(object sender, EventArgs e)
        {
            // Needs at least four pages to the left; otherwise the click does nothing, and there
            // is no partial jump.
            if (_page - 4 < 0)
            {
                return;
            }

            _page -= 4;
            Populate();
        }

        /// <summary>
        /// Search a transferred list of picks
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each search filters the full set, so a new filter never builds on the result of an
            // earlier one.
            _pickDtos = _allDtos;
            var results = new List<PickDto>();

            // An empty filter restores the full list and goes back to page one.
            if (txtFilter.Text != string.Empty)
            {
                int i;
                for (i = 0; i < _pickDtos.Length; i++)
                {
                    // A row matches when the filter text, ignoring case, appears anywhere in its
                    // Narrative or in its ActivityId as text.
                    if (_pickDtos[i].Narrative.ToLower().IndexOf(txtFilter.Text.ToLower()) < 0)
                    {
                        if (_pickDtos[i].ActivityId.ToString().ToLower().IndexOf(txtFilter.Text.ToLower()) < 0)
                        {
                            continue;
                        }
                    }

                    results.Add(_pickDtos[i]);
                }

                _pickDtos = results.ToArray();

                _page = 0;
                // Paging restarts at the first page of the filtered rows.
                _last = (_pickDtos.Length + 3 - 1) / 3;
                Populate();
            }
            else
            {
                _page = 0;
                _last = (_pickDtos.Length + 3 - 1) / 3;
                Populate();
            }
        }

        /// <summary>
        /// Activate the list for the given activity type
        /// </summary>
        public void Activate(ActivityType activityType)
        {
            _activityType = (int)activityType;
            switch (activityType)
            {
                case ActivityType.Pick:
                    lblHeading.Text = "Picks waiting...";
                    break;
                case ActivityType.Collect:
                    lblHeading.Text = "Ready to collect...";
                    break;
                case ActivityType.Booking:
                    lblHeading.Text = "Ready to Book In...";
                    break;
                case ActivityType.Return:
                    lblHeading.Text = "Waiting Returns...";
                    break;
                case ActivityType.ReturnCount:
                    lblHeading.Text = "Waiting To Count...";
                    break;
                default:
                    lblHeading.Text = "Unknown!";
                    break;
            }

            // Fetches and shows the rows for the new type before the control is brought forward.
            Reload();

            // Registers Deactivate so that the back menu hides this list; Deactivate pops the same
            // entry.
            Gun.PushBackMenuCallback(Deactivate);

            BringToFront();
            Show();
        }

        /// <summary>
        /// Deactivate the ActivityList
        /// </summary>
        public void Deactivate()
        {
            Gun.PopBackMenuCallback();

            SendToBack();
            Hide();
        }

        /// <summary>
        /// Called always when a line control raises a select event
        /// </summary>
        private void LineSelected(ActivityLine selectedLine)
        {
            // Each type passes the selected activity to a different screen, and each of those
            // screens is given PickListCallback so it can return here.
            switch (_activityType)
            {
                case (int)ActivityType.Pick:
                    // For picks, an activity on hold is ignored; the row is not selected and
                    // _currentLine stays unchanged.
                    if (selectedLine.Activity.StatusId == (int)ActivityStatus.OnHold)
                    {
                        // Can't pick on hold jobs
                        return;
                    }

                    Gun.Working("Loading pick list");
                    Gun.TaskList.Activate(PickListCallback);
                    Gun.TaskList.LoadActivity(selectedLine.Activity);
                    Gun.Finished();
                    break;

                case (int)ActivityType.Collect:
                    Gun.Working("Loading pick list");
                    Gun.EngineerCollect.Activate(selectedLine.Activity);
                    Gun.Finished();
                    break;

                case (int)ActivityType.Booking:
                    Gun.Working("Loading Put Away Deliveres");
                    Gun.TaskList.Activate(PickListCallback);
                    Gun.TaskList.LoadActivity(selectedLine.Activity);
                    break;

                case (int)ActivityType.Return:
                    Gun.Working("Loading Returns");
                    Gun.TaskList.Activate(PickListCallback);
                    Gun.TaskList.LoadActivity(selectedLine.Activity);
                    break;

                case (int)ActivityType.ReturnCount:
                    Gun.ReturnCount.Activate(PickListCallback);
                    Gun.ReturnCount.LoadActivity(selectedLine.Activity);
                    break;
            }

            // Reached for every type except an on-hold pick, and for an unknown type too, in which
            // case no screen is opened but the row is still selected.
            _currentLine = selectedLine;
            _currentLine.Select();
        }

        /// <summary>
        /// A pick has completed (the tasklist or return count has called this function back)
        /// </summary>
        private void PickListCallback(bool complete, bool collect)
        {
           // Both flags are ignored; the list only comes back to the front and its rows are not
           // reloaded.
           BringToFront();
        }

        /// <summary>
        /// Populate with current values
        /// </summary>
        private void Populate()
        {
            int i;
            for (i = 0; i < 3; i++)
            {
                // Index into _pickDtos for this slot; page 2 maps slots 0 to 2 onto rows 6 to 8.
                // Slots past the end of the data are hidden.
                int j = i + _page * 3;
                if (j < _pickDtos.Length)
                {
                    _pickLines[i].LoadPick(_pickDtos[j], LineSelected, (ActivityType)_activityType);
                    _pickLines[i].Show();
                }
                else
                {
                    _pickLines[i].Hide();
                }
            }

            // With one page or none, pbFirst, pbLast, pbLeftFfFirst and pbRightFfirst sit on top
            // of the navigation arrows at the same spots and have no click handlers, so paging is
            // inert. The page label then always shows a total of 1, and the heading is left as
            // Activate set it.
            if (_last <= 1)
            {
                pbFirst.Visible = true;
                pbLast.Visible = true;
                pbLeftFfFirst.Visible = true;
                pbRightFfirst.Visible = true;
                lblPage.Text = string.Format("{0}/{1}", _page + 1, 1);
            }
            else
            {
                pbFirst.Visible = false;
                pbLast.Visible = false;
                pbLeftFfFirst.Visible = false;
                pbRightFfirst.Visible = false;
                lblPage.Text = string.Format("{0}/{1}", _page + 1, _last);

                // Only picks and collections get a noun; for other types the heading starts
                // straight with the range.
                string txt = "";
                if (_activityType == (int)ActivityType.Pick)
                {
                    txt = "Picks";
                }
                if (_activityType == (int)ActivityType.Collect)
                {
                    txt = "Collections";
                }

                // With 7 picks on page 2 (_page = 2), this reads "Picks 7-7 of 7", because
                // Math.Min caps the upper bound at the row count.
                lblHeading.Text = _pickDtos.Length > 3 ? string.Format("{3} {0}-{1} of {2}", _page * 3 + 1, Math.Min(_page * 3 + 3, _pickDtos.Length), _pickDtos.Length, txt) : txt;
            }
        }

        /// <summary>
        /// Reload the values
        /// </summary>
        public void Reload()
        {
            Gun.Working("Loading picks");
            // Each type reads from its own server call. All except picks are keyed by warehouse
            // only; picks also use the current user.
            switch (_activityType)
            {
                case (int)ActivityType.Pick:
                    _pickDtos = Server.GetUsersAvailablePicksA(Gun.WarehouseId, Gun.UserId);
                    break;
                case (int)ActivityType.Collect:
                    _pickDtos = Server.GetAvailableCollectionsA(Gun.WarehouseId);
                    break;
                case (int)ActivityType.Booking:
                    _pickDtos = Server.GetAvailablePuttingAway(Gun.WarehouseId);
                    break;
                case (int)ActivityType.Return:
                    _pickDtos = Server.GetVanReturns(Gun.WarehouseId);
                    break;
                case (int)ActivityType.ReturnCount:
                    _pickDtos = Server.GetAvailableReturnCounts(Gun.WarehouseId);
                    break;
                default:
                    throw new Exception(string.Format("Activity type {0} not handled!", _activityType));
            }

            Gun.Finished();
            // Keeps the fresh set for later searches; any filter from before no longer applies,
            // although its text stays in txtFilter.
            _allDtos = _pickDtos;

            _page = 0;
            _last = (_pickDtos.Length + 3 - 1) / 3;
            Populate();
        }
    }
}
