/*
 * Holds one outlet's name, reference, three address lines, postcode, phone number and client.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class OutletDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Reference { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string AddressThree { get; set; }
        public string PostCode { get; set; }
        public string PhoneNumber { get; set; }
        public int ClientId { get; set; }
    }
}
