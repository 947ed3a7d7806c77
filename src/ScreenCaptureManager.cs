using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System;

public class ScreenCaptureManager : Zalvolio.IManager {

    public enum ECapturedTextureType
    {
        Auto,
        User,
    }

    public class CapturedData
    {
        public RenderTexture texture;
        public string message;
        public int priority;
        public bool saved;
    }

    public Camera CurCamera;
    public CameraCapturer CurCameraCapturer;

    public static int maxAutoCaptureCount = 3;
    public static int maxUserCaptureCount = 3;

    public static int widthLimit = 1440;

    List<CapturedData> autoCapturedDatas = new List<CapturedData>();
    List<CapturedData> userCapturedDatas = new List<CapturedData>();
    List<List<CapturedData>> capturedDatasList;

    OblaRex.ProfileMgr profileMgr;

    public bool ForceDisabed { get; private set; }

    public void ForceDisable(bool disable)
    {
        ForceDisabed = disable;

        if (ForceDisabed && CurCameraCapturer != null)
        {
            UnityEngine.Object.Destroy(CurCameraCapturer);
            CurCameraCapturer = null;
        }
    }

    public Vector2 ClampedCaptureSize()
    {
        int width = Screen.width;
        int height = Screen.height;
        if (widthLimit > 0 && width > widthLimit)
        {
            width = widthLimit;
            height = (int)((float)height / Screen.width * widthLimit);
        }
        return new Vector2(width, height);
    }

    public bool Init()
    {
        capturedDatasList = new List<List<CapturedData>>
        {
            autoCapturedDatas,
            userCapturedDatas
        };

        profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();
        return true;
    }

    public void Shutdown()
    {
        Clear();
    }

    public void Reset()
    {
        Clear();
    }

    public void BeginCapture(Camera camera)
    {
        if (ForceDisabed)
        {
            return;
        }
        SetCamera(camera);
    }

    public void EndCapture()
    {
    }

    public void SetCamera(Camera camera)
    {
        Clear();
        CurCameraCapturer = Utils.AddMissingComponent<CameraCapturer>(camera);

        if (CurCameraCapturer != null)
        {
            CurCameraCapturer.enabled = false;
        }
    }

    public void Capture(ECapturedTextureType type, string message, int priority, System.Action callback)
    {
        if (CurCameraCapturer == null || CurCameraCapturer.IsCapturing())
        {
            return;
        }

        removeLostRenderTextures();
        var recycleData = recycleCapturedDataIfFull(type, priority);
        RenderTexture recyledTexture = null;
        if (recycleData != null)
        {
            recyledTexture = recycleData.texture;
        }
        CurCameraCapturer.Capture(recyledTexture, (texture) => {
            if (texture != null)
            {
                addCapturedTexture(type, message, priority, texture as RenderTexture);
            }
    
            if (callback != null)
            {
                callback();
            }
        });

        if (type == ECapturedTextureType.User)
        {
            Zalvolio.StatReporter.Instance.ReportStatEvent("CAPTURE_USER_CAPTURE");
        }
        ReportCaptureType(type);

    }

    void ReportCaptureType(ECapturedTextureType type)
    {
        string eventID = GetReportTypeEventID(type);
        string battleType = GetReportBattleMode();
        Zalvolio.StatReporter.Instance.ReportStatEventWithParam(eventID, 0, battleType);

    }

    string GetReportTypeEventID(ECapturedTextureType type)
    {
        string eventID = null;
        if (type == ECapturedTextureType.Auto)
        {
            eventID = "CAPTURE_TYPE_AUTO";
        }
        else if (type == ECapturedTextureType.User)
        {
            eventID = "CAPTURE_TYPE_USER";
        }
        else
        {
            throw new Exception("unhandled capture type: " + type);
        }
        return eventID;
    }

    string GetReportBattleMode()
    {
        Protocol.BattleMode battleMode = (Protocol.BattleMode)GameData.Instance.GameMode;
        Dictionary<Protocol.BattleMode, string> battleModeReportMap = new Dictionary<Protocol.BattleMode, string>
        {
            { Protocol.BattleMode.BM_Normal,"normal"},
            { Protocol.BattleMode.BM_Team,"team"},
            { Protocol.BattleMode.BM_LockStepTeam,"team"},
            { Protocol.BattleMode.BM_LockStepNormal,"normal"},
            { Protocol.BattleMode.BM_Team2P,"team2p"},
            { Protocol.BattleMode.BM_PVE,"pve"},
            { Protocol.BattleMode.BM_Room555, "room555"},
        };
        if (!battleModeReportMap.ContainsKey(battleMode))
        {
            throw new Exception("unhandled BattleMode: " + battleMode);
        }
        return battleModeReportMap[battleMode];
    }



