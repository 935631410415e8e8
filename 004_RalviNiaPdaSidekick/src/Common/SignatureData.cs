/*
 * Pairs a Name with a Role, both plain strings.
 */
namespace RalviNia.Pda.Sidekick.Common
{
    public class SignatureData
    {
        public string Name
        { get; set; }

        public string Role
        { get; set; }
    }
}
