// Stand-in for the cloud object-storage upload plugin (QCloudManager): the store is a folder under
// the persistent data path ({persistentDataPath}/qcloud/{dir}/{remoteName}). An upload copies the
// file there and calls the success callback with the copy's address (a file: URL); a missing file
// is not uploaded and is logged as an error (no caller sets a failure callback). A delete removes
// the stored file.
using System;
using System.IO;

public class QCloudManager
{
    private static QCloudManager instance;
    public static QCloudManager Instance
    {
        get { return instance ?? (instance = new QCloudManager()); }
    }

    public Action<string> uploadSuccessCallback;

    public void SetAppId(string appId, string bucket)
    {
    }

    public void SetSign(string sign)
    {
    }

    public void UploadFile(string localPath, string remoteName, string dir)
    {
        if (!File.Exists(localPath))
        {
            UnityEngine.Debug.LogError("QCloud: upload failed, no file " + localPath);
            return;
        }
        string stored = StoredPath(remoteName, dir);
        Directory.CreateDirectory(Path.GetDirectoryName(stored));
        File.Copy(localPath, stored, true);
        if (uploadSuccessCallback != null)
            uploadSuccessCallback(new Uri(stored).AbsoluteUri);
    }

    public void DeleteFile(string remoteName, string dir)
    {
        File.Delete(StoredPath(remoteName, dir));
    }

    private static string StoredPath(string remoteName, string dir)
    {
        return Path.Combine(UnityEngine.Application.persistentDataPath, "qcloud", dir ?? string.Empty, remoteName);
    }
}
