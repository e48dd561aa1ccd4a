/*
 * Exposes the guild screen's UI references as read-only properties on the partial GuildMainUIData
 * class: GameObjects, labels, textures, grids, panels, tab controls, tweens and event components.
 * Every getter follows one pattern. If its backing field compares equal to null, the getter fills
 * the field from DefaultUIData.GetDefaultObject and then returns it; component properties use the
 * generic overload typed to the property. Each fallback is stored in that property's own field, so
 * the getters share no state and need no call order. Callers get the fallback object instead of
 * the empty field when a reference was never assigned.
 */
using UnityEngine;
using System.Xml.Serialization;

public partial class GuildMainUIData
{
    /// <summary>
    /// item-擊殺王或通關時間王模板
    /// </summary>
	public GameObject GuildHonorItemTemplate
    {
        // The fallback is fetched and stored on the first read that finds the field unset. Every
        // later read returns the stored reference without calling DefaultUIData again, for as long
        // as the field stays set.
        get
        {
			// The field is a GameObject, so Unity's overloaded equality also reports a destroyed
			// object as null. A template destroyed at runtime is therefore replaced by the default
			// on the next read rather than returned as a dead reference.
			if (null == _GuildHonorItemTemplate)
            {
                // Worked trace: read 1 finds the field null, assigns the fallback and returns it.
                // Read 2 finds the field set and skips this line, so GetDefaultObject runs once
                // for each time the field is null.
                _GuildHonorItemTemplate =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildHonorItemTemplate;
        }
    }

    /// <summary>
    /// 共通：主介面item
    /// 幫派訊息的子項
    /// </summary>
	public GameObject GuildInfoItemTemplate
    {
        // Get-only, like every property in this class part. There is no setter, so outside code
        // can read this template but cannot replace it through the property.
        get
        {
			if (null == _GuildInfoItemTemplate)
            {
                // Each property stores into its own field, so this fill is independent of
                // _GuildHonorItemTemplate. The two are filled by separate calls even when they are
                // read one after the other.
                _GuildInfoItemTemplate =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildInfoItemTemplate;
        }
    }

    /// <summary>
    /// 共通：介面分頁選項UITabCrtl
    /// 幫派信息的上方tab選項（幫派/任務/種樹）   UITabCrtl
    /// </summary>
	public UITabCrtl GuildInfoSelectionAreaTabCtrl
    {
        // The tab control is resolved on first read, so no setup step has to run before code asks
        // for it.
        get
        {
			if (null == _GuildInfoSelectionAreaTabCtrl)
            {
                // The generic overload is typed to UITabCrtl, so the result goes into the field
                // with no cast and callers can use tab-control members on it directly.
                _GuildInfoSelectionAreaTabCtrl =  DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return _GuildInfoSelectionAreaTabCtrl;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 申請按鈕
    /// </summary>
	public GameObject GuildItemApplyBtn
    {
        get
        {
			// Only the property applies the fallback; code that reads _GuildItemApplyBtn directly
			// can still see null.
			if (null == _GuildItemApplyBtn)
            {
                _GuildItemApplyBtn =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildItemApplyBtn;
        }
    }

    /// <summary>
    /// Uses the same null-then-default rule as the neighbouring apply and cancel button getters,
    /// with the untyped GameObject fallback.
    /// </summary>
    public GameObject GuildItemApplyTag
    {
        get
        {
            if (null == _GuildItemApplyTag)
            {
                _GuildItemApplyTag = DefaultUIData.GetDefaultObject();
            }
            return _GuildItemApplyTag;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 取消按鈕
    /// </summary>
	public GameObject GuildItemCancelBtn
    {
        get
        {
			if (null == _GuildItemCancelBtn)
            {
                // The cancel button is stored separately from the apply button, so filling one
                // never fills the other.
                _GuildItemCancelBtn =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildItemCancelBtn;
        }
    }

    /// <summary>
    /// 共通：主介面-幫派itemMonoToScriptNoParamEvent;item的點擊事件
    /// </summary>
	public MonoToScriptNoParamEvent GuildItemClickEvent
    {
        // Event components follow the same lazy pattern. Nothing here subscribes handlers; the
        // getter only supplies the component.
        get
        {
			if (null == _GuildItemClickEvent)
            {
                // Typed to MonoToScriptNoParamEvent, so code reading this property gets that
                // component type from the fallback when no real one was assigned.
                _GuildItemClickEvent =  DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return _GuildItemClickEvent;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 copy
    /// </summary>
	public GameObject GuildItemCopyObject
    {
        get
        {
			if (null == _GuildItemCopyObject)
            {
                // The copy object comes through the untyped overload, so callers get a plain
                // GameObject, not a component.
                _GuildItemCopyObject =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildItemCopyObject;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 幫派名稱
    /// </summary>
	public UILabel GuildItemGroupName
    {
        get
        {
			if (null == _GuildItemGroupName)
            {
                // UILabel fields take the generic fallback typed to UILabel, so text assignments
                // made by callers land on that object instead of on an empty field.
                _GuildItemGroupName =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemGroupName;
        }
    }

    /// <summary>
    /// 共通:主介面-item-1-幫派練度 2-擊殺王or通關王名稱
    /// </summary>
	public UILabel GuildItemHonor
    {
        get
        {
			// The summary gives this label two meanings depending on the item kind. The getter
			// does not tell them apart; choosing the text is left to the caller.
			if (null == _GuildItemHonor)
            {
                _GuildItemHonor =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemHonor;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 練度
    /// </summary>
	public GameObject GuildItemHonorObject
    {
        get
        {
			if (null == _GuildItemHonorObject)
            {
                // A holder GameObject such as GuildItemHonorObject is a separate field from the
                // label it goes with, GuildItemHonor. Each resolves its own fallback.
                _GuildItemHonorObject =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildItemHonorObject;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的幫派icon
    /// </summary>
	public UITexture GuildItemIcon
    {
        get
        {
			if (null == _GuildItemIcon)
            {
                // Textures use the UITexture-typed overload, so a read after the field was null
                // returns a texture component, not a GameObject.
                _GuildItemIcon =  DefaultUIData.GetDefaultObject<UITexture>(); 
            }
            return _GuildItemIcon;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 流派等級
    /// </summary>
	public UILabel GuildItemLevel
    {
        get
        {
			if (null == _GuildItemLevel)
            {
                _GuildItemLevel =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemLevel;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 人數
    /// </summary>
	public UILabel GuildItemMemberCount
    {
        get
        {
			if (null == _GuildItemMemberCount)
            {
                // The count label is filled by the same rule. The getter neither formats nor
                // parses numbers; it returns the component only.
                _GuildItemMemberCount =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemMemberCount;
        }
    }

    /// <summary>
    /// 共通:主介面-item-1-幫派等級 2-擊殺王or通關王等級
    /// </summary>
	public UILabel GuildItemMemLevel
    {
        get
        {
			if (null == _GuildItemMemLevel)
            {
                // GuildItemMemLevel and GuildItemMemLevelObject pair a label with its holder
                // object. They are stored independently, so one can be the fallback while the
                // other is a real object.
                _GuildItemMemLevel =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemMemLevel;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的等級物件
    /// </summary>
	public GameObject GuildItemMemLevelObject
    {
        get
        {
			if (null == _GuildItemMemLevelObject)
            {
                _GuildItemMemLevelObject =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildItemMemLevelObject;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 公告
    /// </summary>
	public UILabel GuildItemNotice
    {
        get
        {
			if (null == _GuildItemNotice)
            {
                _GuildItemNotice =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemNotice;
        }
    }

    /// <summary>
    /// 共通;主介面/搜尋幫派=1-幫派指揮力 2-擊殺王or通關王等級
    /// </summary>
	public UILabel GuildItemPop
    {
        get
        {
			// Like GuildItemHonor, this label's summary gives it two meanings by context. The
			// property returns the same field in both cases.
			if (null == _GuildItemPop)
            {
                _GuildItemPop =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemPop;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的CP物件
    /// </summary>
	public GameObject GuildItemPopObject
    {
        get
        {
			if (null == _GuildItemPopObject)
            {
                _GuildItemPopObject =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildItemPopObject;
        }
    }

    /// <summary>
    /// 共通:主介面-item-選中表框
    /// </summary>
	public UISlicedSprite GuildItemSelectedBack
    {
        get
        {
			if (null == _GuildItemSelectedBack)
            {
                // Sliced sprites resolve through the UISlicedSprite overload, which keeps the
                // field's declared type.
                _GuildItemSelectedBack =  DefaultUIData.GetDefaultObject<UISlicedSprite>(); 
            }
            return _GuildItemSelectedBack;
        }
    }

    /// <summary>
    /// 共通：幫派item-珍寶頁同步tab Info
    /// </summary>
    public UITabcrtlContents GuildItemTabContent
    {
        get
        {
            // UITabcrtlContents is a different type from UITabCrtl above, so it uses its own
            // generic instantiation of the fallback.
            if (null == _GuildItemTabContent)
            {
                _GuildItemTabContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _GuildItemTabContent;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的vip經財
    /// </summary>
	public UILabel GuildItemVIPExp
    {
        get
        {
			if (null == _GuildItemVIPExp)
            {
                _GuildItemVIPExp =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _GuildItemVIPExp;
        }
    }

    /// <summary>
    /// 幫派搜尋頁的 vip
    /// </summary>
	public GameObject GuildItemVIPExpObject
    {
        get
        {
			if (null == _GuildItemVIPExpObject)
            {
                // The VIP label and this holder object are fetched by separate calls and stored in
                // separate fields.
                _GuildItemVIPExpObject =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildItemVIPExpObject;
        }
    }

    /// <summary>
    /// 共通:主介面-幫派搜尋-列表滾動條
    /// </summary>
	public UICenterOnChild GuildListCenter
    {
        get
        {
			// The UICenterOnChild field is checked before it is returned, so list-centering code
			// gets a component of that type rather than an empty field.
			if (null == _GuildListCenter)
            {
                _GuildListCenter =  DefaultUIData.GetDefaultObject<UICenterOnChild>(); 
            }
            return _GuildListCenter;
        }
    }

    /// <summary>
    /// 列表的grid物件
    /// </summary>
	public UIGrid GuildListGrid
    {
        get
        {
			if (null == _GuildListGrid)
            {
                // Grid references come through the UIGrid overload. This list grid and
                // GuildPageCopyGrid below are distinct fields with distinct fallbacks.
                _GuildListGrid =  DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return _GuildListGrid;
        }
    }

    /// <summary>
    /// 共通:介面分頁選項UITabCrtl
    /// 幫派介面Tab選項（幫派/主導/人數/CP）
    /// </summary>
	public UITabCrtl GuildListTab
    {
        get
        {
			// This is a second tab control. It is stored in _GuildListTab, not
			// _GuildInfoSelectionAreaTabCtrl, so the two tab strips never share a fallback through
			// these getters.
			if (null == _GuildListTab)
            {
                _GuildListTab =  DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return _GuildListTab;
        }
    }

    /// <summary>
    /// 整個介面複製後的父物件
    /// </summary>
	public GameObject GuildPageCopy
    {
        get
        {
			if (null == _GuildPageCopy)
            {
                // The parent for copied pages is resolved lazily like the rest, using the untyped
                // fallback.
                _GuildPageCopy =  DefaultUIData.GetDefaultObject(); 
            }
            return _GuildPageCopy;
        }
    }

    /// <summary>
    /// 所有list物件底下的grid
    /// </summary>
	public UIGrid GuildPageCopyGrid
    {
        get
        {
			if (null == _GuildPageCopyGrid)
            {
                _GuildPageCopyGrid =  DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return _GuildPageCopyGrid;
        }
    }

    /// <summary>
    /// 共通:主介面-幫派搜尋-搜尋UIDraggablePanel
    /// </summary>
	public UIDraggablePanel GuildPageDragPanel
    {
        get
        {
			if (null == _GuildPageDragPanel)
            {
                // Drag panels resolve through the UIDraggablePanel overload. mGuildHelpDragPanel
                // further down stores a separate one.
                _GuildPageDragPanel =  DefaultUIData.GetDefaultObject<UIDraggablePanel>(); 
            }
            return _GuildPageDragPanel;
        }
    }

    /// <summary>
    /// 共通:主介面-UIPanel
    /// </summary>
	public UIPanel GuildPagePanel
    {
        get
        {
			if (null == _GuildPagePanel)
            {
                // The UIPanel-typed fallback means panel-level callers work on a component of the
                // declared type.
                _GuildPagePanel =  DefaultUIData.GetDefaultObject<UIPanel>(); 
            }
            return _GuildPagePanel;
        }
    }

    /// <summary>
    /// item-珍寶商店模板
    /// </summary>
	public GameObject guildShopItemGO
    {
        // The name is lower-camel, but the pattern is the same: a null field is given the default,
        // stored, then returned.
        get
        {
			if (null == _guildShopItemGO)
            {
                _guildShopItemGO =  DefaultUIData.GetDefaultObject(); 
            }
            return _guildShopItemGO;
        }
    }

    /// <summary>
    /// 貢獻的目標item頭型
    /// </summary>
	public UITexture HeadIcon
    {
        get
        {
			if (null == _HeadIcon)
            {
                _HeadIcon =  DefaultUIData.GetDefaultObject<UITexture>(); 
            }
            return _HeadIcon;
        }
    }

    /// <summary>
    /// 共通：道具信息-內容UILabel
    /// 介面info欄位顯示文字（line1）
    /// </summary>
	public UILabel InfoLab
    {
        get
        {
			if (null == _InfoLab)
            {
                // InfoLab is a UILabel like the others. The fallback is substituted once, and the
                // stored label is reused after that.
                _InfoLab =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _InfoLab;
        }
    }

    /// <summary>
    /// 共通:珍寶購買
    /// </summary>
    public MonoToScriptNoParamEvent itemBuyParamEvt
    {
        get
        {
            // The buy, press and click events are three separate fields, and each is substituted
            // on its own null check.
            if (null == _itemBuyParamEvt)
            {
                _itemBuyParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _itemBuyParamEvt;
        }
    }

    /// <summary>
    /// The item click event uses the same lazy fallback as itemBuyParamEvt and itemPressParamEvt.
    /// </summary>
    public MonoToScriptNoParamEvent itemClickParamEvt
    {
        get
        {
			if (null == _itemClickParamEvt)
            {
                _itemClickParamEvt =  DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return _itemClickParamEvt;
        }
    }

    /// <summary>
    /// 商品數量
    /// </summary>
	public GameObject itemCountGroup
    {
        get
        {
			if (null == _itemCountGroup)
            {
                // The quantity group is returned as a plain GameObject from the untyped overload.
                _itemCountGroup =  DefaultUIData.GetDefaultObject(); 
            }
            return _itemCountGroup;
        }
    }

    /// <summary>
    /// 顯示時播放動畫
    /// </summary>
	public UIAnimation itemCountGroupAnim
    {
        get
        {
			if (null == _itemCountGroupAnim)
            {
                // UIAnimation-typed fallback. The getter does not start or stop the animation; it
                // only returns the component.
                _itemCountGroupAnim =  DefaultUIData.GetDefaultObject<UIAnimation>(); 
            }
            return _itemCountGroupAnim;
        }
    }

    /// <summary>
    /// 共通：道具信息-底部時間抬頭
    /// 時間部分
    /// </summary>
	public UILabel ItemDetailInfoDateTitle
    {
        get
        {
			if (null == _ItemDetailInfoDateTitle)
            {
                _ItemDetailInfoDateTitle =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _ItemDetailInfoDateTitle;
        }
    }


    /// <summary>
    /// 共通:商品資訊內容
    /// </summary>
	public UILabel itemInfoContentLabel
    {
        get
        {
			if (null == _itemInfoContentLabel)
            {
                _itemInfoContentLabel =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _itemInfoContentLabel;
        }
    }



    /// <summary>
    /// 共通：商城限制物品標籤
    /// 限制時間
    /// </summary>
	public UILabel itemInfoLimitTimeLabel
    {
        get
        {
			if (null == _itemInfoLimitTimeLabel)
            {
                _itemInfoLimitTimeLabel =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _itemInfoLimitTimeLabel;
        }
    }

    /// <summary>
    /// 購買相關價格icon
    /// </summary>
	public UISlicedSprite itemMoneyIcon
    {
        get
        {
			if (null == _itemMoneyIcon)
            {
                // The price icon shares the UISlicedSprite type with GuildItemSelectedBack but not
                // its field, so each is resolved separately.
                _itemMoneyIcon =  DefaultUIData.GetDefaultObject<UISlicedSprite>(); 
            }
            return _itemMoneyIcon;
        }
    }

    /// <summary>
    /// 共通:商品長按
    /// </summary>
    public MonoToScriptNoParamEvent itemPressParamEvt
    {
        get
        {
            if (null == _itemPressParamEvt)
            {
                // Reading the press event has no side effect beyond filling the field the first
                // time it is null.
                _itemPressParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _itemPressParamEvt;
        }
    }

    /// <summary>
    /// 幫派等級label
    /// </summary>
	public UILabel Lab_GuildExp
    {
        get
        {
			if (null == _Lab_GuildExp)
            {
                // The Lab_ labels all follow one rule: a null field is replaced by the UILabel
                // fallback before it is returned.
                _Lab_GuildExp =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _Lab_GuildExp;
        }
    }

    /// <summary>
    /// 幫派資金label
    /// </summary>
	public UILabel Lab_GuildMoney
    {
        get
        {
			if (null == _Lab_GuildMoney)
            {
                _Lab_GuildMoney =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _Lab_GuildMoney;
        }
    }

    /// <summary>
    /// 自己可用樹儲存數量
    /// </summary>
	public UILabel Lab_SelfAward
    {
        get
        {
			if (null == _Lab_SelfAward)
            {
                _Lab_SelfAward =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _Lab_SelfAward;
        }
    }

    /// <summary>
    /// 自己目前的貢獻值
    /// </summary>
	public UILabel Lab_SelfDonate
    {
        get
        {
			if (null == _Lab_SelfDonate)
            {
                _Lab_SelfDonate =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _Lab_SelfDonate;
        }
    }

    /// <summary>
    /// 自己的資金
    /// </summary>
	public UILabel Lab_SelfMoney
    {
        get
        {
			if (null == _Lab_SelfMoney)
            {
                _Lab_SelfMoney =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _Lab_SelfMoney;
        }
    }

    /// <summary>
    /// 任務進行度
    /// </summary>
	public UILabel Lab_TaskCount
    {
        get
        {
			if (null == _Lab_TaskCount)
            {
                // Task progress label. Any progress text is written by callers; nothing is
                // computed here.
                _Lab_TaskCount =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _Lab_TaskCount;
        }
    }

    /// <summary>
    /// 共通:loading
    /// </summary>
	public GameObject loading
    {
        get
        {
			if (null == _loading)
            {
                // loading and LoadingObject differ only in letter case and are separate fields,
                // each filled by its own fallback call.
                _loading =  DefaultUIData.GetDefaultObject(); 
            }
            return _loading;
        }
    }

    /// <summary>
    /// 共通:Loading
    /// Item更新中的圖片
    /// </summary>
	public GameObject LoadingObject
    {
        get
        {
			if (null == _LoadingObject)
            {
                _LoadingObject =  DefaultUIData.GetDefaultObject(); 
            }
            return _LoadingObject;
        }
    }

    /// <summary>
    /// Sort button getter with the untyped GameObject fallback, the same as MemberSortObj and
    /// MemberSortPanel below.
    /// </summary>
    public GameObject MemberSortBtn
    {
        get
        {
            if (null == _MemberSortBtn)
            {
                _MemberSortBtn = DefaultUIData.GetDefaultObject();
            }
            return _MemberSortBtn;
        }
    }


    /// <summary>
    /// 選單標題
    /// </summary>
	public GameObject MemberSortObj
    {
        get
        {
			if (null == _MemberSortObj)
            {
                _MemberSortObj =  DefaultUIData.GetDefaultObject(); 
            }
            return _MemberSortObj;
        }
    }

    /// <summary>
    /// 這個是物件
    /// </summary>
	public GameObject MemberSortPanel
    {
        get
        {
			if (null == _MemberSortPanel)
            {
                _MemberSortPanel =  DefaultUIData.GetDefaultObject(); 
            }
            return _MemberSortPanel;
        }
    }

    /// <summary>
    /// 這個是放大
    /// </summary>
	public TweenScale MemberSortPanelScale
    {
        get
        {
			if (null == _MemberSortPanelScale)
            {
                // TweenScale-typed fallback. The getter does not play the tween; it only returns
                // the component.
                _MemberSortPanelScale =  DefaultUIData.GetDefaultObject<TweenScale>(); 
            }
            return _MemberSortPanelScale;
        }
    }

    /// <summary>
    /// 公告資訊的grid
    /// </summary>
	public UIGrid mGuildAwardInfoPanelGrid
    {
        get
        {
			if (null == _mGuildAwardInfoPanelGrid)
            {
                _mGuildAwardInfoPanelGrid =  DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return _mGuildAwardInfoPanelGrid;
        }
    }

    /// <summary>
    /// 獎賞池UITemple
    /// </summary>
	public GameObject mGuildAwardTemplate
    {
        get
        {
			if (null == _mGuildAwardTemplate)
            {
                _mGuildAwardTemplate =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildAwardTemplate;
        }
    }

    /// <summary>
    /// 排序按鈕
    /// </summary>
	public GameObject mGuildBtn1
    {
        get
        {
			// The six numbered mGuildBtn getters are alike apart from their fields. The numbers do
			// not link them to one another in these getters.
			if (null == _mGuildBtn1)
            {
                _mGuildBtn1 =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildBtn1;
        }
    }

    /// <summary>
    /// 加入或解散
    /// </summary>
	public GameObject mGuildBtn2
    {
        get
        {
			if (null == _mGuildBtn2)
            {
                _mGuildBtn2 =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildBtn2;
        }
    }

    /// <summary>
    /// 離開編隊
    /// </summary>
	public GameObject mGuildBtn3
    {
        get
        {
			if (null == _mGuildBtn3)
            {
                _mGuildBtn3 =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildBtn3;
        }
    }

    /// <summary>
    /// 捐獻樹木
    /// </summary>
	public GameObject mGuildBtn4
    {
        get
        {
			if (null == _mGuildBtn4)
            {
                _mGuildBtn4 =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildBtn4;
        }
    }

    /// <summary>
    /// 申請離開
    /// </summary>
	public GameObject mGuildBtn5
    {
        get
        {
			if (null == _mGuildBtn5)
            {
                _mGuildBtn5 =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildBtn5;
        }
    }

    /// <summary>
    /// 領取獎勵
    /// </summary>
	public GameObject mGuildBtn6
    {
        get
        {
			if (null == _mGuildBtn6)
            {
                _mGuildBtn6 =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildBtn6;
        }
    }

    /// <summary>
    /// This template getter has no summary. It is filled lazily with the untyped default, like
    /// mGuildAwardTemplate above.
    /// </summary>
    public GameObject mGuildGetAwardTemplate
    {
        get
        {
            if (null == _mGuildGetAwardTemplate)
            {
                _mGuildGetAwardTemplate = DefaultUIData.GetDefaultObject();
            }
            return _mGuildGetAwardTemplate;
        }
    }

    /// <summary>
    /// 技能訊息的s副卷軸
    /// </summary>
	public UIDraggablePanel mGuildHelpDragPanel
    {
        get
        {
			if (null == _mGuildHelpDragPanel)
            {
                // Separate from GuildPageDragPanel; each draggable panel field is stored on its
                // own.
                _mGuildHelpDragPanel =  DefaultUIData.GetDefaultObject<UIDraggablePanel>(); 
            }
            return _mGuildHelpDragPanel;
        }
    }

    /// <summary>
    /// GuildInfo介面的 GuildHelp物件下的Grid
    /// </summary>
	public UIGrid mGuildHelpGrid
    {
        get
        {
			if (null == _mGuildHelpGrid)
            {
                _mGuildHelpGrid =  DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return _mGuildHelpGrid;
        }
    }

    /// <summary>
    /// MouldData：各項幫派數值看板
    /// 下方描述
    /// </summary>
	public UILabel mGuildHonorDetailLabel
    {
        get
        {
			if (null == _mGuildHonorDetailLabel)
            {
                _mGuildHonorDetailLabel =  DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return _mGuildHonorDetailLabel;
        }
    }

    /// <summary>
    /// 幫派擊殺王時UIPanel
    /// 說明的面板
    /// </summary>
	public GameObject mGuildHonorDetailPanel
    {
        get
        {
			if (null == _mGuildHonorDetailPanel)
            {
                _mGuildHonorDetailPanel =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildHonorDetailPanel;
        }
    }

    /// <summary>
    /// MouldData：各項幫派數值看板
    ///  幫派榮譽的Grid
    /// </summary>
	public UIGrid mGuildHonorGrid
    {
        get
        {
			// The honor grid getter matches the other UIGrid getters; only its field differs.
			if (null == _mGuildHonorGrid)
            {
                _mGuildHonorGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mGuildHonorGrid;
        }
    }

    /// <summary>
    /// 幫派列表的榮譽說明面板
    /// </summary>
	public GameObject mGuildListHonorDetailPanel
    {
        get
        {
			if (null == _mGuildListHonorDetailPanel)
            {
                _mGuildListHonorDetailPanel =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildListHonorDetailPanel;
        }
    }

    /// <summary>
    /// 放棄任務按鈕
    /// </summary>
	public GameObject mGuildTaskAbortBtn
    {
        get
        {
			if (null == _mGuildTaskAbortBtn)
            {
                // The abort and accept task buttons are independent fields, so one being unset
                // does not affect the other.
                _mGuildTaskAbortBtn =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildTaskAbortBtn;
        }
    }

    /// <summary>
    /// 接受新任務按鈕
    /// </summary>
	public GameObject mGuildTaskAcceptBtn
    {
        get
        {
			if (null == _mGuildTaskAcceptBtn)
            {
                _mGuildTaskAcceptBtn =  DefaultUIData.GetDefaultObject(); 
            }
            return _mGuildTaskAcceptBtn;
        }
    }

    /// <summary>
    /// 貢獻比grid
    /// </summary>
	public UIGrid mGuildTaskAwardGrid
    {
        get
        {
			if (null == _mGuildTaskAwardGrid)
            {
                // The contribution grid is resolved through the UIGrid overload, like the task
                // grid below.
                _mGuildTaskAwardGrid =  DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return _mGuildTaskAwardGrid;
        }
    }

    /// <summary>
    /// 可領取grid
    /// </summary>
	public UIGrid mGuildTaskGetAwardGrid
    {
        get
        {
			if (null == _mGuildTaskGetAwardGrid)
            {
                // As in every getter here, the stored field is returned after the fill, which only
                // runs when the field is null. Repeated reads yield the same reference until the
                // field changes.
                _mGuildTaskGetAwardGrid =  DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return _mGuildTaskGetAwardGrid;
        }
    }

}