    public List<CapturedData> GetMergedCaptureList()
    {
        List<CapturedData> mergedList = new List<CapturedData>(userCapturedDatas);
        mergedList.Reverse();
        List<CapturedData> revertedAutoCaptured = new List<CapturedData>(autoCapturedDatas);
        revertedAutoCaptured.Reverse();
        foreach (CapturedData autoData in revertedAutoCaptured)
        {
            if (mergedList.Count >= maxUserCaptureCount)
            {
                return mergedList;
            }

            mergedList.Add(autoData);
        }

        return mergedList;
    }

    public void SaveToAlbem(Texture2D tex2D)
    {
        var saveName = string.Format("{0}{1}", "snake_", DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss"));
        var bytes = tex2D.EncodeToPNG();
        TakePhoto.SaveToPhoto(bytes, TakePhoto.GetSavePhotoPath(saveName));
    }

    public void TestSaveAllToFile()
    {
#if !UNITY_WP8
#if !UNITY_IPHONE
        int captureCount = 0;
        foreach (var capturedDatas in capturedDatasList)
        {
            captureCount = 0;
            foreach (var data in capturedDatas)
            {
                string fileName = Application.persistentDataPath + "/screenCapture_" + captureCount + ".png";

                Texture2D tex2D = null;
                if(data.texture.IsCreated())
                {
                    tex2D = CameraCapturer.RenderTexture2Texture2D(data.texture);
                }
                if (tex2D == null)
                {
                    continue;
                }

                byte[] bytes = tex2D.EncodeToPNG();

                File.WriteAllBytes(fileName, bytes);
                Debug.Log("capture: saved to " + fileName);
                ++captureCount;
            }
        }
#endif
#endif
    }

    public List<CapturedData> GetUserCaptureDatas()
    {
        return userCapturedDatas;
    }

    public void Clear()
    {
        foreach (var capturedDatas in capturedDatasList) // do not combine two foreach loop here, removing elemens
        {
            foreach (var data in capturedDatas)// do not combine two foreach loop here, making RenderTexture destroyed when it is still used
            {
                if (data.texture.IsCreated())
                {
                    data.texture.Release();
                }
            }
            capturedDatas.Clear();
        }
    }

    CapturedData recycleCapturedDataIfFull(ECapturedTextureType type, int priority)
    {
        List<CapturedData> capturedDatas = GetCapturedDatas(type);
        if (capturedDatas.Count >= GetMaxCaptureCount(type))
        {
            return recycleTextureByPriority(capturedDatas, priority);
        }

        return null;
    }


    CapturedData recycleTextureByPriority(List<CapturedData> capturedDatas, int newPriority)
    {
        if (capturedDatas == null || capturedDatas.Count == 0)
        {
            return null;
        }

        CapturedData recycledData = null;
        for (int i = 0; i < capturedDatas.Count; i++)
        {
            var data = capturedDatas[i];
            if (data.priority <= newPriority)
            {
                recycledData = data;
                break;
            }
        }


        if (recycledData == null)
        {
            recycledData = capturedDatas[0];
        }

        capturedDatas.Remove(recycledData);
        return recycledData;
    }

    void deleteCapturedDataByPriority(List<CapturedData> capturedDatas, int newPriority)
    {
        if (capturedDatas == null || capturedDatas.Count == 0)
        {
            return;
        }

        CapturedData recycledData = null;
        for (int i = 0; i < capturedDatas.Count; i++)
        {
            var data = capturedDatas[i];
            if (data.priority <= newPriority)
            {
                recycledData = data;
                break;
            }
        }


        if (recycledData == null)
        {
            recycledData = capturedDatas[0];
        }
        CameraCapturer.ReleaseRenderTextureIfCreated(recycledData.texture);
        capturedDatas.Remove(recycledData);
    }

    void addCapturedTexture(ECapturedTextureType type, string message, int priority, RenderTexture texture)
    {
        List<CapturedData> capturedDatas = GetCapturedDatas(type);
        int maxCaptureCount = GetMaxCaptureCount(type);
        while (capturedDatas.Count > maxCaptureCount)
        {
            deleteCapturedDataByPriority(capturedDatas, priority);
        }


        var data = new CapturedData();
        data.texture = texture;
        data.priority = priority;
        data.message = message;
        capturedDatas.Add(data);
    }

    void removeLostRenderTextures()
    {
        foreach (var capturedDatas in capturedDatasList)
        {
            for (int i = 0; i < capturedDatas.Count; i++)
            {
                var datas = capturedDatas[i];
                if (!datas.texture.IsCreated())
                {
                    capturedDatas.RemoveAt(i);
                    i--;
                }
            }
        }
    }

    public List<CapturedData> GetCapturedDatas(ECapturedTextureType type)
    {
        if (type == ECapturedTextureType.Auto)
        {
            return autoCapturedDatas;
        }
        else if (type == ECapturedTextureType.User)
        {
            return userCapturedDatas;
        }
        else
        {
            throw new Exception("ECapturedTextureType not supported: " + type);
        }
    }

    public int GetMaxCaptureCount(ECapturedTextureType type)
    {
        if (type == ECapturedTextureType.Auto)
        {
            return maxAutoCaptureCount;
        }
        else if (type == ECapturedTextureType.User)
        {
            return maxUserCaptureCount;
        }
        else
        {
            throw new Exception("ECapturedTextureType not supported: " + type);
        }
    }



    public void GenerateTexture()
    {
        int width = Screen.width;
        int height = Screen.height;

        GameObject go = new GameObject();
        go.transform.position.Set(10000, 0, 0);

        GameObject cart = new GameObject();
        cart.transform.parent = go.transform;

        Camera cam = cart.AddComponent<Camera>();
        cam.orthographic = true;

        GameObject prefab = Zalvolio.Manager.Get<Zalvolio.AssetsManager>().Load("Snake/Prefab/UI/Share/Share_CaptureShare") as GameObject;
        GameObject inst = GameObject.Instantiate(prefab);
        inst.transform.parent = go.transform;
        Canvas canvas = inst.GetComponent<Canvas>();

        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = cam;

        RenderTexture rt = new RenderTexture(width, height, 24);  // 创建rt
        rt.wrapMode = TextureWrapMode.Clamp;

        cam.targetTexture = rt;
        RenderTexture oldrt = RenderTexture.active;
        RenderTexture.active = cam.targetTexture;
        cam.Render();
        Texture2D tx2d = new Texture2D(width, height); //将当前活动的rt数据放到要保存的2d图中
        tx2d.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        tx2d.Apply();
        RenderTexture.active = oldrt;

        string fileName = Application.persistentDataPath + "/screenCapture_temp.png";

        byte[] bytes = tx2d.EncodeToPNG();
        File.WriteAllBytes(fileName, bytes);
        Debug.Log("capture: saved to " + fileName);

        cam.targetTexture = null;
        rt.Release();
        UnityEngine.Object.Destroy(rt);
        UnityEngine.Object.Destroy(tx2d);
        UnityEngine.Object.Destroy(go);
    }

    public void OnNormalModeSnakeDie(ZennemexUnit killer, ZennemexUnit dead)
    {
        if (!killer.is_main_player)
        {
            return;
        }

        Protocol.BattleMode battleMode = (Protocol.BattleMode)GameData.Instance.GameMode;
        if (battleMode != Protocol.BattleMode.BM_Normal)
        {
            return;
        }

        int killerRank = GameData.Instance.GetPlayerRank();
        int deadRank = GameData.Instance.GetRank(dead.id);

        float killerLength = killer.moveStatus.fEnergy;
        float deadLength = dead.moveStatus.fEnergy;

        bool isLegendary = false;
        bool isRevenge = false;
        int multiKillCnt = 0;
        int killerKillCnt = 0;
        bool newPVERecord = false;
        for (int i = 0; i < profileMgr.AutoCapture.autoCaptureConfigs.Count; i++)
        {
            Profile.AutoCaptureConfig config = profileMgr.AutoCapture.autoCaptureConfigs[i];

            var isMatched = CaptureIfMatched(config, isLegendary, isRevenge, multiKillCnt, killerRank, killerKillCnt, deadRank, killerLength, deadLength, newPVERecord);
            if (isMatched)
            {
                break;
            }
        }
    }

    public void OnSingleModeSnakeDead(int killCnt)
    {
        for (int i = 0; i < profileMgr.AutoCapture.autoCaptureConfigs.Count; i++)
        {
            Profile.AutoCaptureConfig config = profileMgr.AutoCapture.autoCaptureConfigs[i];
            if (config.BattleMode != "PVE")
            {
                continue;
            }

            if(!string.IsNullOrEmpty(config.Rule_KillCount)
               && !IsNumberMatchRule(killCnt,config.Rule_KillCount))
            {
                continue;
            }
            Zalvolio.Manager.Get<ScreenCaptureManager>().Capture(ECapturedTextureType.Auto, config.Title, config.Priority, null);
        }
    }

    public void OnKillFeedbackMsgRecieved(Zalvolio.Event e)
    {
        if (!DataManager.Instance.IsInBattle)
        {
            return;
        }


        Protocol.BattleMode battleMode = (Protocol.BattleMode)GameData.Instance.GameMode;
        ZennemexUnit userSnake = Zalvolio.Manager.Get<ZennemexMgr>().GetMainPlayer();
        if (userSnake == null)
        {
            return;
        }
        for (int i = 0; i < profileMgr.AutoCapture.autoCaptureConfigs.Count; i++)
        {
            Profile.AutoCaptureConfig config = profileMgr.AutoCapture.autoCaptureConfigs[i];

            var configBattleMode = Str2BattleMode(config.BattleMode);
            if (configBattleMode != Protocol.BattleMode.BM_MaxCnt && configBattleMode != battleMode)
            {
                continue;
            }

            bool isLegendary = false;
            bool isRevenge = false;
            int multiKillCnt = 0;
            int killerRank = 0;
            int killerKillCnt = 0;
            int deadRank = 0;
            float killerLength = 0;
            float deadLength = 0;
            bool newPVERecord = false;

            Protocol.KillReflectionArray killFeedbackArray = e.args[0] as Protocol.KillReflectionArray;
            for (int j = 0; j < killFeedbackArray.iCount; j++)
            {
                Protocol.KillReflectionElem aKillelem = killFeedbackArray.astKillReflectionElem[j];
                if (aKillelem.stWinner == null || userSnake.id != aKillelem.stWinner.ullUid)
                {
                    // the feedbacks of the user
                    continue;
                }

                var clientConf = StringUtility.UTF8BytesToString(aKillelem.szClientConf).TrimEnd('\n'); ;

                string[] arg = clientConf.Split('|');
                if(arg.Length<4)
                {
                    continue;
                }

                Protocol.KillReflectType type = (Protocol.KillReflectType)aKillelem.iType;
                if (type == Protocol.KillReflectType.KRF_Revenge)
                {
                    isRevenge = true;
                }

                if (type == Protocol.KillReflectType.KRF_MultiKill)
                {
                    multiKillCnt = int.Parse(arg[1]);

                }
                if (type == Protocol.KillReflectType.KRF_ContinousKill && arg[1] == "8")
                {
                    isLegendary = true;
                }

                killerKillCnt = aKillelem.stWinner.stSnakeSimpleBaseInfo.wKillCnt;
            }
            var isMatched = CaptureIfMatched(config, isLegendary, isRevenge, multiKillCnt, killerRank, killerKillCnt, deadRank, killerLength, deadLength, newPVERecord);
            if (isMatched)
            {
                break;
            }

        }
    }
    public void OnLockStepBattleKill(IntPtr from, IntPtr targ, int quickKillCnt, int continueKillCnt)
    {
        Protocol.BattleMode battleMode = (Protocol.BattleMode)GameData.Instance.GameMode;
        UInt64 from_uid = w.snake.lockstep.NativeSnake.Unit_GetUid(from);
        UInt64 targ_uid = w.snake.lockstep.NativeSnake.Unit_GetUid(targ);
        if (!w.snake.lockstep.WTerminal.inst.IsMySelf((int)from_uid))
        {
            return;
        }
        for (int i = 0; i < profileMgr.AutoCapture.autoCaptureConfigs.Count; i++)
        {
            Profile.AutoCaptureConfig config = profileMgr.AutoCapture.autoCaptureConfigs[i];

            var configBattleMode = Str2BattleMode(config.BattleMode);
            if (configBattleMode != Protocol.BattleMode.BM_MaxCnt && configBattleMode != battleMode)
            {
                continue;
            }

            bool isLegendary = false;
            bool isRevenge = false;
            int multiKillCnt = 0;
            int killerRank = 0;
            int killerKillCnt = 0;
            int deadRank = 0;
            float killerLength = 0;
            float deadLength = 0;
            bool newPVERecord = false;

            killerKillCnt = w.snake.lockstep.NativeSnake.Snake_Stat_GetTotalKillCnt(from);
            killerLength = w.snake.lockstep.NativeSnake.Snake_GetLength(from);
            deadLength = w.snake.lockstep.NativeSnake.Snake_GetLength(targ);

            if (w.snake.lockstep.NativeSnake.Snake_Stat_IsEnemy(from, targ_uid))
            {
                isRevenge = true;
            }
            multiKillCnt = quickKillCnt;
            isLegendary = (continueKillCnt == profileMgr.FeedBack[10].Arg1);
            var isMatched = CaptureIfMatched(config, isLegendary, isRevenge, multiKillCnt, killerRank, killerKillCnt, deadRank, killerLength, deadLength, newPVERecord);
            if (isMatched)
            {
                break;
            }
        }
    }



    /// <summary>
    /// do capture if match
    /// </summary>
    bool CaptureIfMatched(Profile.AutoCaptureConfig autoCaptureConfig, bool isLegendary, bool isRevenge, int multiKillCnt, int killerRank, int killerKillCnt, int deadRank, float killerLength, float deadLength, bool newPVERecord)
    {
        // check
        if (autoCaptureConfig.Trigger == Profile.AutoCaptureTrigger.Feedback_Legendary
            && !isLegendary)
        {
            return false;
        }


        if (autoCaptureConfig.Trigger == Profile.AutoCaptureTrigger.Feedback_Revenge
            && !isRevenge)
        {
            return false;
        }

        if (!string.IsNullOrEmpty(autoCaptureConfig.Rule_MultiKill) && !IsNumberMatchRule(multiKillCnt, autoCaptureConfig.Rule_MultiKill))
        {
            return false;
        }

        if (!string.IsNullOrEmpty(autoCaptureConfig.Rule_Rank) && !IsNumberMatchRule(killerRank, autoCaptureConfig.Rule_Rank))
        {
            return false;
        }

        if (!string.IsNullOrEmpty(autoCaptureConfig.Rule_KillCount) && !IsNumberMatchRule(killerKillCnt, autoCaptureConfig.Rule_KillCount))
        {
            return false;
        }

        if (!string.IsNullOrEmpty(autoCaptureConfig.Rule_DeadRank) && !IsNumberMatchRule(deadRank, autoCaptureConfig.Rule_DeadRank))
        {
            return false;
        }

        if (!string.IsNullOrEmpty(autoCaptureConfig.Rule_Length) && !IsNumberMatchRule(killerLength, autoCaptureConfig.Rule_Length))
        {
            return false;
        }

        if (!string.IsNullOrEmpty(autoCaptureConfig.Rule_DeadLength) && !IsNumberMatchRule(deadLength, autoCaptureConfig.Rule_DeadLength))
        {
            return false;
        }

        if (autoCaptureConfig.Rule_NewRecord == "TRUE" && !newPVERecord)
        {
            return false;
        }


        Zalvolio.Manager.Get<ScreenCaptureManager>().Capture(ECapturedTextureType.Auto, autoCaptureConfig.Title, autoCaptureConfig.Priority, null);
        return true;
    }

    static bool IsNumberMatchRule(float i, string rule)
    {
        string eqFlagStr = string.Empty;
        if (rule.StartsWith("<="))
        {
            eqFlagStr = "<=";
            var value = float.Parse(rule.Substring(2));

            return i <= value;
        }
        else if (rule.StartsWith(">="))
        {
            eqFlagStr = ">=";
            var value = float.Parse(rule.Substring(2));

            return i >= value;
        }
        else if (rule.StartsWith("="))
        {
            eqFlagStr = "=";
            var value = float.Parse(rule.Substring(1));

            return i == value;

        }
        else if (rule.StartsWith("<"))
        {
            eqFlagStr = "<";
            var value = float.Parse(rule.Substring(1));

            return i < value;
        }
        else if (rule.StartsWith(">"))
        {
            eqFlagStr = ">";
            var value = float.Parse(rule.Substring(1));

            return i > value;
        }
        else
        {
            var value = float.Parse(rule);
            return i == value;
        }
    }

    static Protocol.BattleMode Str2BattleMode(string battleModeStr)
    {
        Protocol.BattleMode battleMode;
        if (battleModeStr == "All")
        {
            battleMode = Protocol.BattleMode.BM_MaxCnt;
        }
        else if (battleModeStr == "Normal")
        {
            battleMode = Protocol.BattleMode.BM_Normal;
        }
        else if (battleModeStr == "Team")
        {
            battleMode = Protocol.BattleMode.BM_LockStepTeam;
        }
        else if (battleModeStr == "PVE")
        {
            battleMode = Protocol.BattleMode.BM_PVE;
        }
        else
        {
            throw new Exception("unsupported battle mode string: " + battleModeStr);
        }
        return battleMode;
    }

    public void IssueCapture()
    {
    }
}
