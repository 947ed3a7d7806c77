/*
 * Writes image bytes to a file and asks an Android Java helper class to add it to the photo
 * gallery. SaveToPhoto writes the bytes, calls the helper's SavePhoto at once, then starts two
 * coroutines; ScanCamera waits three seconds before calling SavePhotoAndScan on the same path.
 * GetSavePhotoPath builds a jpg path under the gallery's Camera folder, and the success and error
 * handlers show a localized tip and destroy the shared photoSaveRoot.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;

public class TakePhoto {
    const string picName = "";
    string path_save;

    string path_read;

    private static PhotoSaveObject photoSaveObject;
    private static GameObject photoSaveRoot;
    public TakePhoto()
    {
       
    }


    static TakePhoto()
    {
    }

    public static string GetSavePhotoPath(string imgName)
    {
        string path_mediaPath = string.Empty;
        using (AndroidJavaClass jc = new AndroidJavaClass("com.zalvolio.androidu3dutil.PhotoSaveU3DB"))
        
        {
            path_mediaPath = jc.CallStatic<String>("GetGalleryPath");
        }
        // E.g. gallery path "/g" and name "a" give "/g/Camera/a.jpg".
        return string.Format("{0}/Camera/{1}.jpg", path_mediaPath,imgName);
    }

    public static void SaveToPhoto(byte[] data, string filePath)
    {
        // Only an exact empty string selects the default share location.
        if (filePath == string.Empty)
            filePath = Util.GetShareImageLocation();

        // Empty data skips the write, and a failed write is only logged, but the helper is still
        // called with the path in both cases.
        if (data.Length > 0) {
            try {
                System.IO.File.WriteAllBytes(filePath, data);
            } catch(Exception ex) {
                string tip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("C_SHARE_SAVE_TO_ALBUM");
                Debug.LogError(tip + ex.Message);
            }
        }
        
        using(AndroidJavaClass jc = new AndroidJavaClass("com.zalvolio.androidu3dutil.PhotoSaveU3DB"))
        
        {
            Debug.Log("~~~com.zalvolio.androidu3dutil.PhotoSaveU3DB" + filePath);
            jc.CallStatic("SavePhoto", filePath);
        }
        Zalvolio.Manager.Get<Zalvolio.CoroutineManager>().StartCoroutine(SavePhoto(filePath));
        Zalvolio.Manager.Get<Zalvolio.CoroutineManager>().StartCoroutine(ScanCamera(filePath));
    }

    static IEnumerator ScanCamera(string filePath)
    {
        yield return new WaitForSeconds(3);
        using (AndroidJavaClass jc = new AndroidJavaClass("com.zalvolio.androidu3dutil.PhotoSaveU3DB")) {
            jc.CallStatic("SavePhotoAndScan", filePath);
        }
    }

    static IEnumerator SavePhoto(string filePath)
    {
        yield return null;
    }

    /// <summary>
    /// Shows a localized failure tip, logs the error and destroys photoSaveRoot.
    /// </summary>
    static void OnSaveError(string error)
    {
        string tip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("C_SHARE_SAVE_QR_FAILED_CHECK_PERMISSIONG");
        Zalvolio.Manager.Get<Zalvolio.UIManager>().CreateWindow("TipsWindow", true, tip, 2);
        Debug.Log("SavePhotoError:" + error );
        UnityEngine.Object.Destroy(photoSaveRoot);
    }

    static void OnSaveSuccess()
    {
        string tip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("C_SHARE_QR_SAVED");
        Zalvolio.Manager.Get<Zalvolio.UIManager>().CreateWindow("TipsWindow", true, tip, 2);
        UnityEngine.Object.Destroy(photoSaveRoot);
    }
}
