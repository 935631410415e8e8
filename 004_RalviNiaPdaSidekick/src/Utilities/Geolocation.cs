/*
 * Shares one static Gps device: OpenGPS creates it on first use and opens it, and CloseGPS closes
 * it. GetCurrentLocation reads a position only between these calls.
 */
using Microsoft.WindowsMobile.Samples.Location;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public class Coordinate
    {
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }

    public static class Geolocation
    {
        /// <summary>
        /// CloseGPS keeps this instance, so reopening uses the same device.
        /// </summary>
        private static Gps gps;

        public static void OpenGPS()
        {
            if (gps == null)
                gps = new Gps();

            // This guard stops a repeated OpenGPS from opening the device twice.
            if (!gps.Opened)
                gps.Open();
        }

        public static void CloseGPS()
        {
            if (gps != null && gps.Opened)
                gps.Close();
        }

        /// <summary>
        /// The current position, or null when the GPS is closed or has no fix.
        /// </summary>
        public static Coordinate GetCurrentLocation()
        {
            if (gps == null || !gps.Opened)
                return null;

            var position = gps.GetPosition();
            // A fix needs both values valid, so a valid latitude alone still gives null.
            if (position == null || !position.LatitudeValid || !position.LongitudeValid)
                return null;

            return new Coordinate { Latitude = (decimal) position.Latitude, Longitude = (decimal) position.Longitude };
        }
    }
}
