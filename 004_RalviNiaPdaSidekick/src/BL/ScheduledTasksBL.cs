/*
 * Runs background checks on a tick schedule and returns the notifications the caller should show,
 * one call to Run per tick. TimerCounter chooses which checks run by modulo, and both counters
 * start at 0, so the first tick runs every check. ResetCounter restarts only TimerCounter.
 * ClearJobFilters and RestartSidekick follow NonResetTimerCounter, so a reset does not delay them.
 * The latest counts and the download URL stay in static properties for callers to read after Run.
 */
using System.Reflection;
using RalviNia.Pda.Sidekick.BL.Common;
using System.Collections.Generic;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick.BL
{
    public class ScheduledTasksBL
    {
        private static int TimerCounter { get; set; }
        private static int NonResetTimerCounter { get; set; }
        /// <summary>
        /// Pending-delivery count from the previous check, used to avoid repeating the same alert
        /// on tick 0.
        /// </summary>
        private static int InternalDeliveryCount { get; set; }
        public static string DownloadUrl { get; private set; }

        public static int NegativeStock { get; private set; }
        public static int PendingDeliveries { get; private set; }
        public static int ReleasedJobs { get; private set; }

        public enum Notification
        {
            NegativeStock = 0,
            PendingDeliveries = 1,
            ReleasedJobs = 2,
            UploadJobs = 3,
            ClockInRequired = 4,
            NewVersionRequired = 5,
            RestartSidekick = 6,
            ClearJobFilters = 7
        }

        public static List<Notification> Run(int userId)
        {
            var returnValue = new List<Notification>();

            // Every third tick: 0, 3, 6 and so on.
            if (TimerCounter%3 == 0)
            {
                Logging.UploadExceptions();
            }

            // Any number modulo 1 is 0, so the server time sync runs on every tick.
            if (TimerCounter%1 == 0)
            {
                DataSyncronisationBL.SyncServerTime(userId);
            }

            if (TimerCounter%12 == 0)
            {
                NegativeStock = StockBL.GetNegativeStockCount(userId);
                if (NegativeStock > 0)
                {
                    returnValue.Add(Notification.NegativeStock);
                }
            }

            if (TimerCounter%12 == 0)
            {
                PendingDeliveries = StockBL.PendingDeliveriesCount(userId);
                // On ticks other than 0, any positive count raises the alert. On tick 0, which is
                // the first run or the first run after ResetCounter, it fires only when the count
                // has changed: 2 before and 2 now gives no alert, 2 before and 3 now does.
                if (PendingDeliveries > 0 &&
                    (TimerCounter != 0 || InternalDeliveryCount != PendingDeliveries))
                {
                    returnValue.Add(Notification.PendingDeliveries);
                }
                InternalDeliveryCount = PendingDeliveries;
            }

            if (TimerCounter%3 == 0)
            {
                ReleasedJobs = JobBL.GetReleasedJobCount(userId);
                if (ReleasedJobs > 0)
                {
                    returnValue.Add(Notification.ReleasedJobs);
                }
            }

            if (TimerCounter%6 == 0)
            {
                var statuses = JobBL.FindJobStatusByUserId(userId);
                if (statuses.Contains(JobBL.JobStatus.Completed) ||
                    statuses.Contains(JobBL.JobStatus.Aborted))
                {
                    returnValue.Add(Notification.UploadJobs);
                }
            }

            if (TimerCounter%3 == 0)
            {
                // The clock-in reminder is raised only after the timing sync reports success.
                if (DataSyncronisationBL.SyncTimingInformation(userId))
                {
                    if (!UserBL.HasClockedIn(userId))
                    {
                        returnValue.Add(Notification.ClockInRequired);
                    }
                }
            }

            if (TimerCounter%2 == 0)
            {
                // Every other tick a location is saved and uploaded, but only when a GPS fix is
                // available.
                var gps = Geolocation.GetCurrentLocation();

                if (gps != null)
                {
                    UserBL.SaveUserLocation(userId, gps);
                }
            }
            if (TimerCounter%24 == 0)
            {
                var phoneInfo = Platform.GetPhoneInformation("SidekickV4", Assembly.GetExecutingAssembly().GetName().Version);

                DataSyncronisationBL.UploadDeviceInformation(userId, phoneInfo);

                string url;
                if (TimerCounter%24 == 0 && DataSyncronisationBL.UpdateRequired(userId, out url))
                {
                    DownloadUrl = url;
                    returnValue.Add(Notification.NewVersionRequired);
                }
            }

            // Fires on ticks 24, 48 and so on; the greater-than-zero check skips tick 0.
            if (NonResetTimerCounter%24 == 0 && NonResetTimerCounter > 0)
            {
                returnValue.Add(Notification.ClearJobFilters);
            }

            // Fires on ticks 72, 144 and so on, never on the first run.
            if (NonResetTimerCounter%72 == 0 && NonResetTimerCounter > 0)
            {
                returnValue.Add(Notification.RestartSidekick);
            }

            // Both counters are incremented after the checks, so the first call is tick 0.
            TimerCounter++;
            NonResetTimerCounter++;

            return returnValue;
        }

        public static void ResetCounter()
        {
            TimerCounter = 0;
        }
    }
}
