/*
 * Checks free disk space and runtime permissions through static Java calls on Android, and returns
 * fixed fallbacks on other platforms. Instance finds or creates one component that persists across
 * scenes. Each permission check stores the given handler, replacing any earlier one, and
 * OnPermissionGranted runs that handler once and clears it.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Android 和 iOS官方原生接口调用的集合
/// </summary>
public class NativeUtil : MonoBehaviour
{

    static NativeUtil mInstance;

    event Action permissionGrantedHandler;

    [DllImport("__Internal")]
    private static extern ulong _GetFreeDiskSpace();

    #region Android

    /// <summary>
    /// Looks for an existing component before creating one on a new object that survives scene
    /// loads.
    /// </summary>
    public static NativeUtil Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = FindObjectOfType(typeof(NativeUtil)) as NativeUtil;
            }
            if (mInstance == null)
            {
                GameObject go = new GameObject("NativeUtil");
                GameObject.DontDestroyOnLoad(go);
                mInstance = go.AddComponent<NativeUtil>();
            }
            return mInstance;
        }
    }


    /// <summary>
    /// 获取剩余的磁盘空间
    /// </summary>
    public static ulong GetFreeDiskSpace()
    {
        if (Application.platform != RuntimePlatform.Android) return 100 << 20; // return 100MB for unity editor
        using (AndroidJavaClass jc = new AndroidJavaClass("com.norronor.snakewars.Utils"))
        {
            if (jc == null) return 100 << 20; // return 100MB for unity editor
            return (ulong)jc.CallStatic<long>("getFreeExternalStorageSize");
        }
    }

    /// <summary>
    /// 测试缓存是否足还可以存储足够大条件改动的动态解包文件 300 << 10
    /// </summary>
    public static bool IsDiskFull(ulong remainSize=307200)
    {
        return GetFreeDiskSpace() < remainSize;
    }

    // 获取 上传图片需要的权限
    public bool CheckPhotoUploadNeedPermissions(Action permissionGrantedHandler)
    {
        // The handler is stored even when true is returned right away, so it stays pending until
        // OnPermissionGranted is called.
        this.permissionGrantedHandler = permissionGrantedHandler;

        if (Application.platform != RuntimePlatform.Android) return true; // return true for unity editor
        using (AndroidJavaClass jc = new AndroidJavaClass("com.norronor.snakewars.PermissionsChecker"))
        {
            if (jc == null) return true; // return true for unity editor
            return jc.CallStatic<bool>("checkPhotoUploadPermissions");
        }
    }

    // 获取 定位需要的权限
    public bool CheckLocationNeedPermissions(Action permissionGrantedHandler)
    {
        this.permissionGrantedHandler = permissionGrantedHandler;

        if (Application.platform != RuntimePlatform.Android) return true; // return true for unity editor
        using (AndroidJavaClass jc = new AndroidJavaClass("com.norronor.snakewars.PermissionsChecker"))
        {
            if (jc == null) return true; // return true for unity editor
            return jc.CallStatic<bool>("checkLocationPermissions");
        }
    }

    /// <summary>
    /// Clearing after the call means a repeated notification does nothing until the next check
    /// stores a new handler.
    /// </summary>
    void OnPermissionGranted()
    {
        if (this.permissionGrantedHandler != null)
        {
            this.permissionGrantedHandler();
            this.permissionGrantedHandler = null;
        }
    }
    
    #endregion
}
