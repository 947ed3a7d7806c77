/*
 * Hosts a battle as a stage. Construction creates the match window, caps the frame rate at 60,
 * registers and initializes the battle-space manager, reports joystick settings and turns chat
 * off. OnEnter clears the Lua joining flag, preloads skin resources, loads native config through a
 * file-loader callback when it is not yet loaded, and starts the battle space in the configured
 * run mode. OnExit closes the donate window, unregisters the space, destroys the match window,
 * releases skins, re-enables chat and leaves any voice room.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;
using Zalvolio;
using w.snake.lockstep;

public class WBattleStage : WndStage
{
	public WBattleStage(string stagename) : base(stagename)
	{
    Window matchWnd = Manager.Get<UIManager>().CreateWindow("WBattleMatchWindow");
    // Marked for manual destruction; OnExit destroys it explicitly by name.
    matchWnd.manualDestroy = true;

    Application.targetFrameRate = 60;

    Manager.RegisterManager<WBattleSpace>(WBattleSpace.GROUP);
    Manager.Init();

    StatReporter.Instance.ReportStatEventWithParam("JOYSTICK_LEFT_RIGHT", 1, Manager.Get<Data>().Settings.JoyStickLeftRight.ToString());
    StatReporter.Instance.ReportStatEventWithParam("JOYSTICK_MODE", 1, Manager.Get<Zalvolio.Data>().Settings.JoyStickMode.ToString());

    SetChatEnabled(false);
  }

  /// <summary>
  /// Coroutine that checks once per frame until a PlayerRebornWindow object exists, then logs the
  /// default encoding name.
  /// </summary>
  IEnumerator LoadPlayerRebornWindowEnd()
  {
    while (true)
    {
      yield return null;
      if (GameObject.Find("PlayerRebornWindow") != null)
      {
        break;
      }
    }
    Debug.LogWarning("Default Encodingname:" + Encoding.Default.EncodingName);
  }

  public override void OnEnter(params object[] args)
  {
    base.OnEnter(args);

    var lua = Manager.Get<LuaManager>();
    if(lua) lua.CallLuaFunction("LuaJumpMgr.SetIsJoiningBattle", new object[] { false });
    
    Manager.Get<CoroutineManager>().StartCoroutine(Manager.Get<SnakeSkinMgr>().SkinLibrary.PreLoadRes(null), null);
    Manager.Get<SnakeSkinMgr>().SkinLibrary.PreLoadRes(null);

    // Config is loaded only once. Config_Reset installs ConfigDoLoad as the loader before
    // Config_DoLoad uses it.
    if(!NativeSnake.Config_IsLoaded())
    {
      NativeSnake.Config_Reset(ConfigDoLoad);
      NativeSnake.Config_DoLoad();
    }

    var scene = Manager.Get<WBattleSpace>();
    if(scene != null) scene.Run(Manager.Get<Data>().lockstep_runmode);
  }

  public override void OnExit(params object[] args)
  {
    base.OnExit(args);
    // close DonateingWindow when exit battle
    Manager.Get<EventManager>().Dispatch(EventNameDefine.CLOSE_DONATE_WND, true);
    Manager.UnRegisterManager<WBattleSpace>('g');
    {
      var wnd = Manager.Get<UIManager>().GetWindow("WBattleMatchWindow");
      if(wnd != null) wnd.Destroy(true);
    }

    Manager.Get<SnakeSkinMgr>().SkinLibrary.ReleaseRes();

    SetChatEnabled(true);

    // VoiceManager
    VoiceManager voiceMgr = Manager.Get<VoiceManager>();
    if (voiceMgr.isInRoom)
    {
      voiceMgr.QuitRoom();
    }
  }

  private void SetChatEnabled(bool enabled)
  {
    var network = Manager.Get<TNetworkManager>().GetNetwork(ServerType.ChatNetwork);
    if(network == null) return;
    // Disabling chat disconnects the network and marks it disabled, while enabling only clears
    // that mark. WBattleNetHandler.Busy is set to the same value as enabled.
    if(!enabled)
    {
      network.Disconnect();
      network.Disabled = true;
    }
    else
    {
      network.Disabled = false;
    }
    WBattleNetHandler.Busy = enabled;
  }

  /// <summary>
  /// Native loader callback. It loads the asset at path as a TextAsset, copies its raw bytes into
  /// dest and returns the byte count, so dest must hold at least that many bytes.
  /// </summary>
  [MonoPInvokeCallback(typeof(FileLoader))]
  static int ConfigDoLoad(string path, IntPtr dest)
  {
    var asset = Zalvolio.AssetsManager.Inst.Load<TextAsset>(path);
    var len = asset.bytes.Length;
    Marshal.Copy(asset.bytes, 0, dest, len);
    return len;
  }
}
