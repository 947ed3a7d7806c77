using System;
using OblaRex;

using Profile;

using Zalvolio;
using UnityEngine;

/// <summary>
/// Schedules local reminders through IMSDKManager and moves them past quiet hours when the Lua
/// no-disturb setting is on.
/// </summary>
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
		object[] array = Manager.Get<LuaManager>().CallLuaFunction("TreasureDataCenter.GetXGPushNoDisturb", new object[0]);
		// The first Lua return value must be a bool, or the cast throws.
		bool flag = (bool)array[0];
		for (int i = 0; i < this.profileLocalRecallPush.localRecallPushConfigs.Count; i++)
		{
			Profile.LocalRecallPushInfo localRecallPushInfo = this.profileLocalRecallPush.localRecallPushConfigs[i];
			// Delays are in minutes, the unit GetNoDisturbDelay works in.
			int num = localRecallPushInfo.Delay;
			if (flag)
			{
				num = this.GetNoDisturbDelay(num, default(DateTime?));
			}
			iMSDKManager.RegistLocalPushWithDelay(localRecallPushInfo.Title, localRecallPushInfo.Message, num, false);
		}
	}

	public void RegistSeasonEndLocalNotify()
	{
		if (this.seasonEndLocalNotifyRegisted)
		{
			return;
		}
		// This is set before the SDK and remaining-time checks, so a call that fails either check
		// is not retried.
		this.seasonEndLocalNotifyRegisted = true;
		IMSDKManager iMSDKManager = Manager.Get<IMSDKManager>();
		if (iMSDKManager == null)
		{
			return;
		}
		object[] array = Manager.Get<LuaManager>().CallLuaFunction("TreasureDataCenter.GetXGPushNoDisturb", new object[0]);
		bool flag = (bool)array[0];
		object[] array2 = Manager.Get<LuaManager>().CallLuaFunction("GradeCenter.GetCurSessionRemainTimeInMinutes", new object[0]);
		// The remaining time is parsed from its text, so non-numeric output throws.
		int num = int.Parse(array2[0].ToString());
		if (num > 0)
		{
			int num2 = num;
			if (flag)
			{
				num2 = this.GetNoDisturbDelay(num2, default(DateTime?));
			}
			object[] array3 = Manager.Get<LuaManager>().CallLuaFunction("GradeCenter.GetCurSessionName", new object[0]);
			string text = string.Empty;
			if (array3 != null && array3[0] != null)
			{
				text = array3[0].ToString();
			}
			string arg = Manager.Get<LocalizationManager>().Get("C_LOCAL_PUSH_SESSION_END_TITLE");
			string format = Manager.Get<LocalizationManager>().Get("C_LOCAL_PUSH_SESSION_END_DESC");
			string message = string.Format(format, text);
			iMSDKManager.RegistLocalPushWithDelay(arg, message, num2, true);
		}
		else
		{
			string msg = "curSessionRemainTimeInMinutes is not positive: " + num;
			Debug.LogError(msg);
			Util.BuglyReportException("LogicError", msg, null);
		}
	}

	private void Test_GetNoDisturbDelay()
	{
		int num = 2;
		int noDisturbDelay = this.GetNoDisturbDelay(num, new DateTime?(new DateTime(2000, 1, 1, 10, 30, 15)));
		int noDisturbDelay2 = this.GetNoDisturbDelay(num, new DateTime?(new DateTime(2000, 1, 1, 5, 30, 15)));
		int noDisturbDelay3 = this.GetNoDisturbDelay(num, new DateTime?(new DateTime(2000, 1, 1, 23, 30, 15)));
	}

	/// <summary>
	/// Quiet hours are 23:00 to 08:00 local time, judged at the moment the push would fire, and
	/// such delays are stretched to 08:00 with seconds ignored. At 23:30:15 a 2-minute delay would
	/// fire at 23:32, so it becomes 2 + 9*60 - 32 = 510 and lands at 08:00:15.
	/// </summary>
	private int GetNoDisturbDelay(int delayInMinutes, DateTime? testNow = default(DateTime?))
	{
		DateTime now = DateTime.Now;
		if (testNow != null && testNow.HasValue)
		{
			now = testNow.Value;
		}
		DateTime now2 = now;
		TimeSpan value = new TimeSpan(0, delayInMinutes, 0);
		DateTime dateTime = now2 + value;
		if (dateTime.Hour >= 0 && dateTime.Hour < 8)
		{
			return delayInMinutes + (8 - dateTime.Hour) * 60 - dateTime.Minute;
		}
		if (dateTime.Hour >= 23)
		{
			return delayInMinutes + (24 - dateTime.Hour + 8) * 60 - dateTime.Minute;
		}
		return delayInMinutes;
	}
}
