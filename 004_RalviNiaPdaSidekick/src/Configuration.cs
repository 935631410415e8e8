/*
 * Holds app-wide switches; time selection is fixed off here.
 */
namespace RalviNia.Pda.Sidekick
{
    public static class Configuration
    {
        public static bool AllowTimeSelection { get { return false; } }
    }
}
