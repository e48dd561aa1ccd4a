/*
 * Binds the named UI elements of a guild shop item to the UIProgramData export entries found under
 * a root GameObject, then wraps each one in null-guarded properties and methods. Init walks every
 * UIProgramData in the hierarchy and matches each UIExportData.VariableName against the *_Name
 * keys, filling the private backing fields. Each public getter lazily substitutes a DefaultUIData
 * placeholder for any element that Init did not bind, and caches it. Callers should run Init
 * before relying on the elements. Delete destroys only the guildShopItemGO object.
 */
using UnityEngine;

public class GuildShopItem_UIData
{

	
	//------------------------------------------------------------
	//--------- 여기서부터 Export 되는 변수 입니다. --------
	//------------------------------------------------------------
		string allSoldOut_Name = "AllSoldOut";
		/// <summary>
		/// Stays null until Init finds a match. A GameObject-typed element stores the GameObject
		/// that carries the matching UIProgramData, not a component.
		/// </summary>
		GameObject _allSoldOut = null;
		/// <summary>
		/// The getter falls back lazily. If the field is unbound, or holds a destroyed object
		/// (Unity's overloaded == treats that as null), it caches DefaultUIData.GetDefaultObject()
		/// in the field and returns it. A later Init can still overwrite that cached placeholder.
		/// </summary>
		public GameObject allSoldOut
		{
			get
			{
				if( null == _allSoldOut )
				{
					_allSoldOut = DefaultUIData.GetDefaultObject();
				}
				return _allSoldOut;
			}
		}
		
		/// <summary>
		/// The getter substitutes the placeholder, so the null check here only short-circuits when
		/// DefaultUIData also yields null. Otherwise, reading or setting activity on an unbound
		/// element acts on the placeholder object.
		/// </summary>
		public bool	allSoldOut_Active
		{
			get{ return (null != allSoldOut && allSoldOut.activeSelf); }
			set{ if( null != allSoldOut ) allSoldOut.SetActive( value ); }
		}
		
