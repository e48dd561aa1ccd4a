/*
 * Screen class whose init, focus and destroy hooks all do nothing.
 */
using DataTable;
using UnityEngine;

public class GUICourseConstellation : GUIBase
{
	public override void OnInitMainUI()
	{
	}

	public override void OnDestroyUI()
	{
	}

	public override void OnFocus(object obj)
	{
	}
}
