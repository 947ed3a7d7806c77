// Stand-in for the cloud object-storage upload plugin (QCloudManager): no upload
// happens (nor any delete), so the success callback is never called.
using System;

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
    }

    public void DeleteFile(string remoteName, string dir)
    {
    }
}
