// Stand-in for Microsoft.WindowsMobile.Telephony.Phone (the handheld's phone line). No call can be placed
// here: Talk records the number it was asked to call in LastNumberCalled.
namespace Microsoft.WindowsMobile.Telephony
{
    public class Phone
    {
        public static string LastNumberCalled { get; private set; }

        public void Talk(string phoneNumber, bool showPrompt)
        {
            LastNumberCalled = phoneNumber;
        }
    }
}
