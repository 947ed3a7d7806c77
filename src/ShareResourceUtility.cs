/*
 * Builds a share picture off screen and stores it for sharing. The public CreateSharePicture
 * starts a coroutine that puts a picture canvas under a shared root with its own camera, lets Lua
 * choose and fill the prefab, and waits for the scene to be ready. It then renders that camera
 * into a texture the size of the BgImg element and destroys the root. Its callback stores the
 * texture and its JPG bytes in the ShareData. SaveFile writes image bytes to disk and shows a hint
 * for two specific error codes.
 */
using System;
using System.Collections;
using ProtoBuf.Meta;
using uLuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;


public class ShareResourceUtility
{
    /// <summary>
    /// JPG quality passed to EncodeToJPG, here and in ShareUtility.ShareWithTexture2D; Unity takes
    /// values from 1 to 100.
    /// </summary>
    public static int texQuality = 60;
    private static byte[] textData = null;

    public static string shareFilePath = Application.persistentDataPath + "/shareTexture.png";

    public static string GetShareFilePath()
    {
        return shareFilePath;
    }


    /// <summary>
    /// Writes the text into the Text component at BottomImg/BottomTextField; when that child is
    /// missing the canvas is left unchanged.
    /// </summary>
    private static void RefreshImageText(Canvas canvas, string text)
    {
        Transform trans = canvas.transform.Find("BottomImg/BottomTextField");
        if (trans != null)
        {
            Text textField = trans.gameObject.GetComponent<Text>();
            textField.text = text;
        }
    }
    /// <summary>
    /// The texture and its JPG bytes are stored on shareData before finishCB runs, so the callback
    /// and any later share read filled imgTex and imgData. When the coroutine stops early on a
    /// broken prefab, neither step happens and finishCB is never called.
    /// </summary>
    public static void CreateSharePicture(ShareData shareData, Action<Texture2D> finishCB)
    {
        Manager.Get<CoroutineManager>().StartCoroutine(
            ShareResourceUtility.CreateSharePicture(
                shareData.curMode, shareData.config.imgText, shareData.args,
                (Texture2D texData) => {
                    shareData.imgTex = texData;
                    shareData.imgData = shareData.imgTex.EncodeToJPG(texQuality);
                    if (finishCB != null)
                    {
                        finishCB(texData);
                    }
                }));
    }

    /// <summary>
    /// The prefab path comes from the Lua function ShareProxy.ChooseBigPicturePrefab; without a
    /// LuaManager it stays empty. An existing SharePicRoot(Clone) is reused, otherwise one is
    /// loaded and instantiated. The canvas is switched to camera space on the root's SharePicCamera
    /// and parented to the root, so destroying the root later removes it too.
    /// </summary>
    protected static Canvas CreatePrefab(Protocol.ShareCase curMode, LuaTable args)
    {
        string prefabName = string.Empty;

        LuaManager luaMgr = Manager.Get<LuaManager>();
        if (luaMgr)
        {
            object[] funcRes = luaMgr.CallLuaFunction("ShareProxy.ChooseBigPicturePrefab", (int)curMode, args);
            prefabName = (string)funcRes[0];
        }

        GameObject root = GameObject.Find("SharePicRoot(Clone)");
        if (root == null)
        {
            GameObject prefab = Manager.Get<AssetsManager>().Load("Snake/Prefab/UI/Share/SharePicRoot") as GameObject;
            root = UnityEngine.Object.Instantiate(prefab);
        }

        if (root != null)
        {
            UnityEngine.Object prefabRepo = Manager.Get<AssetsManager>().Load(prefabName);
            if (prefabRepo == null)
            {
                Debug.LogError(string.Format("Cant find prefab {0}!", prefabName));
                UnityEngine.Object.Destroy(root);
                return null;
            }

            Camera camera = root.transform.Find("SharePicCamera").GetComponent<Camera>();

            GameObject retObj = UnityEngine.Object.Instantiate(prefabRepo) as GameObject;
            retObj.gameObject.SetActive(true);

            Canvas canvas = retObj.GetComponent<Canvas>();
            if (canvas != null)
            {
                canvas.renderMode = RenderMode.ScreenSpaceCamera;
                canvas.worldCamera = camera;
                canvas.transform.SetParent(root.transform);
                return canvas;
            }
        }
        return null;
    }

