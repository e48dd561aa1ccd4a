using System;
using System.Net;

/// <summary>
/// One web request of HttpUtil: the request, its answer handler (Callback for a JSON answer,
/// Callback2 for the raw response), the caller's parameter, how the answer is read
/// (iResponseType), the pending result and the tip shown when the request fails (0 = none).
/// </summary>
public class URLParams
{
    public WebRequest request;
    public URLCallback Callback;
    public URLCallback2 Callback2;
    public object Param;
    public int iResponseType;
    public IAsyncResult ResponseResult;
    public int ExceptionTipId;
}
