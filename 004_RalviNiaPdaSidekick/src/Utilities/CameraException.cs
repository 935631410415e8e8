using System;

namespace RalviNia.Pda.Sidekick.Utilities
{
    /// <summary>
    /// This class handles all camera exceptions
    /// </summary>
    public class CameraException : Exception
    {
        public CameraException() { }
    }
}
