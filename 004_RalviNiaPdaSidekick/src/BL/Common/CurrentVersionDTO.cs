/*
 * Data holder for a version's major, minor and build numbers plus a URL.
 */
namespace RalviNia.Pda.Sidekick.BL.Common
{
    public class CurrentVersionDTO
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }
        public string Url { get; set; }
    }
}
