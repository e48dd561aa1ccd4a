// The four insets of a web view, in the order of the offset array CommonWebView.OpenWeb takes.
public enum eWebViewSide
{
	WEBVIEWSIDE_LEFT,
	WEBVIEWSIDE_BOTTOM,
	WEBVIEWSIDE_RIGHT,
	WEBVIEWSIDE_TOP
}
