/*
 * Holds the notice tab's ready, opening and red-dot count state, with a reset back to defaults.
 */
namespace Zalvolio
{
	public sealed class WelfareData
	{		
		public bool bNoticeTabReady = false;		
		public int iNoticeRedDotCount = 0;		
		public bool bNoticeOpening = false;

		public void ClearAllState()
		{
			bNoticeTabReady = false;	
			iNoticeRedDotCount = 0;			
			bNoticeOpening = false;
		}
	}		
}