				string buyCountLabel_Name = "BuyCountLabel";
		/// <summary>
		/// Filled from eud.UIComponent through an as-cast. If the exported component is not a
		/// UILabel, this becomes null and the getter below falls back to the generic default.
		/// </summary>
		UILabel _buyCountLabel = null;
		public UILabel buyCountLabel
		{
			get
			{
				if( null == _buyCountLabel )
				{
					_buyCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _buyCountLabel;
			}
		}
		
		public bool	buyCountLabel_Active
		{
			// _Active shows or hides the label's whole GameObject, while _enabled below toggles
			// only the UILabel component and leaves the GameObject active.
			get{ return (null != buyCountLabel && buyCountLabel.gameObject.activeSelf ); }
			set{ if( null != buyCountLabel ) buyCountLabel.gameObject.SetActive( value ); }
		}
		
		public bool	buyCountLabel_enabled
		{
			get{ return (null != buyCountLabel && buyCountLabel.enabled); }
			set{ if( null != buyCountLabel ) buyCountLabel.enabled = value; }
		}
		
		/// <summary>
		/// With no label available, the getter returns string.Empty and the setter drops the value.
		/// </summary>
		public string	buyCountLabel_Text
		{
			get{ if(null != buyCountLabel) return buyCountLabel.text; return string.Empty; }
			set{ if(null != buyCountLabel) buyCountLabel.text = value; }
		}
		
		/// <summary>
		/// MsgId passes straight through to the label. The getter returns 0 when no label is
		/// available, so a result of 0 cannot tell a missing label from a label whose MsgId is 0.
		/// </summary>
		public int	buyCountLabel_MsgId
		{
			get{ if(null != buyCountLabel) return buyCountLabel.MsgId; return 0; }
			set{ if(null != buyCountLabel) buyCountLabel.MsgId = value; }
		}
		
				/// <summary>
				/// Bound, like the other GameObject-typed elements, to the object holding the
				/// UIProgramData whose export entry is named by this key.
				/// </summary>
				string dazheTag_Name = "DazheTag";
		GameObject _dazheTag = null;
		public GameObject dazheTag
		{
			get
			{
				if( null == _dazheTag )
				{
					_dazheTag = DefaultUIData.GetDefaultObject();
				}
				return _dazheTag;
			}
		}
		
		public bool	dazheTag_Active
		{
			get{ return (null != dazheTag && dazheTag.activeSelf); }
			set{ if( null != dazheTag ) dazheTag.SetActive( value ); }
		}
		
				/// <summary>
				/// This is the only element that Delete destroys.
				/// </summary>
				string guildShopItemGO_Name = "GuildShopItemGO";
		GameObject _guildShopItemGO = null;
		public GameObject guildShopItemGO
		{
			get
			{
				if( null == _guildShopItemGO )
				{
					_guildShopItemGO = DefaultUIData.GetDefaultObject();
				}
				return _guildShopItemGO;
			}
		}
		
		public bool	guildShopItemGO_Active
		{
			get{ return (null != guildShopItemGO && guildShopItemGO.activeSelf); }
			set{ if( null != guildShopItemGO ) guildShopItemGO.SetActive( value ); }
		}
		
				string itemBuyParamEvt_Name = "ItemBuyParamEvt";
		/// <summary>
		/// Only the event component and its enabled and active flags are exposed. This class
		/// registers no handlers on it.
		/// </summary>
		MonoToScriptNoParamEvent _itemBuyParamEvt = null;
		public MonoToScriptNoParamEvent itemBuyParamEvt
		{
			get
			{
				if( null == _itemBuyParamEvt )
				{
					_itemBuyParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _itemBuyParamEvt;
			}
		}
		
		public bool	itemBuyParamEvt_Active
		{
			get{ return (null != itemBuyParamEvt && itemBuyParamEvt.gameObject.activeSelf ); }
			set{ if( null != itemBuyParamEvt ) itemBuyParamEvt.gameObject.SetActive( value ); }
		}
		
		public bool	itemBuyParamEvt_enabled
		{
			get{ return (null != itemBuyParamEvt && itemBuyParamEvt.enabled); }
			set{ if( null != itemBuyParamEvt ) itemBuyParamEvt.enabled = value; }
		}
		
				string itemClickParamEvt_Name = "ItemClickParamEvt";
		MonoToScriptNoParamEvent _itemClickParamEvt = null;
		public MonoToScriptNoParamEvent itemClickParamEvt
		{
			get
			{
				if( null == _itemClickParamEvt )
				{
					_itemClickParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _itemClickParamEvt;
			}
		}
		
		public bool	itemClickParamEvt_Active
		{
			get{ return (null != itemClickParamEvt && itemClickParamEvt.gameObject.activeSelf ); }
			set{ if( null != itemClickParamEvt ) itemClickParamEvt.gameObject.SetActive( value ); }
		}
		
		public bool	itemClickParamEvt_enabled
		{
			get{ return (null != itemClickParamEvt && itemClickParamEvt.enabled); }
			set{ if( null != itemClickParamEvt ) itemClickParamEvt.enabled = value; }
		}
		
				/// <summary>
				/// The count group is exposed here as a plain GameObject, and its animation is
				/// bound separately under its own key below.
				/// </summary>
				string itemCountGroup_Name = "ItemCountGroup";
		GameObject _itemCountGroup = null;
		public GameObject itemCountGroup
		{
			get
			{
				if( null == _itemCountGroup )
				{
					_itemCountGroup = DefaultUIData.GetDefaultObject();
				}
				return _itemCountGroup;
			}
		}
		
		public bool	itemCountGroup_Active
		{
			get{ return (null != itemCountGroup && itemCountGroup.activeSelf); }
			set{ if( null != itemCountGroup ) itemCountGroup.SetActive( value ); }
		}
		
				string itemCountGroupAnim_Name = "ItemCountGroupAnim";
		/// <summary>
		/// Filled from an exported UIAnimation. The wrapper methods below forward to it and do
		/// nothing when no animation is available.
		/// </summary>
		UIAnimation _itemCountGroupAnim = null;
		public UIAnimation itemCountGroupAnim
		{
			get
			{
				if( null == _itemCountGroupAnim )
				{
					_itemCountGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
				}
				return _itemCountGroupAnim;
			}
		}
		
		public bool	itemCountGroupAnim_Active
		{
			get{ return (null != itemCountGroupAnim && itemCountGroupAnim.gameObject.activeSelf ); }
			set{ if( null != itemCountGroupAnim ) itemCountGroupAnim.gameObject.SetActive( value ); }
		}
		
		public bool	itemCountGroupAnim_enabled
		{
			get{ return (null != itemCountGroupAnim && itemCountGroupAnim.enabled); }
			set{ if( null != itemCountGroupAnim ) itemCountGroupAnim.enabled = value; }
		}
		
		
		/// <summary>
		/// Each Play or PlaySprite overload passes its arguments unchanged to the UIAnimation
		/// method with the same parameter list. The overload is chosen by the caller's argument
		/// types.
		/// </summary>
		public void itemCountGroupAnim_Play( bool bForward )
		{
			if( null != itemCountGroupAnim )
				itemCountGroupAnim.Play( bForward );
		}
		
		public void itemCountGroupAnim_PlaySprite( bool bForward )
		{
			if( null != itemCountGroupAnim )
				itemCountGroupAnim.PlaySprite( bForward );
		}
		
		public void itemCountGroupAnim_Play( bool bForward, bool bFinishNotActive, float fTempDelay )
		{
			if( null != itemCountGroupAnim )
				itemCountGroupAnim.Play( bForward, bFinishNotActive, fTempDelay );
		}
		
		/// <summary>
		/// This overload adds bInitFromTo ahead of the delay and forwards all four values in the
		/// same order.
		/// </summary>
		public void itemCountGroupAnim_Play( bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay )
		{
			if( null != itemCountGroupAnim )
				itemCountGroupAnim.Play( bForward, bFinishNotActive, bInitFromTo, fTempDelay );
		}
		
				string itemMoneyIcon_Name = "ItemMoneyIcon";
		UISlicedSprite _itemMoneyIcon = null;
		public UISlicedSprite itemMoneyIcon
		{
			get
			{
				if( null == _itemMoneyIcon )
				{
					_itemMoneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
				}
				return _itemMoneyIcon;
			}
		}
		
		public bool	itemMoneyIcon_Active
		{
			get{ return (null != itemMoneyIcon && itemMoneyIcon.gameObject.activeSelf ); }
			set{ if( null != itemMoneyIcon ) itemMoneyIcon.gameObject.SetActive( value ); }
		}
		
		public bool	itemMoneyIcon_enabled
		{
			get{ return (null != itemMoneyIcon && itemMoneyIcon.enabled); }
			set{ if( null != itemMoneyIcon ) itemMoneyIcon.enabled = value; }
		}
		
		/// <summary>
		/// Returns string.Empty when no sprite is available, and the setter then does nothing.
		/// Otherwise it reads and writes the UISlicedSprite's spriteName directly.
		/// </summary>
		public string	itemMoneyIcon_spriteName
		{
			get{ if(null != itemMoneyIcon) return itemMoneyIcon.spriteName; return string.Empty; }
			set{ if(null != itemMoneyIcon) itemMoneyIcon.spriteName = value; }
		}
		
				string itemPressParamEvt_Name = "ItemPressParamEvt";
		MonoToScriptNoParamEvent _itemPressParamEvt = null;
		public MonoToScriptNoParamEvent itemPressParamEvt
		{
			get
			{
				if( null == _itemPressParamEvt )
				{
					_itemPressParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _itemPressParamEvt;
			}
		}
		
		public bool	itemPressParamEvt_Active
		{
			get{ return (null != itemPressParamEvt && itemPressParamEvt.gameObject.activeSelf ); }
			set{ if( null != itemPressParamEvt ) itemPressParamEvt.gameObject.SetActive( value ); }
		}
		
		public bool	itemPressParamEvt_enabled
		{
			get{ return (null != itemPressParamEvt && itemPressParamEvt.enabled); }
			set{ if( null != itemPressParamEvt ) itemPressParamEvt.enabled = value; }
		}
		
				string releaseEvt_Name = "ReleaseEvt";
		/// <summary>
		/// Unlike the other *Evt elements, this one is bound as a GameObject rather than as an
		/// event component, so only its activity can be controlled here.
		/// </summary>
		GameObject _releaseEvt = null;
		public GameObject releaseEvt
		{
			get
			{
				if( null == _releaseEvt )
				{
					_releaseEvt = DefaultUIData.GetDefaultObject();
				}
				return _releaseEvt;
			}
		}
		
		public bool	releaseEvt_Active
		{
			get{ return (null != releaseEvt && releaseEvt.activeSelf); }
			set{ if( null != releaseEvt ) releaseEvt.SetActive( value ); }
		}
		
				/// <summary>
				/// Same pattern as the other labels: a UILabel taken from the export entry, with
				/// Text and MsgId wrappers that fall back to an empty string and 0.
				/// </summary>
				string SelfFinishLabel_Name = "SelfFinishLabel";
		UILabel _SelfFinishLabel = null;
		public UILabel SelfFinishLabel
		{
			get
			{
				if( null == _SelfFinishLabel )
				{
					_SelfFinishLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _SelfFinishLabel;
			}
		}
		
		public bool	SelfFinishLabel_Active
		{
			get{ return (null != SelfFinishLabel && SelfFinishLabel.gameObject.activeSelf ); }
			set{ if( null != SelfFinishLabel ) SelfFinishLabel.gameObject.SetActive( value ); }
		}
		
		public bool	SelfFinishLabel_enabled
		{
			get{ return (null != SelfFinishLabel && SelfFinishLabel.enabled); }
			set{ if( null != SelfFinishLabel ) SelfFinishLabel.enabled = value; }
		}
		
		public string	SelfFinishLabel_Text
		{
			get{ if(null != SelfFinishLabel) return SelfFinishLabel.text; return string.Empty; }
			set{ if(null != SelfFinishLabel) SelfFinishLabel.text = value; }
		}
		
		public int	SelfFinishLabel_MsgId
		{
			get{ if(null != SelfFinishLabel) return SelfFinishLabel.MsgId; return 0; }
			set{ if(null != SelfFinishLabel) SelfFinishLabel.MsgId = value; }
		}
		
				string shopItemBuyBtn_Name = "ShopItemBuyBtn";
		GameObject _shopItemBuyBtn = null;
		public GameObject shopItemBuyBtn
		{
			get
			{
				if( null == _shopItemBuyBtn )
				{
					_shopItemBuyBtn = DefaultUIData.GetDefaultObject();
				}
				return _shopItemBuyBtn;
			}
		}
		
		public bool	shopItemBuyBtn_Active
		{
			get{ return (null != shopItemBuyBtn && shopItemBuyBtn.activeSelf); }
			set{ if( null != shopItemBuyBtn ) shopItemBuyBtn.SetActive( value ); }
		}
		
				/// <summary>
				/// Same wrapper set as itemCountGroupAnim, applied to the buy button's UIAnimation.
				/// </summary>
				string shopItemBuyBtnAnim_Name = "ShopItemBuyBtnAnim";
		UIAnimation _shopItemBuyBtnAnim = null;
		public UIAnimation shopItemBuyBtnAnim
		{
			get
			{
				if( null == _shopItemBuyBtnAnim )
				{
					_shopItemBuyBtnAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
				}
				return _shopItemBuyBtnAnim;
			}
		}
		
		public bool	shopItemBuyBtnAnim_Active
		{
			get{ return (null != shopItemBuyBtnAnim && shopItemBuyBtnAnim.gameObject.activeSelf ); }
			set{ if( null != shopItemBuyBtnAnim ) shopItemBuyBtnAnim.gameObject.SetActive( value ); }
		}
		
		public bool	shopItemBuyBtnAnim_enabled
		{
			get{ return (null != shopItemBuyBtnAnim && shopItemBuyBtnAnim.enabled); }
			set{ if( null != shopItemBuyBtnAnim ) shopItemBuyBtnAnim.enabled = value; }
		}
		
		
		/// <summary>
		/// Forwards bForward to the buy button's animation, and does nothing without one.
		/// </summary>
		public void shopItemBuyBtnAnim_Play( bool bForward )
		{
			if( null != shopItemBuyBtnAnim )
				shopItemBuyBtnAnim.Play( bForward );
		}
		
		public void shopItemBuyBtnAnim_PlaySprite( bool bForward )
		{
			if( null != shopItemBuyBtnAnim )
				shopItemBuyBtnAnim.PlaySprite( bForward );
		}
		
		public void shopItemBuyBtnAnim_Play( bool bForward, bool bFinishNotActive, float fTempDelay )
		{
			if( null != shopItemBuyBtnAnim )
				shopItemBuyBtnAnim.Play( bForward, bFinishNotActive, fTempDelay );
		}
		
		public void shopItemBuyBtnAnim_Play( bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay )
		{
			if( null != shopItemBuyBtnAnim )
				shopItemBuyBtnAnim.Play( bForward, bFinishNotActive, bInitFromTo, fTempDelay );
		}
		
				/// <summary>
				/// Filled only if the exported component is a UIItemContent. This class exposes
				/// only its active and enabled flags.
				/// </summary>
				string shopItemContent_Name = "ShopItemContent";
		UIItemContent _shopItemContent = null;
		public UIItemContent shopItemContent
		{
			get
			{
				if( null == _shopItemContent )
				{
					_shopItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
				}
				return _shopItemContent;
			}
		}
		
		public bool	shopItemContent_Active
		{
			get{ return (null != shopItemContent && shopItemContent.gameObject.activeSelf ); }
			set{ if( null != shopItemContent ) shopItemContent.gameObject.SetActive( value ); }
		}
		
		public bool	shopItemContent_enabled
		{
			get{ return (null != shopItemContent && shopItemContent.enabled); }
			set{ if( null != shopItemContent ) shopItemContent.enabled = value; }
		}
		
				/// <summary>
				/// The lock object and its info label below are separate exports, so each must be
				/// shown or hidden on its own.
				/// </summary>
				string shopItemLock_Name = "ShopItemLock";
		GameObject _shopItemLock = null;
		public GameObject shopItemLock
		{
			get
			{
				if( null == _shopItemLock )
				{
					_shopItemLock = DefaultUIData.GetDefaultObject();
				}
				return _shopItemLock;
			}
		}
		
		public bool	shopItemLock_Active
		{
			get{ return (null != shopItemLock && shopItemLock.activeSelf); }
			set{ if( null != shopItemLock ) shopItemLock.SetActive( value ); }
		}
		
				string shopItemLockInfoLabel_Name = "ShopItemLockInfoLabel";
		UILabel _shopItemLockInfoLabel = null;
		public UILabel shopItemLockInfoLabel
		{
			get
			{
				if( null == _shopItemLockInfoLabel )
				{
					_shopItemLockInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _shopItemLockInfoLabel;
			}
		}
		
		public bool	shopItemLockInfoLabel_Active
		{
			get{ return (null != shopItemLockInfoLabel && shopItemLockInfoLabel.gameObject.activeSelf ); }
			set{ if( null != shopItemLockInfoLabel ) shopItemLockInfoLabel.gameObject.SetActive( value ); }
		}
		
		public bool	shopItemLockInfoLabel_enabled
		{
			get{ return (null != shopItemLockInfoLabel && shopItemLockInfoLabel.enabled); }
			set{ if( null != shopItemLockInfoLabel ) shopItemLockInfoLabel.enabled = value; }
		}
		
		public string	shopItemLockInfoLabel_Text
		{
			get{ if(null != shopItemLockInfoLabel) return shopItemLockInfoLabel.text; return string.Empty; }
			set{ if(null != shopItemLockInfoLabel) shopItemLockInfoLabel.text = value; }
		}
		
		public int	shopItemLockInfoLabel_MsgId
		{
			get{ if(null != shopItemLockInfoLabel) return shopItemLockInfoLabel.MsgId; return 0; }
			set{ if(null != shopItemLockInfoLabel) shopItemLockInfoLabel.MsgId = value; }
		}
		
				string shopItemPriceAnim_Name = "ShopItemPriceAnim";
		/// <summary>
		/// Filled from an exported UIMoneySpin. The MoneySpin wrappers below forward to it.
		/// </summary>
		UIMoneySpin _shopItemPriceAnim = null;
		public UIMoneySpin shopItemPriceAnim
		{
			get
			{
				if( null == _shopItemPriceAnim )
				{
					_shopItemPriceAnim = DefaultUIData.GetDefaultObject<UIMoneySpin>();
				}
				return _shopItemPriceAnim;
			}
		}
		
		public bool	shopItemPriceAnim_Active
		{
			get{ return (null != shopItemPriceAnim && shopItemPriceAnim.gameObject.activeSelf ); }
			set{ if( null != shopItemPriceAnim ) shopItemPriceAnim.gameObject.SetActive( value ); }
		}
		
		public bool	shopItemPriceAnim_enabled
		{
			get{ return (null != shopItemPriceAnim && shopItemPriceAnim.enabled); }
			set{ if( null != shopItemPriceAnim ) shopItemPriceAnim.enabled = value; }
		}
		
				
		/// <summary>
		/// Forwards the amount alone. This overload and the two below do nothing when no spin
		/// component is available.
		/// </summary>
		public void shopItemPriceAnim_MoneySpin( int iMoney )
		{
			if( null != shopItemPriceAnim )
				shopItemPriceAnim.MoneySpin( iMoney );
		}
		
		/// <summary>
		/// Postfix defaults to an empty string, so shopItemPriceAnim_MoneySpin(100, "x") forwards
		/// (100, "x", "").
		/// </summary>
		public void shopItemPriceAnim_MoneySpin( int iMoney, string Prefix, string Postfix = "" )
		{
			if( null != shopItemPriceAnim )
				shopItemPriceAnim.MoneySpin( iMoney, Prefix, Postfix );
		}
		
		/// <summary>
		/// Passes a delay and a duration with the amount. With int and float arguments, this
		/// overload is chosen over the prefix/postfix one.
		/// </summary>
		public void shopItemPriceAnim_MoneySpin( int iMoney, float fDelay, float fDuration )
		{
			if( null != shopItemPriceAnim )
				shopItemPriceAnim.MoneySpin( iMoney, fDelay, fDuration );
		}

	
		string shopItemPriceGroup_Name = "ShopItemPriceGroup";
		GameObject _shopItemPriceGroup = null;
		public GameObject shopItemPriceGroup
		{
			get
			{
				if( null == _shopItemPriceGroup )
				{
					_shopItemPriceGroup = DefaultUIData.GetDefaultObject();
				}
				return _shopItemPriceGroup;
			}
		}
		
		public bool	shopItemPriceGroup_Active
		{
			get{ return (null != shopItemPriceGroup && shopItemPriceGroup.activeSelf); }
			set{ if( null != shopItemPriceGroup ) shopItemPriceGroup.SetActive( value ); }
		}
		
				string shopItemPriceLabel_Name = "ShopItemPriceLabel";
		UILabel _shopItemPriceLabel = null;
		public UILabel shopItemPriceLabel
		{
			get
			{
				if( null == _shopItemPriceLabel )
				{
					_shopItemPriceLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _shopItemPriceLabel;
			}
		}
		
		public bool	shopItemPriceLabel_Active
		{
			get{ return (null != shopItemPriceLabel && shopItemPriceLabel.gameObject.activeSelf ); }
			set{ if( null != shopItemPriceLabel ) shopItemPriceLabel.gameObject.SetActive( value ); }
		}
		
		public bool	shopItemPriceLabel_enabled
		{
			get{ return (null != shopItemPriceLabel && shopItemPriceLabel.enabled); }
			set{ if( null != shopItemPriceLabel ) shopItemPriceLabel.enabled = value; }
		}
		
		public string	shopItemPriceLabel_Text
		{
			get{ if(null != shopItemPriceLabel) return shopItemPriceLabel.text; return string.Empty; }
			set{ if(null != shopItemPriceLabel) shopItemPriceLabel.text = value; }
		}
		
		public int	shopItemPriceLabel_MsgId
		{
			get{ if(null != shopItemPriceLabel) return shopItemPriceLabel.MsgId; return 0; }
			set{ if(null != shopItemPriceLabel) shopItemPriceLabel.MsgId = value; }
		}
		
				/// <summary>
				/// Like the other GameObject elements, its activity is controlled only through the
				/// _Active wrapper.
				/// </summary>
				string shopItemPriceUpArrow_Name = "ShopItemPriceUpArrow";
		GameObject _shopItemPriceUpArrow = null;
		public GameObject shopItemPriceUpArrow
		{
			get
			{
				if( null == _shopItemPriceUpArrow )
				{
					_shopItemPriceUpArrow = DefaultUIData.GetDefaultObject();
				}
				return _shopItemPriceUpArrow;
			}
		}
		
		public bool	shopItemPriceUpArrow_Active
		{
			get{ return (null != shopItemPriceUpArrow && shopItemPriceUpArrow.activeSelf); }
			set{ if( null != shopItemPriceUpArrow ) shopItemPriceUpArrow.SetActive( value ); }
		}
		
				string ShopItemSelectState_Name = "ShopItemSelectState";
		/// <summary>
		/// Filled only if the exported component is a UIStateContents. Its state API is used
		/// through the returned object, not through wrappers here.
		/// </summary>
		UIStateContents _ShopItemSelectState = null;
		public UIStateContents ShopItemSelectState
		{
			get
			{
				if( null == _ShopItemSelectState )
				{
					_ShopItemSelectState = DefaultUIData.GetDefaultObject<UIStateContents>();
				}
				return _ShopItemSelectState;
			}
		}
		
		public bool	ShopItemSelectState_Active
		{
			get{ return (null != ShopItemSelectState && ShopItemSelectState.gameObject.activeSelf ); }
			set{ if( null != ShopItemSelectState ) ShopItemSelectState.gameObject.SetActive( value ); }
		}
		
		public bool	ShopItemSelectState_enabled
		{
			get{ return (null != ShopItemSelectState && ShopItemSelectState.enabled); }
			set{ if( null != ShopItemSelectState ) ShopItemSelectState.enabled = value; }
		}
		
				/// <summary>
				/// todaySoldOut and allSoldOut are independent exports, and each must be toggled on
				/// its own.
				/// </summary>
				string todaySoldOut_Name = "TodaySoldOut";
		GameObject _todaySoldOut = null;
		public GameObject todaySoldOut
		{
			get
			{
				if( null == _todaySoldOut )
				{
					_todaySoldOut = DefaultUIData.GetDefaultObject();
				}
				return _todaySoldOut;
			}
		}
		
		public bool	todaySoldOut_Active
		{
			get{ return (null != todaySoldOut && todaySoldOut.activeSelf); }
			set{ if( null != todaySoldOut ) todaySoldOut.SetActive( value ); }
		}
		
				string TotalFinishLabel_Name = "TotalFinishLabel";
		UILabel _TotalFinishLabel = null;
		public UILabel TotalFinishLabel
		{
			get
			{
				if( null == _TotalFinishLabel )
				{
					_TotalFinishLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _TotalFinishLabel;
			}
		}
		
		public bool	TotalFinishLabel_Active
		{
			get{ return (null != TotalFinishLabel && TotalFinishLabel.gameObject.activeSelf ); }
			set{ if( null != TotalFinishLabel ) TotalFinishLabel.gameObject.SetActive( value ); }
		}
		
		public bool	TotalFinishLabel_enabled
		{
			get{ return (null != TotalFinishLabel && TotalFinishLabel.enabled); }
			set{ if( null != TotalFinishLabel ) TotalFinishLabel.enabled = value; }
		}
		
		public string	TotalFinishLabel_Text
		{
			get{ if(null != TotalFinishLabel) return TotalFinishLabel.text; return string.Empty; }
			set{ if(null != TotalFinishLabel) TotalFinishLabel.text = value; }
		}
		
		public int	TotalFinishLabel_MsgId
		{
			get{ if(null != TotalFinishLabel) return TotalFinishLabel.MsgId; return 0; }
			set{ if(null != TotalFinishLabel) TotalFinishLabel.MsgId = value; }
		}
		

	/// <summary>
	/// Init binds every exported element it finds under InRoot in a single pass. Elements it does
	/// not find keep their previous binding, or the placeholder, so calling it on a second root
	/// overwrites only the names found there.
	/// </summary>
	public void Init( GameObject InRoot )
	{
		//InRoot 가 null 이라면 이미 Init 을 했다고 보시면 됩니다.
		if( null == InRoot )
			return;

		//Export 되는 오브젝트들을 초기화 합니다.
		InRoot.SetActive( true );
		// InRoot is left active after Init. With includeInactive set to true, the search also
		// returns components on inactive descendants and on InRoot itself.
		UIProgramData[] aUIPD = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if( null == aUIPD )
			return;

		for(int i=0;i<aUIPD.Length;++i )
		{
			UIProgramData uiPD = aUIPD[i];
			// UIProgramData components with no export entries are skipped. One component may
			// export several names, and each one goes through the chain below.
			if( null == uiPD.ExportData || 0 >= uiPD.ExportData.Length )
				continue;
			for(int j=0;j<uiPD.ExportData.Length;++j )
			{
				// Null entries in the export array are skipped without stopping the loop.
				UIExportData eud = uiPD.ExportData[j];
				if( null == eud )
					continue;
				
				// Each key is tested in turn, and continue ends the chain at the first match, so a
				// name that matches no key is ignored. If two entries share a name, the one
				// visited later overwrites the earlier binding.
				if( allSoldOut_Name == eud.VariableName )
				{
					// GameObject-typed elements take the object holding this UIProgramData,
					// whatever eud.UIComponent holds.
					_allSoldOut = uiPD.gameObject;
					continue;
				}
				if( buyCountLabel_Name == eud.VariableName )
				{
					// For example, an entry named "BuyCountLabel" whose component is not a UILabel
					// sets _buyCountLabel to null, and the getter then supplies the default label.
					_buyCountLabel = eud.UIComponent as UILabel;
					continue;
				}
				if( dazheTag_Name == eud.VariableName )
				{
					_dazheTag = uiPD.gameObject;
					continue;
				}
				if( guildShopItemGO_Name == eud.VariableName )
				{
					_guildShopItemGO = uiPD.gameObject;
					continue;
				}
				if( itemBuyParamEvt_Name == eud.VariableName )
				{
					_itemBuyParamEvt = eud.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if( itemClickParamEvt_Name == eud.VariableName )
				{
					_itemClickParamEvt = eud.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if( itemCountGroup_Name == eud.VariableName )
				{
					_itemCountGroup = uiPD.gameObject;
					continue;
				}
				if( itemCountGroupAnim_Name == eud.VariableName )
				{
					_itemCountGroupAnim = eud.UIComponent as UIAnimation;
					continue;
				}
				if( itemMoneyIcon_Name == eud.VariableName )
				{
					_itemMoneyIcon = eud.UIComponent as UISlicedSprite;
					continue;
				}
				if( itemPressParamEvt_Name == eud.VariableName )
				{
					_itemPressParamEvt = eud.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if( releaseEvt_Name == eud.VariableName )
				{
					// releaseEvt takes the holding GameObject here, matching its GameObject type.
					_releaseEvt = uiPD.gameObject;
					continue;
				}
				if( SelfFinishLabel_Name == eud.VariableName )
				{
					_SelfFinishLabel = eud.UIComponent as UILabel;
					continue;
				}
				if( shopItemBuyBtn_Name == eud.VariableName )
				{
					_shopItemBuyBtn = uiPD.gameObject;
					continue;
				}
				if( shopItemBuyBtnAnim_Name == eud.VariableName )
				{
					_shopItemBuyBtnAnim = eud.UIComponent as UIAnimation;
					continue;
				}
				if( shopItemContent_Name == eud.VariableName )
				{
					_shopItemContent = eud.UIComponent as UIItemContent;
					continue;
				}
				if( shopItemLock_Name == eud.VariableName )
				{
					_shopItemLock = uiPD.gameObject;
					continue;
				}
				if( shopItemLockInfoLabel_Name == eud.VariableName )
				{
					_shopItemLockInfoLabel = eud.UIComponent as UILabel;
					continue;
				}
				if( shopItemPriceAnim_Name == eud.VariableName )
				{
					_shopItemPriceAnim = eud.UIComponent as UIMoneySpin;
					continue;
				}
				if( shopItemPriceGroup_Name == eud.VariableName )
				{
					_shopItemPriceGroup = uiPD.gameObject;
					continue;
				}
				if( shopItemPriceLabel_Name == eud.VariableName )
				{
					_shopItemPriceLabel = eud.UIComponent as UILabel;
					continue;
				}
				if( shopItemPriceUpArrow_Name == eud.VariableName )
				{
					_shopItemPriceUpArrow = uiPD.gameObject;
					continue;
				}
				if( ShopItemSelectState_Name == eud.VariableName )
				{
					_ShopItemSelectState = eud.UIComponent as UIStateContents;
					continue;
				}
				if( todaySoldOut_Name == eud.VariableName )
				{
					_todaySoldOut = uiPD.gameObject;
					continue;
				}
				// This is the last key tested. An entry that reaches here without matching is left
				// unused.
				if( TotalFinishLabel_Name == eud.VariableName )
				{
					_TotalFinishLabel = eud.UIComponent as UILabel;
					continue;
				}


			}
		}
	}

	/// <summary>
	/// Destroys the item's root object at once with DestroyImmediate. The other backing fields are
	/// not reset by this method.
	/// </summary>
	public void Delete()
	{
		if( null != guildShopItemGO )
		{
			// This check keeps the DefaultUIData placeholder from being destroyed when
			// guildShopItemGO was never bound; in that case, the getter call above has cached the
			// placeholder. After a real destroy, Unity's null comparison makes the getter return
			// the placeholder on its next access.
			if( DefaultUIData.GetDefaultObject() != guildShopItemGO )
				GameObject.DestroyImmediate( guildShopItemGO );
		}
	}
}
