/*
 * Callback signature for reporting a status message together with a float progress value.
 */
namespace RalviNia.Pda.Sidekick
{
    public delegate void ProgressUpdate(string message, float progress);
}
