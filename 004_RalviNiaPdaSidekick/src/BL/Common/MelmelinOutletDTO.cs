/*
 * Holds one outlet's details, keyed by OutletId, as plain settable properties; the installation
 * date and shelf count are nullable, so they can hold no value.
 */
using System;

namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class MelmelinOutletDTO
    {
        public int OutletId { get; set; }
        public string OutletSize { get; set; }
        public string OutletType { get; set; }
        public string OutletSector { get; set; }
        public string UnitType { get; set; }
        public DateTime? InstallationDate { get; set; }
        public string UnitSize { get; set; }
        public string Manufacturer { get; set; }
        public int? NumberOfShelves { get; set; }
    }
}
