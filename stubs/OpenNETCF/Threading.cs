// Stand-in for OpenNETCF.Threading.NamedMutex (OpenNETCF Smart Device Framework, Windows CE).
// Under Mono a named System.Threading.Mutex is seen only inside one process, so the mutex here is a lock on a
// file named after it in the temp folder: seen by every process, held until it is released or its holder ends.
using System;
using System.IO;
using System.Threading;

namespace OpenNETCF.Threading
{
    public class NamedMutex : IDisposable
    {
        private readonly FileStream file;
        private bool owned;

        public NamedMutex(bool initiallyOwned, string name)
        {
            file = new FileStream(Path.Combine(Path.GetTempPath(), name.Replace('\\', '_') + ".mutex"),
                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (initiallyOwned)
                WaitOne(0, false);
        }

        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            DateTime until = DateTime.Now.AddMilliseconds(millisecondsTimeout);
            while (!owned)
            {
                try
                {
                    file.Lock(0, 1);
                    owned = true;
                }
                catch (IOException)
                {
                    if (millisecondsTimeout != Timeout.Infinite && DateTime.Now >= until)
                        return false;
                    Thread.Sleep(50);
                }
            }
            return true;
        }

        public void Dispose()
        {
            file.Close();
        }
    }
}