    protected static IEnumerator CreateSharePicture(Protocol.ShareCase curMode, string imgText, LuaTable args, Action<Texture2D> finishCB)
    {
        Canvas canvasInst = CreatePrefab(curMode, args);
        Transform rootInst = canvasInst != null ? canvasInst.transform.parent : null;
        if (canvasInst == null || rootInst == null)
        {
            Debug.LogError(string.Format("This prefab for creating picture is invalidate!"));
            UnityEngine.Object.Destroy(rootInst);
            yield break;
        }

        LuaManager luaMgr = Manager.Get<LuaManager>();
        if (luaMgr)
        {
            luaMgr.CallLuaFunction("ShareProxy.RefreshBigPicturePrefab", canvasInst.transform.gameObject, (int)curMode, args);
        }

        // Lua refreshes the instance first and the bottom text is set after, so imgText replaces
        // anything Lua wrote to that field.
        RefreshImageText(canvasInst, imgText);

        RectTransform imgCtrl = canvasInst.transform.Find("BgImg").GetComponent<RectTransform>();
        if (imgCtrl == null)
        {
            Debug.LogError(string.Format("This prefab for creating picture is invalidate!:Lost BgImg"));
            UnityEngine.Object.Destroy(rootInst);
            yield break;
        }

        GameObject previewObj = GameObject.Find("PrefabBin/ShareSnakePreview_Deco(Clone)");
        if(previewObj != null)
        {
            SnakeRenderer snakeRenderer = previewObj.transform.Find("ZennemexRoot/Zennemex/SnakeRenderer").GetComponent("SnakeRenderer") as SnakeRenderer;
            if(snakeRenderer != null)
            {
                // Waits at most 10 frames: the check runs with maxCount 10 down to 1, and the
                // capture goes ahead even if resources are still loading.
                int maxCount = 10;
                while(!snakeRenderer.IsAllResLoaded && maxCount-->0)
                {
                    yield return null;
                }
            }
        }

        Camera camera = rootInst.transform.Find("SharePicCamera").GetComponent<Camera>();

        //捕捉的时候防止出现瑕疵
        RenderTexture voidRT = new RenderTexture(Screen.width, Screen.height, 0);
        camera.targetTexture = voidRT;                

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame(); //保险

        //保险
        camera.targetTexture = null;
        UnityEngine.Object.Destroy(voidRT);
        

        // Capture size is the BgImg rect truncated to whole pixels; a 720.6 by 1280 rect gives a
        // 720 by 1280 texture.
        Rect rect = imgCtrl.rect;
        int imgX = (int)rect.width;
        int imgY = (int)imgCtrl.rect.height;

        Texture2D tex = CaptureCameraView(camera, imgX, imgY);
        if (finishCB != null)
        {
            finishCB(tex);
        }

        // Destroying the root removes canvas and camera, so the next picture builds a fresh root.
        UnityEngine.Object.Destroy(rootInst.gameObject);
    }
    /// <summary>
    /// Renders the camera once into a temporary render texture with a 24-bit depth buffer and reads
    /// it into a new RGB24 texture without mipmaps. It then restores the previously active render
    /// texture and clears the camera target. The temporary texture is destroyed; the returned
    /// texture belongs to the caller.
    /// </summary>
    public static Texture2D CaptureCameraView(Camera camera, int imgX, int imgY)
    {
        RenderTexture previousActive = RenderTexture.active;

        RenderTexture rt = new RenderTexture(imgX, imgY, 24, RenderTextureFormat.Default);
        RenderTexture.active = rt;
        camera.targetTexture = rt;
        camera.rect = new Rect(0, 0, imgX, imgY);
        camera.Render();

        Texture2D screenShot = new Texture2D(imgX, imgY, TextureFormat.RGB24, false);
        screenShot.ReadPixels(new Rect(0, 0, imgX, imgY), 0, 0);
        screenShot.Apply();

        RenderTexture.active = previousActive;
        camera.targetTexture = null;

        UnityEngine.Object.Destroy(rt);

        return screenShot;
    }

    /// <summary>
    /// ShareUtility calls this from its OnBattleBegin handler.
    /// </summary>
    public static void RemoveSharePictureForSomeError()
    {
        GameObject root = GameObject.Find("SharePicRoot(Clone)");
        if (root != null)
        {
            UnityEngine.Object.Destroy(root);
        }
    }

    /// <summary>
    /// Writes only a non-empty array and calls finishCB only after the write succeeds. Any
    /// exception is caught; a hint appears only for the two codes below, otherwise the failure is
    /// silent and finishCB does not run.
    /// </summary>
    public static void SaveFile(string filePath, byte[] bytes, Action finishCB)
    {

        
        if(bytes.Length > 0)
        {
            try
            {
                System.IO.File.WriteAllBytes(filePath,bytes);
                if (finishCB != null)
                {
                    finishCB();
                }    
            }
            catch(Exception e)
            {
                // Keeps only the low 16 bits of the HRESULT, its error code part, for the
                // comparison.
                long hr = System.Runtime.InteropServices.Marshal.GetHRForException(e) & 0xFFFF;
                // Ox27 或 0x70 说明空间不够
                if (hr == 0x27 || hr == 0x70)
                {
                    string hintText = Manager.Get<LocalizationManager>().Get("ExHintDiskFull", "Snake");
                    Manager.Get<UIManager>().CreateWindow("HintWindow", true, hintText);
                }
            }
            
        }
    }
}
