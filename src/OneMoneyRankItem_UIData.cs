/*
 * Binds a ranking-list row's UI to named components exported under a root object, then fills them
 * from one rank record. Init walks the UIProgramData components beneath the root and caches each
 * exported entry whose VariableName matches a name field. Each public getter returns that cache.
 * When nothing was bound, the getter fetches an object from DefaultUIData and caches it, so
 * callers can skip null checks. The _Active, _enabled, _Text and similar properties wrap those
 * getters. showInfo writes through the same getters, so calling it before Init writes into the
 * DefaultUIData objects, and Delete destroys the bound template object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class OneMoneyRankItem_UIData
{
	/// <summary>
	/// Each *_Name field is the key Init compares with an exported entry's VariableName. Renaming
	/// one unbinds the matching component unless the exported name changes to match.
	/// </summary>
	private string addFriendGo_Name = "addFriendGo";

	private GameObject _addFriendGo;

	private string dateLabel_Name = "dateLabel";

	private UILabel _dateLabel;

	private string itemRankName_Name = "itemRankName";

	private UILabel _itemRankName;

	private string MonoAddFriendEvent_Name = "MonoAddFriendEvent";

	private MonoToScriptNoParamEvent _MonoAddFriendEvent;

	private string MonoShowPlayerInfoEvent_Name = "MonoShowPlayerInfoEvent";

	private MonoToScriptNoParamEvent _MonoShowPlayerInfoEvent;

	private string OneMoneyRankItemTemplate_Name = "OneMoneyRankItemTemplate";

	private GameObject _OneMoneyRankItemTemplate;

	private string photo_UITexture_Name = "photo_UITexture";

	private UITexture _photo_UITexture;

	private string playInfo_Name = "playInfo";

	private UIPlayerTitle _playInfo;

	private string vipHead_Name = "vipHead";

	private VipHeadIcon _vipHead;

	/// <summary>
	/// Holds the widget returned by the last head icon change, so the next change can pass it back
	/// to UserHeadIconWidget.ChangeUserHeadIconWidget.
	/// </summary>
	private UserHeadIconWidget headIconWidget;

	public GameObject addFriendGo
	{
		// Every getter below follows this pattern. Unity's overloaded == treats a destroyed object
		// as null, so a cache that was never bound, or whose object was destroyed, is replaced by
		// DefaultUIData's object and kept for later calls.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._addFriendGo)
			{
				this._addFriendGo = DefaultUIData.GetDefaultObject();
			}
			return this._addFriendGo;
		}
	}

	public UILabel dateLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._dateLabel)
			{
				this._dateLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._dateLabel;
		}
	}

	public UILabel itemRankName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._itemRankName)
			{
				this._itemRankName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._itemRankName;
		}
	}

	public MonoToScriptNoParamEvent MonoAddFriendEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._MonoAddFriendEvent)
			{
				this._MonoAddFriendEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return this._MonoAddFriendEvent;
		}
	}

	public MonoToScriptNoParamEvent MonoShowPlayerInfoEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._MonoShowPlayerInfoEvent)
			{
				this._MonoShowPlayerInfoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return this._MonoShowPlayerInfoEvent;
		}
	}

	public GameObject OneMoneyRankItemTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._OneMoneyRankItemTemplate)
			{
				this._OneMoneyRankItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return this._OneMoneyRankItemTemplate;
		}
	}

	public UITexture photo_UITexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._photo_UITexture)
			{
				this._photo_UITexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return this._photo_UITexture;
		}
	}

	public UIPlayerTitle playInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._playInfo)
			{
				this._playInfo = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return this._playInfo;
		}
	}

	public VipHeadIcon vipHead
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._vipHead)
			{
				this._vipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return this._vipHead;
		}
	}

	/// <summary>
	/// Returns early on a null root or when no UIProgramData is found. Fields whose names are not
	/// matched keep their earlier values, so calling Init again with another root rebinds only the
	/// names found there.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		// Makes the root itself active. The search below passes true, so inactive descendants are
		// searched as well.
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// A null or an empty result leaves every cached field unchanged.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// Components with no ExportData are skipped, and null entries inside it are skipped
			// below.
			if (uIProgramData.ExportData != null)
			{
				for (int j = 0; j < uIProgramData.ExportData.Length; j++)
				{
					UIExportData uIExportData = uIProgramData.ExportData[j];
					if (uIExportData == null)
					{
						continue;
					}
					// The name fields are compared with ==. When two entries share a name, the
					// later one wins.
					if (this.addFriendGo_Name == uIExportData.VariableName)
					{
						// GameObject-typed entries store the GameObject hosting the UIProgramData,
						// not the exported component.
						this._addFriendGo = uIProgramData.gameObject;
					}
					else if (this.dateLabel_Name == uIExportData.VariableName)
					{
						// The as cast yields null when the exported component is of another type.
						// The getter then falls back to DefaultUIData on its first use.
						this._dateLabel = (uIExportData.UIComponent as UILabel);
					}
					else if (this.itemRankName_Name == uIExportData.VariableName)
					{
						this._itemRankName = (uIExportData.UIComponent as UILabel);
					}
					else if (this.MonoAddFriendEvent_Name == uIExportData.VariableName)
					{
						this._MonoAddFriendEvent = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
					}
					else if (this.MonoShowPlayerInfoEvent_Name == uIExportData.VariableName)
					{
						this._MonoShowPlayerInfoEvent = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
					}
					else if (this.OneMoneyRankItemTemplate_Name == uIExportData.VariableName)
					{
						this._OneMoneyRankItemTemplate = uIProgramData.gameObject;
					}
					else if (this.photo_UITexture_Name == uIExportData.VariableName)
					{
						this._photo_UITexture = (uIExportData.UIComponent as UITexture);
					}
					else if (this.playInfo_Name == uIExportData.VariableName)
					{
						this._playInfo = (uIExportData.UIComponent as UIPlayerTitle);
					}
					else if (this.vipHead_Name == uIExportData.VariableName)
					{
						this._vipHead = (uIExportData.UIComponent as VipHeadIcon);
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses DestroyImmediate, which removes the template at once instead of at the end of the
	/// frame. The comparison skips the object DefaultUIData returns, so that object is never
	/// destroyed here. The other cached references are not cleared. After destruction, the template
	/// getter falls back to DefaultUIData on its next call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		if (null != this.OneMoneyRankItemTemplate && DefaultUIData.GetDefaultObject() != this.OneMoneyRankItemTemplate)
		{
			UnityEngine.Object.DestroyImmediate(this.OneMoneyRankItemTemplate);
		}
	}

	/// <summary>
	/// The _Active properties toggle the whole GameObject with SetActive and read activeSelf, the
	/// object's own flag regardless of its parents. The _enabled properties below toggle only the
	/// component and leave its GameObject active.
	/// </summary>
	public bool addFriendGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.addFriendGo && this.addFriendGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.addFriendGo)
			{
				this.addFriendGo.SetActive(value);
			}
		}
	}

	public bool dateLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.dateLabel && this.dateLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.dateLabel)
			{
				this.dateLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool dateLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.dateLabel && this.dateLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.dateLabel)
			{
				this.dateLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// When no label can be obtained, reads return an empty string and writes are dropped. The
	/// MsgId pair below does the same, using 0.
	/// </summary>
	public string dateLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.dateLabel)
			{
				return this.dateLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.dateLabel)
			{
				this.dateLabel.text = value;
			}
		}
	}

	public int dateLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.dateLabel)
			{
				return this.dateLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.dateLabel)
			{
				this.dateLabel.MsgId = value;
			}
		}
	}

	public bool itemRankName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.itemRankName && this.itemRankName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemRankName)
			{
				this.itemRankName.gameObject.SetActive(value);
			}
		}
	}

	public bool itemRankName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.itemRankName && this.itemRankName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemRankName)
			{
				this.itemRankName.enabled = value;
			}
		}
	}

	public string itemRankName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.itemRankName)
			{
				return this.itemRankName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemRankName)
			{
				this.itemRankName.text = value;
			}
		}
	}

	public int itemRankName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.itemRankName)
			{
				return this.itemRankName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemRankName)
			{
				this.itemRankName.MsgId = value;
			}
		}
	}

	public bool MonoAddFriendEvent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MonoAddFriendEvent && this.MonoAddFriendEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MonoAddFriendEvent)
			{
				this.MonoAddFriendEvent.gameObject.SetActive(value);
			}
		}
	}

	public bool MonoAddFriendEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MonoAddFriendEvent && this.MonoAddFriendEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MonoAddFriendEvent)
			{
				this.MonoAddFriendEvent.enabled = value;
			}
		}
	}

	public bool MonoShowPlayerInfoEvent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MonoShowPlayerInfoEvent && this.MonoShowPlayerInfoEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MonoShowPlayerInfoEvent)
			{
				this.MonoShowPlayerInfoEvent.gameObject.SetActive(value);
			}
		}
	}

	public bool MonoShowPlayerInfoEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MonoShowPlayerInfoEvent && this.MonoShowPlayerInfoEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MonoShowPlayerInfoEvent)
			{
				this.MonoShowPlayerInfoEvent.enabled = value;
			}
		}
	}

	public bool OneMoneyRankItemTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.OneMoneyRankItemTemplate && this.OneMoneyRankItemTemplate.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.OneMoneyRankItemTemplate)
			{
				this.OneMoneyRankItemTemplate.SetActive(value);
			}
		}
	}

	public bool photo_UITexture_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.photo_UITexture && this.photo_UITexture.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.gameObject.SetActive(value);
			}
		}
	}

	public bool photo_UITexture_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.photo_UITexture && this.photo_UITexture.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns null instead of throwing when no texture component can be obtained. The alpha
	/// property below behaves the same way.
	/// </summary>
	public Texture photo_UITexture_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.photo_UITexture)
			{
				return this.photo_UITexture.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.mainTexture = value;
			}
		}
	}

	public Texture photo_UITexture_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.photo_UITexture)
			{
				return this.photo_UITexture.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.mainTextureAlpha = value;
			}
		}
	}

	public bool playInfo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.playInfo && this.playInfo.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.playInfo)
			{
				this.playInfo.gameObject.SetActive(value);
			}
		}
	}

	public bool playInfo_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.playInfo && this.playInfo.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.playInfo)
			{
				this.playInfo.enabled = value;
			}
		}
	}

	public bool vipHead_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.vipHead && this.vipHead.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.vipHead)
			{
				this.vipHead.gameObject.SetActive(value);
			}
		}
	}

	public bool vipHead_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.vipHead && this.vipHead.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.vipHead)
			{
				this.vipHead.enabled = value;
			}
		}
	}

	/// <summary>
	/// Write-only. Each assignment passes the previous widget, the new icon value and the photo
	/// texture to ChangeUserHeadIconWidget, then keeps the widget it returns.
	/// </summary>
	private string headIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (this.photo_UITexture != null)
			{
				this.headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(this.headIconWidget, value, this.photo_UITexture);
			}
		}
	}

	/// <summary>
	/// Fills one row from a rank record. When Playerinfo is null, the event parameters, head icon,
	/// title and VIP frame are left as they were, so a reused row can still show an earlier player.
	/// The item name, date and add-friend visibility are written on every call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showInfo(IxbeLix.DeposerLuckRank info, bool bForceCloseAddBtn = false)
	{
		if (info.Playerinfo != null)
		{
			// Both click events carry the same CharId, so their handlers receive the player this
			// row shows.
			this.MonoShowPlayerInfoEvent.SetProgramParam1(info.Playerinfo.CharId);
			this.MonoAddFriendEvent.SetProgramParam1(info.Playerinfo.CharId);
			// Goes through the private headIcon setter, which does nothing if the photo texture
			// getter returns null.
			this.headIcon = info.Playerinfo.HeadIcon;
			this.playInfo.ResetInfo(info.Playerinfo.Name, info.Playerinfo.Sex, info.Playerinfo.VipLevel, info.Playerinfo.TagId, string.Empty, -1);
			this.vipHead.ResId = DiamondMemberMgr.Instance.GetVipDecalId(info.Playerinfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME);
		}
		string itemName = string.Empty;
		// ItemType is cast straight to UIItemContent.ItemCategory, so its numeric values must line
		// up with that enum's members.
		itemName = UIItemContent.GetItemName(info.ItemId, (UIItemContent.ItemCategory)info.ItemType);
		this.itemRankName.text = itemName;
		// TimeInfo is read as seconds since the Unix epoch in UTC. For example, 86400 gives
		// 1970-01-02 00:00 UTC. That UTC value goes unconverted to FormatOpenDate together with
		// Times.
		DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		DateTime d = origin.AddSeconds(info.TimeInfo);
		this.dateLabel.text = OneMoneyMgr.GetInstance().FormatOpenDate(d, info.Times, MESSAGE_ID.ONEMONEY_OPENDATE_TEXT);
		// The add-friend control is hidden when the caller forces it off or no player is present.
		// Otherwise it is shown only while FriendLogicMain reports that the CharId is not yet a
		// friend.
		if (!bForceCloseAddBtn)
		{
			if (info.Playerinfo == null)
			{
				this.addFriendGo_Active = false;
			}
			else
			{
				this.addFriendGo_Active = !FriendLogicMain.Instance.HaveThisFriend(info.Playerinfo.CharId);
			}
		}
		else
		{
			this.addFriendGo_Active = false;
		}
	}
}
