/*
 * Runs a Unity NGUI screen for exchanging items by constellation. OnInitMainUI finds its widgets
 * by path under m_strUIRoot, and ConstellationSwapLogicMain then drives it: placing star groups,
 * refreshing their star buttons, centering a page and listing the goods for a chosen star.
 * Star-group objects sit in m_listStarGroups, keyed by constellation number. Page numbers counted
 * as loaded sit in m_consUiList, and each new entry also raises the logic singleton's bLoadConsUI.
 * ShowSwapItem rebuilds the goods list from a hidden template on every call, freeing the earlier
 * clones and icons first, and swaps the player avatar with the star area. OnDestroyUI frees the
 * clones and pages and resets state on the logic singleton.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class GUIConstellationSwap : GUIBase
{
    private int m_nConstellationIndex;
    /// <summary>
    /// Maps constellation number to its star group object and is filled by InitConsGrid. A missing
    /// key reads as null, so the "as GameObject" lookups give null rather than throwing.
    /// </summary>
    private Hashtable m_listStarGroups = new Hashtable();
    private UICenterOnChild m_StarGroupCenterScript;
    private UIGrid m_StarGroupGrid;

    private GameObject m_TipObj;
    private GameObject m_TipNumberObj;
    private GameObject m_TipReceiveBtnObj;

    private Hashtable m_ItemList;
    /// <summary>
    /// Constellation numbers counted as loaded; LoadConsPage checks Contains first, so no number
    /// appears twice.
    /// </summary>
    private List<int> m_consUiList = new List<int>();
    private UIGrid m_ItemPanelGrid;
    private UIPanel m_ItemPanel;
    private GameObject m_SwapItemObj;
    /// <summary>
    /// Runs in parallel with m_SwapItemListObj: ShowSwapItem adds an item ID and its clone
    /// together, so index i in one list matches index i in the other.
    /// </summary>
    private List<int> m_SwapItemList = new List<int>();
    private List<GameObject> m_SwapItemListObj = new List<GameObject>();
    private UISprite m_SexSprite;
    /// <summary>
    /// Goods clone now highlighted; the sprite on its ClothNormalSlice child switches between
    /// normal and blue.
    /// </summary>
    private GameObject m_SelSwapItemObj;
    private GameObject m_PlayerInfoObj;
    private GameObject m_PlayerParent;
    private PlayerRotationSliderEvent m_RotaScript;
    private GameObject m_PlayerMale;
    private GameObject m_PlayerFemale;
    /// <summary>
    /// Constellation number to the UI object that ConstellationUiLoadFinish placed under that
    /// constellation's star group.
    /// </summary>
    private Hashtable m_ConsUIObjTable = new Hashtable();

    /// <summary>
    /// Objects hidden while the avatar shows and shown again when it hides. Find may have returned
    /// null for any of them, so every use checks for null.
    /// </summary>
    private List<GameObject> m_PlayerConflictObjs = new List<GameObject>();


    /// <summary>
    /// Any widget not found leaves its field null, and later methods check these fields before use.
    /// The template icon is hidden so that only its clones appear.
    /// </summary>
    public override void OnInitMainUI()
    {
        GameObject temp = GameObject.Find(m_strUIRoot + "/Main/StarInfo/Grid");
        if (null != temp)
        {
            m_StarGroupCenterScript = temp.GetComponent<UICenterOnChild>();
            m_StarGroupGrid = temp.GetComponent<UIGrid>();
        }
        m_TipObj = GameObject.Find(m_strUIRoot + "/Main/Tip");

        m_TipReceiveBtnObj = GameObject.Find(m_strUIRoot + "/Main/Tip/Button");

        temp = GameObject.Find(m_strUIRoot + "/Main/Tip/ItemPanel/Grid");
        if (null != temp)
        {
            m_ItemPanelGrid = temp.GetComponent<UIGrid>();
        }
        temp = GameObject.Find(m_strUIRoot + "/Main/Tip/ItemPanel");
        if (null != temp)
        {
            m_ItemPanel = temp.GetComponent<UIPanel>();
        }
        m_SwapItemObj = GameObject.Find(m_strUIRoot + "/Main/Tip/Icon");
        if (null != m_SwapItemObj)
        {
            m_SwapItemObj.SetActive(false);
        }

        temp = GameObject.Find(m_strUIRoot + "/Main/PlayerInfo/SexButton/Background");
        if (null != temp)
        {
            m_SexSprite = temp.GetComponent<UISprite>();
        }

        m_PlayerParent = GameObject.Find(m_strUIRoot + "/Main/PlayerInfo/PlayerBack/PlayerPos");
        m_PlayerMale = GameObject.Find(m_strUIRoot + "/Main/PlayerInfo/PlayerBack/PlayerBackMale");
        m_PlayerFemale = GameObject.Find(m_strUIRoot + "/Main/PlayerInfo/PlayerBack/PlayerBackFemale");
        temp = GameObject.Find(m_strUIRoot + "/Main/PlayerInfo/Rota");
        if (null != temp)
        {
            m_RotaScript = temp.GetComponent<PlayerRotationSliderEvent>();
        }

        m_PlayerInfoObj = GameObject.Find(m_strUIRoot + "/Main/PlayerInfo");


        temp = GameObject.Find(m_strUIRoot + "/Main/StarInfo");
        // Added even when Find returns null; SetPlayerObjVisible skips null entries.
        m_PlayerConflictObjs.Add(temp);


        temp = GameObject.Find(m_strUIRoot + "/Main/Button");
        m_PlayerConflictObjs.Add(temp);


        ConstellationSwapLogicMain.Instance.ConsSwapUI = DynamicUI.GetInstance().ConstellationSwapUI;

        // A null star makes ShowSwapItem hide the tip and the avatar, so the screen starts with
        // both hidden before the logic side is told loading has finished.
        ShowSwapItem(null, null);

        ConstellationSwapLogicMain.Instance.UILoadFinish();

    }

    /// <summary>
    /// Transform of the PlayerPos anchor, or null when that object was not found.
    /// </summary>
    public Transform PlayerParent
    {
        get
        {
            if (null != m_PlayerParent)
                return m_PlayerParent.transform;
            return null;
        }

    }



    /// <summary>
    /// Showing puts the panel back at its local origin, activates it, hides the conflicting objects
    /// and then resets animations through the logic singleton. Hiding only reverses the visibility.
    /// Nothing happens if PlayerInfo was not found.
    /// </summary>
    public void ShowPlayerAvatar(bool bShow)
    {
        if (null != m_PlayerInfoObj)
        {
            if (bShow)
            {
                m_PlayerInfoObj.transform.localPosition = Vector3.zero;
                m_PlayerInfoObj.SetActive(true);
                SetPlayerObjVisible(true);

                ConstellationSwapLogicMain.Instance.ResetPlayerAnimations();
            }
            else
            {
                m_PlayerInfoObj.SetActive(false);
                SetPlayerObjVisible(false);
            }

        }
    }

    /// <summary>
    /// Setting bLoadConsUI to 0 matches the page list that UnLoadConsPageAll has just emptied.
    /// </summary>
    public override void OnDestroyUI()
    {
        ClearSwapItems();

        UnLoadConsPageAll();
        ConstellationSwapLogicMain.Instance.ResetControlPlayer();
        ConstellationSwapLogicMain.Instance.bLoadConsUI = 0;
    }


    public override void OnFocus(object obj)
    {
    }

    /// <summary>
    /// The flag works inversely on the conflict objects: true hides them so the avatar has room,
    /// false shows them again.
    /// </summary>
    void SetPlayerObjVisible(bool bVisible)
    {
        if (bVisible == false)
        {
            foreach (GameObject gameObject in m_PlayerConflictObjs)
            {
                if(gameObject != null)
                    gameObject.SetActive(true);
            }

        }
        else
        {
            foreach (GameObject itor in m_PlayerConflictObjs)
            {
                if(itor != null)
                    itor.SetActive(false);
            }

        }


    }

    /// <summary>
    /// Releases each stored item's icon through ItemIconLoader.Delete, passing that clone's
    /// ItemImage texture, or null when no clone is at that index. It then destroys the clones and
    /// empties both lists. With empty lists it does nothing.
    /// </summary>
    void ClearSwapItems()
    {
        int nCount = m_SwapItemList.Count;
        for (int i = 0; i < nCount; ++i)
        {
            UITexture texture = null;
            // Guards against the object list being shorter than the ID list.
            GameObject go = i >= m_SwapItemListObj.Count ? null : m_SwapItemListObj[i];
            if (null != go)
            {
                texture = NGUITools.FindChildComponent<UITexture>(go, "ItemImage");
            }
            int nItemIdx = m_SwapItemList[i];
            EBagItemType type = Item.GetBagType(nItemIdx);
            ItemIconLoader.Instance.Delete(type, nItemIdx, texture);
        }

        foreach (GameObject itor in m_SwapItemListObj)
        {
            if (null == itor)
                continue;
            GameObject.Destroy(itor);
        }

        m_SwapItemList.Clear();
        m_SwapItemListObj.Clear();
    }


    /// <summary>
    /// Hands the rotation slider the player it turns. If the slider was not found, the method
    /// returns before touching either backdrop.
    /// </summary>
    public void SetDancePlayer(DancePlayer player, byte bSex)
    {
        if (null == m_RotaScript)
            return;

        m_RotaScript.player = player;

        // The backdrop for the other sex is hidden here and the matching one is shown.
        if (bSex == 0)
        {
            if (null != m_PlayerFemale)
                m_PlayerFemale.SetActive(false);
            if (null != m_PlayerMale)
                m_PlayerMale.SetActive(true);
        }
        else
        {
            if (null != m_PlayerMale)
                m_PlayerMale.SetActive(false);
            if (null != m_PlayerFemale)
                m_PlayerFemale.SetActive(true);
        }

    }

    /// <summary>
    /// Example: three goods with Index 0, 1 and 2 give three clones in the grid. The first clone
    /// goes to the logic singleton's OnSelectItemClick(1, ...), and the goods whose Index is 0 goes
    /// to OnSelectItemClick(0, ...), so one clone can receive both calls. If m_TipObj is null, only
    /// the clearing happens.
    /// </summary>
    public void ShowSwapItem(IxbeLix.ConstellationData star, List<ConsGoods> goodsList)
    {
        ClearSwapItems();
        if (null != m_TipObj)
        {
            // With no star, no goods list or no grid, the tip and avatar are hidden and the method
            // returns with the old list already cleared.
            if (null == star || null == goodsList ||
                null == m_ItemPanelGrid)
            {
                m_TipObj.SetActive(false);
                ShowPlayerAvatar(false);
                return;
            }

            m_TipObj.SetActive(true);
            ShowPlayerAvatar(true);
            if (null != m_ItemPanel)
            {
                //物品框的y值一定要归为0，才能正常显示，因为物品框是用剪切模式，如果Item不够，则其就乱了
                m_ItemPanel.gameObject.transform.localPosition =
                              new Vector3(m_ItemPanel.gameObject.transform.localPosition.x, 0, m_ItemPanel.gameObject.transform.localPosition.z);
                m_ItemPanel.clipRange = new Vector4(m_ItemPanel.clipRange.x, 0, m_ItemPanel.clipRange.z, m_ItemPanel.clipRange.w);
            }

            int nCount = 0;

            foreach (ConsGoods goods in goodsList)
            {
                // A null goods entry makes no clone and does not raise nCount, so the first-clone
                // call goes to the first non-null goods.
                if (null == m_SwapItemObj || goods == null)
                    continue;

                GameObject newItem = GameObject.Instantiate(m_SwapItemObj) as GameObject;
                if (null == newItem)
                {
                    // Returns at once; clones made before this point are already in the lists, so
                    // ClearSwapItems still frees them.
                    return;
                }

                // Recorded before the clone is set up, so the next ClearSwapItems releases its
                // icon and destroys it.
                m_SwapItemList.Add(goods.ItemID);
                m_SwapItemListObj.Add(newItem);

                newItem.SetActive(true);
                // Placed under the grid; the grid sets real positions when repositionNow is
                // handled below.
                newItem.transform.parent = m_ItemPanelGrid.transform;
                newItem.transform.localPosition = m_SwapItemObj.transform.localPosition;
                newItem.transform.localScale = m_SwapItemObj.transform.localScale;

                ConstellationSwapEvent swapEvent = newItem.GetComponent<ConstellationSwapEvent>();
                if (null != swapEvent)
                {
                    swapEvent.ItemIndex = goods.Index;
                }


                // goods.Index is the goods' own field, while nCount below counts clones made, so
                // the two checks can pick different clones.
                if (goods.Index == 0)
                {
                    ConstellationSwapLogicMain.Instance.OnSelectItemClick(0, newItem);
                }

                GameObject nameObj = GetChildObject(newItem.transform, "NewName");

                UILabel nameLable = null;
                if (null != nameObj)
                {
                    nameLable = nameObj.GetComponent<UILabel>();
                }

                // Set from the star's state on each pass, and the same for every goods. It is
                // hidden for NotExcharge and shown otherwise. An empty goods list leaves the
                // button as it was.
                if (null != m_TipReceiveBtnObj)
                {
                    if (star.ItemState == IxbeLix.StarItemState.NotExcharge)
                    {
                        m_TipReceiveBtnObj.SetActive(false);
                    }
                    else
                    {
                        m_TipReceiveBtnObj.SetActive(true);
                    }
                }

                nameObj = GetChildObject(newItem.transform, "Time");
                UILabel timeLable = null;
                if (null != nameObj)
                {
                    timeLable = nameObj.GetComponent<UILabel>();
                }

                nameObj = GetChildObject(newItem.transform, "CountLabel");
                UILabel numberLable = null;
                if (null != nameObj)
                {
                    numberLable = nameObj.GetComponent<UILabel>();
                }

                String szName = string.Empty;
                String szIcon = string.Empty;
                // The bag type picks the data table. Types other than base item and base avatar
                // leave the name empty.
                EBagItemType elementType = Item.GetBagType(goods.ItemID);
                if (elementType == EBagItemType.EBagItemType_BaseItem)
                {
                    BaseItem item = DataLoader.GetInstance().GetBaseItem(goods.ItemID);
                    if (null != item)
                    {
                        szName = item.SzName;
                        szIcon = item.SzIcon;
                    }
                    else
                    {
                        ClientLog.Instance.LogErrorEx("item == null  id=" + goods.ItemID);
                    }

                }
                else if (elementType == EBagItemType.EBagItemType_BaseAvatar)
                {
                    BaseAvatar item = DataLoader.GetInstance().GetBaseAvatar(goods.ItemID);
                    if (null != item)
                    {
                        szName = item.szName;
                        szIcon = item.szIcon;
                    }
                    else
                    {
                        ClientLog.Instance.LogErrorEx("item == null  id=" + goods.ItemID);
                    }
                }


                if (null != nameLable)
                {
                    nameLable.text = szName;
                }

                nameObj = GetChildObject(newItem.transform, "ItemImage");
                if (null != nameObj)
                {
                    UITexture texture = nameObj.GetComponent<UITexture>();
                    // The texture handed to the loader is the same one ClearSwapItems later passes
                    // to Delete for this item ID.
                    ItemIconLoader.Instance.LoadIcon(elementType, goods.ItemID, texture);
                }

                if (null != timeLable)
                {
                    // goods.Time is cast to byte; 0, 1 and 2 give message text, and any other
                    // value gives an empty label.
                    timeLable.text = GetValidTimeString((byte)goods.Time);
                }

                if (null != numberLable)
                {
                    numberLable.text = "X " + goods.Number.ToString();
                }

                nameObj = GetChildObject(newItem.transform, "FontChanged");
                if (null != nameObj)
                {
                    // The FontChanged marker shows only when the controlled player has the flag
                    // named by goods.TradeFlag.
                    if (PlayerControl.GetInstance().ControlPlayer.GetFlag(goods.TradeFlag))
                    {
                        nameObj.SetActive(true);
                    }
                    else
                    {
                        nameObj.SetActive(false);
                    }
                }
                if (0 == nCount)
                {
                    ConstellationSwapLogicMain.Instance.OnSelectItemClick(1, newItem);
                }
                ++nCount;
            }



            if (null != m_ItemPanelGrid)
            {
                // Tells UIGrid to lay out its children on its next update instead of right now.
                m_ItemPanelGrid.repositionNow = true;
            }


        }
    }
    /// <summary>
    /// Maps 0, 1 and 2 to message IDs and reads their text from the data loader. Any other value
    /// returns an empty string without a lookup; for example, 2 returns the FOREVER_TEST text.
    /// </summary>
    public static String GetValidTimeString(byte validType)
    {
        MESSAGE_ID id = MESSAGE_ID.NONE;
        if (validType == 0)
        {
            id = MESSAGE_ID.TIME_VALID_1;
        }
        else if (validType == 1)
        {
            id = MESSAGE_ID.TIME_VALID_2;
        }
        else if (validType == 2)
        {
            id = MESSAGE_ID.FOREVER_TEST;
        }
        else
        {
            return String.Empty;
        }


        return GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(id);

    }
    /// <summary>
    /// ActiveMgr fills in the icon name for the price type; the icon name goes to Consume/Label and
    /// the count to Consume/Number. m_TipObj must be non-null here.
    /// </summary>
    public void ShowItemPrice(byte priceType, int priceCount)
    {
        String szIcon = string.Empty;

        String szFormat = string.Empty;
        ActiveMgr.GetIconAssetName(priceType, out szFormat, out szIcon);

        GameObject tempObj;
        tempObj = GetChildObject(m_TipObj.transform, "Consume/Label");
        if (null != tempObj)
        {
            UILabel tempLable = tempObj.GetComponent<UILabel>();
            if (null != tempLable)
            {
                tempLable.text = szIcon;
            }
        }

        tempObj = GetChildObject(m_TipObj.transform, "Consume/Number");
        if (null != tempObj)
        {
            UILabel numberLabel = tempObj.GetComponent<UILabel>();
            numberLabel.text = priceCount.ToString();
        }
    }


    /// <summary>
    /// Star buttons are refreshed on every call, but a constellation raises bLoadConsUI only the
    /// first time, until it is unloaded.
    /// </summary>
    public void LoadConsPage(IxbeLix.Constellation cons, List<IxbeLix.ConstellationData> dataList)
    {
        int nIndex = (int)cons;

        RefreshStarBtns(nIndex, dataList);

        if (!m_consUiList.Contains(nIndex))
        {
            m_consUiList.Add(nIndex);
            ConstellationSwapLogicMain.Instance.bLoadConsUI++;
        }

    }
    public void UnLoadConsPageAll()
    {



        // Works on a copy because UnLoadConsPage removes entries from m_consUiList, and changing a
        // List inside its own foreach throws InvalidOperationException.
        List<int> temp = new List<int>();
        foreach (int nCons in m_consUiList)
        {
            temp.Add(nCons);
        }

        foreach (int nCons in temp)
        {
            UnLoadConsPage(nCons);
        }
        m_consUiList.Clear();
    }
    /// <summary>
    /// Removes the number when present; a number that is not present is ignored.
    /// </summary>
    public void UnLoadConsPage(int nCons)
    {
        if (m_consUiList.Contains(nCons))
        {
            m_consUiList.Remove(nCons);
            GameObject curCobj = m_ConsUIObjTable[nCons] as GameObject;
        }

    }
    /// <summary>
    /// Looks for this constellation's group among the children of the centering object. On a match
    /// it repositions the grid so child positions are current, then jumps there with
    /// ImmediateMoveIndex followed by MoveIndex. With no match nothing moves.
    /// </summary>
    public void ShowConsPage(IxbeLix.Constellation cons)
    {
        GameObject starObj = m_listStarGroups[(int)cons] as GameObject;

        if (null != starObj && null != m_StarGroupCenterScript)
        {
            int nCenterIndex = 0;
            for (; nCenterIndex < (int)IxbeLix.Constellation.MAX; ++nCenterIndex)
            {
                // Indexes past the child count are skipped, so GetChild is never called out of
                // range.
                if (nCenterIndex >= m_StarGroupCenterScript.transform.childCount)
                    continue;

                Transform temp = m_StarGroupCenterScript.transform.GetChild(nCenterIndex);
                if (temp == starObj.transform)
                {
                    m_StarGroupGrid.Reposition();
                    m_StarGroupCenterScript.ImmediateMoveIndex(nCenterIndex);
                    m_StarGroupCenterScript.MoveIndex(nCenterIndex);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Visits star slots 0 to GetStarNumber()-1 and finds the child "Item" plus the slot number in
    /// the group. Only slots below dataList.Count are handled. For each handled slot the Label is
    /// cleared, and every data entry whose Star equals the slot sets the sprite. Example: five
    /// stars and two entries means slots 0 and 1 are handled and slots 2 to 4 are left as they
    /// were.
    /// </summary>
    public void RefreshStarBtns(int cons, List<IxbeLix.ConstellationData> dataList)
    {
        GameObject consObj = m_listStarGroups[cons] as GameObject;

        if (null != consObj)
        {
            String szStarItem;
            for (int nStar = 0; nStar < ConstellationSwapLogicMain.Instance.GetStarNumber(); ++nStar)
            {
                szStarItem = "Item" + nStar.ToString();
                GameObject starItemObj = NGUITools.FindChild(consObj, szStarItem);
                bool bStarWillDisappear = true;
                if (null != starItemObj)
                {
                    if (null != dataList)
                    {

                        // Compares the entry count with the slot number, not with the entries'
                        // Star values.
                        if (dataList.Count > nStar)
                        {

                            int nDataInnerIndex = 0;
                            GameObject nameObj = NGUITools.FindChild(starItemObj, "Label");
                            if (null != nameObj)
                            {
                                UILabel name = nameObj.GetComponent<UILabel>();
                                if(null != name)
                                    name.text = String.Empty;
                            }
                            for (; nDataInnerIndex < dataList.Count; ++nDataInnerIndex)
                            {
                                IxbeLix.ConstellationData data = dataList[nDataInnerIndex];
                                if (data.Star == nStar)
                                {
                                    Transform starTopLogo = starItemObj.transform.FindChild("StarButton/Background");
                                    if (null != starTopLogo)
                                    {
                                        UISlicedSprite fourcorner = starTopLogo.GetComponent<UISlicedSprite>();
                                        if (null != fourcorner)
                                        {
                                            if (data.ItemState != IxbeLix.StarItemState.NotExcharge)
                                            {
                                                fourcorner.spriteName = "Star";
                                            }
                                            else
                                            {
                                                fourcorner.spriteName = "GrayStar";
                                            }
                                            // EnableExcharge stars keep their effect objects;
                                            // continue moves on to the next data entry.
                                            if (data.ItemState == IxbeLix.StarItemState.EnableExcharge)
                                                continue;
                                            // DestroyImmediate takes the child out of the
                                            // hierarchy straight away, so childCount shrinks while
                                            // this loop runs. The child right after a removed one
                                            // shifts into the freed slot, so the index is stepped
                                            // back to check it.
                                            for (int nChild = 0; nChild < starItemObj.transform.childCount; ++nChild)
                                            {
                                                Transform childTrans = starItemObj.transform.GetChild(nChild);
                                                if (null != childTrans && 0 == string.Compare(childTrans.gameObject.name, "EffectObj"))
                                                {
                                                    GameObject.DestroyImmediate(childTrans.gameObject);
                                                    --nChild;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                }
            }
        }
    }

    /// <summary>
    /// Finds the constellation whose UI id equals nUiId by scanning from ARIES up to MAX. If none
    /// matches, cons stays MAX and nothing changes. Otherwise the UI object is placed under that
    /// star group at the origin with unit scale, activated and recorded in m_ConsUIObjTable.
    /// </summary>
    public void ConstellationUiLoadFinish(int nUiId, GUIBase guiBase)
    {
        IxbeLix.Constellation cons = IxbeLix.Constellation.MAX;
        for (IxbeLix.Constellation i = IxbeLix.Constellation.ARIES; i < IxbeLix.Constellation.MAX; ++i)
        {
            if (nUiId == (int)ConstellationSwapLogicMain.Instance.GetConstellationUiId(i))
            {
                cons = i;
                break;
            }

        }

        if (cons != IxbeLix.Constellation.MAX && null != m_listStarGroups)
        {

            GameObject starObj = m_listStarGroups[(int)cons] as GameObject;

            if (null != guiBase && null != starObj && null != guiBase.GetUIObject())
            {
                guiBase.GetUIObject().transform.parent = starObj.transform;
                guiBase.GetUIObject().transform.localPosition = Vector3.zero;
                guiBase.GetUIObject().transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                guiBase.GetUIObject().SetActive(true);

                m_ConsUIObjTable[(int)cons] = guiBase.GetUIObject();
            }
        }

    }

    /// <summary>
    /// Places the star groups from nCons-nPrev to nCons+nNext under the centering object, refreshes
    /// each through the logic singleton, unloads every page outside that window, then centers on
    /// nCons. Example: nCons 0, nPrev 1 and nNext 1 visit -1, 0 and 1, and -1 wraps to MAX-1.
    /// </summary>
    public void InitConsGrid(int nCons, int nPrev, int nNext)
    {
        if (nCons < 0 || nCons >= (int)IxbeLix.Constellation.MAX)
            return;

        if (null == m_StarGroupGrid)
            return;


        if (null == m_StarGroupCenterScript)
            return;

        List<int> consuiThreadDelay = new List<int>();
        for (int nCurCons = nCons - nPrev; nCurCons <= (nCons + nNext); ++nCurCons)
        {

            // Adding MAX before the modulo is needed because C# % keeps the sign of a negative
            // left operand. The wrap holds while nPrev is no larger than MAX.
            int nConidx = (nCurCons + (int)IxbeLix.Constellation.MAX) % (int)IxbeLix.Constellation.MAX;

            GameObject starObj = GameObject.Find(m_strUIRoot + "/Main/StarInfo/Contains/StarGroup" + nConidx.ToString());
            if (null != starObj)
            {
                if (null != m_StarGroupCenterScript)
                {
                    starObj.transform.parent = m_StarGroupCenterScript.transform;
                    starObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
                    starObj.transform.localScale = Vector3.one;
                }
            }
            // Stored even when Find returned null, which overwrites any earlier entry for that
            // number.
            m_listStarGroups[nConidx] = starObj;
            ConstellationSwapLogicMain.Instance.RefreshCurrentCons((byte)nConidx);
            consuiThreadDelay.Add(nConidx);

        }


        for (int nCurCons = 0; nCurCons < (int)IxbeLix.Constellation.MAX; ++nCurCons)
        {

            if (consuiThreadDelay.Contains(nCurCons))
            {
                continue;
            }
            UnLoadConsPage(nCurCons);
        }

        // Repositioning comes before centering so that the centering step sees current child
        // positions.
        m_StarGroupGrid.Reposition();
        ConstellationSwapLogicMain.Instance.ShowConsPage((IxbeLix.Constellation)nCons);




    }

    /// <summary>
    /// Reverse of ShowConsPage: maps the child at nIndex under the centering object back to a
    /// constellation by scanning m_listStarGroups. It returns MAX when the index is past the child
    /// count, the centering script is missing, or nothing matches.
    /// </summary>
    public IxbeLix.Constellation GetConsidByIndex(int nIndex)
    {
        Transform centerObj = null;

        if (null != m_StarGroupCenterScript)
        {
            if (m_StarGroupCenterScript.transform.childCount <= nIndex)
                return IxbeLix.Constellation.MAX;

            centerObj = m_StarGroupCenterScript.transform.GetChild(nIndex);


        }

        if (null == centerObj)
            return IxbeLix.Constellation.MAX;
        for (int nCons = 0; nCons < (int)IxbeLix.Constellation.MAX; ++nCons)
        {
            // The Hashtable indexer returns object, so == compares references, which matches the
            // exact group object.
            if (m_listStarGroups[nCons] == centerObj.gameObject)
            {
                return (IxbeLix.Constellation)nCons;
            }
        }

        return IxbeLix.Constellation.MAX;
    }
    /// <summary>
    /// Restores the previous selection's background to ClothNormalSlice, stores the new object and
    /// turns it blue. The child is found by its object name ClothNormalSlice, whatever sprite it
    /// currently shows. Passing null just clears the selection.
    /// </summary>
    public void OnSelectItemClick(GameObject obj)
    {
        if (null != m_SelSwapItemObj)
        {
            UISprite bg = null;
            GameObject temp;
            temp = GetChildObject(m_SelSwapItemObj.transform, "ClothNormalSlice");
            if (null != temp)
            {
                bg = temp.GetComponent<UISprite>();
            }

            if (null != bg)
            {
                bg.spriteName = "ClothNormalSlice";
            }
        }

        m_SelSwapItemObj = obj;

        if (null != m_SelSwapItemObj)
        {
            OnSelectItemClick();
        }
    }
    /// <summary>
    /// m_SelSwapItemObj must be non-null; the overload above calls this only after that check.
    /// </summary>
    public void OnSelectItemClick()
    {
        GameObject selBg = GetChildObject(m_SelSwapItemObj.transform, "ClothNormalSlice");
        if (null != selBg)
        {
            UISprite sprite = selBg.GetComponent<UISprite>();
            if (null != sprite)
            {
                sprite.spriteName = "ClothBlueSlice";
            }
        }



    }
    //0:male  else ;  female
    public void OnSexClick(Byte sex)
    {
        // Only 0 and 1 change the sprite; any other value leaves it as it was.
        if (null == m_SexSprite)
            return;
        if (sex == 0)
        {
            m_SexSprite.spriteName = "Male";
        }
        else if (sex == 1)
        {
            m_SexSprite.spriteName = "Female";
        }

    }

    /// <summary>
    /// Sets the button directly, apart from the state-based toggle in ShowSwapItem. A later
    /// ShowSwapItem with goods overrides whatever this sets.
    /// </summary>
    public void ActiveReceiveBtn(bool bVisible)
    {
        if (null != m_TipReceiveBtnObj)
        {
            m_TipReceiveBtnObj.SetActive(bVisible);
        }
    }
}
