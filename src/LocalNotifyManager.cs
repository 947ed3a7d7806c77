/*
 * Schedules local push notifications through IMSDKManager: a set of recall pushes from the
 * ProfileLocalRecallPush config, and a single season-end push whose delay and session name come
 * from Lua. Init must run first, since it loads the recall config. When the Lua no-disturb setting
 * is on, each delay is moved so the push does not fire between 23:00 and 08:00. The scheduling and
 * clearing methods do nothing when IMSDKManager is not available.
 */
using System;
using OblaRex;

using Profile;

using Zalvolio;
using UnityEngine;

public class LocalNotifyManager : IManager
{
	public ProfileLocalRecallPush profileLocalRecallPush;

	private bool seasonEndLocalNotifyRegisted;

	public bool Init()
	{
		this.profileLocalRecallPush = new ProfileLocalRecallPush();
		this.profileLocalRecallPush.DoLoad();
		return true;
	}

	public void Reset()
	{
	}

	public void Shutdown()
	{
	}

	public void ClearLocalNotifies()
	{
		IMSDKManager iMSDKManager = Manager.Get<IMSDKManager>();
		if (iMSDKManager != null)
		{
			iMSDKManager.ClearLocalPush();
		}
	}

	public void RegistLocalRecallNotifies()
	{
		IMSDKManager iMSDKManager = Manager.Get<IMSDKManager>();
		if (iMSDKManager == null)
		{
			return;
		}
		// The first Lua result is cast to bool; config delays are in minutes.
		object[] noDisturbResult = Manager.Get<LuaManager>().CallLuaFunction("TreasureDataCenter.GetXGPushNoDisturb", new object[0]);
		bool noDisturb = (bool)noDisturbResult[0];
		for (int i = 0; i < this.profileLocalRecallPush.localRecallPushConfigs.Count; i++)
		{
			Profile.LocalRecallPushInfo localRecallPushInfo = this.profileLocalRecallPush.localRecallPushConfigs[i];
			int delay = localRecallPushInfo.Delay;
			if (noDisturb)
			{
				delay = this.GetNoDisturbDelay(delay, default(DateTime?));
			}
			iMSDKManager.RegistLocalPushWithDelay(localRecallPushInfo.Title, localRecallPushInfo.Message, delay, false);
		}
	}

	public void RegistSeasonEndLocalNotify()
	{
		if (this.seasonEndLocalNotifyRegisted)
		{
			return;
		}
		// Set before the SDK check, so only the first call on this object does anything, even when
		// the SDK was missing then.
		this.seasonEndLocalNotifyRegisted = true;
		IMSDKManager iMSDKManager = Manager.Get<IMSDKManager>();
		if (iMSDKManager == null)
		{
			return;
		}
		object[] noDisturbResult = Manager.Get<LuaManager>().CallLuaFunction("TreasureDataCenter.GetXGPushNoDisturb", new object[0]);
		bool noDisturb = (bool)noDisturbResult[0];
		object[] remainResult = Manager.Get<LuaManager>().CallLuaFunction("GradeCenter.GetCurSessionRemainTimeInMinutes", new object[0]);
		// The remaining time arrives as a Lua value and is parsed through its string form; zero or
		// less is logged and reported instead of scheduled.
		int remainMinutes = int.Parse(remainResult[0].ToString());
		if (remainMinutes > 0)
		{
			int delay = remainMinutes;
			if (noDisturb)
			{
				delay = this.GetNoDisturbDelay(delay, default(DateTime?));
			}
			object[] sessionNameResult = Manager.Get<LuaManager>().CallLuaFunction("GradeCenter.GetCurSessionName", new object[0]);
			string sessionName = string.Empty;
			if (sessionNameResult != null && sessionNameResult[0] != null)
			{
				sessionName = sessionNameResult[0].ToString();
			}
			string title = Manager.Get<LocalizationManager>().Get("C_LOCAL_PUSH_SESSION_END_TITLE");
			string format = Manager.Get<LocalizationManager>().Get("C_LOCAL_PUSH_SESSION_END_DESC");
			// The session name fills the localized description's format slot; it stays empty when
			// Lua returns nothing.
			string message = string.Format(format, sessionName);
			iMSDKManager.RegistLocalPushWithDelay(title, message, delay, true);
		}
		else
		{
			string msg = "curSessionRemainTimeInMinutes is not positive: " + remainMinutes;
			Debug.LogError(msg);
			Util.BuglyReportException("LogicError", msg, null);
		}
	}

	/// <summary>
	/// Runs the rule at three times of day (10:30, 05:30 and 23:30) with a 2-minute delay; results
	/// are only kept in locals.
	/// </summary>
	private void Test_GetNoDisturbDelay()
	{
		int delayInMinutes = 2;
		int noDisturbDelay = this.GetNoDisturbDelay(delayInMinutes, new DateTime?(new DateTime(2000, 1, 1, 10, 30, 15)));
		int noDisturbDelay2 = this.GetNoDisturbDelay(delayInMinutes, new DateTime?(new DateTime(2000, 1, 1, 5, 30, 15)));
		int noDisturbDelay3 = this.GetNoDisturbDelay(delayInMinutes, new DateTime?(new DateTime(2000, 1, 1, 23, 30, 15)));
	}

	private int GetNoDisturbDelay(int delayInMinutes, DateTime? testNow = default(DateTime?))
	{
		// testNow replaces the clock only for tests.
		DateTime now = DateTime.Now;
		if (testNow != null && testNow.HasValue)
		{
			now = testNow.Value;
		}
		TimeSpan value = new TimeSpan(0, delayInMinutes, 0);
		DateTime fireTime = now + value;
		// Worked: 05:30:15 plus 2 minutes fires at 05:32, inside the quiet window, so it returns 2
		// + 3*60 - 32 = 150, firing at 08:00:15. At 23:30:15 it returns 2 + 9*60 - 32 = 510, the
		// next morning at 08:00:15. At 10:30:15 it returns 2 unchanged.
		if (fireTime.Hour >= 0 && fireTime.Hour < 8)
		{
			return delayInMinutes + (8 - fireTime.Hour) * 60 - fireTime.Minute;
		}
		if (fireTime.Hour >= 23)
		{
			return delayInMinutes + (24 - fireTime.Hour + 8) * 60 - fireTime.Minute;
		}
		return delayInMinutes;
	}
}
