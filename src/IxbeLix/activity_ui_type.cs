namespace IxbeLix
{
	/// <summary>
	/// How an activity's detail page is shown: a banner picture, a web page or a set of pictures.
	/// </summary>
	public enum activity_ui_type
	{
		ACTIVITY_UI_TYPE_BANNER,
		ACTIVITY_UI_TYPE_URL,
		ACTIVITY_UI_TYPE_MULTIPICS,
	}
}
