// Stand-in for OpenNETCF.Telephony (TAPI on a Windows Mobile phone). The device's phone line is not
// rebuilt: this machine has no line device, so lineGetGeneralInfo answers LINEERR_NODEVICE and the
// caller gets no manufacturer, model, IMEI or IMSI.
using System;

namespace OpenNETCF.Telephony
{
    public enum MediaMode
    {
        InteractiveVoice = 0x00000004
    }

    public enum CallPrivilege
    {
        Monitor = 0x00000002
    }

    public class Telephony
    {
        public void Initialize()
        {
        }

        public void Shutdown()
        {
        }

        public Line CreateLine(int deviceId, MediaMode mediaMode, CallPrivilege privilege)
        {
            return new Line();
        }
    }

    public class Line : IDisposable
    {
        public IntPtr hLine
        {
            get { return IntPtr.Zero; }
        }

        public void Dispose()
        {
        }
    }

    public class LineGeneralInfo
    {
        public LineGeneralInfo(int size)
        {
            Data = new byte[size];
        }

        public byte[] Data { get; private set; }
        public string Manufacturer { get; private set; }
        public string Model { get; private set; }
        public string SerialNumber { get; private set; }
        public string SubscriberNumber { get; private set; }

        public void Load()
        {
        }
    }

    public static class NativeMethods
    {
        private const int LINEERR_NODEVICE = unchecked((int) 0x80000035);

        public static int lineGetGeneralInfo(IntPtr hLine, byte[] lineGeneralInfo)
        {
            return LINEERR_NODEVICE;
        }
    }
}
