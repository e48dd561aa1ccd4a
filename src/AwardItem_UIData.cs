/*
 * Binds named widgets under a prefab root for one award entry in a betting list and fills them
 * from a DeposerInfo record. Init walks every UIProgramData under the root and stores each
 * exported component whose VariableName matches one of the name strings here. Each widget property
 * lazily falls back to DefaultUIData.GetDefaultObject, so callers can read and write without null
 * checks even before Init runs or when a name was never exported. updateItemView needs Init to
 * have run first, or its writes only reach the fallback objects. Delete destroys the bound
 * template object when it is not the fallback.
 */
using System;
using UnityEngine;
public class AwardItem_UIData
{
	//awardDiamondTxt
	private string awardDiamondTxt_Name = "awardDiamondTxt";
	/// <summary>
	/// Backing field set by Init when an export entry's VariableName equals awardDiamondTxt_Name;
	/// otherwise the getter fills it with the fallback on first access.
	/// </summary>
	private UILabel _awardDiamondTxt;
	public UILabel awardDiamondTxt
	{
		get
		{
			// The null comparison uses Unity's overloaded equality, so it is also true for a
			// destroyed component. In that case a fallback is fetched and cached, and later Init
			// calls can still overwrite it.
			if(null == _awardDiamondTxt)
			{
				_awardDiamondTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _awardDiamondTxt;
		}
	}
	public bool awardDiamondTxt_Active
	{
		get
		{
			// Reads activeSelf, so this reports the object's own flag and can be true while a
			// parent is inactive.
			return null != awardDiamondTxt && awardDiamondTxt.gameObject.activeSelf;
		}
		set
		{
			if(null != awardDiamondTxt)
			{
				awardDiamondTxt.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the component; the GameObject keeps its active state, unlike
	/// awardDiamondTxt_Active.
	/// </summary>
	public bool awardDiamondTxt_enabled
	{
		get
		{
			return null != awardDiamondTxt && awardDiamondTxt.enabled;
		}
		set
		{
			if(null != awardDiamondTxt)
			{
				awardDiamondTxt.enabled = value;
			}
		}
	}
	public string awardDiamondTxt_Text
	{
		get
		{
			if(null != awardDiamondTxt)
			{
				return awardDiamondTxt.text;
			}
			// With no label bound, reads yield an empty string and writes are dropped.
			return string.Empty; 
		}
		set
		{
			if(null != awardDiamondTxt)
			{
				awardDiamondTxt.text = value;
			}
		}
	}
	public int awardDiamondTxt_MsgId
	{
		get
		{
			if(null != awardDiamondTxt)
			{
				// MsgId is passed straight through to the label; this wrapper yields 0 only when
				// no label is present.
				return awardDiamondTxt.MsgId; 
			}
			return 0;
		}
		set
		{
			if(null != awardDiamondTxt)
			{
				awardDiamondTxt.MsgId = value;
			}
		}
	}
	//awardItem
	private string awardItem_Name = "awardItem";
	private UIItemContent _awardItem;
	public UIItemContent awardItem
	{
		get
		{
			if(null == _awardItem)
			{
				_awardItem = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _awardItem;
		}
	}
	public bool awardItem_Active
	{
		get
		{
			return null != awardItem && awardItem.gameObject.activeSelf;
		}
		set
		{
			if(null != awardItem)
			{
				awardItem.gameObject.SetActive(value);
			}
		}
	}
	public bool awardItem_enabled
	{
		get
		{
			return null != awardItem && awardItem.enabled;
		}
		set
		{
			if(null != awardItem)
			{
				awardItem.enabled = value;
			}
		}
	}
	//AwardItemTemplate
	private string AwardItemTemplate_Name = "AwardItemTemplate";
	/// <summary>
	/// The template and finishGroup are held as GameObjects rather than components; Init stores the
	/// GameObject that carries the matching UIProgramData.
	/// </summary>
	private GameObject _AwardItemTemplate;
	public GameObject AwardItemTemplate
	{
		get
		{
			if(null == _AwardItemTemplate)
			{
				_AwardItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _AwardItemTemplate;
		}
	}
	public bool AwardItemTemplate_Active
	{
		get
		{
			return null != AwardItemTemplate && AwardItemTemplate.activeSelf;
		}
		set
		{
			if(null != AwardItemTemplate)
			{
				AwardItemTemplate.SetActive(value);
			}
		}
	}
	//awardProgressSprite
	private string awardProgressSprite_Name = "awardProgressSprite";
	private UIFilledSprite _awardProgressSprite;
	public UIFilledSprite awardProgressSprite
	{
		get
		{
			if(null == _awardProgressSprite)
			{
				_awardProgressSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _awardProgressSprite;
		}
	}
	public bool awardProgressSprite_Active
	{
		get
		{
			return null != awardProgressSprite && awardProgressSprite.gameObject.activeSelf;
		}
		set
		{
			if(null != awardProgressSprite)
			{
				awardProgressSprite.gameObject.SetActive(value);
			}
		}
	}
	public bool awardProgressSprite_enabled
	{
		get
		{
			return null != awardProgressSprite && awardProgressSprite.enabled;
		}
		set
		{
			if(null != awardProgressSprite)
			{
				awardProgressSprite.enabled = value;
			}
		}
	}
	public string awardProgressSprite_spriteName
	{
		get
		{
			if(null != awardProgressSprite)
			{
				return awardProgressSprite.spriteName;
			}
			return string.Empty; 
		}
		set
		{
			if(null != awardProgressSprite)
			{
				awardProgressSprite.spriteName = value;
			}
		}
	}
	/// <summary>
	/// updateItemView writes 0 in PREPARE, 1 for FINISH and BALANCE, and a bet ratio while BETING.
	/// </summary>
	public float awardProgressSprite_fillAmount
	{
		get
		{
			if(null != awardProgressSprite)
			{
				return awardProgressSprite.fillAmount;
			}
			return 0f; 
		}
		set
		{
			if(null != awardProgressSprite)
			{
				awardProgressSprite.fillAmount = value;
			}
		}
	}
	//finishGroup
	private string finishGroup_Name = "finishGroup";
	private GameObject _finishGroup;
	public GameObject finishGroup
	{
		get
		{
			if(null == _finishGroup)
			{
				_finishGroup = DefaultUIData.GetDefaultObject();
			}
			return _finishGroup;
		}
	}
	public bool finishGroup_Active
	{
		get
		{
			return null != finishGroup && finishGroup.activeSelf;
		}
		set
		{
			if(null != finishGroup)
			{
				finishGroup.SetActive(value);
			}
		}
	}
	//MonoClickAwardEvent
	private string MonoClickAwardEvent_Name = "MonoClickAwardEvent";
	/// <summary>
	/// All four event fields share the MonoToScriptNoParamEvent type and are told apart only by the
	/// name strings Init compares.
	/// </summary>
	private MonoToScriptNoParamEvent _MonoClickAwardEvent;
	public MonoToScriptNoParamEvent MonoClickAwardEvent
	{
		get
		{
			if(null == _MonoClickAwardEvent)
			{
				_MonoClickAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoClickAwardEvent;
		}
	}
	public bool MonoClickAwardEvent_Active
	{
		get
		{
			return null != MonoClickAwardEvent && MonoClickAwardEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != MonoClickAwardEvent)
			{
				MonoClickAwardEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool MonoClickAwardEvent_enabled
	{
		get
		{
			return null != MonoClickAwardEvent && MonoClickAwardEvent.enabled;
		}
		set
		{
			if(null != MonoClickAwardEvent)
			{
				MonoClickAwardEvent.enabled = value;
			}
		}
	}
	//MonoclickTIpEvent
	private string MonoclickTIpEvent_Name = "MonoclickTIpEvent";
	private MonoToScriptNoParamEvent _MonoclickTIpEvent;
	public MonoToScriptNoParamEvent MonoclickTIpEvent
	{
		get
		{
			if(null == _MonoclickTIpEvent)
			{
				_MonoclickTIpEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoclickTIpEvent;
		}
	}
	public bool MonoclickTIpEvent_Active
	{
		get
		{
			return null != MonoclickTIpEvent && MonoclickTIpEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != MonoclickTIpEvent)
			{
				MonoclickTIpEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool MonoclickTIpEvent_enabled
	{
		get
		{
			return null != MonoclickTIpEvent && MonoclickTIpEvent.enabled;
		}
		set
		{
			if(null != MonoclickTIpEvent)
			{
				MonoclickTIpEvent.enabled = value;
			}
		}
	}
	//MonoHideAwardEvent
	private string MonoHideAwardEvent_Name = "MonoHideAwardEvent";
	private MonoToScriptNoParamEvent _MonoHideAwardEvent;
	public MonoToScriptNoParamEvent MonoHideAwardEvent
	{
		get
		{
			if(null == _MonoHideAwardEvent)
			{
				_MonoHideAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoHideAwardEvent;
		}
	}
	public bool MonoHideAwardEvent_Active
	{
		get
		{
			return null != MonoHideAwardEvent && MonoHideAwardEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != MonoHideAwardEvent)
			{
				MonoHideAwardEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool MonoHideAwardEvent_enabled
	{
		get
		{
			return null != MonoHideAwardEvent && MonoHideAwardEvent.enabled;
		}
		set
		{
			if(null != MonoHideAwardEvent)
			{
				MonoHideAwardEvent.enabled = value;
			}
		}
	}
	//MonoSHowAwardEvent
	private string MonoSHowAwardEvent_Name = "MonoSHowAwardEvent";
	private MonoToScriptNoParamEvent _MonoSHowAwardEvent;
	public MonoToScriptNoParamEvent MonoSHowAwardEvent
	{
		get
		{
			if(null == _MonoSHowAwardEvent)
			{
				_MonoSHowAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MonoSHowAwardEvent;
		}
	}
	public bool MonoSHowAwardEvent_Active
	{
		get
		{
			return null != MonoSHowAwardEvent && MonoSHowAwardEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != MonoSHowAwardEvent)
			{
				MonoSHowAwardEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool MonoSHowAwardEvent_enabled
	{
		get
		{
			return null != MonoSHowAwardEvent && MonoSHowAwardEvent.enabled;
		}
		set
		{
			if(null != MonoSHowAwardEvent)
			{
				MonoSHowAwardEvent.enabled = value;
			}
		}
	}
	//nowAwardTxt
	private string nowAwardTxt_Name = "nowAwardTxt";
	private UILabel _nowAwardTxt;
	public UILabel nowAwardTxt
	{
		get
		{
			if(null == _nowAwardTxt)
			{
				_nowAwardTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nowAwardTxt;
		}
	}
	public bool nowAwardTxt_Active
	{
		get
		{
			return null != nowAwardTxt && nowAwardTxt.gameObject.activeSelf;
		}
		set
		{
			if(null != nowAwardTxt)
			{
				nowAwardTxt.gameObject.SetActive(value);
			}
		}
	}
	public bool nowAwardTxt_enabled
	{
		get
		{
			return null != nowAwardTxt && nowAwardTxt.enabled;
		}
		set
		{
			if(null != nowAwardTxt)
			{
				nowAwardTxt.enabled = value;
			}
		}
	}
	public string nowAwardTxt_Text
	{
		get
		{
			if(null != nowAwardTxt)
			{
				return nowAwardTxt.text;
			}
			return string.Empty; 
		}
		set
		{
			if(null != nowAwardTxt)
			{
				nowAwardTxt.text = value;
			}
		}
	}
	public int nowAwardTxt_MsgId
	{
		get
		{
			if(null != nowAwardTxt)
			{
				return nowAwardTxt.MsgId; 
			}
			return 0;
		}
		set
		{
			if(null != nowAwardTxt)
			{
				nowAwardTxt.MsgId = value;
			}
		}
	}
	//totalAwardTxt
	private string totalAwardTxt_Name = "totalAwardTxt";
	private UILabel _totalAwardTxt;
	public UILabel totalAwardTxt
	{
		get
		{
			if(null == _totalAwardTxt)
			{
				_totalAwardTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _totalAwardTxt;
		}
	}
	public bool totalAwardTxt_Active
	{
		get
		{
			return null != totalAwardTxt && totalAwardTxt.gameObject.activeSelf;
		}
		set
		{
			if(null != totalAwardTxt)
			{
				totalAwardTxt.gameObject.SetActive(value);
			}
		}
	}
	public bool totalAwardTxt_enabled
	{
		get
		{
			return null != totalAwardTxt && totalAwardTxt.enabled;
		}
		set
		{
			if(null != totalAwardTxt)
			{
				totalAwardTxt.enabled = value;
			}
		}
	}
	public string totalAwardTxt_Text
	{
		get
		{
			if(null != totalAwardTxt)
			{
				return totalAwardTxt.text;
			}
			return string.Empty; 
		}
		set
		{
			if(null != totalAwardTxt)
			{
				totalAwardTxt.text = value;
			}
		}
	}
	public int totalAwardTxt_MsgId
	{
		get
		{
			if(null != totalAwardTxt)
			{
				return totalAwardTxt.MsgId; 
			}
			return 0;
		}
		set
		{
			if(null != totalAwardTxt)
			{
				totalAwardTxt.MsgId = value;
			}
		}
	}
	public int iIndexKey;
	/// <summary>
	/// Safe to call with a null root, which returns with nothing bound. It may run more than once;
	/// each run overwrites only the fields whose names are found again and leaves the others as
	/// they were.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
		{
			return ;
		}
		// The root stays active after Init even when no data is found, because activation comes
		// before the emptiness checks.
		InRoot.SetActive(true);
		// Passing true includes inactive children, so widgets hidden in the prefab are still
		// bound.
		UIProgramData[] _mDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null==_mDataList || _mDataList.Length<1)
		{
			return ;
		}
		for(int _mCountIndex = 0; _mCountIndex<_mDataList.Length; _mCountIndex++)
		{
			UIProgramData _mUIProgramData = _mDataList[_mCountIndex];
			// Components with no export entries are skipped rather than treated as an error.
			if(null==_mUIProgramData.ExportData || _mUIProgramData.ExportData.Length<1)
			{
				continue ;
			}
			for(int _mIndex = 0; _mIndex<_mUIProgramData.ExportData.Length; _mIndex++)
			{
				UIExportData UIExportData = _mUIProgramData.ExportData[_mIndex];
				if(null==UIExportData)
				{
					continue ;
				}
				// Name checks are plain ordinal string equality. The outer loop visits every
				// component, so a later component exporting the same name overwrites an earlier
				// binding.
				if(awardDiamondTxt_Name == UIExportData.VariableName)
				{
					// The as-cast yields null when the exported component has another type. The
					// getter then replaces it with the fallback on next access.
					_awardDiamondTxt = UIExportData.UIComponent as UILabel;
					continue ;
				}
				if(awardItem_Name == UIExportData.VariableName)
				{
					_awardItem = UIExportData.UIComponent as UIItemContent;
					continue ;
				}
				if(AwardItemTemplate_Name == UIExportData.VariableName)
				{
					// Binds the owning GameObject and ignores UIComponent for this entry.
					_AwardItemTemplate = _mUIProgramData.gameObject;
					continue ;
				}
				if(awardProgressSprite_Name == UIExportData.VariableName)
				{
					_awardProgressSprite = UIExportData.UIComponent as UIFilledSprite;
					continue ;
				}
				if(finishGroup_Name == UIExportData.VariableName)
				{
					_finishGroup = _mUIProgramData.gameObject;
					continue ;
				}
				if(MonoClickAwardEvent_Name == UIExportData.VariableName)
				{
					_MonoClickAwardEvent = UIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue ;
				}
				if(MonoclickTIpEvent_Name == UIExportData.VariableName)
				{
					_MonoclickTIpEvent = UIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue ;
				}
				if(MonoHideAwardEvent_Name == UIExportData.VariableName)
				{
					_MonoHideAwardEvent = UIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue ;
				}
				if(MonoSHowAwardEvent_Name == UIExportData.VariableName)
				{
					_MonoSHowAwardEvent = UIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue ;
				}
				if(nowAwardTxt_Name == UIExportData.VariableName)
				{
					_nowAwardTxt = UIExportData.UIComponent as UILabel;
					continue ;
				}
				if(totalAwardTxt_Name == UIExportData.VariableName)
				{
					_totalAwardTxt = UIExportData.UIComponent as UILabel;
					continue ;
				}
			}
		}
	}
	/// <summary>
	/// Only the template is destroyed here. The comparison with DefaultUIData.GetDefaultObject()
	/// keeps the shared fallback from being destroyed. DestroyImmediate removes it at once instead
	/// of at the end of the frame.
	/// </summary>
	public void Delete()
	{
		if(null != AwardItemTemplate && DefaultUIData.GetDefaultObject() != AwardItemTemplate)
		{
			UnityEngine.Object.DestroyImmediate(AwardItemTemplate);
		}
	}
	/// <summary>
	/// Refreshes the whole entry from one record. Call order inside matters: the shared fields are
	/// set first, the finish marker is reset, and then either the PREPARE branch returns early or
	/// the state switch sets the progress label and bar.
	/// </summary>
	public void updateItemView(IxbeLix.DeposerInfo info){
		int CurrNum = 0;
		int TotalNum = 0;
		// A null record leaves the previous display untouched.
		if(info == null){
			return ;
		}
		// initialize the UI refers to the DeposerInfo by given parameter index
		MonoClickAwardEvent.SetProgramParam1((int)info.Index);
		// Each click or show event gets the record's Index as its parameter. The hide event is not
		// given one here.
		MonoclickTIpEvent.SetProgramParam1((int)info.Index);
		MonoSHowAwardEvent.SetProgramParam1((int)info.Index);
		// initialize the UI refers to the DeposerInfo by given item ID
		BaseItem _baseItem = DataLoader.GetInstance().GetBaseItem(info.ItemId);
		// A positive ItemTimeType shows a time-limit string in the item slot instead of the item
		// count.
		if(info.ItemTimeType>0){
			awardItem.Init(info.ItemId,GlobalFunction.GetTimeLimitStr(info.ItemTime),(UIItemContent.ItemCategory)((int)info.ItemType));
		}else{
			awardItem.Init(info.ItemId,info.ItemNumber.ToString(),(UIItemContent.ItemCategory)((int)info.ItemType));
		}
		// calc the number
		CurrNum = info.BetingNum * info.UnitPrice;
		TotalNum = info.TotalBetNum * info.UnitPrice;
		// set your current betting value
		nowAwardTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_ITEM_NUM,info.UnitPrice * info.PlayerBetNumber);
		// set total betting value
		totalAwardTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_ITEM_NUM,info.UnitPrice * (info.PlayerTotelBetNumber-info.PlayerBetNumber));
		// Hidden on every refresh, so a reused entry does not keep the finished marker. Only the
		// FINISH case turns it back on.
		finishGroup_Active = false;
		// During PREPARE the record's state is ignored. The bar is emptied and a fixed message
		// replaces the progress text.
		if(OneMoneyMgr.GetInstance().ActivityState == IxbeLix.DeposerActivityState.PREPARE){
			// set starting progress bar
			awardProgressSprite.fillAmount = 0.0f;
			// 没有数据的时候，要求领取物品的说明
			awardDiamondTxt.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ONEMONEY_OPEN_READING);
			return ;
		}
		Debug.Log("info.index:"+info.Index);
		Debug.Log("info.state:"+info.State);
		// set progress bar depending on current state
		switch(info.State){
			case IxbeLix.DeposerGoodsState.FINISH:
				awardDiamondTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_PROGRESS_TEXT,CurrNum,TotalNum);
				// set ending progress bar
				awardProgressSprite.fillAmount = 1.0f;
				// play ending effect
				finishGroup_Active = true;
				break;
			case IxbeLix.DeposerGoodsState.BETING:
				awardDiamondTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_PROGRESS_TEXT,CurrNum,TotalNum);
				// The float cast keeps this from being integer division; with CurrNum 30 and
				// TotalNum 100 the bar fills to 0.3.
				awardProgressSprite.fillAmount = CurrNum/(float)TotalNum;
				break;
			case IxbeLix.DeposerGoodsState.BALANCE:
				awardDiamondTxt.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ONEMONEY_ITEM_BETTING);
				// BALANCE shows a full bar like FINISH but keeps finishGroup hidden and shows a
				// message instead of the numbers.
				awardProgressSprite.fillAmount = 1.0f;
				break;
		}
	}
}
