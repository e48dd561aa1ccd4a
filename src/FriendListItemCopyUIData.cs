using UnityEngine;
/// <summary>
/// Binds the named export parts of a friend list entry template; missing parts resolve to default
/// placeholders.
/// </summary>
public class FriendListItemCopyUIData
{
	private string mFriendListItemCopy_Name;

	private GameObject _mFriendListItemCopy;

	private string mItemFriendPlayer_Name;

	private UIPlayerTitle _mItemFriendPlayer;

	public GameObject mFriendListItemCopy
	{
		get
		{
			if ((Object)null == (Object)_mFriendListItemCopy)
			{
				_mFriendListItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _mFriendListItemCopy;
		}
	}

	public UIPlayerTitle mItemFriendPlayer
	{
		get
		{
			if ((Object)null == (Object)_mItemFriendPlayer)
			{
				_mItemFriendPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _mItemFriendPlayer;
		}
	}

	/// <summary>
	/// Returns early for a null root or when no UIProgramData exists beneath it.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if ((Object)null == (Object)InRoot)
		{
			return;
		}
		// Activated first; the true argument makes the search include inactive children as well.
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (componentsInChildren == null)
		{
			return;
		}
		if (componentsInChildren.Length < 1)
		{
			return;
		}
		for (int num = 0; num < componentsInChildren.Length; num++)
		{
			UIProgramData uIProgramData = componentsInChildren[num];
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int i = 0; i < uIProgramData.ExportData.Length; i++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[i];
				if (uIExportData == null)
				{
					continue;
				}
				// Matching is by exact name, and a later duplicate overwrites an earlier one.
				if (mFriendListItemCopy_Name == uIExportData.VariableName)
				{
					_mFriendListItemCopy = uIProgramData.gameObject;
				}
				else if (mItemFriendPlayer_Name == uIExportData.VariableName)
				{
					// A component of another type casts to null, so the getter falls back to the
					// placeholder.
					_mItemFriendPlayer = (uIExportData.UIComponent as UIPlayerTitle);
				}
			}
		}
	}

	/// <summary>
	/// Destroys the bound copy immediately, but skips the shared default placeholder.
	/// </summary>
	public void Delete()
	{
		if ((Object)null != (Object)mFriendListItemCopy && DefaultUIData.GetDefaultObject() != mFriendListItemCopy)
		{
			Object.DestroyImmediate(mFriendListItemCopy);
		}
	}

	public bool mFriendListItemCopy_Active
	{
		get
		{
			return (Object)null != (Object)mFriendListItemCopy && mFriendListItemCopy.activeSelf;
		}
		set
		{
			if ((Object)null != (Object)mFriendListItemCopy)
			{
				mFriendListItemCopy.SetActive(value);
			}
		}
	}

	public bool mItemFriendPlayer_Active
	{
		get
		{
			return (Object)null != (Object)mItemFriendPlayer && mItemFriendPlayer.gameObject.activeSelf;
		}
		set
		{
			if ((Object)null != (Object)mItemFriendPlayer)
			{
				mItemFriendPlayer.gameObject.SetActive(value);
			}
		}
	}

	public bool mItemFriendPlayer_enabled
	{
		get
		{
			return (Object)null != (Object)mItemFriendPlayer && mItemFriendPlayer.enabled;
		}
		set
		{
			if ((Object)null != (Object)mItemFriendPlayer)
			{
				mItemFriendPlayer.enabled = value;
			}
		}
	}
}
