using System;
using System.Collections.Generic;
using System.IO;
using MidasUnityPay;
using OblaRex;
using PbProtocol;
using Tencent.iMSDK;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zalvolio;

// Platform services as the started program reaches them: the update check at start, billing through
// PayUtils, local reminders, the privacy and terms alert, a camera capture, the link share, the photo
// upload and the sound switches; and sound banks through their handles.
[Collection("Engine")]
public class ServiceTests : IClassFixture<ServiceTests.StartedGame>
{
    /// <summary>The program started once for the class, as host/Program.cs starts it (its scene's root objects, then frames).</summary>
    public class StartedGame
    {
        public StartedGame()
        {
            TestGame.Start("service");
        }
    }

    public ServiceTests(StartedGame game)
    {
    }

    [Fact]
    public void UpdateCheckAtStartFindsNoNewVersionAndGoesOn()
    {
        Assert.Equal(DolphinManager.UpdateStage.End, Manager.Get<DolphinManager>().updateStage);
        Assert.Equal("1.0.0.0", Version.DolphinSourceVersion);
        // the first extract's source version is where the next start looks: it does not extract again
        Assert.False(Manager.Get<DolphinManager>().NeedFirstExtract());
        Assert.Equal("PreBattleStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
    }

    [Fact]
    public void PurchaseThroughPayUtilsEndsUnpaid()
    {
        Manager.Get<PayUtils>().PayItemMidas(6, 60, "diamonds_60", 0);
        Assert.Equal(APMidasResultCode.AP_MIDAS_RESP_RESULT_ERROR, Singleton<MidasMgr>.Instance.LastResponse.resultCode);
        Assert.False(Manager.Get<PayUtils>().IsPayProcessing());
    }

    [Fact]
    public void LocalRecallNotificationsAreRegisteredAndCleared()
    {
        LocalNotifyManager notify = Manager.Get<LocalNotifyManager>();
        List<Profile.LocalRecallPushInfo> configs = notify.profileLocalRecallPush.localRecallPushConfigs;
        Assert.NotEmpty(configs);
        long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        notify.ClearLocalNotifies();
        notify.RegistLocalRecallNotifies();
        List<IMLocalMessage> added = IMSDKApi.Push.LocalNotifications;
        Assert.Equal(configs.Count, added.Count);
        Assert.Equal(configs[0].Title, added[0].Title);
        Assert.InRange(added[0].FireTime - now, configs[0].Delay * 60000L, configs[0].Delay * 60000L + 60000L);

        // With no-disturb on, a reminder falling in the quiet hours (23:00 to 08:00) moves to 08:00.
        Manager.Get<LuaManager>().DoString("TreasureDataCenter.xgPushNoDisturb = true");
        try
        {
            notify.ClearLocalNotifies();
            notify.RegistLocalRecallNotifies();
            foreach (IMLocalMessage m in IMSDKApi.Push.LocalNotifications)
                Assert.InRange(DateTimeOffset.FromUnixTimeMilliseconds(m.FireTime).LocalDateTime.Hour, 8, 22);
        }
        finally
        {
            Manager.Get<LuaManager>().DoString("TreasureDataCenter.xgPushNoDisturb = false");
        }

        notify.ClearLocalNotifies();
        Assert.Empty(IMSDKApi.Push.LocalNotifications);
    }

    [Fact]
    public void ReleasedSoundBankIsQueuedAndReclaimedWithoutReload()
    {
        SoundBankHandle bank = new SoundBankHandle("UI.bnk");
        List<AKRESULT> loads = new List<AKRESULT>();
        bank.LoadBankAsync((uint id, System.IntPtr ptr, AKRESULT r, uint pool, object cookie) => loads.Add(r));
        Assert.Equal(new[] { AKRESULT.AK_Success }, loads);

        bank.DecRef();
        Assert.Contains("UI.bnk", SoundBankManager.BanksToUnload);

        bank.LoadBankAsync((uint id, System.IntPtr ptr, AKRESULT r, uint pool, object cookie) => loads.Add(r));
        Assert.DoesNotContain("UI.bnk", SoundBankManager.BanksToUnload);
        Assert.Equal(1, bank.RefCount);
        Assert.Single(loads);
    }

    [Fact]
    public void PrivacyTermAlertOpensAndAcceptingBothReachesTheCallback()
    {
        bool accepted = false;
        Manager.Get<PrivacyAlertManager>().ShowPrivacyTermAlert(() => accepted = true);
        EngineLoop.Run(3);
        Window alert = Manager.Get<UIManager>().GetWindow("PrivacyTermAlert");
        Assert.NotNull(alert);
        Transform other = alert.gameObject.transform.Find("BoxBG/SystemSetting/CanvasOther");
        Button ok = other.Find("LoginInfo/BtnOK").GetComponent<Button>();

        // OK is open only once both the privacy and the terms are ticked: clicked before, it does nothing.
        TestGame.Click(ok.gameObject);
        Assert.False(accepted);
        other.Find("agree1").GetComponent<Toggle>().isOn = true;
        Assert.False(ok.interactable);
        other.Find("agree2").GetComponent<Toggle>().isOn = true;
        Assert.True(ok.interactable);
        TestGame.Click(ok.gameObject);
        Assert.True(accepted);
    }

    [Fact]
    public void CameraCaptureFinishesAndItsPictureEncodesToPng()
    {
        Camera camera = new GameObject("CaptureCamera").AddComponent<Camera>();
        ScreenCaptureManager capture = Manager.Get<ScreenCaptureManager>();
        capture.SetCamera(camera);
        GameData.Instance.GameMode = (int)Protocol.BattleMode.BM_Normal;
        bool captured = false;
        try
        {
            capture.Capture(ScreenCaptureManager.ECapturedTextureType.User, "mine", 1, () => captured = true);
            TestGame.Until(() => captured, 5);
            Assert.True(captured);
            Assert.False(capture.CurCameraCapturer.IsCapturing());

            byte[] png = CameraCapturer.RenderTexture2Texture2D(capture.GetUserCaptureDatas()[0].texture).EncodeToPNG();
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png[..4]);
            Texture2D read = new Texture2D(4, 4);
            Assert.True(read.LoadImage(png));
            Assert.Equal(new[] { Screen.width, Screen.height }, new[] { read.width, read.height });
        }
        finally
        {
            capture.Clear();
            UnityEngine.Object.DestroyImmediate(camera.gameObject);
        }
    }

