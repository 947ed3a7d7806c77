/*
 * Runs the client login as a chain of ILoginTask steps on coroutines: platform auth, game server
 * login, an optional retry after a server jump, then version, terms, privacy, ads and naming
 * prompts, and finally a switch to the lobby stage. Each entry point takes the mLocked flag and
 * puts a fresh LoginData in Data before starting the chain. The lock is released only when the
 * chain's coroutine returns. RunTask polls one task per frame and leaves mCurrentTask on the last
 * task run, so callers read its final status there.
 */
using System.Collections;
using Apollo;
using PbProtocol;
using Zalvolio;
using Tencent.iMSDK;
using UnityEngine;

public class LoginHandler : MonoBehaviour
{
	/// <summary>
	/// Static, so it stays false for the rest of the process after the first RunAutoLogin. Only
	/// that first run consults the stored account record.
	/// </summary>
	private static bool firstLogin = true;

	private ILoginTask mCurrentTask;

	/// <summary>
	/// Set by each login entry point and cleared when DoLogin or DoIMSDKLogin finishes. A second
	/// request while a flow runs is dropped, not queued.
	/// </summary>
	private bool mLocked;

	public void SetAccount(string username, string password)
	{
		ulong accountNumber = 0UL;
		if (!ulong.TryParse(username, out accountNumber))
		{
			return;
		}
	}

	public void OnEnterLoginWindow(bool auto)
	{
		// The saved auto-login flag is cleared before the attempt, so each time it is set it is
		// used at most once. The editor never takes this path.
		if (!Util.IsEditor() && PlayerPrefs.GetInt(IMSDKManager.PREF_KEY_AUTOLOGIN_ON, 0) == 1)
		{
			PlayerPrefs.SetInt(IMSDKManager.PREF_KEY_AUTOLOGIN_ON, 0);
			ApolloPlatform platform = (ApolloPlatform)PlayerPrefs.GetInt(IMSDKManager.PREF_KEY_AUTOLOGIN_PLATFORM, 0);
			if (platform != ApolloPlatform.None)
			{
				Manager.Get<CoroutineManager>().StartCoroutine(this.RunIMSDKAutoLogin(platform), null);
			}
		}
	}

	private IEnumerator RunIMSDKAutoLogin(ApolloPlatform platform)
	{
		if (this.mLocked)
		{
			yield break;
		}
		this.mLocked = true;
		Manager.Get<ApolloManager>().Platform = platform;
		Manager.Get<Data>().DataLogin = new LoginData();
		yield return new WaitForEndOfFrame();
		yield return base.StartCoroutine(this.DoIMSDKLogin(true, platform));
		yield break;
	}

	public void TryAutomatically()
	{
		Manager.Get<CoroutineManager>().StartCoroutine(delegate
		{
			Data data = Manager.Get<Data>();
			// The pending platform is cleared after Login is called, even when Login returned
			// early because the lock was held.
			ApolloPlatform apolloPlatform = data.DataLogin.externalPlatform;
			if (apolloPlatform != ApolloPlatform.None)
			{
				this.Login(apolloPlatform);
				data.DataLogin.externalPlatform = ApolloPlatform.None;
			}
		}, null);
	}

	private IEnumerator RunAutoLogin()
	{
		Data data = Manager.Get<Data>();
		// Read before DataLogin is replaced on the next line, because the new LoginData starts
		// with its default platform.
		ApolloPlatform platform = data.DataLogin.externalPlatform;
		bool automatically = false;
		data.DataLogin = new LoginData();
		// No login starts until the notice task ends, which happens only once all notices are
		// reported shown.
		yield return base.StartCoroutine(this.RunTask(new FYNoticeAlertTask()));
		if (platform != ApolloPlatform.None)
		{
			this.Login(platform);
			automatically = true;
			data.DataLogin.externalPlatform = ApolloPlatform.None;
		}
		else if (LoginHandler.firstLogin)
		{
			ApolloAccountInfo info = new ApolloAccountInfo();
			ApolloResult result = IApollo.Instance.GetAccountService().GetRecord(ref info);
			if (result != ApolloResult.RecoredNULL)
			{
				this.Login(info.Platform);
				automatically = true;
			}
		}
		LoginHandler.firstLogin = false;
		if (!automatically)
		{
			base.GetComponent<Animation>().Play();
		}
		yield break;
	}

