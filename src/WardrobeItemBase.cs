/*
 * Drives one wardrobe item's UI object. InitCtrl must run first: it finds named children of the
 * given object, caches them, and resets every overlay to hidden. The setters then show or hide the
 * lock, loading overlay, tags, selection, overdue background and the single action button, and
 * each setter skips a missing child. LoadIcon shows the loading overlay and requests the icon, and
 * IconLoadedCallback hides the overlay again. Subclasses fill in the empty virtual hooks.
 */
using System;
using IxbeLix;
using UnityEngine;

public class WardrobeItemBase
{
	/// <summary>
	/// Per SetBtnState, only UseItem and Renew show a button, and None, TakeOut and PutOn show
	/// neither.
	/// </summary>
	public enum BtnState
	{
		None,
		TakeOut,
		PutOn,
		UseItem,
		Renew
	}

	private GameObject m_objMallItem;

	private GameObject m_objEqiped;

	private GameObject m_objSendGift;

	private GameObject m_objLock;

	private GameObject m_objRenew;

	private GameObject m_objUseItem;

	private GameObject m_objLoading;

	private GameObject m_objEvolutionTag;

	private GameObject m_objOverdueTag;

	private UIGrid m_tagGrid;

	private WardrobeBtnEvent m_RenewEvent;

	protected UISprite m_BackSprite;

	protected UISprite m_IconBackSprite;

	/// <summary>
	/// Stays -1 until a caller assigns SlotIndex.
	/// </summary>
	private int m_nSlotIndex = -1;

	private GameObject m_SelectedBack;

	private GameObject m_OverdueBack;

	private UILabel m_LoadingProgressLabel;

	private WardrobeItemBase.BtnState m_eBtnState;

	private bool m_bOverdue;

	private bool m_bSelected;

	private bool m_bUpShow;

	private string m_strAssetName;

	private UIItemContent m_itemContent;

	public GameObject GetItemRootObject()
	{
		return this.m_objMallItem;
	}

	/// <summary>
	/// A null objItem returns before any lookup, so every cached reference stays null and each
	/// later setter quietly does nothing.
	/// </summary>
	protected void InitCtrl(GameObject objItem, string strRoot, bool bUpShow)
	{
		if (objItem == null)
		{
			return;
		}
		this.m_objMallItem = objItem;
		this.m_objLock = NGUITools.FindChild(objItem, "Lock");
		this.m_objLoading = NGUITools.FindChild(objItem, "LoadingProcess");
		this.m_objUseItem = NGUITools.FindChild(objItem, "UseItem");
		this.m_objEqiped = NGUITools.FindChild(objItem, "TagGrid/1Using");
		this.m_objSendGift = NGUITools.FindChild(objItem, "TagGrid/2Gift");
		this.m_objEvolutionTag = NGUITools.FindChild(objItem, "TagGrid/3Evolution");
		this.m_objOverdueTag = NGUITools.FindChild(objItem, "TagGrid/4Overdue");
		// The four tags above sit under this grid, so each tag setter repositions it to pack the
		// visible tags together.
		this.m_tagGrid = NGUITools.FindChildComponent<UIGrid>(objItem, "TagGrid");
		this.m_SelectedBack = NGUITools.FindChild(objItem, "SelectedBack");
		if (null != this.m_SelectedBack)
		{
			this.m_SelectedBack.SetActive(false);
		}
		this.m_OverdueBack = NGUITools.FindChild(objItem, "OverdueBack");
		if (null != this.m_OverdueBack)
		{
			this.m_OverdueBack.SetActive(false);
		}
		this.m_objRenew = NGUITools.FindChild(objItem, "Renew");
		if (null != this.m_objRenew)
		{
			// Searches the Renew object's children, so the button script may sit on a nested
			// object.
			this.m_RenewEvent = this.m_objRenew.GetComponentInChildren<WardrobeBtnEvent>();
		}
		this.m_LoadingProgressLabel = NGUITools.FindChildComponent<UILabel>(objItem, "LoadingProcess/Label");
		this.m_BackSprite = NGUITools.FindChildComponent<UISprite>(objItem, "Back");
		this.m_IconBackSprite = NGUITools.FindChildComponent<UISprite>(objItem, "IconBack");
		this.m_itemContent = objItem.GetComponent<UIItemContent>();
		// These resets must follow the lookups, because each setter acts on the objects found
		// above.
		this.SetBtnState(WardrobeItemBase.BtnState.None);
		this.IsOverDue = false;
		this.VisiableLock = false;
		this.VisiableLoading = false;
		this.EquipedTagVisiable = false;
		this.SendableTagVisiable = false;
		this.EvolutionTagVisible = false;
		this.OverdueTagVisible = false;
		this.SetSelect(false);
		this.m_strAssetName = string.Empty;
		this.CountLabel = 0;
	}