    [Fact]
    public void CaptureFromTheBattleHudSlidesItsTipInAfterACollection()
    {
        Camera camera = new GameObject("CaptureCamera").AddComponent<Camera>();
        ScreenCaptureManager capture = Manager.Get<ScreenCaptureManager>();
        capture.SetCamera(camera);
        GameData.Instance.GameMode = (int)Protocol.BattleMode.BM_Normal;
        GameObject view = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Snake/Prefab/Hud/HUD_CaptureShare"));
        w.snake.lockstep.CaptureHud hud = new w.snake.lockstep.CaptureHud(view);
        RectTransform tip = (RectTransform)view.transform.Find("Content/Tip");
        try
        {
            // the capture button's picture taken, its tip starts sliding in from y -42 (hidden) to 0 (shown), its
            // schedule a lambda on ShowTip's locals; a collection then must not stop it
            TestGame.Click(view.transform.Find("Content/BtnCapture").gameObject);
            TestGame.Until(() => capture.GetUserCaptureDatas().Count > 0, 5);
            Assert.Equal(-42f, tip.anchoredPosition.y, 1f);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            TestGame.Until(() => tip.anchoredPosition.y > -1f, 120);
            Assert.True(tip.anchoredPosition.y > -1f, "tip at " + tip.anchoredPosition.y);
        }
        finally
        {
            hud.Release();
            capture.Clear();
            UnityEngine.Object.DestroyImmediate(view);
            UnityEngine.Object.DestroyImmediate(camera.gameObject);
        }
    }

    [Fact]
    public void LinkShareToFacebookIsSentToTheShareSdk()
    {
        List<string> logged = new List<string>();
        Application.LogCallback heard = (text, trace, type) => logged.Add(text);
        Application.logMessageReceived += heard;
        try
        {
            Manager.Get<ShareUtility>().ShareWithFullData(SharePlatform.Facebook, Protocol.ShareCase.SC_Lobby, "Lobby", false,
                "Snake", "come and play", "http://127.0.0.1/icon.png", "http://127.0.0.1/");
        }
        finally
        {
            Application.logMessageReceived -= heard;
        }
        // The sign-in SDK stand-in has no share channel and answers so.
        Assert.Contains(logged, l => l.Contains("no share channel"));
    }

    [Fact]
    public void PhotoUploadReportsTheAddressOfTheStoredCopy()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(PhotoUploadMgr.CropFilePath));
        File.WriteAllBytes(PhotoUploadMgr.CropFilePath, new byte[] { 1, 2, 3 });
        LuaManager lua = Manager.Get<LuaManager>();
        // Facade is the game's Lua module (not in the tree) the upload tells its address.
        lua.DoString("Facade = {} function Facade.SendNotification(name, body) Facade[name] = body end");
        try
        {
            PhotoUploadMgr.Instance.UploadFile(PhotoUploadMgr.CropFilePath, 2);
            string url = (string)lua.DoString("return Facade.PHOTO_UPLOAD_SUCCESS")[0];
            Assert.StartsWith("file://", url);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(new Uri(url).LocalPath));
        }
        finally
        {
            lua.DoString("Facade = nil");
        }
    }

    [Fact]
    public void SoundSwitchReadsBackAndAPlayedSoundReachesTheSoundEngine()
    {
        AudioManager sound = AudioManager.Inst;
        try
        {
            sound.SetSFXOpen(false);
            Assert.False(sound.GetSFXOpen());
            sound.PlaySound("Play_Kill");
            Assert.DoesNotContain("Play_Kill", AkSoundEngine.Playing.Values);

            sound.SetSFXOpen(true);
            Assert.True(sound.GetSFXOpen());
            sound.PlaySound("Play_Kill");
            Assert.Contains("Play_Kill", AkSoundEngine.Playing.Values);
            sound.StopSound("Play_Kill");
            Assert.DoesNotContain("Play_Kill", AkSoundEngine.Playing.Values);
        }
        finally
        {
            sound.SetSFXOpen(true);
        }
    }
}
