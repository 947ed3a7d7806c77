/*
 * Holds a static debug flag; Logger returns early when it is off.
 */
namespace com.tencent.gsdk
{
	internal class GSDKUtils
	{
		public static bool isDebug = true;

		public static void Logger(string s)
		{
			if (!isDebug)
			{
				return;
			}
		}
	}
}
