// Plain stand-in for UniWebView's message from a page: no page sends any here.
public class UniWebViewMessage
{
}
