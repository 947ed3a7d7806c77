using UnityEngine;

/// <summary>
/// Plain holder for a request, built from a package id and a message.
/// </summary>
public class RequestInfo
{
    public int PkgId;
    public float Time;
    public object Msg;
    public byte[] Buffer;
    public CallbackDelegate Callback;
    public RequestInfo(int pkgId, object msg)
    {
        this.PkgId = pkgId;
        this.Msg = msg;
    }
}
