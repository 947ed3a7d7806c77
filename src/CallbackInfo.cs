/// <summary>
/// Links a request sequence id to its response id and the callback for the response.
/// </summary>
public class CallbackInfo
{
    public int ReqId; // request sequenceid
    public int RspId; // response sequenceid
    public CallbackDelegate Callback;// callback function of response
    public CallbackInfo()
    {
        ReqId = 0;
        RspId = 0;
        Callback = null;
    }
}
