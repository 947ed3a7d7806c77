/*
 * Holds status, network type and delay values and formats them as one text line.
 */
namespace com.tencent.gsdk
{
	public class SpeedInfo  
	{
		public int status;
		public int netType;
		public int delay;
		
		public override string ToString ()
		{
			return "status: " + status + " netType: " + netType + " delay: " + delay;
		}
	}
}
