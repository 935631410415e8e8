/*
 * Plain data holder pairing a client's numeric Id with its Name.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class ClientDTO
    {
        public int Id { get; set; }

        public string Name { get; set; }

    }
}
