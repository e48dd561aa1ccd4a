// Plain stand-in for the UniWebView plug-in (a native web view): there is no browser here. It keeps its margins, URL
// and whether it is shown; loading answers OnLoadComplete with failure, and no page ever sends a message.
using UnityEngine;

public class UniWebView : MonoBehaviour
{
	public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);
	public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);
	public delegate void EvalJavaScriptFinishedDelegate(UniWebView webView, string result);
	public delegate bool WebViewShouldCloseDelegate(UniWebView webView);
	public delegate UniWebViewEdgeInsets InsetsForScreenOrientationDelegate(UniWebView webView, UniWebViewOrientation orientation);

	public event LoadCompleteDelegate OnLoadComplete;
	public event ReceivedMessageDelegate OnReceivedMessage;
	public event EvalJavaScriptFinishedDelegate OnEvalJavaScriptFinished;
	public event WebViewShouldCloseDelegate OnWebViewShouldClose;
	public event InsetsForScreenOrientationDelegate InsetsForScreenOreitation;

	int mLeft, mTop, mBottom, mRight;
	string mUrl;
	bool mShown = false;

	public void Init(int left, int top, int bottom, int right, string url)
	{
		mLeft = left;
		mTop = top;
		mBottom = bottom;
		mRight = right;
		mUrl = url;
	}

	public void Show()
	{
		mShown = true;
		if (OnLoadComplete != null) OnLoadComplete(this, false, "no web view on this platform");
	}

	public void Hide()
	{
		mShown = false;
	}
}
