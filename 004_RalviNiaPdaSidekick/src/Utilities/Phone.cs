/*
 * Telephony helpers. MakeCall places a call through the Windows Mobile telephony API and returns
 * false after logging any exception, and both signal checks return null in every case.
 */
using System;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public static class Phone
    {
        public static bool MakeCall(string phoneNumber)
        {
            try
            {
                var phone = new Microsoft.WindowsMobile.Telephony.Phone();
                phone.Talk(phoneNumber, true);
                return true;
            }
            catch(Exception ex)
            {
                Logging.SaveException(ex);
                return false;
            }
        }

        public static bool? HasPhoneSignal()
        {
            return null;
        }

        public static bool? HasWifiSignal()
        {
            return null;
        }
    }
}
