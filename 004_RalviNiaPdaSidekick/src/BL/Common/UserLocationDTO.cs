/*
 * One position for a user: decimal longitude and latitude and the moment it was taken.
 */
using System;
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class UserLocationDTO
    {
        public int UserId { get; set; }
        public decimal Longitude { get; set; }
        public decimal Latitude { get; set; }
        public DateTime Moment { get; set; }
    }
}
