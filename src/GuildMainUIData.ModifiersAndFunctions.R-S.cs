/*
 * Exposes the UI references this class holds through null-guarded properties and forwarding
 * methods, so callers can show, hide, enable, relabel, animate or lay out each element without
 * checking it first. Every member in this part tests its reference against null before touching
 * it. When the reference is missing, setters and methods do nothing and getters fall back to
 * false, string.Empty or 0. The members share no state beyond the referenced objects, need no call
 * order, and read or write those objects directly, so two wrappers over the same element stay
 * consistent with each other.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GuildMainUIData
{
  /// <summary>
  /// Works on the referenced GameObject itself. activeSelf reports only that object's own flag, so
  /// true here does not mean it is visible: an inactive parent still hides it. For Unity objects,
  /// the null comparison also treats a destroyed object as missing.
  /// </summary>
  public bool releaseEvt_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.releaseEvt && this.releaseEvt.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      // A missing reference drops the value silently, so a set does not round-trip: assigning true
      // with no object present and then reading the getter yields false.
      if (null != this.releaseEvt)
      {
        this.releaseEvt.SetActive(value);
      }
    }
  }

  /// <summary>
  /// Reaches the owning GameObject through .gameObject, so setting false deactivates the whole
  /// object, including every other component and child on it. This differs from rotaScript_enabled,
  /// which flips only the script component.
  /// </summary>
  public bool rotaScript_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.rotaScript && this.rotaScript.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.rotaScript)
      {
        this.rotaScript.gameObject.SetActive(value);
      }
    }
  }

  /// <summary>
  /// Toggles only the component's enabled flag and leaves its GameObject active. The getter reports
  /// that flag even when the GameObject is inactive, so enabled can read true for an object that is
  /// not running.
  /// </summary>
  public bool rotaScript_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.rotaScript && this.rotaScript.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.rotaScript)
      {
        this.rotaScript.enabled = value;
      }
    }
  }

  /// <summary>
  /// Active and enabled are independent switches on the same label. The label shows only when both
  /// are on, so turning one back on does not undo the other.
  /// </summary>
  public bool searchAreaLabel_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.searchAreaLabel && this.searchAreaLabel.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.searchAreaLabel)
      {
        this.searchAreaLabel.gameObject.SetActive(value);
      }
    }
  }

  public bool searchAreaLabel_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.searchAreaLabel && this.searchAreaLabel.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.searchAreaLabel)
      {
        this.searchAreaLabel.enabled = value;
      }
    }
  }

  /// <summary>
  /// The getter returns string.Empty rather than null when the label is missing, so callers can
  /// compare or concatenate the result directly. This also means a missing label and a label with
  /// empty text read the same.
  /// </summary>
  public string searchAreaLabel_Text
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.searchAreaLabel)
      {
        return this.searchAreaLabel.text;
      }
      return string.Empty;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.searchAreaLabel)
      {
        this.searchAreaLabel.text = value;
      }
    }
  }

  /// <summary>
  /// Falls back to 0 when the label is missing, so a caller cannot tell a missing label from one
  /// whose MsgId really is 0. Writing MsgId goes straight to the label and does not pass through
  /// this object's Text wrapper.
  /// </summary>
  public int searchAreaLabel_MsgId
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.searchAreaLabel)
      {
        return this.searchAreaLabel.MsgId;
      }
      return 0;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.searchAreaLabel)
      {
        this.searchAreaLabel.MsgId = value;
      }
    }
  }

  /// <summary>
  /// The same Active/enabled pairing as the other component wrappers. Deactivating the GameObject
  /// stops the tab control together with its children, while SelectionAreaTabCtrl_enabled affects
  /// the component alone.
  /// </summary>
  public bool SelectionAreaTabCtrl_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.SelectionAreaTabCtrl && this.SelectionAreaTabCtrl.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.SelectionAreaTabCtrl)
      {
        this.SelectionAreaTabCtrl.gameObject.SetActive(value);
      }
    }
  }

  public bool SelectionAreaTabCtrl_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.SelectionAreaTabCtrl && this.SelectionAreaTabCtrl.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.SelectionAreaTabCtrl)
      {
        this.SelectionAreaTabCtrl.enabled = value;
      }
    }
  }

  /// <summary>
  /// Shows or hides the whole GameObject that holds SelfFinishLabel. The label's text and MsgId are
  /// kept while it is hidden, since neither is touched here.
  /// </summary>
  public bool SelfFinishLabel_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.SelfFinishLabel && this.SelfFinishLabel.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.SelfFinishLabel)
      {
        this.SelfFinishLabel.gameObject.SetActive(value);
      }
    }
  }

  public bool SelfFinishLabel_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.SelfFinishLabel && this.SelfFinishLabel.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.SelfFinishLabel)
      {
        this.SelfFinishLabel.enabled = value;
      }
    }
  }

  /// <summary>
  /// Text and MsgId are separate wrappers over the same label and are written independently.
  /// Whichever the label applies last decides what it shows, and nothing in this class orders them.
  /// </summary>
  public string SelfFinishLabel_Text
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.SelfFinishLabel)
      {
        return this.SelfFinishLabel.text;
      }
      return string.Empty;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.SelfFinishLabel)
      {
        this.SelfFinishLabel.text = value;
      }
    }
  }

  /// <summary>
  /// Returns 0 for a missing label, matching the fallback of the other MsgId wrappers.
  /// </summary>
  public int SelfFinishLabel_MsgId
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.SelfFinishLabel)
      {
        return this.SelfFinishLabel.MsgId;
      }
      return 0;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.SelfFinishLabel)
      {
        this.SelfFinishLabel.MsgId = value;
      }
    }
  }

  /// <summary>
  /// Activates the drag panel's GameObject. ShopDragPanel_enabled below switches only the panel
  /// component and leaves the object active.
  /// </summary>
  public bool ShopDragPanel_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.ShopDragPanel && this.ShopDragPanel.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.ShopDragPanel)
      {
        this.ShopDragPanel.gameObject.SetActive(value);
      }
    }
  }

  public bool ShopDragPanel_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.ShopDragPanel && this.ShopDragPanel.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.ShopDragPanel)
      {
        this.ShopDragPanel.enabled = value;
      }
    }
  }

  /// <summary>
  /// shopItemBuyBtn is used directly as an object with activeSelf/SetActive.
  /// shopItemBuyBtnAnim_Active goes through a separate component reference, so toggling one of them
  /// does not read or change the other field.
  /// </summary>
  public bool shopItemBuyBtn_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemBuyBtn && this.shopItemBuyBtn.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemBuyBtn)
      {
        this.shopItemBuyBtn.SetActive(value);
      }
    }
  }

  public bool shopItemBuyBtnAnim_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemBuyBtnAnim && this.shopItemBuyBtnAnim.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemBuyBtnAnim)
      {
        this.shopItemBuyBtnAnim.gameObject.SetActive(value);
      }
    }
  }

  public bool shopItemBuyBtnAnim_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemBuyBtnAnim && this.shopItemBuyBtnAnim.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemBuyBtnAnim)
      {
        this.shopItemBuyBtnAnim.enabled = value;
      }
    }
  }

  /// <summary>
  /// Forwards the call only when the animation reference exists. It returns nothing, so a caller
  /// cannot tell whether anything was played.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemBuyBtnAnim_Play(bool bForward)
  {
    if (null != this.shopItemBuyBtnAnim)
    {
      this.shopItemBuyBtnAnim.Play(bForward);
    }
  }

  /// <summary>
  /// Forwards to PlaySprite with the same direction flag and the same null guard as the Play
  /// overloads.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemBuyBtnAnim_PlaySprite(bool bForward)
  {
    if (null != this.shopItemBuyBtnAnim)
    {
      this.shopItemBuyBtnAnim.PlaySprite(bForward);
    }
  }

  /// <summary>
  /// The overloads differ by parameter count, so Play(true, false, 0.5f) resolves here and
  /// Play(true, false, true, 0.5f) resolves to the four-argument form. Arguments are passed on
  /// unchanged and in the same order.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemBuyBtnAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
  {
    if (null != this.shopItemBuyBtnAnim)
    {
      this.shopItemBuyBtnAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }
  }

  /// <summary>
  /// bInitFromTo sits between bFinishNotActive and fTempDelay, in the same position as in the
  /// forwarded call. Reordering parameters here would silently swap the two boolean flags at call
  /// sites.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemBuyBtnAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
  {
    if (null != this.shopItemBuyBtnAnim)
    {
      this.shopItemBuyBtnAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }
  }

  /// <summary>
  /// Wraps the item content component's GameObject, with the usual false fallback when the
  /// reference is missing.
  /// </summary>
  public bool shopItemContent_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemContent && this.shopItemContent.gameObject.activeSelf; }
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
    get { return null != this.shopItemContent && this.shopItemContent.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemContent)
      {
        this.shopItemContent.enabled = value;
      }
    }
  }

  /// <summary>
  /// shopItemInfoTips and shopItemInfoTips_ItemContent are separate references with separate
  /// switches. Activating one does not activate the other, and since activeSelf ignores parents,
  /// each getter can read true while the element is hidden.
  /// </summary>
  public bool shopItemInfoTips_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemInfoTips && this.shopItemInfoTips.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemInfoTips)
      {
        this.shopItemInfoTips.SetActive(value);
      }
    }
  }

  public bool shopItemInfoTips_ItemContent_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemInfoTips_ItemContent && this.shopItemInfoTips_ItemContent.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemInfoTips_ItemContent)
      {
        this.shopItemInfoTips_ItemContent.gameObject.SetActive(value);
      }
    }
  }

  public bool shopItemInfoTips_ItemContent_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemInfoTips_ItemContent && this.shopItemInfoTips_ItemContent.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemInfoTips_ItemContent)
      {
        this.shopItemInfoTips_ItemContent.enabled = value;
      }
    }
  }

  public bool shopItemListGrid_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemListGrid && this.shopItemListGrid.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemListGrid)
      {
        this.shopItemListGrid.gameObject.SetActive(value);
      }
    }
  }

  public bool shopItemListGrid_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemListGrid && this.shopItemListGrid.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemListGrid)
      {
        this.shopItemListGrid.enabled = value;
      }
    }
  }

  /// <summary>
  /// Calls Reposition only when the grid reference exists. The grid's active or enabled state is
  /// not checked first, so the call is forwarded as is.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemListGrid_Reposition()
  {
    if (null != this.shopItemListGrid)
    {
      this.shopItemListGrid.Reposition();
    }
  }

  /// <summary>
  /// Toggles the lock object directly, in the same way as the other plain-object wrappers.
  /// </summary>
  public bool shopItemLock_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemLock && this.shopItemLock.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemLock)
      {
        this.shopItemLock.SetActive(value);
      }
    }
  }

  public bool shopItemLockInfoLabel_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemLockInfoLabel && this.shopItemLockInfoLabel.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemLockInfoLabel)
      {
        this.shopItemLockInfoLabel.gameObject.SetActive(value);
      }
    }
  }

  public bool shopItemLockInfoLabel_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemLockInfoLabel && this.shopItemLockInfoLabel.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemLockInfoLabel)
      {
        this.shopItemLockInfoLabel.enabled = value;
      }
    }
  }

  /// <summary>
  /// Reads and writes the lock info label's text, returning string.Empty when the label is missing.
  /// </summary>
  public string shopItemLockInfoLabel_Text
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.shopItemLockInfoLabel)
      {
        return this.shopItemLockInfoLabel.text;
      }
      return string.Empty;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemLockInfoLabel)
      {
        this.shopItemLockInfoLabel.text = value;
      }
    }
  }

  public int shopItemLockInfoLabel_MsgId
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.shopItemLockInfoLabel)
      {
        return this.shopItemLockInfoLabel.MsgId;
      }
      return 0;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemLockInfoLabel)
      {
        this.shopItemLockInfoLabel.MsgId = value;
      }
    }
  }

  /// <summary>
  /// Activating the price animation's GameObject does not start any spin; that happens only through
  /// the MoneySpin wrappers below.
  /// </summary>
  public bool shopItemPriceAnim_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemPriceAnim && this.shopItemPriceAnim.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceAnim)
      {
        this.shopItemPriceAnim.gameObject.SetActive(value);
      }
    }
  }

  public bool shopItemPriceAnim_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemPriceAnim && this.shopItemPriceAnim.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceAnim)
      {
        this.shopItemPriceAnim.enabled = value;
      }
    }
  }

  /// <summary>
  /// Forwards just the amount, with no prefix, postfix or timing arguments.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemPriceAnim_MoneySpin(int iMoney)
  {
    if (null != this.shopItemPriceAnim)
    {
      this.shopItemPriceAnim.MoneySpin(iMoney);
    }
  }

  /// <summary>
  /// The wrapper applies its own "" default for Postfix and always passes it on explicitly. For
  /// example, shopItemPriceAnim_MoneySpin(100, "x") forwards MoneySpin(100, "x", "").
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemPriceAnim_MoneySpin(int iMoney, string Prefix, string Postfix = "")
  {
    if (null != this.shopItemPriceAnim)
    {
      this.shopItemPriceAnim.MoneySpin(iMoney, Prefix, Postfix);
    }
  }

  /// <summary>
  /// Overload choice depends on argument types: MoneySpin(5, 1, 2) picks this float overload
  /// through implicit int-to-float conversion, while MoneySpin(5, "a") picks the string overload.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void shopItemPriceAnim_MoneySpin(int iMoney, float fDelay, float fDuration)
  {
    if (null != this.shopItemPriceAnim)
    {
      this.shopItemPriceAnim.MoneySpin(iMoney, fDelay, fDuration);
    }
  }

  /// <summary>
  /// Toggles the price group object directly; the price label and up arrow have their own separate
  /// switches.
  /// </summary>
  public bool shopItemPriceGroup_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemPriceGroup && this.shopItemPriceGroup.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceGroup)
      {
        this.shopItemPriceGroup.SetActive(value);
      }
    }
  }

  public bool shopItemPriceLabel_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemPriceLabel && this.shopItemPriceLabel.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceLabel)
      {
        this.shopItemPriceLabel.gameObject.SetActive(value);
      }
    }
  }

  public bool shopItemPriceLabel_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemPriceLabel && this.shopItemPriceLabel.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceLabel)
      {
        this.shopItemPriceLabel.enabled = value;
      }
    }
  }

  /// <summary>
  /// Writing text goes straight to the label; it does not stop or change a running
  /// shopItemPriceAnim spin.
  /// </summary>
  public string shopItemPriceLabel_Text
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.shopItemPriceLabel)
      {
        return this.shopItemPriceLabel.text;
      }
      return string.Empty;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceLabel)
      {
        this.shopItemPriceLabel.text = value;
      }
    }
  }

  public int shopItemPriceLabel_MsgId
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (null != this.shopItemPriceLabel)
      {
        return this.shopItemPriceLabel.MsgId;
      }
      return 0;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceLabel)
      {
        this.shopItemPriceLabel.MsgId = value;
      }
    }
  }

  /// <summary>
  /// Toggles the up-arrow object on its own, without reading the price label or its animation.
  /// </summary>
  public bool shopItemPriceUpArrow_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopItemPriceUpArrow && this.shopItemPriceUpArrow.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopItemPriceUpArrow)
      {
        this.shopItemPriceUpArrow.SetActive(value);
      }
    }
  }

  /// <summary>
  /// Activates the GameObject of the select-state component; ShopItemSelectState_enabled below
  /// changes only the component flag.
  /// </summary>
  public bool ShopItemSelectState_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.ShopItemSelectState && this.ShopItemSelectState.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.ShopItemSelectState)
      {
        this.ShopItemSelectState.gameObject.SetActive(value);
      }
    }
  }

  public bool ShopItemSelectState_enabled
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.ShopItemSelectState && this.ShopItemSelectState.enabled; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.ShopItemSelectState)
      {
        this.ShopItemSelectState.enabled = value;
      }
    }
  }

  /// <summary>
  /// Toggles the shop page object directly. Child elements keep their own activeSelf values while
  /// it is off.
  /// </summary>
  public bool shopPageGO_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopPageGO && this.shopPageGO.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopPageGO)
      {
        this.shopPageGO.SetActive(value);
      }
    }
  }

  /// <summary>
  /// Only activation is wrapped for the page grid. Reaching its enabled flag or its layout requires
  /// using shopPageListGrid directly.
  /// </summary>
  public bool shopPageListGrid_Active
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get { return null != this.shopPageListGrid && this.shopPageListGrid.gameObject.activeSelf; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (null != this.shopPageListGrid)
      {
        this.shopPageListGrid.gameObject.SetActive(value);
      }
    }
  }
}
