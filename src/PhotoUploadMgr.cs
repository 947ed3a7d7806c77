using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's photos: picks one from the gallery through the game's Android helper, which
/// crops it into a file of the cache; shows a cropped file in a RawImage; uploads it to the
/// cloud storage under the signature the server hands out, and tells Lua the address it got
/// (Facade notification "PHOTO_UPLOAD_SUCCESS" with the url); deletes one.
/// </summary>
public class PhotoUploadMgr
{
    const string AndroidHelperClass = "com.zalvolio.androidu3dutil.PhotoSaveU3DB";
    const string CropFileName = "crop_photo.jpg";
    const string PhotoDir = "photo";

    private static PhotoUploadMgr instance;
    public static PhotoUploadMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new PhotoUploadMgr();
            }
            return instance;
        }
    }

    private PhotoUploadMgr()
    {
    }

    /// <summary>
    /// The file the helper writes the cropped photo to.
    /// </summary>
    public static string CropFilePath
    {
        get { return Application.temporaryCachePath + "/" + CropFileName; }
    }

    /// <summary>
    /// Loads the picture file at path into image and shows it; a missing or unreadable file leaves
    /// the image as it is.
    /// </summary>
    public void ShowCropImage(RawImage image, string path)
    {
        if (image == null || string.IsNullOrEmpty(path) || !File.Exists(path))
        {
            return;
        }
        Texture2D texture = new Texture2D(4, 4, TextureFormat.RGBA32, false);
        if (!texture.LoadImage(File.ReadAllBytes(path)))
        {
            return;
        }
        texture.wrapMode = TextureWrapMode.Clamp;
        image.texture = texture;
        image.gameObject.SetActive(true);
    }

    /// <summary>
    /// Asks the Android helper to let the player pick a gallery photo and crop it into
    /// CropFilePath.
    /// </summary>
    public void PickFromGallery()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(AndroidHelperClass))
        {
            jc.CallStatic("PickFromGallery", CropFilePath);
        }
    }

    /// <summary>
    /// The upload signature the server handed out.
    /// </summary>
    public void SetSign(string sign)
    {
        QCloudManager.Instance.SetSign(sign);
    }

    /// <summary>
    /// Uploads the file at path as photo number index of this player, named after the player and
    /// the time.
    /// </summary>
    public void UploadFile(string path, int index)
    {
        QCloudManager.Instance.uploadSuccessCallback = OnUploadSuccess;
        ulong uid = Zalvolio.Manager.Get<Zalvolio.Data>().Uid;
        string remoteName = string.Format("{0}_{1}_{2}.jpg", uid, index, Util.GetTimeSeconds());
        QCloudManager.Instance.UploadFile(path, remoteName, PhotoDir);
    }

    /// <summary>
    /// Deletes a stored photo: its name in the folder, under the one-time signature for it.
    /// </summary>
    public void DeleteFile(string remoteName, string dir, string sign)
    {
        QCloudManager.Instance.SetSign(sign);
        QCloudManager.Instance.DeleteFile(remoteName, dir);
    }

    private void OnUploadSuccess(string url)
    {
        Zalvolio.Manager.Get<Zalvolio.LuaManager>().CallLuaFunction("Facade.SendNotification", "PHOTO_UPLOAD_SUCCESS", url);
    }
}
