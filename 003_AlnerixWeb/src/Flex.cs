/*
 * Converts flexitime balances between hours:minutes text and TimeSpan values, and holds three
 * balances for one employee. Hours in the text may exceed 24 and are split into days and hours.
 * The sign is carried on both parts, so negative balances round-trip through the two conversions.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace Alnerix.Web {
	public class Flex
	{

		//Balance When starting the day
		private TimeSpan _BalanceLastNight;
		//Balance Last update
		private TimeSpan _CurrentBalance;
		//Total worked so far
		private TimeSpan _HoursWorked;

		public static TimeSpan StringToTimeSpan(string FlxString)
		{
			int Days, Hours, Minutes;
			TimeSpan returnval;
			string sign = FlxString.Substring(0, 1);
			int total = Conversions.ToInteger(FlxString.Substring(0, FlxString.IndexOf(":")));
			// Example: 30:15 gives a total of 30, so 1 day and 6 hours; -30:15 gives -1 day and -6
			// hours, because integer division truncates toward zero.
			Days = total / 24;
            Hours = total % 24;
			Minutes = Conversions.ToInteger(FlxString.Substring(FlxString.IndexOf(":") + 1 , FlxString.Length - FlxString.IndexOf(":") - 1));
			// The leading minus is also applied to the minutes, because the hours part of -0:30
			// parses as 0 and would otherwise lose the sign.
			if (string.Compare(sign, "-", false) == 0) {
				returnval = new TimeSpan(Days, Hours, 0 - Minutes, 0);
			}
			else {
				returnval = new TimeSpan(Days, Hours, Minutes, 0);
			}
			return returnval;
		}

		public static string TimeSpanToString(TimeSpan aTimeSpan)
		{
			int hours = aTimeSpan.Days * 24 + aTimeSpan.Hours;
			// The minutes carry the sign of the span, so the minus is trimmed from them. With zero
			// hours the sign would then vanish, so -0:30 is written out explicitly.
			if ((hours == 0) & (aTimeSpan.Minutes < 0)) {
				return "-0:" + aTimeSpan.Minutes.ToString("00").TrimStart('-');
			}
			else {
				return hours.ToString() + ":" + aTimeSpan.Minutes.ToString("00").TrimStart('-');
			}
		}

		public TimeSpan BalanceLastNight {
			get { return _BalanceLastNight; }
			set { _BalanceLastNight = value; }
		}

		public string BalanceLastNightString {
			get {
				// A negative balance is formatted from its absolute value with a leading minus, so
				// -5:30 shows as -5:30, 5:30 as +5:30 and zero as +0:00.
				if (_BalanceLastNight < new TimeSpan(0, 0, 0, 0)) {
					return "-" + TimeSpanToString(_BalanceLastNight.Duration());
				}
				else {
					return "+" + TimeSpanToString(_BalanceLastNight);
				}
			}
		}

		public TimeSpan CurrentBalance {
			get { return _CurrentBalance; }
			set { _CurrentBalance = value; }
		}
		public TimeSpan HoursWorked {
			get { return _HoursWorked; }
			set { _HoursWorked = value; }
		}
	}
}
