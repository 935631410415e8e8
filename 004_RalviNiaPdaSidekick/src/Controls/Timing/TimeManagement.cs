/*
 * Runs one user's clock-in/out and pause/resume screen. Clicking a picture box swaps the three
 * panels for a full-size time picker. A chosen time is saved through UserBL, and then PopulateForm
 * reloads the user's timings, works out which buttons are enabled from the latest records and
 * rebuilds the history list. Sync runs the timing sync for UserId and then repopulates, reporting
 * progress through OnProgress. UserId must be set before any click or sync, because every save and
 * lookup uses it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.Controls.Timing {
  public partial class TimeManagement : UserControl {
    /// <summary>
    /// Raised with "Syncing" at 0 and "Done" at 1 around Sync. It is null when nobody subscribes,
    /// hence the checks before each call.
    /// </summary>
    public event ProgressUpdate OnProgress;

    /// <summary>
    /// Built by CreateMenu in the constructor as an "Options" item holding a single "Sync" entry.
    /// </summary>
    public MenuItem Menu;
    public int UserId { get; set; }

    private TimePicker Picker { get; set; }

    public TimeManagement() {
      InitializeComponent();
      CreateMenu();
      // The picker starts hidden and fills the control, so DisplayPicker and HidePicker only
      // toggle visibility and z-order.
      Picker = new TimePicker() { Dock = DockStyle.Fill, Visible = false };
      Picker.OnClosed += picker_OnClosed;
      Picker.OnTimeSelected += picker_OnTimeSelected;
      Controls.Add(Picker);
    }

    #region Event Handlers

    private void picker_OnTimeSelected(object sender, TimeSelectedEventArgs e) {
      HidePicker();

      // The combo text is stored as the reason for every clocking type, clock in and clock out
      // included. On a failed save the form is not repopulated.
      if (!UserBL.InsertTiming(UserId, e.ClockingType, e.SelectedValue, e.EventMoment,cboNonOpReason.Text)) {
        MessageBox.Show("Could not save time.", "Error");
      } else {
        PopulateForm();
      }
    }

    private void picker_OnClosed(object sender, EventArgs eventArgs) {
      HidePicker();
    }

    private void pbClockIn_Click(object sender, EventArgs e) {
      DisplayPicker(ClockingType.ClockIn);
    }

    private void pbClockOut_Click(object sender, EventArgs e) {
      DisplayPicker(ClockingType.ClockOut);
    }

    private void pbPause_Click(object sender, EventArgs e) {
      // Rejects empty text and the "Please Select..." placeholder, which is the combo's first
      // item.
      if (string.IsNullOrEmpty(cboNonOpReason.Text) || cboNonOpReason.Text.StartsWith("Please")) {
        UserMessages.InvalidInput();
        return;
      }

      DisplayPicker(ClockingType.StartNonOperational);
    }

    private void pbResume_Click(object sender, EventArgs e) {
      if (string.IsNullOrEmpty(cboNonOpReason.Text) || cboNonOpReason.Text.StartsWith("Please")) {
        UserMessages.InvalidInput();
        return;
      }

      DisplayPicker(ClockingType.StopNonOperational);
    }

    private void DisplayPicker(ClockingType clockingType) {
      Picker.Visible = true;
      // The type is set before RefreshDisplay is called, so the refresh sees the current action.
      Picker.ClockingType = clockingType;
      Picker.RefreshDisplay();
      Picker.BringToFront();
      pnlClockInClockOut.Visible = false;
      pnlPauseResume.Visible = false;
      pnlClockInClockOut.Visible = false;
      pnlHistory.Visible = false;
    }

    private void HidePicker() {
      Picker.Visible = false;
      Picker.SendToBack();
      pnlClockInClockOut.Visible = true;
      pnlPauseResume.Visible = true;
      pnlClockInClockOut.Visible = true;
      pnlHistory.Visible = true;
    }
    #endregion

    /// <summary>
    /// A WebException ends the sync silently as having no connection. Any other exception is logged
    /// and shown. Either way, "Done" is still reported from the finally block.
    /// </summary>
    public void Sync() {
      try {
        if (OnProgress != null) {
          OnProgress("Syncing", 0f);
        }
        
        DataSyncronisationBL.SyncTimingInformation(UserId);
        
        PopulateForm();
      } catch (System.Net.WebException) {
        // user has no connection, assume sync intentionally cancelled
      } catch (Exception ex) {
        Logging.SaveException(ex);
        UserMessages.UnexpectedError(ex);
      } finally {
        if (OnProgress != null) {
          OnProgress("Done", 1);
        }
      }
    }

    private void PopulateForm() {
      var timings = UserBL.FindTimingsByUser(UserId).OrderByDescending(e => e.StartTime);
      // Only ClockIn or DriverAccepted entries within 20 hours either side of now count. For
      // example, a clock-in from 21 hours ago is ignored, so clock in becomes available again.
      var lastClockingIn = timings.Where(t => new int[] { (int)TimingType.ClockIn, (int)TimingType.DriverAccepted }.Contains(t.TypeId)).Where(t => Math.Abs((t.StartTime - DateTime.Now).TotalHours) < 20).OrderByDescending(t => t.StartTime).FirstOrDefault();

      // Clock in is allowed with no recent entry or when the latest is DriverAccepted. Clock out
      // is allowed only after a ClockIn.
      pbClockIn.Enabled = (lastClockingIn == null || lastClockingIn.TypeId == (int)TimingType.DriverAccepted);
      pbClockOut.Enabled = (lastClockingIn != null && lastClockingIn.TypeId == (int)TimingType.ClockIn);

      var lastPausingOrStarting = timings.Where(t => new int[] { (int)TimingType.BeginNonOperational, (int)TimingType.EndNonOperational }.Contains(t.TypeId)).Where(t => Math.Abs((t.StartTime - DateTime.Now).TotalHours) < 20).OrderByDescending(t => t.StartTime).FirstOrDefault();

      pbPause.Enabled = (lastPausingOrStarting == null || lastPausingOrStarting.TypeId == (int)TimingType.EndNonOperational);
      pbResume.Enabled = (lastPausingOrStarting != null && lastPausingOrStarting.TypeId == (int)TimingType.BeginNonOperational);

      // Pause and resume need the user clocked in, meaning clock in is disabled. While a pause is
      // open, resume is enabled and so clock out is disabled.
      pbPause.Enabled = pbPause.Enabled && !pbClockIn.Enabled;
      pbResume.Enabled = pbResume.Enabled && !pbClockIn.Enabled;
      pbClockOut.Enabled = pbClockOut.Enabled && !pbResume.Enabled;

      PopulateHistory(timings);

      // The disabled state is passed along so each image matches whether its box can be clicked.
      pbClockIn.Image = ImageManager.GetClockInImage(ImageManager.GetSuggestedImageSize(pbClockIn.Size), !pbClockIn.Enabled);
      pbClockOut.Image = ImageManager.GetClockOutImage(ImageManager.GetSuggestedImageSize(pbClockOut.Size), !pbClockOut.Enabled);
      
      pbPause.Image = ImageManager.GetClockPauseImage(ImageManager.GetSuggestedImageSize(pbPause.Size), !pbPause.Enabled);
      pbResume.Image = ImageManager.GetClockRunImage(ImageManager.GetSuggestedImageSize(pbResume.Size), !pbResume.Enabled);
    }

    private void PopulateHistory(IEnumerable<Sidekick.BL.Common.TimingDTO> timings) {
      try {
        pnlHistoryList.SuspendLayout();
        // Old rows are removed before the list is rebuilt.
        UI.DisposeControls(pnlHistoryList);

        foreach (var t in timings.OrderByDescending(t => t.StartTime)) {
          TimingItem item = new TimingItem() { Dock = DockStyle.Top };
          item.Populate(t);
          pnlHistoryList.Controls.Add(item);
          // Items arrive newest first. Bringing each top-docked item to the front places it below
          // those already added, so the newest entry shows at the top.
          item.BringToFront();
        }
        // Sum of row heights plus 40 for the title. For example, three 30-pixel rows give 130.
        pnlHistory.Height = (pnlHistoryList.Controls.OfType<TimingItem>().Sum(c => c.Height) + 40); //title bar height
      } finally {
        pnlHistoryList.ResumeLayout();
      }
    }

    private void CreateMenu() {
      Menu = new MenuItem { Text = "Options" };

      MenuItem mnuSync  = new MenuItem();
      mnuSync.Enabled = true;
      mnuSync.Text = "Sync";
      mnuSync.Click += mnuSync_Click;
      Menu.MenuItems.Add(mnuSync);
    }

    private void mnuSync_Click(object sender, EventArgs e) {
      Sync();
    }
  }
}
