// Stand-in for OpenNETCF.Threading.NamedMutex (OpenNETCF Smart Device Framework, Windows CE).
// A named mutex is plain desktop work, so this one is the framework's System.Threading.Mutex.
using System;
using System.Threading;

namespace OpenNETCF.Threading
{
    public class NamedMutex : IDisposable
    {
        private readonly Mutex mutex;

        public NamedMutex(bool initiallyOwned, string name)
        {
            mutex = new Mutex(initiallyOwned, name);
        }

        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            return mutex.WaitOne(millisecondsTimeout, exitContext);
        }

        public void Dispose()
        {
            mutex.Close();
        }
    }
}
