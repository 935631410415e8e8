/*
 * Static helpers that describe the Windows CE device and the running program. Platform checks
 * combine Environment.OSVersion with two native sources: the SystemParametersInfo call in
 * coredll.dll for platform type and OEM text, and the presence of Phone.dll for a radio. Phone
 * details come from TAPI and the SIM through OpenNETCF, and memory figures come from OpenNETCF's
 * MemoryManagement. No result is cached, so every property getter repeats its native or
 * file-system call. The start time is captured once, in the static constructor.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using OpenNETCF.Telephony;
using OpenNETCF.WindowsCE;

namespace RalviNia.Pda.Sidekick.Utilities
{
	public static class Platform
	{
		private const UInt32 SPI_GETPLATFORMTYPE = 0x0101;
        private const UInt32 SPI_GETOEMINFO = 0x0102;
        
        /// <summary>
        /// Set when the static constructor runs, before the class is first used.
        /// ApplicationDuration therefore measures from that moment, not from process launch.
        /// </summary>
        private static readonly DateTime ApplicationStartTime;

        static Platform()
        {
            ApplicationStartTime = DateTime.Now;
        }

        #region External Calls

		[DllImport("coredll.dll", EntryPoint="SystemParametersInfo")]
		private static extern int SystemParametersInfo(UInt32 uiAction,
			UInt32 uiParam, StringBuilder pvParam, UInt32 fWinIni);

        #endregion

        #region System Info

        /// <summary>
        /// Passes a 128-character buffer together with its capacity as the size. A zero return from
        /// the native call becomes an ApplicationException, which reaches callers of the platform
        /// properties uncaught.
        /// </summary>
        private static string GetSystemParameter(UInt32 uiAction)
        {
            var pValue = new StringBuilder(128);
            if (SystemParametersInfo(uiAction, (UInt32)pValue.Capacity, pValue, 0) == 0)
                throw new ApplicationException("Failed to get system parameter");

            return pValue.ToString();
        }

        public static string GetPlatformType()
        {
            return GetSystemParameter(SPI_GETPLATFORMTYPE);
        }

        public static string GetOEMInfo()
        {
            return GetSystemParameter(SPI_GETOEMINFO);
        }

        /// <summary>
        /// Radio detection rests only on whether Phone.dll exists in the Windows folder.
        /// </summary>
        public static bool GetHasRadio()
        {
            return File.Exists(@"\Windows\Phone.dll");
        }

        #endregion

        #region Platform

        public static bool IsDesktopWindows
        {
            get { return Environment.OSVersion.Platform != PlatformID.WinCE; }
        }

        public static bool IsWindowsCE
        {
            get { return Environment.OSVersion.Platform == PlatformID.WinCE; }
        }

        /// <summary>
        /// IsWindowsCE is checked first, so on desktop Windows the &amp;&amp; short-circuits and
        /// the coredll.dll call is never made.
        /// </summary>
        public static bool IsWindowsMobileStandard
        {
            get { return IsWindowsCE && (GetPlatformType() == "SmartPhone"); }
        }

        /// <summary>
        /// The Classic and Professional checks differ only in the radio test. A PocketPC without
        /// Phone.dll counts as Classic, and one with it counts as Professional.
        /// </summary>
        public static bool IsWindowsMobileClassic
        {
            get { return IsWindowsCE && (!GetHasRadio()) && (GetPlatformType() == "PocketPC"); }
        }

        public static bool IsWindowsMobileProfessional
        {
            get { return IsWindowsCE && (GetHasRadio()) && (GetPlatformType() == "PocketPC"); }
        }

        public static bool IsEmulator
        {
            get { return IsWindowsCE && GetOEMInfo() == "Microsoft DeviceEmulator"; }
        }

        /// <summary>
        /// Requires Professional plus an OS version of exactly major 5, minor 1. The next property
        /// requires 5.2, so at most one of the two can be true.
        /// </summary>
        public static bool IsWindowsMobile50
        {
            get { return IsWindowsMobileProfessional && Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1; }
        }

        public static bool IsWindowsMobile60
        {
            get { return IsWindowsMobileProfessional && Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 2; }
        }

        public static bool IsStorageCardAvailable
        {
            get { return Directory.Exists(StorageCardDirectory); }
        }

        public static string StorageCardDirectory
        {
            get { return @"Storage Card"; }
        }

        /// <summary>
        /// Delegates to OpenNETCF's DateTimeHelper. Any exception is logged and reported as false
        /// instead of being thrown.
        /// </summary>
        public static bool SetSystemTime(DateTime newTime)
        {
            try
            {
                DateTimeHelper.SystemTime = newTime;
                return true;
            }
            catch(Exception e)
            {
                Logging.SaveException(e);
                return false;
            }
        }

        public static bool SetSystemTime(DateTime time, string timeZone, bool isDaylightSavings)
        {
            try
            {
                DateTimeHelper.SystemTime = time;
                return true;
            }
            catch(Exception e)
            {
                Logging.SaveException(e);
                return false;
            }
        }

        /// <summary>
        /// Always returns an object, possibly only partly filled. If GetDeviceInfo returns false,
        /// the device fields keep their defaults while the phone number and software fields are
        /// still set. If an exception occurs, it is logged and whatever was assigned before it is
        /// returned.
        /// </summary>
        public static PhoneInformation GetPhoneInformation(string softwareName, Version softwareVersion)
        {
            var p = new PhoneInformation();

            try
            {
                LineGeneralInfo deviceInfo = null;
                if(GetDeviceInfo(ref deviceInfo))
                {
                    p.Manufacturer = deviceInfo.Manufacturer;
                    p.Model = deviceInfo.Model;
                    p.IMEI = deviceInfo.SerialNumber;
                    p.IMSI = deviceInfo.SubscriberNumber;
                    p.DeviceName = DeviceManagement.GetDeviceID();
                }

                p.PhoneNumber = GetPhoneNumber();
                p.SoftwareName = softwareName;
                p.SoftwareVersion = softwareVersion;
            }
            catch(Exception e)
            {
                Logging.SaveException(e);
            }

            return p;
        }

        /// <summary>
        /// Gives the first SIM own-number address, or an empty string when there are none or when
        /// reading the SIM throws.
        /// </summary>
        public static string GetPhoneNumber()
        {
            try
            {
                var sim = new OpenNETCF.Phone.Sim.Sim();
                return (sim.OwnNumbers != null && sim.OwnNumbers.Count > 0) 
                    ? sim.OwnNumbers[0].Address 
                    : string.Empty;
            }
            catch(Exception)
            {
                return string.Empty;
            }
        }

        #endregion

        #region Private methods

        private static bool GetDeviceInfo(ref OpenNETCF.Telephony.LineGeneralInfo deviceInfo)
        {
            bool result = false;

            var tapi = new Telephony();
            try
            {
                tapi.Initialize();

                if(deviceInfo == null)
                    deviceInfo = new LineGeneralInfo(512);

                // set the struct size to our buffer size
                BitConverter.GetBytes(deviceInfo.Data.Length).CopyTo(deviceInfo.Data, 0);

                // need a device opened at the most basic level for these calls to succeed
                using(Line line = tapi.CreateLine(0, MediaMode.InteractiveVoice, CallPrivilege.Monitor))
                {
                    // get the info
                    if(NativeMethods.lineGetGeneralInfo(line.hLine, deviceInfo.Data) == 0)
                    {
                        // Load is called only after the native call reports success, so a failed
                        // query leaves the caller's fields untouched.
                        deviceInfo.Load();
                        result = true;
                    }
                }
            }
            finally
            {
                tapi.Shutdown();
            }

            return result;
        } 

        #endregion

        public static string[] Version()
        {
            String version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return version.Split('.');
        }

        public static float GetTotalMemory()
        {
            return MemoryManagement.TotalPhysicalMemory;
        }

        public static float GetAvailableMemory()
        {
            return MemoryManagement.AvailablePhysicalMemory;
        }

        /// <summary>
        /// Time elapsed since the static constructor set ApplicationStartTime, read from the local
        /// clock.
        /// </summary>
        public static TimeSpan ApplicationDuration()
        {
            return DateTime.Now - ApplicationStartTime;
        }
    }
}
