/*
 * Shows the attached sprite while the tab is selected and hides it otherwise, starting hidden from
 * Awake.
 */
using UnityEngine;

public class TabSelectedBack : TabEffectBase
{
	private UISprite CachedSprite;

	private void Awake()
	{
		CachedSprite = GetComponent<UISprite>();
		if(null != CachedSprite)
		{
			CachedSprite.enabled = false;
		}
	}

	public override void OnSelectTabButton(GameObject selected)
	{
		if(null != CachedSprite)
		{
			CachedSprite.enabled = true;
		}
	}

	public override void OnDeselectTabButton(GameObject deselected)
	{
		if(null != CachedSprite)
		{
			CachedSprite.enabled = false;
		}
	}

	/// <summary>
	/// Sets visibility directly without going through the select or deselect hooks, and does
	/// nothing when no sprite is attached.
	/// </summary>
	public void SetBackState(bool isSelect)
	{
		if(null != CachedSprite)
		{
			CachedSprite.enabled = isSelect;
		}
	}
}
