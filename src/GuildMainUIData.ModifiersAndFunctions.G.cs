using UnityEngine;

public partial class GuildMainUIData {

  /// <summary>
  /// The class wraps UI references declared in another part of this partial class. Every accessor
  /// checks its reference first, so a missing or unassigned element never throws; reads return a
  /// default and writes are dropped. This keeps one screen layout usable even when some elements
  /// are absent.
  /// </summary>
  public bool GuildItemLevel_enabled {
    // NoInlining keeps each accessor as its own method at runtime, so the JIT never folds it into
    // callers. Keep the attribute on both accessors when adding new properties, so the whole file
    // stays uniform.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      // The null comparison goes through the UnityEngine.Object equality operator when the field
      // is a Unity object. A component whose object was destroyed therefore compares equal to null
      // and reads as false here, not as an exception.
      return null != GuildItemLevel && GuildItemLevel.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      // Assigning enabled toggles only this component. The GameObject, its children and any other
      // components on it keep their state. Use the _Active property to hide the whole object.
      if (null != GuildItemLevel)
        GuildItemLevel.enabled = value;
    }
  }

  public string GuildItemLevel_Text {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemLevel)
        return GuildItemLevel.text;
    // An empty string is returned both when the label is missing and when it really has no text.
    // Callers cannot tell these two cases apart through this getter.
    return string.Empty;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemLevel)
        GuildItemLevel.text = value;
    }
  }

  public int GuildItemLevel_MsgId {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemLevel)
        return GuildItemLevel.MsgId;
    // Zero is returned both for a missing label and for a label whose MsgId is really 0. Callers
    // that need to tell them apart must check the element itself.
    return 0;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      // Setting MsgId and setting Text both write to the same label. When a caller uses both, the
      // order of the two calls decides what ends up shown, and that depends on how the label type
      // handles MsgId.
      if (null != GuildItemLevel)
        GuildItemLevel.MsgId = value;
    }
  }

  public bool GuildItemMemberCount_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      // activeSelf reports only this object's own flag. It stays true while a parent is inactive,
      // so true here does not mean the element is visible on screen.
      return null != GuildItemMemberCount && GuildItemMemberCount.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      // SetActive works on the whole GameObject, including its children and every component on it.
      // This is broader than the _enabled setter, which touches only one component.
      if (null != GuildItemMemberCount)
        GuildItemMemberCount.gameObject.SetActive(value);
    }
  }

  public bool GuildItemMemberCount_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemMemberCount && GuildItemMemberCount.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemberCount)
        GuildItemMemberCount.enabled = value;
    }
  }

  public string GuildItemMemberCount_Text {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemMemberCount)
        return GuildItemMemberCount.text;
    return string.Empty;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemberCount)
        GuildItemMemberCount.text = value;
    }
  }

  public int GuildItemMemberCount_MsgId {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemMemberCount)
        return GuildItemMemberCount.MsgId;
    return 0;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemberCount)
        GuildItemMemberCount.MsgId = value;
    }
  }

  public bool GuildItemMemLevel_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemMemLevel && GuildItemMemLevel.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemLevel)
        GuildItemMemLevel.gameObject.SetActive(value);
    }
  }

  public bool GuildItemMemLevel_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemMemLevel && GuildItemMemLevel.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemLevel)
        GuildItemMemLevel.enabled = value;
    }
  }

  public string GuildItemMemLevel_Text {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemMemLevel)
        return GuildItemMemLevel.text;
    return string.Empty;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemLevel)
        GuildItemMemLevel.text = value;
    }
  }

  public int GuildItemMemLevel_MsgId {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemMemLevel)
        return GuildItemMemLevel.MsgId;
    return 0;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemLevel)
        GuildItemMemLevel.MsgId = value;
    }
  }

  /// <summary>
  /// This field is held as a GameObject, not as a component. The check therefore reads activeSelf
  /// directly and no _enabled property exists for it.
  /// </summary>
  public bool GuildItemMemLevelObject_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemMemLevelObject && GuildItemMemLevelObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemMemLevelObject)
        GuildItemMemLevelObject.SetActive(value);
    }
  }

  /// <summary>
  /// Active and enabled are independent flags. An element shows only when its object is active in
  /// the hierarchy and its component is enabled, so setting one of them alone may not show it.
  /// </summary>
  public bool GuildItemNotice_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemNotice && GuildItemNotice.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemNotice)
        GuildItemNotice.gameObject.SetActive(value);
    }
  }

  public bool GuildItemNotice_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemNotice && GuildItemNotice.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemNotice)
        GuildItemNotice.enabled = value;
    }
  }

  public string GuildItemNotice_Text {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemNotice)
        return GuildItemNotice.text;
    return string.Empty;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemNotice)
        GuildItemNotice.text = value;
    }
  }

  public int GuildItemNotice_MsgId {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemNotice)
        return GuildItemNotice.MsgId;
    return 0;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemNotice)
        GuildItemNotice.MsgId = value;
    }
  }

  public bool GuildItemPop_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemPop && GuildItemPop.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemPop)
        GuildItemPop.gameObject.SetActive(value);
    }
  }

  public bool GuildItemPop_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemPop && GuildItemPop.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemPop)
        GuildItemPop.enabled = value;
    }
  }

  public string GuildItemPop_Text {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemPop)
        return GuildItemPop.text;
    return string.Empty;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemPop)
        GuildItemPop.text = value;
    }
  }

  public int GuildItemPop_MsgId {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemPop)
        return GuildItemPop.MsgId;
    return 0;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemPop)
        GuildItemPop.MsgId = value;
    }
  }

  public bool GuildItemPopObject_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemPopObject && GuildItemPopObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemPopObject)
        GuildItemPopObject.SetActive(value);
    }
  }

  public bool GuildItemSelectedBack_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemSelectedBack && GuildItemSelectedBack.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemSelectedBack)
        GuildItemSelectedBack.gameObject.SetActive(value);
    }
  }

  public bool GuildItemSelectedBack_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemSelectedBack && GuildItemSelectedBack.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemSelectedBack)
        GuildItemSelectedBack.enabled = value;
    }
  }

  /// <summary>
  /// An empty string comes back when the sprite element is missing. Writing an empty name to a
  /// sprite that does exist is passed through unchanged.
  /// </summary>
  public string GuildItemSelectedBack_spriteName {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemSelectedBack)
        return GuildItemSelectedBack.spriteName;
    return string.Empty;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      // The sprite name is forwarded as given and is not checked here. A name missing from the
      // atlas is handled, or not, by the sprite component itself.
      if (null != GuildItemSelectedBack)
        GuildItemSelectedBack.spriteName = value;
    }
  }

  public bool GuildItemTabContent_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemTabContent && GuildItemTabContent.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemTabContent)
        GuildItemTabContent.gameObject.SetActive(value);
    }
  }

  public bool GuildItemTabContent_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemTabContent && GuildItemTabContent.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemTabContent)
        GuildItemTabContent.enabled = value;
    }
  }

  public bool GuildItemVIPExp_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemVIPExp && GuildItemVIPExp.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemVIPExp)
        GuildItemVIPExp.gameObject.SetActive(value);
    }
  }

  public bool GuildItemVIPExp_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemVIPExp && GuildItemVIPExp.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemVIPExp)
        GuildItemVIPExp.enabled = value;
    }
  }

  public string GuildItemVIPExp_Text {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemVIPExp)
        return GuildItemVIPExp.text;
    return string.Empty;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemVIPExp)
        GuildItemVIPExp.text = value;
    }
  }

  public int GuildItemVIPExp_MsgId {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      if (null != GuildItemVIPExp)
        return GuildItemVIPExp.MsgId;
    return 0;
  }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemVIPExp)
        GuildItemVIPExp.MsgId = value;
    }
  }

  public bool GuildItemVIPExpObject_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildItemVIPExpObject && GuildItemVIPExpObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildItemVIPExpObject)
        GuildItemVIPExpObject.SetActive(value);
    }
  }

  public bool GuildListCenter_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildListCenter && GuildListCenter.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildListCenter)
        GuildListCenter.gameObject.SetActive(value);
    }
  }

  /// <summary>
  /// Disabling the centre component leaves the object active. Whether the MovePage and MoveIndex
  /// calls still have any effect while it is disabled depends on that component.
  /// </summary>
  public bool GuildListCenter_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildListCenter && GuildListCenter.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildListCenter)
        GuildListCenter.enabled = value;
    }
  }

  /// <summary>
  /// The scroll helpers do nothing when the list centre is missing. Callers get no signal that the
  /// list did not move.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void GuildListCenter_MovePageTop() {
    if (null != GuildListCenter)
      GuildListCenter.MovePageTop();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void GuildListCenter_MovePageBottom() {
    if (null != GuildListCenter)
      GuildListCenter.MovePageBottom();
  }

  /// <summary>
  /// The index is passed through without a range check. Any handling of negative or too-large
  /// values, for example -1 or a value equal to the item count, is left to MoveIndex.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void GuildListCenter_MoveIndex(int iIndex) {
    if (null != GuildListCenter)
      GuildListCenter.MoveIndex(iIndex);
  }

  public bool GuildListGrid_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildListGrid && GuildListGrid.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildListGrid)
        GuildListGrid.gameObject.SetActive(value);
    }
  }

  public bool GuildListGrid_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildListGrid && GuildListGrid.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildListGrid)
        GuildListGrid.enabled = value;
    }
  }

  /// <summary>
  /// Reposition re-lays out the grid's children. Call it after adding, removing or activating
  /// items, otherwise the new layout is not applied until the grid lays itself out again.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void GuildListGrid_Reposition() {
    // When the grid is missing, no layout happens and the call returns silently.
    if (null != GuildListGrid)
      GuildListGrid.Reposition();
  }

  public bool GuildListTab_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildListTab && GuildListTab.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildListTab)
        GuildListTab.gameObject.SetActive(value);
    }
  }

  public bool GuildListTab_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildListTab && GuildListTab.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildListTab)
        GuildListTab.enabled = value;
    }
  }

  /// <summary>
  /// GuildPageCopy is a plain GameObject, separate from GuildPageCopyGrid. Deactivating one does
  /// not change the other's own flag. If the grid is a child of this object, it can still report
  /// active while it is hidden by its parent.
  /// </summary>
  public bool GuildPageCopy_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildPageCopy && GuildPageCopy.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildPageCopy)
        GuildPageCopy.SetActive(value);
    }
  }

  public bool GuildPageCopyGrid_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildPageCopyGrid && GuildPageCopyGrid.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildPageCopyGrid)
        GuildPageCopyGrid.gameObject.SetActive(value);
    }
  }

  public bool GuildPageCopyGrid_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildPageCopyGrid && GuildPageCopyGrid.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildPageCopyGrid)
        GuildPageCopyGrid.enabled = value;
    }
  }

  /// <summary>
  /// This works like GuildListGrid_Reposition but targets the page-copy grid. Each grid has to be
  /// repositioned on its own.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void GuildPageCopyGrid_Reposition() {
    if (null != GuildPageCopyGrid)
      GuildPageCopyGrid.Reposition();
  }

  public bool GuildPageDragPanel_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildPageDragPanel && GuildPageDragPanel.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildPageDragPanel)
        GuildPageDragPanel.gameObject.SetActive(value);
    }
  }

  public bool GuildPageDragPanel_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildPageDragPanel && GuildPageDragPanel.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildPageDragPanel)
        GuildPageDragPanel.enabled = value;
    }
  }

  /// <summary>
  /// Deactivating the panel object also hides everything under it. The flags of those children stay
  /// as they were, so they come back in the same state when the panel is reactivated.
  /// </summary>
  public bool GuildPagePanel_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildPagePanel && GuildPagePanel.gameObject.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildPagePanel)
        GuildPagePanel.gameObject.SetActive(value);
    }
  }

  public bool GuildPagePanel_enabled {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != GuildPagePanel && GuildPagePanel.enabled;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != GuildPagePanel)
        GuildPagePanel.enabled = value;
    }
  }

  /// <summary>
  /// This member name starts with a lowercase letter, unlike the others. Callers must use the exact
  /// spelling.
  /// </summary>
  public bool guildShopItemGO_Active {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get {
      return null != guildShopItemGO && guildShopItemGO.activeSelf;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set {
      if (null != guildShopItemGO)
        guildShopItemGO.SetActive(value);
    }
  }
}
