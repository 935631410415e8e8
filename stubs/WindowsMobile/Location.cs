// Stand-in for Microsoft.WindowsMobile.Samples.Location (the handheld's GPS intermediate driver). There is no
// GPS here: the position is the one the app setting "GpsPosition" names as "latitude,longitude" (invariant
// culture), or none when the setting is missing or the device is closed.
using System.Configuration;
using System.Globalization;

namespace Microsoft.WindowsMobile.Samples.Location
{
    public class GpsPosition
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool LatitudeValid { get; set; }
        public bool LongitudeValid { get; set; }
    }

    public class Gps
    {
        public bool Opened { get; private set; }

        public void Open()
        {
            Opened = true;
        }

        public void Close()
        {
            Opened = false;
        }

        public GpsPosition GetPosition()
        {
            var setting = ConfigurationManager.AppSettings["GpsPosition"];
            if (!Opened || string.IsNullOrEmpty(setting))
                return null;

            var parts = setting.Split(',');
            double latitude = 0, longitude = 0;
            var valid = parts.Length == 2
                        && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                        && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude);
            return new GpsPosition { Latitude = latitude, Longitude = longitude, LatitudeValid = valid, LongitudeValid = valid };
        }
    }
}
