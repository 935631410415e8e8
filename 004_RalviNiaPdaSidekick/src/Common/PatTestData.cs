/*
 * Plain data holder with no logic: a nullable Pass that can stay unset, string values for Unit,
 * Cable, Visual, Earth, Break and Flash, and a Paperwork flag.
 */
namespace RalviNia.Pda.Sidekick.Common
{
    public class PatTestData
    {
        public bool? Pass { get; set; }
        public string Unit { get; set; }
        public string Cable { get; set; }
        public string Visual { get; set; }
        public string Earth { get; set; }
        public string Break { get; set; }
        public string Flash { get; set; }
        public bool Paperwork { get; set; }
    }
}
