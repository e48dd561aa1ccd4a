/*
 * Binds the main jigsaw panel's exported widgets from a prefab root and fills the panel with one
 * puzzle's details. Init walks the UIProgramData markers under the root and stores the objects
 * whose export names match. When nothing was bound, the lazy getters fall back to a default
 * placeholder, so the _Active, _Text and similar wrappers can be used without null checks.
 * UpdateDetailInfo reads the puzzle info from JigsawMgr, creates a CJigsawItem for each piece
 * child it finds under the jigsaw group, and keeps the items keyed by piece number.
 * DeleteJigsawMain releases the asset recorded by SetAssetName, deletes those items and then the
 * template object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CJigsawMain
{
	/// <summary>
	/// Init compares this export name with UIExportData.VariableName, and each other *_Name field
	/// works the same way for its own widget.
	/// </summary>
	private string mJigsawTemplate_Name = "mJigsawTemplate";

	private GameObject _mJigsawTemplate;

	private string mMainContent_Name = "mMainContent";

	private UILabel _mMainContent;

	private string mMainContentGroup_Name = "mMainContentGroup";

	private GameObject _mMainContentGroup;

	private string mMainJigsawGroup_Name = "mMainJigsawGroup";

	private GameObject _mMainJigsawGroup;

	private string mMainTitle_Name = "mMainTitle";

	private UILabel _mMainTitle;

	private string mMainTitleGroup_Name = "mMainTitleGroup";

	private GameObject _mMainTitleGroup;

	private string m_szAssetName;

	/// <summary>
	/// UpdateDetailInfo fills this dictionary, keyed by Puzzle.PuzzleNumber, and DeleteJigsawMain
	/// deletes its items and empties it.
	/// </summary>
	private Dictionary<int, CJigsawItem> m_dicJigsawItems = new Dictionary<int, CJigsawItem>();

	public GameObject mJigsawTemplate
	{
		get
		{
			if (null == _mJigsawTemplate)
			{
				// Caches DefaultUIData's placeholder when Init bound nothing. Unity's overloaded
				// null check also treats a destroyed object as null, so after Delete this getter
				// swaps in the placeholder.
				_mJigsawTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mJigsawTemplate;
		}
	}

	public UILabel mMainContent
	{
		get
		{
			if (null == _mMainContent)
			{
				_mMainContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mMainContent;
		}
	}

	public GameObject mMainContentGroup
	{
		get
		{
			if (null == _mMainContentGroup)
			{
				_mMainContentGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMainContentGroup;
		}
	}

	public GameObject mMainJigsawGroup
	{
		get
		{
			if (null == _mMainJigsawGroup)
			{
				_mMainJigsawGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMainJigsawGroup;
		}
	}

	public UILabel mMainTitle
	{
		get
		{
			if (null == _mMainTitle)
			{
				_mMainTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mMainTitle;
		}
	}

	public GameObject mMainTitleGroup
	{
		get
		{
			if (null == _mMainTitleGroup)
			{
				_mMainTitleGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMainTitleGroup;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(value: true);
		// Inactive children are included, so hidden widgets are bound as well.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[j];
				if (uIExportData == null)
				{
					continue;
				}
				// GameObject-typed fields take the marker's own gameObject. A later matching entry
				// overwrites an earlier one.
				if (mJigsawTemplate_Name == uIExportData.VariableName)
				{
					_mJigsawTemplate = uIProgramData.gameObject;
				}
				else if (mMainContent_Name == uIExportData.VariableName)
				{
					// The as-cast yields null when the exported component is not a UILabel, which
					// leaves the getter to fall back to the placeholder.
					_mMainContent = uIExportData.UIComponent as UILabel;
				}
				else if (mMainContentGroup_Name == uIExportData.VariableName)
				{
					_mMainContentGroup = uIProgramData.gameObject;
				}
				else if (mMainJigsawGroup_Name == uIExportData.VariableName)
				{
					_mMainJigsawGroup = uIProgramData.gameObject;
				}
				else if (mMainTitle_Name == uIExportData.VariableName)
				{
					_mMainTitle = uIExportData.UIComponent as UILabel;
				}
				else if (mMainTitleGroup_Name == uIExportData.VariableName)
				{
					_mMainTitleGroup = uIProgramData.gameObject;
				}
			}
		}
	}

	public void Delete()
	{
		// Comparing against the default object keeps the shared placeholder from being destroyed
		// when no template was bound.
		if (null != mJigsawTemplate && DefaultUIData.GetDefaultObject() != mJigsawTemplate)
		{
			UnityEngine.Object.DestroyImmediate(mJigsawTemplate);
		}
	}

	public bool mJigsawTemplate_Active
	{
		get
		{
			return null != mJigsawTemplate && mJigsawTemplate.activeSelf;
		}
		set
		{
			if (null != mJigsawTemplate)
			{
				mJigsawTemplate.SetActive(value);
			}
		}
	}

	public bool mMainContent_Active
	{
		get
		{
			return null != mMainContent && mMainContent.gameObject.activeSelf;
		}
		set
		{
			if (null != mMainContent)
			{
				mMainContent.gameObject.SetActive(value);
			}
		}
	}

	public bool mMainContent_enabled
	{
		get
		{
			return null != mMainContent && mMainContent.enabled;
		}
		set
		{
			if (null != mMainContent)
			{
				mMainContent.enabled = value;
			}
		}
	}

	public string mMainContent_Text
	{
		get
		{
			if (null != mMainContent)
			{
				return mMainContent.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != mMainContent)
			{
				mMainContent.text = value;
			}
		}
	}

	public int mMainContent_MsgId
	{
		get
		{
			if (null != mMainContent)
			{
				return mMainContent.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != mMainContent)
			{
				mMainContent.MsgId = value;
			}
		}
	}

	public bool mMainContentGroup_Active
	{
		get
		{
			return null != mMainContentGroup && mMainContentGroup.activeSelf;
		}
		set
		{
			if (null != mMainContentGroup)
			{
				mMainContentGroup.SetActive(value);
			}
		}
	}

	public bool mMainJigsawGroup_Active
	{
		get
		{
			return null != mMainJigsawGroup && mMainJigsawGroup.activeSelf;
		}
		set
		{
			if (null != mMainJigsawGroup)
			{
				mMainJigsawGroup.SetActive(value);
			}
		}
	}

	public bool mMainTitle_Active
	{
		get
		{
			return null != mMainTitle && mMainTitle.gameObject.activeSelf;
		}
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool mMainTitle_enabled
	{
		get
		{
			return null != mMainTitle && mMainTitle.enabled;
		}
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.enabled = value;
			}
		}
	}

	public string mMainTitle_Text
	{
		get
		{
			if (null != mMainTitle)
			{
				return mMainTitle.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.text = value;
			}
		}
	}

	public int mMainTitle_MsgId
	{
		get
		{
			if (null != mMainTitle)
			{
				return mMainTitle.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.MsgId = value;
			}
		}
	}

	public bool mMainTitleGroup_Active
	{
		get
		{
			return null != mMainTitleGroup && mMainTitleGroup.activeSelf;
		}
		set
		{
			if (null != mMainTitleGroup)
			{
				mMainTitleGroup.SetActive(value);
			}
		}
	}

	public void SetAssetName(string szAssetName)
	{
		// A null or empty name leaves the previously recorded name in place.
		if (!string.IsNullOrEmpty(szAssetName))
		{
			m_szAssetName = szAssetName;
		}
	}

	public void DeleteJigsawMain()
	{
		if (!string.IsNullOrEmpty(m_szAssetName))
		{
			UIAssetManager.GetInstance().DeleteAsset(m_szAssetName, true);
			// Clearing the name makes a second call skip the asset release.
			m_szAssetName = string.Empty;
		}
		if (m_dicJigsawItems != null)
		{
			foreach (int key in m_dicJigsawItems.Keys)
			{
				CJigsawItem cJigsawItem = m_dicJigsawItems[key];
				if (cJigsawItem != null)
				{
					cJigsawItem.Delete();
				}
			}
			// After each item is deleted, the dictionary is emptied, so a later UpdateDetailInfo
			// can add the same piece numbers again without a key clash.
			m_dicJigsawItems.Clear();
		}
		// Delete destroys only the template object, not the root passed to Init.
		Delete();
	}

	public void UpdateDetailInfo(int iJigsawID)
	{
		// When the ID is unknown and null comes back, the title, content and items stay as they
		// were.
		IxbeLix.PuzzleInfo jigsawInfo = JigsawMgr.GetInstance().GetJigsawInfo(iJigsawID);
		if (jigsawInfo != null)
		{
			if (jigsawInfo.PuzzleList != null)
			{
				for (int i = 0; i < jigsawInfo.PuzzleList.Count; i++)
				{
					IxbeLix.Puzzle puzzle = jigsawInfo.PuzzleList[i];
					if (puzzle != null)
					{
						// D3 pads the number to at least three digits. For example, PuzzleNumber 7
						// looks up the child Piece007, while 1234 looks up Piece1234.
						string name = StringFormat.Format("Piece{0}", puzzle.PuzzleNumber.ToString("D3"));
						// Pieces with no matching child are skipped, so the number of items can be
						// smaller than PuzzleList.Count.
						GameObject gameObject = NGUITools.FindChild(mMainJigsawGroup, name);
						if (gameObject != null)
						{
							CJigsawItem cJigsawItem = new CJigsawItem();
							cJigsawItem.Init(gameObject);
							cJigsawItem.UpdateItemInfo(puzzle);
							// Passes the piece's ItemId to the item's event object, if that object
							// is bound.
							if (null != cJigsawItem.mJigsawItemEvent)
							{
								cJigsawItem.mJigsawItemEvent.SetProgramParam1(puzzle.ItemId);
							}
							// Dictionary.Add throws if this PuzzleNumber is already present. That
							// happens with a duplicate piece number in the list, or when this
							// method runs twice without DeleteJigsawMain in between.
							m_dicJigsawItems.Add(puzzle.PuzzleNumber, cJigsawItem);
						}
					}
				}
			}
			// The title and content are set even when PuzzleList is null.
			mMainTitle_Text = jigsawInfo.PuzzleName;
			mMainContent_Text = jigsawInfo.Content;
		}
	}
}
