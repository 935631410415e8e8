// Stand-in for Microsoft.WindowsMobile.Telephony.Phone (the handheld's phone line). No call can be placed
// here: Talk reports the number it was asked to call on stderr and records it in LastNumberCalled.
using System;

namespace Microsoft.WindowsMobile.Telephony
{
    public class Phone
    {
        public static string LastNumberCalled { get; private set; }

        public void Talk(string phoneNumber, bool showPrompt)
        {
            LastNumberCalled = phoneNumber;
            Console.Error.WriteLine("Phone.Talk: calling " + phoneNumber + " (no phone line on this system)");
        }
    }
}
