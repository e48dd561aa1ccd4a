/*
 * Looks up a friend-list item copy and its UIPlayerTitle under a UI root and offers toggles for
 * them. Init compares each export entry's VariableName with the values held in
 * mFriendListItemCopy_Name and mItemFriendPlayer_Name, and stores the copy's GameObject or the
 * cast title component. The getters return the DefaultUIData default while a field is unbound.
 * Delete destroys the copy unless it is that default.
 */
using UnityEngine;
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
			if (null == _mFriendListItemCopy)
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
			if (null == _mItemFriendPlayer)
			{
				_mItemFriendPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _mItemFriendPlayer;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		// Passing true includes components under inactive children, after the root itself has been
		// activated.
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
				// Matches overwrite earlier ones, so the last entry visited for a name decides the
				// binding.
				if (mFriendListItemCopy_Name == uIExportData.VariableName)
				{
					// The binding is the UIProgramData's GameObject, not the exported component.
					_mFriendListItemCopy = uIProgramData.gameObject;
				}
				else if (mItemFriendPlayer_Name == uIExportData.VariableName)
				{
					// A non-UIPlayerTitle component casts to null, and the getter then supplies
					// the default.
					_mItemFriendPlayer = (uIExportData.UIComponent as UIPlayerTitle);
				}
			}
		}
	}

	public void Delete()
	{
		// An unbound copy reads back as the default object, and this comparison keeps that object
		// from being destroyed.
		if (null != mFriendListItemCopy && DefaultUIData.GetDefaultObject() != mFriendListItemCopy)
		{
			Object.DestroyImmediate(mFriendListItemCopy);
		}
	}

	public bool mFriendListItemCopy_Active
	{
		get
		{
			return null != mFriendListItemCopy && mFriendListItemCopy.activeSelf;
		}
		set
		{
			if (null != mFriendListItemCopy)
			{
				mFriendListItemCopy.SetActive(value);
			}
		}
	}

	public bool mItemFriendPlayer_Active
	{
		get
		{
			// Reads activeSelf, so a title under an inactive parent can still report true.
			return null != mItemFriendPlayer && mItemFriendPlayer.gameObject.activeSelf;
		}
		set
		{
			if (null != mItemFriendPlayer)
			{
				mItemFriendPlayer.gameObject.SetActive(value);
			}
		}
	}

	public bool mItemFriendPlayer_enabled
	{
		get
		{
			return null != mItemFriendPlayer && mItemFriendPlayer.enabled;
		}
		set
		{
			if (null != mItemFriendPlayer)
			{
				mItemFriendPlayer.enabled = value;
			}
		}
	}
}
