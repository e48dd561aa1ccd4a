// Plain stand-in for UniWebView's screen orientation kinds.
public enum UniWebViewOrientation
{
	Portrait,
	LandScape,
}
