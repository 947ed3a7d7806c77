/// <summary>
/// The answer to a request sent through BaseNetHandler.Request: the network result, the reply
/// package (or the request itself when it failed) and the reply's bytes.
/// </summary>
public delegate void CallbackDelegate(ResponseResult result, object msg, byte[] buffer);
