/*
 * A plain bag of settable properties describing one phone: maker, model, IMEI, IMSI, device name,
 * number, and the installed software's name and version.
 */
using System;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public class PhoneInformation
    {
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string IMEI { get; set; }
        public string IMSI { get; set; }
        public string DeviceName { get; set; }
        public string PhoneNumber { get; set; }
        public string SoftwareName { get; set; }
        public Version SoftwareVersion { get; set; }
    }
}
