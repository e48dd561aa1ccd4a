/*
 * Binds the UI pieces of one shop item cell and fills them from a DynamicShopItem. Init activates
 * a root, scans every UIProgramData under it (inactive ones included) and stores a GameObject or
 * component whenever an export's VariableName equals one of the fixed *_Name strings. Each
 * property getter replaces a still-null field with DefaultUIData's default object and keeps it, so
 * the *_Active, *_enabled and text wrappers and SetData also run before Init or when a name was
 * not found. SetData writes the price, the amount text and its colour, the buy button and mask
 * visibility, the click-event parameters and the prize held in mCourseAwardItem, then passes that
 * prize to shopItemContent.Init. Destory and Delete destroy the copied item object unless it is
 * the default object.
 */
using IxbeLix;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ItemCopyClass
{
    /// <summary>
    /// Kept for the life of the cell and filled again by each SetData call; it is given to the
    /// itemBg events before the prize for the current item is set on it.
    /// </summary>
    private CourseAwardItem mCourseAwardItem = new CourseAwardItem();
    /// <summary>
    /// Each *_Name string must equal a VariableName exported by a UIProgramData under the root
    /// passed to Init. The match uses C# string ==, which is exact and case-sensitive.
    /// </summary>
    private string itemBg_Name = "itemBg";
    /// <summary>
    /// Each backing field stays null until Init finds its name, or until the matching getter fills
    /// it with the default object.
    /// </summary>
    private GameObject _itemBg;
    private string itemBgTabCtrl_Name = "itemBgTabCtrl";
    private UITabcrtlContents _itemBgTabCtrl;
    private string mItemCopy_Name = "mItemCopy";
    private GameObject _mItemCopy;
    private string mShopBuyEvent_Name = "mShopBuyEvent";
    private MonoToScriptParam1Event _mShopBuyEvent;
    private string mShopItemBlackMask_Name = "mShopItemBlackMask";
    private UISlicedSprite _mShopItemBlackMask;
    private string mShopItemBuyBtn_Name = "mShopItemBuyBtn";
    private GameObject _mShopItemBuyBtn;
    private string mShopItemPriceLabel_Name = "mShopItemPriceLabel";
    private UILabel _mShopItemPriceLabel;
    private string shopItemContent_Name = "shopItemContent";
    private UIItemContent _shopItemContent;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetData(int _index, DynamicShopItem _dynamicShopItem)
    {
        if (_dynamicShopItem == null)
        {
            return;
        }
        // The price is written before the amount check, so a sold-out item still shows its cost.
        this.mShopItemPriceLabel_Text = _dynamicShopItem.mCost.ToString();
        string curDesc = string.Empty;
        // Amount 0 shows the shop's empty message. The count colour changes only when AnnounceUI
        // and its shop parameters exist; otherwise it stays as it was. This branch does not touch
        // the buy button or the mask, so they keep their previous state.
        if (_dynamicShopItem.amount == 0)
        {
            curDesc = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ANNOUNCE_SHOP_ITEM_EMPTY);
            if (((null != this.shopItemContent) && (this.shopItemContent.Count != null)) && (DynamicUI.GetInstance().AnnounceUI != null) && (null != DynamicUI.GetInstance().AnnounceUI.mUIData.mShopUIParams))
            {
                this.shopItemContent.Count.color = DynamicUI.GetInstance().AnnounceUI.mUIData.mShopUIParams.GetColorParams(0);
            }
        }
        else
        {
            // Negative amounts are clamped to 0, which gives an empty description instead of a
            // minus sign: an amount of 5 gives "x5", and an amount of -2 gives "".
            int amount = Mathf.Max(_dynamicShopItem.amount, 0);
            curDesc = (amount != 0) ? ("x" + amount) : string.Empty;
            if ((null != this.shopItemContent) && (this.shopItemContent.Count != null))
            {
                // The colour is reset to white but keeps its alpha. This undoes any colour that an
                // earlier zero-amount call set on the same label.
                Color color = this.shopItemContent.Count.color;
                this.shopItemContent.Count.color = new Color(1f, 1f, 1f, color.a);
            }
            // The button and the mask always take opposite states. For example, itemCount 3 shows
            // the button and hides the mask, and itemCount 0 hides the button and shows the mask.
            this.mShopItemBuyBtn_Active = _dynamicShopItem.itemCount > 0;
            this.mShopItemBlackMask_Active = _dynamicShopItem.itemCount <= 0;
        }
        if (this.mShopBuyEvent != null)
        {
            // The click event gets the cell index, so a buy action can tell which cell was
            // pressed.
            this.mShopBuyEvent.SetProgramParam1(_index);
        }
        if (this.itemBg != null)
        {
            // Every no-param event on the background gets the shop item and the shared award
            // object as parameters. They are set before the switch below changes the prize.
            MonoToScriptNoParamEvent[] nevArray = this.itemBg.GetComponents<MonoToScriptNoParamEvent>();
            // A background with no no-param events simply passes nothing on; the prize setup and
            // shopItemContent.Init below still run.
            if ((nevArray == null) || (nevArray.Length == 0))
            {
                nevArray = new MonoToScriptNoParamEvent[0];
            }
            int i = 0;
            int length = nevArray.Length;
            while (i < length)
            {
                nevArray[i].SetProgramParam1(_dynamicShopItem);
                nevArray[i].SetProgramParam2(this.mCourseAwardItem);
                i++;
            }
        }
        // Types 1 to 4 take the prize from the item's itemID. Type 5 sets number prize 0 and type
        // 6 sets number prize 1. Any other type leaves mCourseAwardItem as the previous call left
        // it.
        switch (_dynamicShopItem.type)
        {
            case 1:
            case 2:
            case 3:
            case 4:
                this.mCourseAwardItem.setItemPrize(_index, _dynamicShopItem.itemID);
                break;

            case 5:
                this.mCourseAwardItem.setNumberPrize(_index, 0);
                break;

            case 6:
                this.mCourseAwardItem.setNumberPrize(_index, 1);
                break;
        }
        if (this.shopItemContent != null)
        {
            // The content shows mCourseAwardItem.itemId rather than the shop item's own itemID,
            // with curDesc as the count text, and it is always shown as ITEMPRIZE.
            this.shopItemContent.Init(this.mCourseAwardItem.itemId, curDesc, PrizeTypeBase.ITEMPRIZE);
        }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destory()
    {
        // Destory only forwards to Delete.
        this.Delete();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetNormaleState()
    {
        // SetNormaleState shows the count label and SetSelectdState hides it. Both change only the
        // label's GameObject, and both do nothing if the content or its Count is missing.
        if ((null != this.shopItemContent) && (this.shopItemContent.Count != null))
        {
            this.shopItemContent.Count.gameObject.SetActive(true);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSelectdState()
    {
        if ((null != this.shopItemContent) && (this.shopItemContent.Count != null))
        {
            this.shopItemContent.Count.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Like the other getters, this one keeps the default object in the field once it is used. Init
    /// later assigns the field directly and replaces it.
    /// </summary>
    public GameObject itemBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemBg)
            {
                this._itemBg = DefaultUIData.GetDefaultObject();
            }
            return this._itemBg;
        }
    }

    public UITabcrtlContents itemBgTabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._itemBgTabCtrl)
            {
                this._itemBgTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return this._itemBgTabCtrl;
        }
    }

    /// <summary>
    /// This property can only be set. It turns the BoxCollider on itemBg on or off, and does
    /// nothing when there is no collider.
    /// </summary>
    public bool itemBoxColliderEnable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (this.itemBg != null)
            {
                BoxCollider component = this.itemBg.GetComponent<BoxCollider>();
                if (component != null)
                {
                    component.enabled = value;
                }
            }
        }
    }

    public GameObject mItemCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._mItemCopy)
            {
                this._mItemCopy = DefaultUIData.GetDefaultObject();
            }
            return this._mItemCopy;
        }
    }

    public MonoToScriptParam1Event mShopBuyEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._mShopBuyEvent)
            {
                this._mShopBuyEvent = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return this._mShopBuyEvent;
        }
    }

    public UISlicedSprite mShopItemBlackMask
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._mShopItemBlackMask)
            {
                this._mShopItemBlackMask = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return this._mShopItemBlackMask;
        }
    }

    public GameObject mShopItemBuyBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._mShopItemBuyBtn)
            {
                this._mShopItemBuyBtn = DefaultUIData.GetDefaultObject();
            }
            return this._mShopItemBuyBtn;
        }
    }

    public UILabel mShopItemPriceLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._mShopItemPriceLabel)
            {
                this._mShopItemPriceLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._mShopItemPriceLabel;
        }
    }

    public UIItemContent shopItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._shopItemContent)
            {
                this._shopItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return this._shopItemContent;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the scan and stays active afterwards. Passing true to
        // GetComponentsInChildren also finds components on inactive children.
        InRoot.SetActive(true);
        UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, the method returns and the getters go on returning their
        // current or default values.
        if ((componentsInChildren == null) || (componentsInChildren.Length < 1))
        {
            return;
        }
        for (int num = 0; num < componentsInChildren.Length; num++)
        {
            UIProgramData data2 = componentsInChildren[num];
            if ((data2.ExportData == null) || (data2.ExportData.Length <= 0))
            {
                continue;
            }
            for (int num2 = 0; num2 < data2.ExportData.Length; num2++)
            {
                UIExportData data = data2.ExportData[num2];
                if (data == null)
                {
                    continue;
                }
                // itemBg, mItemCopy and mShopItemBuyBtn store the GameObject that holds the
                // UIProgramData. The others cast UIComponent with "as", so a wrong component type
                // stores null and the getter falls back to the default. If two exports share a
                // name, the later one wins.
                if (this.itemBg_Name == data.VariableName)
                {
                    this._itemBg = data2.gameObject;
                }
                else if (this.itemBgTabCtrl_Name == data.VariableName)
                {
                    this._itemBgTabCtrl = data.UIComponent as UITabcrtlContents;
                }
                else if (this.mItemCopy_Name == data.VariableName)
                {
                    this._mItemCopy = data2.gameObject;
                }
                else if (this.mShopBuyEvent_Name == data.VariableName)
                {
                    this._mShopBuyEvent = data.UIComponent as MonoToScriptParam1Event;
                }
                else if (this.mShopItemBlackMask_Name == data.VariableName)
                {
                    this._mShopItemBlackMask = data.UIComponent as UISlicedSprite;
                }
                else if (this.mShopItemBuyBtn_Name == data.VariableName)
                {
                    this._mShopItemBuyBtn = data2.gameObject;
                }
                else if (this.mShopItemPriceLabel_Name == data.VariableName)
                {
                    this._mShopItemPriceLabel = data.UIComponent as UILabel;
                }
                else if (this.shopItemContent_Name == data.VariableName)
                {
                    this._shopItemContent = data.UIComponent as UIItemContent;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Comparing against the default object stops the shared default from being destroyed.
        // DestroyImmediate removes the copy at once. The field is not cleared, but Unity's ==
        // treats a destroyed object as null, so the next mItemCopy read replaces it with the
        // default.
        if ((null != this.mItemCopy) && (DefaultUIData.GetDefaultObject() != this.mItemCopy))
        {
            UnityEngine.Object.DestroyImmediate(this.mItemCopy);
        }
    }

    /// <summary>
    /// Each *_Active getter returns false when its target is null and reads activeSelf, which is
    /// the object's own flag and not whether its parents are active. Each setter does nothing on
    /// null.
    /// </summary>
    public bool itemBg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.itemBg) && this.itemBg.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.itemBg)
            {
                this.itemBg.SetActive(value);
            }
        }
    }

    public bool itemBgTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.itemBgTabCtrl) && this.itemBgTabCtrl.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.itemBgTabCtrl)
            {
                this.itemBgTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The *_enabled pairs toggle the component itself and leave its GameObject's active state as
    /// it is.
    /// </summary>
    public bool itemBgTabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.itemBgTabCtrl) && this.itemBgTabCtrl.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.itemBgTabCtrl)
            {
                this.itemBgTabCtrl.enabled = value;
            }
        }
    }

    public bool mItemCopy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mItemCopy) && this.mItemCopy.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mItemCopy)
            {
                this.mItemCopy.SetActive(value);
            }
        }
    }

    public bool mShopBuyEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mShopBuyEvent) && this.mShopBuyEvent.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopBuyEvent)
            {
                this.mShopBuyEvent.gameObject.SetActive(value);
            }
        }
    }

    public bool mShopBuyEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mShopBuyEvent) && this.mShopBuyEvent.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopBuyEvent)
            {
                this.mShopBuyEvent.enabled = value;
            }
        }
    }

    public bool mShopItemBlackMask_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mShopItemBlackMask) && this.mShopItemBlackMask.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemBlackMask)
            {
                this.mShopItemBlackMask.gameObject.SetActive(value);
            }
        }
    }

    public bool mShopItemBlackMask_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mShopItemBlackMask) && this.mShopItemBlackMask.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemBlackMask)
            {
                this.mShopItemBlackMask.enabled = value;
            }
        }
    }

    /// <summary>
    /// Without a mask sprite, the getter returns an empty string and the setter does nothing.
    /// </summary>
    public string mShopItemBlackMask_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mShopItemBlackMask)
            {
                return this.mShopItemBlackMask.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemBlackMask)
            {
                this.mShopItemBlackMask.spriteName = value;
            }
        }
    }

    public bool mShopItemBuyBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mShopItemBuyBtn) && this.mShopItemBuyBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemBuyBtn)
            {
                this.mShopItemBuyBtn.SetActive(value);
            }
        }
    }

    public bool mShopItemPriceLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mShopItemPriceLabel) && this.mShopItemPriceLabel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemPriceLabel)
            {
                this.mShopItemPriceLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool mShopItemPriceLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.mShopItemPriceLabel) && this.mShopItemPriceLabel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemPriceLabel)
            {
                this.mShopItemPriceLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Without a label, the getter returns an empty string. SetData writes the price through this
    /// setter.
    /// </summary>
    public string mShopItemPriceLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mShopItemPriceLabel)
            {
                return this.mShopItemPriceLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemPriceLabel)
            {
                this.mShopItemPriceLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Without a label, the getter returns 0 and the setter does nothing.
    /// </summary>
    public int mShopItemPriceLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mShopItemPriceLabel)
            {
                return this.mShopItemPriceLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mShopItemPriceLabel)
            {
                this.mShopItemPriceLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Hiding the content object also hides its Count label, whatever SetNormaleState last set.
    /// </summary>
    public bool shopItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.shopItemContent) && this.shopItemContent.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.shopItemContent)
            {
                this.shopItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool shopItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != this.shopItemContent) && this.shopItemContent.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.shopItemContent)
            {
                this.shopItemContent.enabled = value;
            }
        }
    }
}
