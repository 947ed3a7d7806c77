/*
 * Callback delegate types: one generic over its result, three for web view action, status and
 * ticket results.
 */
namespace Tencent.iMSDK
{
    public delegate void IMSDKCallback<Item>(Item result);

    public delegate void WebViewActionCallback(IMWebViewActionResult result);

    public delegate void WebViewStatusCallback(IMWebViewStatusResult result);

    public delegate void WebViewTicketCallback(IMWebViewTicketResult result);
}
