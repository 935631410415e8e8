/*
 * Clocking actions pinned to explicit int codes 14 to 17, which casting to int returns.
 */
namespace RalviNia.Pda.Sidekick.Controls.Timing
{
    public enum ClockingType:int
    {
        ClockIn = 14,
        ClockOut=15,
        StartNonOperational=16,
        StopNonOperational=17
    }
}