	public void IMSDKLogin(bool isIMSDKAutoLogin, ApolloPlatform platform)
	{
		if (this.mLocked)
		{
			return;
		}
		this.mLocked = true;
		Manager.Get<ApolloManager>().Platform = platform;
		Manager.Get<Data>().DataLogin = new LoginData();
		base.StartCoroutine(this.DoIMSDKLogin(isIMSDKAutoLogin, platform));
	}

	public void Login(ApolloPlatform platform)
	{
		if (this.mLocked)
		{
			return;
		}
		this.mLocked = true;
		Manager.Get<ApolloManager>().Platform = platform;
		Manager.Get<Data>().DataLogin = new LoginData();
		base.StartCoroutine(this.DoLogin(platform));
	}

	private IEnumerator DoIMSDKLogin(bool isIMSDKAutoLogin, ApolloPlatform platform)
	{
		yield return base.StartCoroutine(this.RunIMSDKLoginTasks(isIMSDKAutoLogin, platform));
		this.mLocked = false;
		yield break;
	}

	private IEnumerator DoLogin(ApolloPlatform platform)
	{
		if (platform != ApolloPlatform.None)
		{
			PlayerPrefs.DeleteKey("PCQQ");
		}
		yield return base.StartCoroutine(this.RunIMSDKLoginTasks(false, platform));
		// Only this path logs out when the chain did not reach Logined. DoIMSDKLogin just releases
		// the lock.
		if (!Manager.Get<Data>().DataLogin.Logined)
		{
			this.Logout();
		}
		this.mLocked = false;
		yield break;
	}

	private void Logout()
	{
		GameNetwork gameNetwork = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
		gameNetwork.CloseImmediate();
		Manager.Get<Data>().IsLogin = false;
	}

