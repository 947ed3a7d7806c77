/*
 * Data holder for one main activity built by ProfileWelfareCenter: its type, time window, display
 * text and images, jump target, and the sub-entries that belong to it.
 */
namespace OblaRex
{
	public class ActiveItem
	{
		public int id;
		public string activeType = string.Empty;
		public long beginTime;
		public long endTime;
		public string title = string.Empty;
		public string desc = string.Empty;
		public string icon = string.Empty;
		public string cornericon = string.Empty;
		public string activePrefab = string.Empty;
		public string picUrl = string.Empty;
		public string jumpType = string.Empty;
		public string jumpArg = string.Empty;
		public System.Collections.Generic.List<SubActiveItem> m_SubActives = new System.Collections.Generic.List<SubActiveItem>();
	}
}
