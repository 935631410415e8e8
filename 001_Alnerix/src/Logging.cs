/*
 * Offers one static Log call that returns without using its message.
 */
using System.IO;

namespace Alnerix
{
	public class Logging
	{
		static System.IO.StreamWriter w;

		public static void Log(string logMessage)
		{
		}
	}
}