	/// <summary>
	/// DestroyImmediate removes the object at once rather than at the end of the frame, and the
	/// cached fields still refer to it afterwards.
	/// </summary>
	protected void DestoryCtrl()
	{
		if (null != this.m_objMallItem)
		{
			UnityEngine.Object.DestroyImmediate(this.m_objMallItem);
		}
	}

	public virtual void Destory()
	{
	}

	/// <summary>
	/// Updates the label only when strName is non-empty and equals the stored asset name, and an
	/// empty stored name blocks every update.
	/// </summary>
	public void SetDownloadProgress(string strName, float fProgress)
	{
		if (string.IsNullOrEmpty(strName))
		{
			return;
		}
		if (string.IsNullOrEmpty(this.m_strAssetName))
		{
			return;
		}
		if (this.m_strAssetName != strName)
		{
			return;
		}
		// The cast truncates: a progress of 0.456 gives 45.6, then 45, shown as "45".
		int num = (int)(fProgress * 100f);
		this.SetProgress(num.ToString());
	}

	public int SlotIndex
	{
		get
		{
			return this.m_nSlotIndex;
		}
		set
		{
			this.m_nSlotIndex = value;
		}
	}

	public virtual void SetInfo()
	{
	}

	public virtual void SetOverDue(bool bOverDue)
	{
	}

	public virtual void ShowLock(bool bShow)
	{
	}

	public virtual void UpdateEquiped()
	{
	}

	public virtual void ShowDetail(bool bShow)
	{
	}

	public virtual void UpdateCount()
	{
	}

	protected void SetProgress(string str)
	{
		if (null == this.m_LoadingProgressLabel)
		{
			return;
		}
		this.m_LoadingProgressLabel.text = str;
	}

	/// <summary>
	/// Write-only, and it sets the overdue background and the overdue tag together.
	/// </summary>
	protected bool IsOverDue
	{
		set
		{
			this.m_bOverdue = value;
			if (null != this.m_OverdueBack)
			{
				this.m_OverdueBack.SetActive(this.m_bOverdue);
			}
			this.OverdueTagVisible = value;
		}
	}

	/// <summary>
	/// The callback argument is ignored, and the callback only hides the loading overlay.
	/// </summary>
	protected void IconLoadedCallback(object obj)
	{
		this.VisiableLoading = false;
	}

	protected void LoadIcon(Item pItem)
	{
		if (pItem == null)
		{
			return;
		}
		if (this.m_itemContent != null)
		{
			int itemTableID = pItem.ItemTableID;
			int count = pItem.Count;
			if (null != this.m_itemContent)
			{
				// Init receives the count as "x" plus the number, then CountLabel rewrites the
				// text so a count of zero or less shows blank.
				this.m_itemContent.Init(itemTableID, "x" + count.ToString(), PrizeTypeBase.ITEMPRIZE);
				this.CountLabel = count;
			}
			string customPicId = pItem.GetCustomPicId();
			if (null != this.m_itemContent.Icon)
			{
				this.VisiableLoading = true;
				// The overlay turns on before the request, and IconLoadedCallback turns it off
				// once the icon arrives.
				ItemIconLoader.Instance.LoadIcon(itemTableID, this.m_itemContent.Icon, new IconLoaderItem.IconLoadedCallback(this.IconLoadedCallback), new AssetDownloadProgress(GUIWardrobeNew.AssetDownloadProgress));
			}
			if (!string.IsNullOrEmpty(customPicId))
			{
				// The custom picture scale comes from the Item_Config value CustomPicScale, or 1
				// if it is absent.
				this.m_itemContent.SetMatIconForOther(customPicId, DataLoader.GetInstance().GetDefaultIniFloat("Item_Config", "CustomPicScale", 1f));
			}
		}
	}