	private IEnumerator RunIMSDKLoginTasks(bool isIMSDKAutoLogin, ApolloPlatform platform)
	{
		this.SetCurrentTask(null);
		Data data = Manager.Get<Data>();
		// Platform auth runs for an IMSDK auto login or for any platform other than None.
		// Otherwise the OpenId already in Data is used as it is. A failed auth ends the chain.
		if (isIMSDKAutoLogin || platform != ApolloPlatform.None)
		{
			yield return base.StartCoroutine(this.RunTask(new IMSDKAuthTask(isIMSDKAutoLogin, platform)));
			if (this.mCurrentTask.Status == LoginTaskStatus.Failed)
			{
				yield break;
			}
		}
		string openId = Manager.Get<Data>().OpenId;
		Manager.Get<IMSDKManager>().RegisterPushOpenId(openId);
		Manager.Get<IMSDKManager>().ReportCustomEvent("Test_Login");
		yield return base.StartCoroutine(this.RunTask(new LoginGameSvrTask()));
		if (this.mCurrentTask.Status != LoginTaskStatus.Success)
		{
			LoginData dataLogin = Manager.Get<Data>().DataLogin;
			// needJumpServer is set only by the jump notification during the first game server
			// login. Without it the chain ends here, after showing any pending version alert.
			if (!dataLogin.needJumpServer)
			{
				if (dataLogin.versionAlert != null)
				{
					yield return base.StartCoroutine(this.RunTask(new VersionAlertTask()));
				}
				yield break;
			}
			// The retry must succeed before the flow goes on to the prompts.
			yield return base.StartCoroutine(this.RunTask(new LoginGameSvrTask()));
			dataLogin.needJumpServer = false;
			if (this.mCurrentTask.Status != LoginTaskStatus.Success)
			{
				yield break;
			}
		}
		// Reached only after a successful server login. Util.ForPressPress() suppresses the
		// version alert here, but not in the failure path above.
		if (!Util.ForPressPress() && Manager.Get<Data>().DataLogin.versionAlert != null)
		{
			yield return base.StartCoroutine(this.RunTask(new VersionAlertTask()));
		}
		PrivacyAlertManager privacyAlertManager = Manager.Get<PrivacyAlertManager>();
		// The date of birth, country and terms step runs if settings are forced open, if terms are
		// enabled and the agreed version is behind, or if either state is still 0. Example:
		// globalTermVersion 3 with agreedTermVersion 2 triggers it even when both states are
		// nonzero.
		if (data.DataLogin.forceOpenAllPrivacySetting || (privacyAlertManager.globalTermEnabled && data.DataLogin.agreedTermVersion < privacyAlertManager.globalTermVersion) || data.DataLogin.age16RelaState == 0 || data.DataLogin.eeaOrSwitzerlandState == 0)
		{
			yield return base.StartCoroutine(this.RunTask(new DobCountryTermTask()));
			if (this.mCurrentTask.Status != LoginTaskStatus.Success)
			{
				yield break;
			}
		}
		// The same version rule applies to the privacy policy. For example,
		// agreedPrivacyPolicyVersion 1 against globalPrivacyPolicyVersion 2 shows the alert when
		// privacy is enabled.
		if (data.DataLogin.forceOpenAllPrivacySetting || (privacyAlertManager.globalPrivacyEnabled && data.DataLogin.agreedPrivacyPolicyVersion < privacyAlertManager.globalPrivacyPolicyVersion))
		{
			yield return base.StartCoroutine(this.RunTask(new PrivacyAlertTask()));
			if (this.mCurrentTask.Status != LoginTaskStatus.Success)
			{
				yield break;
			}
		}
		// Ads consent is asked only when the target ad mode leaves the decision to the player and
		// adsTargetStatus is anything other than 1.
		if (Manager.Get<AdsManager>().GetTargetAdMode() == AdsManager.TargetAdMode.PlayerDecide && Manager.Get<AdsManager>().adsTargetStatus != 1)
		{
			yield return base.StartCoroutine(this.RunTask(new AdsConsentTask()));
			if (this.mCurrentTask.Status != LoginTaskStatus.Success)
			{
				yield break;
			}
		}
		// needName comes from LoginGameSvrTask, which sets it when the server reports newplayer
		// above zero.
		if (Manager.Get<Data>().DataLogin.needName)
		{
			yield return base.StartCoroutine(this.RunTask(new RequestNameTask()));
			if (this.mCurrentTask.Status != LoginTaskStatus.Success)
			{
				yield break;
			}
		}
		Manager.Get<Data>().DataLogin.Logined = true;
		Manager.Get<EventManager>().Dispatch(LogicEvent.LOGIN_SUCCESS, new object[0]);
		this.SetCurrentTask(null);
		Manager.Get<IMSDKManager>().SetAutoLoginOn(data.Platform);
		Manager.Get<RiskManager>().OnLoginSuccess();
		Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage", new object[0]);
		yield break;
	}

	private void SetCurrentTask(ILoginTask task)
	{
		this.mCurrentTask = task;
	}

	private IEnumerator RunTask(ILoginTask task)
	{
		// Begin runs once, then Process is called once per frame while Status stays Running. A
		// task that leaves Running inside Begin gets no Process call. End runs after the loop
		// whatever the final status.
		this.SetCurrentTask(task);
		this.mCurrentTask.Begin();
		while (this.mCurrentTask.Status == LoginTaskStatus.Running)
		{
			this.mCurrentTask.Process();
			yield return null;
		}
		this.mCurrentTask.End();
		yield break;
	}
}
