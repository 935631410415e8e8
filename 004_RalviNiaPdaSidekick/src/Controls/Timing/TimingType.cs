/*
 * The timing type ids that the time management screen and its history rows read from stored
 * timings, mapped onto the clocking types they are saved under. DriverAccepted has no clocking type
 * of its own on this device; it is only ever read back from timings that came from the server.
 */
namespace RalviNia.Pda.Sidekick.Controls.Timing
{
    public enum TimingType
    {
        ClockIn = (int)ClockingType.ClockIn,
        BeginNonOperational = (int)ClockingType.StartNonOperational,
        EndNonOperational = (int)ClockingType.StopNonOperational,
        DriverAccepted = 18
    }

    public enum TIMING_TYPE
    {
        CLOCK_IN = (int)ClockingType.ClockIn,
        CLOCK_OUT = (int)ClockingType.ClockOut,
        CLOCK_PAUSE = (int)ClockingType.StartNonOperational,
        CLOCK_RUN = (int)ClockingType.StopNonOperational
    }
}
