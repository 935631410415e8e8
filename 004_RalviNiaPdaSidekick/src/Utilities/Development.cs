/*
 * Debug switch whose getter is hard-wired to return false.
 */
namespace RalviNia.Pda.Sidekick.Utilities
{
    public static class Development
    {
        public static bool IsDebug
        {
            get { return false; }
        }
    }
}