	/// <summary>
	/// Releases the loader's textures for nID, puts the default texture back on the icon and hides
	/// the material icon.
	/// </summary>
	protected void DeleteIcon(int nID)
	{
		if (this.m_itemContent != null)
		{
			if (null != this.m_itemContent.Icon)
			{
				ItemIconLoader.Instance.Delete(nID, this.m_itemContent.Icon);
				this.m_itemContent.Icon = ItemIconLoader.Instance.DefaultTex;
			}
			ItemIconLoader.Instance.Delete(nID, this.m_itemContent.MaterialIcon);
			if (null != this.m_itemContent.MaterialIcon)
			{
				this.m_itemContent.MaterialIcon.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// A value of 3 shows "x3", while 0 or -2 shows an empty string.
	/// </summary>
	protected int CountLabel
	{
		set
		{
			if (this.m_itemContent != null)
			{
				this.m_itemContent.SetItemCount((value <= 0) ? string.Empty : ("x" + value.ToString()));
			}
		}
	}

	protected WardrobeBtnEvent RenewScriptEvent
	{
		get
		{
			return this.m_RenewEvent;
		}
	}

	protected bool VisiableLock
	{
		set
		{
			if (null == this.m_objLock)
			{
				return;
			}
			this.m_objLock.SetActive(value);
		}
	}

	/// <summary>
	/// The use button and the count label swap: showing the button hides the count, and hiding it
	/// brings the count back.
	/// </summary>
	protected bool VisiableUseItemBtn
	{
		set
		{
			if (null != this.m_objUseItem)
			{
				this.m_objUseItem.SetActive(value);
			}
			if (this.m_itemContent != null && this.m_itemContent.Count != null)
			{
				this.m_itemContent.Count.gameObject.SetActive(!value);
			}
		}
	}

	/// <summary>
	/// The grid is repositioned only when the tag object exists.
	/// </summary>
	protected bool EquipedTagVisiable
	{
		set
		{
			if (this.m_objEqiped != null)
			{
				this.m_objEqiped.SetActive(value);
				this.RepositionTagGroup();
			}
		}
	}

	protected bool SendableTagVisiable
	{
		set
		{
			if (null != this.m_objSendGift)
			{
				this.m_objSendGift.SetActive(value);
				this.RepositionTagGroup();
			}
		}
	}

	protected bool EvolutionTagVisible
	{
		set
		{
			if (this.m_objEvolutionTag != null)
			{
				this.m_objEvolutionTag.SetActive(value);
				this.RepositionTagGroup();
			}
		}
	}

	protected bool OverdueTagVisible
	{
		set
		{
			if (null != this.m_objOverdueTag)
			{
				this.m_objOverdueTag.SetActive(value);
				this.RepositionTagGroup();
			}
		}
	}

	protected void RepositionTagGroup()
	{
		if (this.m_tagGrid != null)
		{
			this.m_tagGrid.Reposition();
		}
	}

	protected bool VisiableLoading
	{
		set
		{
			if (null == this.m_objLoading)
			{
				return;
			}
			this.m_objLoading.SetActive(value);
		}
	}

	/// <summary>
	/// The count label is toggled only when the Renew object exists, unlike VisiableUseItemBtn.
	/// </summary>
	protected bool VisiableRenewBtn
	{
		set
		{
			if (null != this.m_objRenew)
			{
				this.m_objRenew.SetActive(value);
				if (this.m_itemContent != null && this.m_itemContent.Count != null)
				{
					this.m_itemContent.Count.gameObject.SetActive(!value);
				}
			}
		}
	}

	/// <summary>
	/// Both buttons are hidden first, so at most one is visible after any state change.
	/// </summary>
	protected void SetBtnState(WardrobeItemBase.BtnState eState)
	{
		this.m_eBtnState = eState;
		this.VisiableUseItemBtn = false;
		this.VisiableRenewBtn = false;
		switch (this.m_eBtnState)
		{
		case WardrobeItemBase.BtnState.PutOn:
		case WardrobeItemBase.BtnState.TakeOut:
			break;
		case WardrobeItemBase.BtnState.UseItem:
			this.VisiableUseItemBtn = true;
			break;
		case WardrobeItemBase.BtnState.Renew:
			this.VisiableRenewBtn = true;
			break;
		}
	}

	/// <summary>
	/// The icon background takes its sprite name from the global UI settings, with one name for
	/// selected and one for normal.
	/// </summary>
	protected void SetSelect(bool bSelect)
	{
		this.m_bSelected = bSelect;
		if (null != this.m_SelectedBack)
		{
			this.m_SelectedBack.SetActive(bSelect);
		}
		if (null != this.m_IconBackSprite)
		{
			this.m_IconBackSprite.spriteName = (((!bSelect) ? GlobalScriptInstanceMgr.Instance.UISetting.ItemIconNormalBack : GlobalScriptInstanceMgr.Instance.UISetting.ItemIconSelectBack));
		}
	}
}
