/*
 * Drives a lottery screen built on NGUI: it finds its widgets under m_strUIRoot, fills the
 * constellation carousel from the server's open list, and shows either one prize tile or a grid of
 * star-award tiles. State changes, the preview player, effect ids and the key mall item live in
 * ConstellationLotteryLogicMain. The lottery logic calls the public methods here to update the
 * screen. OnInitMainUI must run before OnInitMainUIResources, because InitConsData needs the
 * carousel references it stores. Single prize tiles are cached and reused by item id and time.
 * Star-award tiles are rebuilt on every call. OnDestroyUI releases the tiles and the three effect
 * ids.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIConstellatioLottery : GUIBase
{
  private GameObject m_EffectParent;
  private GameObject m_SmallItem;
  /// <summary>
  /// Cache of single prize tiles, keyed by ItemID * 1000 + Time, so a prize already built is
  /// repositioned rather than instantiated again.
  /// </summary>
  private Hashtable m_ItemList = new Hashtable();
  /// <summary>
  /// Star-award tiles, kept index-aligned with m_ItemList2 so each tile's icon can be released with
  /// its item id.
  /// </summary>
  private List<GameObject> m_ItemListObj2 = new List<GameObject>();
  /// <summary>
  /// Item ids of the star-award tiles, added in the same step as the tile at the same index in
  /// m_ItemListObj2.
  /// </summary>
  private List<int> m_ItemList2 = new List<int>();
  /// <summary>
  /// The single prize tile now on display; it is parked off-screen before another prize is shown.
  /// </summary>
  private GameObject m_CurrentItemObj;
  private GameObject m_ItemPanel;
  private DraggableLoopPanel m_ConsPanel;
  private GameObject m_ConsContains;
  private UILabel m_ShowGiftLabel;
  private UICheckbox m_tenCheckBox;
  /// <summary>
  /// True while the open button shows "OpenButton" (set by StopRollCircle), false while it shows
  /// "StopButton" (set by StartRollCircle).
  /// </summary>
  private bool m_bIsOpenRollBtn;
  private GameObject m_PlayerParent;
  private GameObject m_StarAwardPanel;
  private GameObject m_StarAwardItem;
  private GameObject m_StarAwardItemParent;
  private UIGrid m_StarAwardItemGrid;
  private PlayerRotationSliderEvent m_RotaScript;
  private GameObject m_PlayerMale;
  private GameObject m_PlayerFemale;
  private UILabel m_ItemCount;
  private UILabel m_ItemName;
  private UILabel m_ViewAvatarNameLabel;
  private UILabel m_payLabel;
  private GameObject m_EffectObj1;
  private GameObject m_EffectObj2;
  /// <summary>
  /// Constellation id sent by the server as current; ResetCurrentConsIndex scrolls the carousel
  /// back to it.
  /// </summary>
  private int m_InitConsId;

  public override void OnInitMainUI()
  {
    this.m_EffectParent = GameObject.Find((this.m_strUIRoot + "/Main/EffectParent"));
    // Template for single prize tiles; it stays hidden and each copy is activated on its own.
    this.m_SmallItem = GameObject.Find((this.m_strUIRoot + "/Main/ItemPanel/Item"));
    if (this.m_SmallItem != null)
      this.m_SmallItem.SetActive(false);
    this.m_ItemPanel = GameObject.Find((this.m_strUIRoot + "/Main/ItemPanel"));
    GameObject payLabelObject = GameObject.Find((this.m_strUIRoot + "/Main/PayLabel"));
    if (payLabelObject != null)
      this.m_payLabel = payLabelObject.GetComponent<UILabel>();
    GameObject itemCountObject = GameObject.Find((this.m_strUIRoot + "/Main/Leave/Number"));
    if (itemCountObject != null)
      this.m_ItemCount = itemCountObject.GetComponent<UILabel>();
    GameObject nameLabelObject = GameObject.Find((this.m_strUIRoot + "/Main/NameLabel"));
    if (nameLabelObject != null)
      this.m_ViewAvatarNameLabel = nameLabelObject.GetComponent<UILabel>();
    GameObject consGridObject = GameObject.Find((this.m_strUIRoot + "/Main/RightSelectArea/Panel/Grid"));
    if (consGridObject != null)
      this.m_ConsPanel = consGridObject.GetComponent<DraggableLoopPanel>();
    this.m_ConsContains = GameObject.Find((this.m_strUIRoot + "/Main/RightSelectArea/Panel/Contains"));
    // Parks the source container far off-screen so the constellation entries not yet moved into
    // the carousel are out of view.
    if (this.m_ConsContains != null)
      this.m_ConsContains.transform.localPosition = new Vector3(99999f, 0.0f, 0.0f);
    GameObject giftLabelObject = GameObject.Find((this.m_strUIRoot + "/Main/GiftLabel"));
    if (giftLabelObject != null)
    {
      this.m_ShowGiftLabel = giftLabelObject.GetComponent<UILabel>();
      // Clears the gift label right away, so no text from the prefab shows before a prize is
      // drawn.
      this.SetGiftName(string.Empty);
    }
    GameObject checkboxObject = GameObject.Find((this.m_strUIRoot + "/Main/Checkbox"));
    if (checkboxObject != null)
      this.m_tenCheckBox = checkboxObject.GetComponent<UICheckbox>();
    this.m_PlayerParent = GameObject.Find((this.m_strUIRoot + "/Main/PlayerBack/PlayerPos"));
    GameObject rotaObject = GameObject.Find((this.m_strUIRoot + "/Main/Rota"));
    if (rotaObject != null)
    {
      this.m_RotaScript = rotaObject.GetComponent<PlayerRotationSliderEvent>();
      this.m_PlayerMale = GameObject.Find((this.m_strUIRoot + "/Main/PlayerBack/PlayerBackMale"));
      this.m_PlayerFemale = GameObject.Find((this.m_strUIRoot + "/Main/PlayerBack/PlayerBackFemale"));
    }
    this.m_StarAwardPanel = GameObject.Find((this.m_strUIRoot + "/Main/StarAward"));
    if (this.m_StarAwardPanel != null)
    {
      // Star-award tiles are copied from the hidden AwardPanel/Item template into AwardPanel/Grid,
      // and the UIGrid there lays them out.
      this.m_StarAwardItemParent = NGUITools.FindChild(this.m_StarAwardPanel, "AwardPanel/Grid");
      if (this.m_StarAwardItemParent != null)
        this.m_StarAwardItemGrid = this.m_StarAwardItemParent.GetComponent<UIGrid>();
      this.m_StarAwardItem = NGUITools.FindChild(this.m_StarAwardPanel, "AwardPanel/Item");
      if (this.m_StarAwardItem != null)
        this.m_StarAwardItem.SetActive(false);
      // The star-award panel starts hidden; ShowLotteryGiftList shows it only when there are tiles
      // to lay out.
      this.m_StarAwardPanel.SetActive(false);
    }
  }

  public override void OnInitMainUIResources()
  {
    // Tells the logic the UI is loaded before the carousel is filled, since InitConsData reads the
    // logic's ConsOpenMsg and KeyMallItem.
    ConstellationLotteryLogicMain.Instance.LoadUiFinish();
    this.InitConsData();
  }

  public void InitConsData()
  {
    // If either the open message or the key mall item is missing, the method logs a warning and
    // returns without filling the carousel or entering the Init state.
    IxbeLix.SCGetConstellationIdsMsg consOpenMsg = ConstellationLotteryLogicMain.Instance.ConsOpenMsg;
    if (consOpenMsg == null)
    {
      ClientLog.Instance.LogWarningEx("InitConsData  msg === null");
      return;
    }
    if (ConstellationLotteryLogicMain.Instance.KeyMallItem == null)
    {
      ClientLog.Instance.LogWarningEx("InitConsData  KeyMallI === null");
    }
    else
    {
      ClientLog.Instance.LogWarningEx("InitConsData   " + (object) consOpenMsg + "  " + (object) ConstellationLotteryLogicMain.Instance.KeyMallItem);
      // Stored before the carousel is rebuilt, so ResetCurrentConsIndex can later find this
      // constellation among the carousel's children.
      this.m_InitConsId = consOpenMsg.CurrentConstellationId;
      if (this.m_ConsContains != null && null != this.m_ConsPanel)
      {
        if (this.m_ConsContains.transform.childCount > 0)
        {
          // Always takes child 0. Each handled entry leaves Contains at once, either by being
          // moved into the carousel or by DestroyImmediate. A deferred Destroy would leave it in
          // place at index 0 until the end of the frame. The loop ends when Contains has no
          // children left.
          while (true)
          {
            Transform child = this.m_ConsContains.transform.GetChild(0);
            if (child != null)
            {
              ConstellationLotteryEvent lotteryEvent = child.gameObject.GetComponent<ConstellationLotteryEvent>();
              if (lotteryEvent != null)
              {
                // Only constellations whose type is in the server's ConstellationIds list are
                // moved into the carousel; all other entries are destroyed.
                if (consOpenMsg.ConstellationIds.Contains((byte) lotteryEvent.ConstellationType))
                  child.parent = this.m_ConsPanel.gameObject.transform;
                else
                  Object.DestroyImmediate(child.gameObject);
              }
            }
            if (this.m_ConsContains.transform.childCount == 0)
              break;
          }
        }
      }
      // The price label, the preview player and the Init state are set up only after the carousel
      // holds just the open constellations.
      this.SetPayLabelTxt();
      ConstellationLotteryLogicMain.Instance.CreateControlPlayer();
      ConstellationLotteryLogicMain.Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
    }
  }

  public void ResetCurrentConsIndex()
  {
    if (null != this.m_ConsPanel)
    {
      // Repositions the carousel first so child order matches the layout, then scrolls to the
      // first child whose type equals m_InitConsId. If no child matches, the carousel does not
      // move.
      this.m_ConsPanel.Reposition();
      for (int index = 0; index < this.m_ConsPanel.transform.childCount; ++index)
      {
        Transform child = this.m_ConsPanel.transform.GetChild(index);
        if (child != null)
        {
          ConstellationLotteryEvent lotteryEvent = child.gameObject.GetComponent<ConstellationLotteryEvent>();
          if (lotteryEvent != null && lotteryEvent.ConstellationType == this.m_InitConsId)
          {
            this.m_ConsPanel.MoveIndexMulti(index, true);
            break;
          }
        }
      }
    }
  }

  public Transform PlayerParent
  {
    get
    {
      return null != this.m_PlayerParent ? this.m_PlayerParent.transform : null;
    }
  }

  public bool IsTenTimesChecked()
  {
    // Returns false when the checkbox was not found, so a missing checkbox counts as unchecked.
    return null != this.m_tenCheckBox && this.m_tenCheckBox.isChecked;
  }

  public bool IsOpenRollBtn()
  {
    return this.m_bIsOpenRollBtn;
  }

  public override void OnDestroyUI()
  {
    // Tiles and their icons are released first. The three effect ids are deleted and then reset to
    // 0, so the next open of the screen starts with no effects. DestroyUiFinish runs last.
    this.ClearAllGiftData();
    ConstellationLotteryLogicMain.Instance.ResetControlPlayer();
    EffectTools.Instance.Delete(ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst1);
    EffectTools.Instance.Delete(ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst2);
    EffectTools.Instance.Delete(ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst3);
    ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst1 = 0;
    ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst2 = 0;
    ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst3 = 0;
    ConstellationLotteryLogicMain.Instance.DestroyUiFinish();
  }

  public override void OnFocus(object obj)
  {
  }

  public void ShowLotteryGift(LotteryPool itemStruct)
  {
    this.ShowLotteryGift(itemStruct, false);
  }

  public void ShowLotteryGift(LotteryPool itemStruct, bool bShowNameLabel)
  {
    // Passing null empties and hides the star-award grid, so a single prize and the star list are
    // never shown together.
    this.ShowLotteryGiftList((List<LotteryPool>) null);
    if (null != this.m_CurrentItemObj)
      this.m_CurrentItemObj.transform.localPosition = new Vector3(9999f, 0.0f, 0.0f);
    if (itemStruct == null)
      return;
    this.m_SmallItem.SetActive(false);
    int itemId = itemStruct.ItemID;
    // Key example: ItemID 52001 with Time 7 gives 52001007. The same item with a different
    // validity time gets its own tile, because the time label differs.
    int key = itemId * 1000 + itemStruct.Time;
    GameObject tileObject = null;
    if (this.m_ItemList.Contains(key))
      tileObject = this.m_ItemList[key] as GameObject;
    if (null != tileObject)
    {
      if (null != this.m_ItemPanel)
        tileObject.transform.parent = this.m_ItemPanel.transform;
      tileObject.transform.localPosition = Vector3.zero;
      this.m_CurrentItemObj = tileObject;
      if (bShowNameLabel)
      {
        GameObject cachedNameLabelObject = this.GetChildObject(tileObject.transform, "NameLabel");
        if (null != cachedNameLabelObject)
        {
          UILabel cachedNameLabel = cachedNameLabelObject.GetComponent<UILabel>();
          if (null != cachedNameLabel)
            this.SetGiftName(cachedNameLabel.text);
        }
      }
      else
        this.SetGiftName(string.Empty);
      return;
    }
    tileObject = Object.Instantiate(this.m_SmallItem) as GameObject;
    if (null == tileObject)
      return;
    // Cached before it is filled in, so the tile is reused on the next draw even when the item
    // data lookup below fails.
    this.m_ItemList[key] = tileObject;
    string itemName = string.Empty;
    int number = itemStruct.Number;
    string iconName = string.Empty;
    // Name and icon come from the base-item or base-avatar table, depending on the item's bag
    // type. For any other bag type, or a failed lookup, the name stays empty.
    EBagItemType bagType = Item.GetBagType(itemId);
    if (bagType == EBagItemType.EBagItemType_BaseItem)
    {
      BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemStruct.ItemID);
      if (baseItem != null)
      {
        itemName = baseItem.SzName;
        iconName = baseItem.SzIcon;
      }
      else
        ClientLog.Instance.LogErrorEx("item == null  id=" + (object) itemStruct.ItemID);
    }
    else if (bagType == EBagItemType.EBagItemType_BaseAvatar)
    {
      BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(itemStruct.ItemID);
      if (baseAvatar != null)
      {
        itemName = baseAvatar.szName;
        iconName = baseAvatar.szIcon;
      }
      else
        ClientLog.Instance.LogErrorEx("item == null  id=" + (object) itemStruct.ItemID);
    }
    tileObject.SetActive(true);
    // A new tile takes the template's parent, position and scale. A reused tile is instead placed
    // at zero under m_ItemPanel.
    tileObject.transform.parent = this.m_SmallItem.transform.parent;
    tileObject.transform.localPosition = this.m_SmallItem.transform.localPosition;
    tileObject.transform.localScale = this.m_SmallItem.transform.localScale;
    GameObject nameLabelObject = this.GetChildObject(tileObject.transform, "NameLabel");
    if (null != nameLabelObject)
    {
      UILabel nameLabel = nameLabelObject.GetComponent<UILabel>();
      nameLabel.text = itemName;
    }
    if (bShowNameLabel)
      this.SetGiftName(itemName);
    GameObject countLabelObject = this.GetChildObject(tileObject.transform, "CountLabel");
    if (null != countLabelObject)
    {
      UILabel countLabel = countLabelObject.GetComponent<UILabel>();
      // Count shows as "X " followed by the number, for example "X 3".
      countLabel.text = "X " + (object) number;
    }
    GameObject itemImageObject = this.GetChildObject(tileObject.transform, "ItemImage");
    if (null != itemImageObject)
    {
      UITexture itemImage = itemImageObject.GetComponent<UITexture>();
      ItemIconLoader.Instance.LoadIcon(bagType, itemId, itemImage, null, null);
    }
    GameObject timeLabelObject = this.GetChildObject(tileObject.transform, "TimeLabel");
    if (null != timeLabelObject)
    {
      // Time is cast to a byte before it is turned into the validity text.
      string validTimeString = GUIAwardBag.AwardItemInfo.GetValidTimeString((byte) itemStruct.Time);
      UILabel timeLabel = timeLabelObject.GetComponent<UILabel>();
      timeLabel.text = validTimeString;
    }
    this.m_CurrentItemObj = tileObject;
  }

  // Drops every cached prize tile, the single ones (keyed item id * 1000 + time) and the star list,
  // releasing each tile's icon as ClearLotteryGiftList does.
  public void ClearAllGiftData()
  {
    this.ClearLotteryGiftList();
    foreach (DictionaryEntry entry in this.m_ItemList)
    {
      GameObject tileObject = entry.Value as GameObject;
      if (null == tileObject)
        continue;
      // Integer division reverses the key: 52001007 / 1000 gives 52001. This recovers the item id
      // only while Time is below 1000.
      int itemid = (int) entry.Key / 1000;
      UITexture itemImage = NGUITools.FindChildComponent<UITexture>(tileObject, "ItemImage");
      ItemIconLoader.Instance.Delete(Item.GetBagType(itemid), itemid, itemImage);
      // The icon is released through ItemIconLoader before the tile object is destroyed.
      Object.Destroy(tileObject);
    }
    // The cache is emptied after the loop, so no later call finds a tile that has already been
    // destroyed.
    this.m_ItemList.Clear();
    this.m_CurrentItemObj = null;
    this.SetGiftName(string.Empty);
  }

  public void ClearLotteryGiftList()
  {
    // Releases icons by position in the id list. A missing tile at the same index is tolerated,
    // and Delete then gets a null texture.
    int count = this.m_ItemList2.Count;
    for (int index = 0; index < count; ++index)
    {
      UITexture itemImage = null;
      GameObject tileObject = index < this.m_ItemListObj2.Count ? this.m_ItemListObj2[index] : null;
      if (null != tileObject)
        itemImage = NGUITools.FindChildComponent<UITexture>(tileObject, "ItemImage");
      int itemid = this.m_ItemList2[index];
      EBagItemType bagType = Item.GetBagType(itemid);
      ItemIconLoader.Instance.Delete(bagType, itemid, itemImage);
    }
    // Tiles are destroyed only after every icon has been released. Both lists are then cleared
    // together, which keeps them aligned for the next build.
    using (List<GameObject>.Enumerator enumerator = this.m_ItemListObj2.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        GameObject tileObject = enumerator.Current;
        Object.Destroy(tileObject);
      }
    }
    this.m_ItemList2.Clear();
    this.m_ItemListObj2.Clear();
  }

  public void ShowLotteryGiftList(List<LotteryPool> listPool)
  {
    this.ClearLotteryGiftList();
    // Null or empty input, or a missing panel or template, only hides the panel. Because the list
    // is cleared first, the old tiles are gone in every case.
    if (listPool == null || listPool.Count == 0 || (this.m_StarAwardPanel == null || this.m_StarAwardItem == null))
    {
      if (this.m_StarAwardPanel != null)
        this.m_StarAwardPanel.SetActive(false);
    }
    else
    {
      this.m_StarAwardPanel.SetActive(true);
      // Keeps the template hidden; each copy is activated below.
      this.m_StarAwardItem.SetActive(false);
      foreach (LotteryPool lotteryPool in listPool)
      {
        int itemID = lotteryPool.ItemID;
        GameObject tileObject = Object.Instantiate(this.m_StarAwardItem) as GameObject;
        // If instantiation fails, the method returns before the grid is repositioned, leaving the
        // tiles built so far as they are.
        if (tileObject == null)
          return;
        // Tile and id are appended together, so ClearLotteryGiftList can pair each icon with its
        // item id by index.
        this.m_ItemListObj2.Add(tileObject);
        this.m_ItemList2.Add(itemID);
        string itemName = string.Empty;
        int number = lotteryPool.Number;
        string iconName = string.Empty;
        EBagItemType bagType = Item.GetBagType(itemID);
        if (bagType == EBagItemType.EBagItemType_BaseItem)
        {
          BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(lotteryPool.ItemID);
          if (baseItem != null)
          {
            itemName = baseItem.SzName;
            iconName = baseItem.SzIcon;
          }
          else
            ClientLog.Instance.LogErrorEx("item == null  id=" + (object) lotteryPool.ItemID);
        }
        else if (bagType == EBagItemType.EBagItemType_BaseAvatar)
        {
          BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(lotteryPool.ItemID);
          if (baseAvatar != null)
          {
            itemName = baseAvatar.szName;
            iconName = baseAvatar.szIcon;
          }
          else
            ClientLog.Instance.LogErrorEx("item == null  id=" + (object) lotteryPool.ItemID);
        }
        if (null != tileObject)
        {
          tileObject.SetActive(true);
          tileObject.transform.parent = this.m_StarAwardItemParent.transform;
          tileObject.transform.localPosition = this.m_StarAwardItem.transform.localPosition;
          tileObject.transform.localScale = this.m_StarAwardItem.transform.localScale;
          // Star-award tiles carry their name in a child called "NewName", not "NameLabel" as on
          // single prize tiles.
          GameObject nameLabelObject = this.GetChildObject(tileObject.transform, "NewName");
          if (null != nameLabelObject)
          {
            UILabel nameLabel = nameLabelObject.GetComponent<UILabel>();
            nameLabel.text = itemName;
          }
          GameObject countLabelObject = this.GetChildObject(tileObject.transform, "CountLabel");
          if (null != countLabelObject)
          {
            UILabel countLabel = countLabelObject.GetComponent<UILabel>();
            countLabel.text = "X " + (object) number;
          }
          GameObject itemImageObject = this.GetChildObject(tileObject.transform, "ItemImage");
          if (null != itemImageObject)
          {
            UITexture itemImage = itemImageObject.GetComponent<UITexture>();
            ItemIconLoader.Instance.LoadIcon(bagType, itemID, itemImage, null, null);
          }
          GameObject timeLabelObject = this.GetChildObject(tileObject.transform, "TimeLabel");
          if (null != timeLabelObject)
          {
            string validTimeString = GUIAwardBag.AwardItemInfo.GetValidTimeString((byte) lotteryPool.Time);
            UILabel timeLabel = timeLabelObject.GetComponent<UILabel>();
            timeLabel.text = validTimeString;
          }
        }
      }
      // Requests a UIGrid relayout after all tiles have been parented, so the new tiles are
      // arranged in one pass.
      if (this.m_StarAwardItemGrid != null)
        this.m_StarAwardItemGrid.repositionNow = true;
    }
  }

  public void SetGiftName(string szName)
  {
    if (this.m_ShowGiftLabel != null)
    {
      // Null or empty clears the label. Any other name is inserted into the CONSTELLATION_GET_GIFT
      // message text.
      if (string.IsNullOrEmpty(szName))
      {
        this.m_ShowGiftLabel.text = string.Empty;
      }
      else
      {
        string msg = StringFormat.Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CONSTELLATION_GET_GIFT), (object) szName);
        this.m_ShowGiftLabel.text = msg;
      }
    }
  }

  public void StartRollCircle()
  {
    // Without an effect parent nothing changes, not even the button sprite or m_bIsOpenRollBtn.
    if (this.m_EffectParent == null)
      return;
    // The idle effect (EffectObj2) is hidden while the rolling effect (EffectObj1) shows;
    // InitEffect does the reverse.
    if (null != this.m_EffectObj2)
      this.m_EffectObj2.SetActive(false);
    if (null == this.m_EffectObj1)
    {
      // The rolling effect is created once, from LotteryEffUniqueIdLst1, on first use and
      // afterwards only re-activated.
      this.m_EffectObj1 = EffectTools.Instance.CreateEffectObject(ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst1, true);
      if (this.m_EffectObj1 != null)
      {
        this.m_EffectObj1.transform.parent = this.m_EffectParent.transform;
        this.m_EffectObj1.transform.localPosition = Vector3.zero;
        this.m_EffectObj1.transform.localScale = Vector3.one;
        this.m_EffectObj1.transform.name = "EffectObj1";
        this.m_EffectObj1.SetActive(true);
      }
    }
    else
      this.m_EffectObj1.SetActive(true);
    GameObject buttonBackground = GameObject.Find((this.m_strUIRoot + "/Main/OpenButton/Background"));
    if (buttonBackground != null)
    {
      UISlicedSprite buttonSprite = buttonBackground.GetComponent<UISlicedSprite>();
      if (buttonSprite != null)
      {
        // The button becomes a stop button, and m_bIsOpenRollBtn is cleared only if its sprite was
        // found.
        buttonSprite.spriteName = "StopButton";
        this.m_bIsOpenRollBtn = false;
      }
    }
  }

  public void PlayItemEffect()
  {
    if (!(this.m_EffectParent == null))
    {
      // Removes any prize effect left over from an earlier draw, found by the name "EffectObj3"
      // given below.
      for (int index = 0; index < this.m_EffectParent.transform.childCount; ++index)
      {
        Transform child = this.m_EffectParent.transform.GetChild(index);
        if (null != child && string.Compare(child.gameObject.name, "EffectObj3") == 0)
          Object.DestroyImmediate(child.gameObject);
      }
      // An id of 0 means no prize effect is set, so none is created.
      if (ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst3 != 0)
      {
        GameObject prizeEffect = EffectTools.Instance.CreateEffectObject(ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst3, true);
        if (prizeEffect != null)
        {
          prizeEffect.transform.parent = this.m_EffectParent.transform;
          prizeEffect.transform.localPosition = Vector3.zero;
          prizeEffect.transform.localScale = Vector3.one;
          // The name lets the next call find and destroy this effect before it creates a new one.
          prizeEffect.transform.name = "EffectObj3";
          prizeEffect.SetActive(true);
        }
      }
    }
  }

  public void InitEffect()
  {
    if (!(this.m_EffectParent == null))
    {
      // Returns the screen to its idle look: the rolling effect is hidden and the idle effect is
      // created once from LotteryEffUniqueIdLst2, then re-activated on later calls.
      if (this.m_EffectObj1 != null)
        this.m_EffectObj1.SetActive(false);
      if (this.m_EffectObj2 == null)
      {
        this.m_EffectObj2 = EffectTools.Instance.CreateEffectObject(ConstellationLotteryLogicMain.Instance.LotteryEffUniqueIdLst2, true);
        if (this.m_EffectObj2 != null)
        {
          this.m_EffectObj2.transform.parent = this.m_EffectParent.transform;
          this.m_EffectObj2.transform.localPosition = Vector3.zero;
          this.m_EffectObj2.transform.localScale = Vector3.one;
          this.m_EffectObj2.transform.name = "EffectObj2";
          this.m_EffectObj2.SetActive(true);
        }
      }
      else
        this.m_EffectObj2.SetActive(true);
    }
  }

  public void StopRollCircle()
  {
    // The counterpart of StartRollCircle's button change. It does not touch the effects;
    // InitEffect switches them.
    GameObject buttonBackground = GameObject.Find((this.m_strUIRoot + "/Main/OpenButton/Background"));
    if (buttonBackground != null)
    {
      UISlicedSprite buttonSprite = buttonBackground.GetComponent<UISlicedSprite>();
      if (buttonSprite != null)
      {
        buttonSprite.spriteName = "OpenButton";
        this.m_bIsOpenRollBtn = true;
      }
    }
  }

  public void SetConsPanelDraggable(bool bEnable)
  {
    if (null != this.m_ConsPanel)
    {
      // Enabling or disabling only the panel would leave the entries draggable, so each child's
      // DraggableLoopContents is switched too.
      this.m_ConsPanel.enabled = bEnable;
      for (int index = 0; index < this.m_ConsPanel.gameObject.transform.childCount; ++index)
      {
        GameObject signObject = this.m_ConsPanel.gameObject.transform.GetChild(index).gameObject;
        if (signObject != null)
        {
          DraggableLoopContents loopContents = signObject.GetComponent<DraggableLoopContents>();
          if (loopContents != null)
            loopContents.enabled = bEnable;
        }
      }
    }
  }

  public void MoveConsIndexUp()
  {
    if (null != this.m_ConsPanel)
      this.m_ConsPanel.MoveIndexMulti((this.m_ConsPanel.CurrIndex + 1) % 12, true);
  }

  public void MoveConsIndexDown()
  {
    // Adding 11 is a step back modulo 12 that keeps the value non-negative: from 0 it moves to 11.
    if (null != this.m_ConsPanel)
      this.m_ConsPanel.MoveIndexMulti((this.m_ConsPanel.CurrIndex + 11) % 12, true);
  }

  public void CloseStarAward()
  {
    if (this.m_StarAwardPanel != null)
      this.m_StarAwardPanel.SetActive(false);
    // Sets None before Init, so Init is entered from None rather than from the current lottery
    // state.
    ConstellationLotteryLogicMain.Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_None);
    ConstellationLotteryLogicMain.Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
  }

  public void SetDancePlayer(DancePlayer player, byte bSex)
  {
    if (null != this.m_RotaScript)
    {
      // A non-zero sex byte hides the male background and a zero hides the female one. Both
      // changes, and the player link, happen only when the rotation slider exists.
      if (bSex != 0)
      {
        if (this.m_PlayerMale != null)
          this.m_PlayerMale.SetActive(false);
      }
      else
      {
        if (this.m_PlayerFemale != null)
          this.m_PlayerFemale.SetActive(false);
      }
      // The rotation slider is pointed at the preview player.
      this.m_RotaScript.player = player;
    }
  }

  public void RefreshItemData(string szName, int nCount)
  {
    if (null != this.m_ItemCount)
      this.m_ItemCount.text = nCount.ToString();
    if (null != this.m_ItemName)
      this.m_ItemName.text = szName;
  }

  public void SetViewAvatarName(string name)
  {
    if (null != this.m_ViewAvatarNameLabel)
      this.m_ViewAvatarNameLabel.text = name;
  }

  public void SetPayLabelTxt()
  {
    if (null != this.m_payLabel)
    {
      string msg = string.Empty;
      // If there is no key mall item, the label keeps its current text.
      if (ConstellationLotteryLogicMain.Instance.KeyMallItem != null)
      {
        msg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CONS_LOTTERY_KEY_COST);
        // The key's price comes from the control player, using the mall item's Discount and
        // ForeverCurrencyCount, and is then inserted into the CONS_LOTTERY_KEY_COST message.
        int shopItemPrice = PlayerControl.GetInstance().ControlPlayer.GetShopItemPrice(ConstellationLotteryLogicMain.Instance.KeyMallItem.Discount, ConstellationLotteryLogicMain.Instance.KeyMallItem.ForeverCurrencyCount);
        msg = StringFormat.Format(msg, (object) shopItemPrice.ToString());
        this.m_payLabel.text = msg;
      }
    }
  }
}
