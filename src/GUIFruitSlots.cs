/*
 * Drives a twelve-slot prize screen. It caches labels, sprites and slot objects found by path
 * under m_strUIRoot, fills the slots with fixed and item prizes, and moves a highlight around them
 * with a particle effect. Draw results in the message passed to ShowSlotResults mark the winning
 * slots, attach a second effect and show hit counts, while a pop-up panel lists received items as
 * clones of a hidden template. FruitSlotsMgr is told when loading and destruction finish and
 * supplies the effect IDs. Slot nodes are named Icon00 to Icon11, so each lookup first turns an
 * index into a two-digit string, and icon loads are tracked in lists so they can be released when
 * cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GUIFruitSlots : GUIBase
{
    /// <summary>
    /// Slot that the cycling highlight sits on, kept in 0–11 by HightLightNext; it starts at 0, so
    /// the first step lands on slot 1.
    /// </summary>
    private int m_CurrentHightLightIndex = 0;

    private UILabel m_DiamondPoolLbl = null;
    private UILabel m_BindDiamondPoolLbl = null;

    /// <summary>
    /// Slot whose SliceBack sprite is currently highlighted and whose name label is shown; -1 means
    /// none, which tells HightLightIndex there is nothing to restore.
    /// </summary>
    private int m_CurrentHightLightSprite = -1;
    /// <summary>
    /// Slot positions from the last draw result, in result order and possibly repeated, toggled by
    /// the twinkle methods.
    /// </summary>
    private List<int> m_TwinkleSpriteList = new List<int>();

    private UICheckbox m_TimesCheckBox = null;

    private GameObject m_PlayerParent = null;
    private PlayerRotationSliderEvent m_RotaScript = null;

    private UILabel m_ItemName = null;
    private UILabel m_ItemCount = null;
    private UITexture m_ItemImage = null;

    /// <summary>
    /// Item IDs whose icons were loaded into the slot grid, so ClearSlotDataList can release each
    /// one; an ID is appended per load, so entries can repeat.
    /// </summary>
    private List<int> m_ItemList = new List<int>();
    private GameObject m_SelectPanel = null;
    private GameObject m_SelectParent = null;
    private UIGrid m_SelectGrid = null;
    private GameObject m_SelectItem = null;
    /// <summary>
    /// Clones of the select-panel template; m_PropList2 holds the item ID for each clone added at
    /// the same step, and ClearPropList empties both.
    /// </summary>
    private List<GameObject> m_PropObj2 = new List<GameObject>();
    private List<int> m_PropList2 = new List<int>();

    /// <summary>
    /// Both tables are keyed by slot index 0–11. A Hashtable indexer returns null for an absent
    /// key, so a slot whose node was not found reads back as null and the "as" casts below skip it.
    /// </summary>
    private Hashtable m_NameLabelList = new Hashtable();
    private Hashtable m_SpriteList = new Hashtable();

    private UILabel m_labelCost = null;

    private GameObject m_LeftTimesObj = null;
	private UILabel m_LeftTimes = null;

    #region 界面初始化摧毁接口

    /// <summary>
    /// 界面初始化时查找并缓存界面控件
    /// </summary>
    public override void OnInitMainUI()
    {
        // Each control is looked up by its full hierarchy path and may be missing; every cached
        // field stays null in that case, and the rest of the class checks for null before use.
        GameObject itemNameObj = null;

        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/AwardArea/Award1/Label");
        if (itemNameObj != null)
        {
            m_DiamondPoolLbl = itemNameObj.GetComponent<UILabel>();
        }

        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/AwardArea/Award2/Label");
        if (itemNameObj != null)
        {
            m_BindDiamondPoolLbl = itemNameObj.GetComponent<UILabel>();
        }

        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/Select/Checkbox");
        if (itemNameObj != null)
        {
            m_TimesCheckBox = itemNameObj.GetComponent<UICheckbox>();
        }

        m_PlayerParent = GameObject.Find(m_strUIRoot + "/Main/PlayerBack/PlayerPos");
        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/PlayerBack/Rota");
        if (itemNameObj != null)
        {
            m_RotaScript = itemNameObj.GetComponent<PlayerRotationSliderEvent>();
        }

        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/Top/IconName/Label");
        if (itemNameObj != null)
        {
            m_ItemName = itemNameObj.GetComponent<UILabel>();
        }

        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/Top/IconName/ItemImage");
        if (itemNameObj != null)
        {
            m_ItemImage = itemNameObj.GetComponent<UITexture>();
        }

        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/Top/Number/Num");
        if (itemNameObj != null)
        {
            m_ItemCount = itemNameObj.GetComponent<UILabel>();
        }

        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/Select/Tips");
        if (itemNameObj != null)
        {
            m_labelCost = itemNameObj.GetComponent<UILabel>();
        }

        m_LeftTimesObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/Select/LabelTimesObj");
        itemNameObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/Select/LabelTimesObj/LabelTimes");
        if (itemNameObj != null)
        {
            m_LeftTimes = itemNameObj.GetComponent<UILabel>();
        }

        // The select panel and its Award0 template are hidden at start; the template stays
        // inactive and is only cloned, and each clone is activated in OpenSelectFruit.
        m_SelectPanel = GameObject.Find(m_strUIRoot + "/Main/SelectPanel");
		if (m_SelectPanel != null)
		{
			m_SelectParent = GameObject.Find(m_strUIRoot + "/Main/SelectPanel/Award/Grid");
			if (m_SelectParent != null)
			{
				m_SelectGrid = m_SelectParent.GetComponent<UIGrid>();
			}
			
			m_SelectItem = GameObject.Find(m_strUIRoot + "/Main/SelectPanel/Award/Award0");
			if (m_SelectItem != null)
			{
				m_SelectItem.SetActive(false);
			}

			m_SelectPanel.SetActive(false);
		}

        // Builds the slot suffix with a leading zero below 10: 3 becomes "03" and 11 stays "11",
        // matching node names Icon00 to Icon11.
        for (int i = 0; i < 12; ++i)
        {
            string indexStr = string.Empty;
            if (i < 10)
            {
                indexStr = "0" + i.ToString();				
            }
            else
            {
                indexStr = i.ToString();
            }
           
            itemNameObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr + "/Name");
            if (itemNameObj != null)
            {
                UILabel label = itemNameObj.GetComponent<UILabel>();
                if(label != null)
                {
                    m_NameLabelList[i] = label;
                }
            }

            itemNameObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr + "/SliceBack");
            if(itemNameObj != null)
            {
                UISprite sprite = itemNameObj.GetComponent<UISprite>();
                if(sprite != null)
                {
                    m_SpriteList[i] = sprite;
                }
            }
        }

        // Resets every slot to the empty item before the manager is notified, so that UiLoadFinish
        // runs with all controls cached and the grid blank.
        ClearSlotDataList();

        FruitSlotsMgr.Instance.UiLoadFinish();
    }

    /// <summary>
    /// 获取玩家挂载的父节点
    /// </summary>
    public Transform PlayerParent
    {
        // Returns null when the PlayerPos node was not found at init.
        get { return (m_PlayerParent != null) ? m_PlayerParent.transform : null; }
    }

    /// <summary>
    /// 界面销毁时摧毁界面数据，用于数据和界面逻辑分开的情况摧毁所有的数据内容
    /// </summary>
    public override void OnDestroyUI()
    {
        // Releases loaded slot icons, forgets the highlighted slot, deletes the highlight effect
        // by the manager's ID and zeroes it, and only then tells the manager that destruction
        // finished.
        ClearSlotDataList();

        m_CurrentHightLightSprite = -1;

        EffectTools.Instance.Delete(FruitSlotsMgr.Instance.FruitEffUniqueID);
        FruitSlotsMgr.Instance.FruitEffUniqueID = 0;

        FruitSlotsMgr.Instance.ResetControlPlayer();
        FruitSlotsMgr.Instance.UiDestroyFinish();
    }

    /// <summary>
    /// 获取焦点
    /// </summary>
    /// <param name="obj">参数</param>
    public override void OnFocus(object obj)
    {

    }

    #endregion

    #region 初始刷新界面数据

    /// <summary>
    /// Writes both pool totals as plain integers, skipping any label that was not found.
    /// </summary>
    public void RefreshSlotPool(int diamond, int bindDiamond)
    {
        if (m_DiamondPoolLbl != null)
        {
            m_DiamondPoolLbl.text = diamond.ToString();
        }

        if (m_BindDiamondPoolLbl != null)
        {
            m_BindDiamondPoolLbl.text = bindDiamond.ToString();
        }
    }

    #endregion

    #region 高亮花朵可翻

    /// <summary>
    /// Advances the highlight by one slot with wraparound: from 11 the index becomes 12, which
    /// resets to 0. It then moves the sprite highlight, attaches a fresh EffectObj particle to the
    /// new slot, and returns the new index to the caller.
    /// </summary>
    public int HightLightNext()
    {
        GameObject slotObj = null;

        ++m_CurrentHightLightIndex;
        if (m_CurrentHightLightIndex >= 12)
        {
            m_CurrentHightLightIndex = 0;
        }
        HightLightIndex(m_CurrentHightLightIndex);

        string indexStr = string.Empty;
        if (m_CurrentHightLightIndex < 10)
        {
            indexStr = "0" + m_CurrentHightLightIndex.ToString();
        }
        else
        {
            indexStr = m_CurrentHightLightIndex.ToString();
        }

        slotObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr);
        if (slotObj != null)
        {
            CreateParticle(slotObj);
        }  

        return m_CurrentHightLightIndex;
    }

    /// <summary>
    /// 闪烁的变量
    /// </summary>
    public void ShowTwinkleHightLight()
    {
        // Sets every slot in the last draw result to the lit sprite; together with
        // HideTwinkleHightLight, alternating calls swap those slots between SliceBack_2 and
        // SliceBack_1.
        if (m_TwinkleSpriteList == null)
            return;

        foreach (int index in m_TwinkleSpriteList)
        {
            UISprite sprite = m_SpriteList[index] as UISprite;
            if (sprite != null)
            {
                sprite.spriteName = "SliceBack_2";
            }
        }
    }

    /// <summary>
    /// 闪烁的变量
    /// </summary>
    public void HideTwinkleHightLight()
    {
        if (m_TwinkleSpriteList == null)
            return;

        foreach (int index in m_TwinkleSpriteList)
        {
            UISprite sprite = m_SpriteList[index] as UISprite;
            if (sprite != null)
            {
                sprite.spriteName = "SliceBack_1";
            }
        }
    }

    /// <summary>
    /// 焦点在那个items上
    /// </summary>
    /// <param name="index">索引</param>
    public void HightLightIndex(int index)
    {
        // Restores the previous slot to SliceBack_1 and hides its name before the new slot is lit,
        // so at most one slot is lit by this method at a time.
        if (m_CurrentHightLightSprite >= 0)
        {
            UISprite sprite = m_SpriteList[m_CurrentHightLightSprite] as UISprite;
            if (sprite != null)
            {
                sprite.spriteName = "SliceBack_1";
            }   

            HideItemName(m_CurrentHightLightSprite);
        }

        m_CurrentHightLightSprite = -1;

        // An index with no cached sprite gives null here and only the name toggle and bookkeeping
        // below run.
        UISprite nextSprite = m_SpriteList[index] as UISprite;
        if (nextSprite != null)
        {
            nextSprite.spriteName = "SliceBack_2";
        }        

        m_CurrentHightLightSprite = index;

        ShowItemName(index);
    }

    #endregion

    #region 刷新服务器返回信息

    /// <summary>
    /// 显示服务器返回的抽到的花朵信息
    /// </summary>
    /// <param name="msg">消息结构</param>
    public void ShowSlotResults(IxbeLix.SCSlotDoDrawMsg msg)
    {
        // The twinkle list is emptied first, even when the message or its result list is null, so
        // an empty reply leaves no slot marked.
        m_TwinkleSpriteList.Clear();

        if (msg == null || msg.Result == null)
            return;

        // Counts how often each position appears in the results so repeated hits can be shown as a
        // number.
        Dictionary<int, int> countList = new Dictionary<int, int>();
        foreach (IxbeLix.SlotDrawResult result in msg.Result)
        {
            m_TwinkleSpriteList.Add(result.Position);

            string indexStr = string.Empty;

            if (result.Position < 10)
            {
                indexStr = "0" + result.Position.ToString();
            }
            else
            {
                indexStr = result.Position.ToString();
            }

            GameObject slotObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr);
            // Removes children named EffectObj2 from the slot before attaching a new effect under
            // that name; a position hit twice gets its effect rebuilt on the second hit.
            for (int i = 0; i < slotObj.transform.childCount; ++i)
            {
                Transform child = slotObj.transform.GetChild(i);
                if (child != null)
                {
                    if (string.Compare(child.gameObject.name, "EffectObj2") == 0)
                    {
                        GameObject.DestroyImmediate(child.gameObject);
                    }
                }                
            }

            GameObject itemObj = null;

            itemObj = EffectTools.Instance.CreateEffectObject(FruitSlotsMgr.Instance.FruitEffUniqueID2, true);
            if (itemObj != null)
            {
                itemObj.transform.parent = slotObj.transform;
                itemObj.transform.localPosition = Vector3.zero;

                itemObj.transform.localScale = Vector3.one;
                itemObj.transform.name = "EffectObj2";

                itemObj.SetActive(true);
            }

            if (countList.ContainsKey(result.Position))
            {
                countList[result.Position]++;
            }
            else
            {
                countList.Add(result.Position, 1);
            }
        }

        // Only positions hit more than once get a Number label. For results at positions 3, 3 and
        // 7, Icon03 shows "2" and Icon07's label is left as it was; ClearSlotGiftData and
        // FillItemObj reset these labels.
        for (int i = 0; i <= 11; ++i)
        {
            if (countList.ContainsKey(i) && countList[i] > 1)
            {
                string indexStr = string.Empty;
                if (i < 10)
                {
                    indexStr = "0" + i.ToString();
                }
                else
                {
                    indexStr = i.ToString();
                }
                GameObject countObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr + "/Number");
                if (countObj != null)
                {
                    UILabel label = countObj.GetComponent<UILabel>();
                    if (label != null)
                    {
                        label.text = countList[i].ToString();
                    }
                }
            }
        }        
    }

    /// <summary>
    /// Returns 10 when the times checkbox is ticked and 1 otherwise, including when the checkbox
    /// was not found.
    /// </summary>
    public int GetCurrentRollCount()
    {
        int count = 1;
        if (m_TimesCheckBox != null)
        {
            if (m_TimesCheckBox.isChecked)
            {
                count = 10;
            }
            else
            {
                count = 1;
            }
        }

        return count;
    }

    #endregion

    #region 上方定时刷新内容

    /// <summary>
    /// 刷新显示道具信息
    /// </summary>
    /// <param name="itemID"></param>
    /// <param name="name"></param>
    /// <param name="count"></param>
    public void RefreshItemData(int itemID, string name, int count)
    {
        if (m_ItemCount != null)
        {
            // The count is inserted into the localized remaining-count text; if that text is
            // missing or empty, the label is blanked rather than showing a bare number.
            string countStr = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOTTERY_EGG_REMAIN); 
            if (!string.IsNullOrEmpty(countStr))
            {
                countStr = StringFormat.Format(countStr, new object[] {count.ToString()});
                m_ItemCount.text = countStr;
            }
            else
            {
                m_ItemCount.text = string.Empty;
            }
        }

        if (m_ItemName != null)
        {
            m_ItemName.text = name;
        }

        if (m_ItemImage != null)
        {
            // The icon is always requested as a base item, whatever the ID's actual bag type.
            ItemIconLoader.Instance.LoadIcon(EBagItemType.EBagItemType_BaseItem, itemID, m_ItemImage, null);
        }  
    }

    /// <summary>
    /// 设置翻牌界面的展示角色。
    /// </summary>
    public void SetDancePlayer(DancePlayer player, byte bSex)
    {
        // Hands the player to the rotation script found under PlayerBack/Rota; nothing happens
        // when that script was not found.
        if (m_RotaScript != null)
        {
            m_RotaScript.player = player;
        }
    }

    #endregion
  
    #region 刷新界面获取道具

    /// <summary>
    /// Fills the cost label and then both prize groups. Fixed awards show a localized name and a
    /// head icon; other awards show an item chosen by the controlled player's sex, placed in the
    /// slot given by UIPos.
    /// </summary>
    public void RefreshSlotData(BaseFruitSlots slotsData)
    {
        if (slotsData == null)
        {
            return;
        }

        if(m_labelCost != null)
        {
         
            string allNum = string.Empty;
            // The diamond cost wins over the bound-diamond cost. With DiamondCost 20 the text
            // becomes "20" plus the COURSE_FREEIB suffix, and that string is inserted into the
            // FRUIT_COST format. When both costs are 0 the label is set to an empty string.
            if (slotsData.DiamondCost > 0)
            {
                allNum = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.COURSE_FREEIB);
                allNum = slotsData.DiamondCost.ToString() + allNum;
            }
            else if (slotsData.BindDiamondCost > 0)
            {
                allNum = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.COURSE_IB);
                allNum = slotsData.BindDiamondCost.ToString() + allNum;
            }

            string strCost = string.Empty;
            if (!string.IsNullOrEmpty(allNum))
            {
                strCost = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FRUIT_COST);
                strCost = StringFormat.Format(strCost, new object[] { allNum });
            }
            m_labelCost.text = strCost;

            
        }

        foreach (FixAwardData data in slotsData.FixAward)
        {
            if(data == null)
            {
                continue;
            }
            string indexStr = string.Empty;

            if (data.UIPos < 10)
            {
                indexStr = "0" + data.UIPos.ToString();
            }
            else
            {
                indexStr = data.UIPos.ToString();
            }

            GameObject slotObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr);
            if (slotObj != null)
            {
                string name = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(data.NameMsgId);
                FillItemObj(data.Icon, name, slotObj);
            }
        }  

        foreach (OtherAwardData data in slotsData.OtherAward)
        {
            if(data == null)
            {
                continue;
            }
            string indexStr = string.Empty;

            if (data.UIPos < 10)
            {
                indexStr = "0" + data.UIPos.ToString();
            }
            else
            {
                indexStr = data.UIPos.ToString();
            }

            GameObject slotObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr);
            if (slotObj != null)
            {
                int itemID = 0;
                // A male controlled player gets ItemID_M; any other sex value falls to ItemID_F.
                if(PlayerControl.GetInstance().GetControlPlayerSex() == (int)ESELFEntitySex.ESELFEntitySex_Male)
                {
                    itemID = data.ItemID_M;
                }
                else
                {
                    itemID = data.ItemID_F;
                }
                // Passes true to hide the name: it is written into the cached label for that slot
                // and shown only when HightLightIndex lights the slot.
                FillItemObj(itemID, data.Count, (byte)data.Time, slotObj, true, data.UIPos);
            }
        }
    }

    /// <summary>
    /// 清除奖品列表
    /// </summary>
    public void ClearSlotDataList()
    {
        // Releases every icon loaded into the grid by looking up each ID's bag type, then empties
        // the list before the slots are refilled.
        foreach (int itemID in m_ItemList)
        {
            ItemIconLoader.Instance.Delete(Item.GetBagType(itemID), itemID, null);
        }

        m_ItemList.Clear();

        for (int i = 0; i < 12; ++i)
        {
            string indexStr = string.Empty;

            if (i < 10)
            {
                indexStr = "0" + i.ToString();
            }
            else
            {
                indexStr = i.ToString();
            }

            GameObject slotObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr);
            if (slotObj != null)
            {
                // Refills each slot with item 0, count 0 and time 0, hiding its name. These calls
                // load icons again through FillItemObj, so ID 0 entries are appended to m_ItemList
                // after it was cleared.
                FillItemObj(0, 0, 0, slotObj, true, i);
            }
        }
    }

    /// <summary>
    /// 清除奖品数量等信息
    /// </summary>
    public void ClearSlotGiftData()
    {
        // Blanks only the Number labels of the twelve slots, leaving names, icons and effects in
        // place.
        for (int i = 0; i < 12; ++i)
        {
            string indexStr = string.Empty;

            if (i < 10)
            {
                indexStr = "0" + i.ToString();
            }
            else
            {
                indexStr = i.ToString();
            }

            GameObject numObj = GameObject.Find(m_strUIRoot + "/Main/RightArea/IconArea/Grid/Icon" + indexStr + "/Number");
            if (numObj != null)
            {
                UILabel label = numObj.GetComponent<UILabel>();
                if (label != null)
                {
                    label.text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// 填充对象
    /// </summary>
    /// <param name="iconName">物品Icon</param>
    /// <param name="name">物品名称</param>
    /// <param name="objSmallItem">要填充的对象</param>
    private void FillItemObj(string iconName, string name, GameObject objSmallItem)  
    {
        // Used for fixed awards. The icon is loaded by name through HeadIconLoader and is not
        // recorded in m_ItemList, and the Number label is blanked so no earlier hit count remains.
        if(null != objSmallItem)
        {
            if (name == null)
                name = string.Empty;

            GameObject texNameObj = GetChildObject(objSmallItem.transform, "Name");
            if(null != texNameObj)
            {
                UILabel texName = texNameObj.GetComponent<UILabel>();
                if (texName != null)
                {
                    texName.text = name;
                }
            }

            GameObject imgIconObj = GetChildObject(objSmallItem.transform, "ItemImage");
            if (null != imgIconObj)
            {
                UITexture imgIcon = imgIconObj.GetComponent<UITexture>();
                if (imgIcon != null)
                {
                    HeadIconLoader.Instance.LoadIcon(iconName, imgIcon);
                }
            }

            GameObject numObj = GetChildObject(objSmallItem.transform, "Number");
            if (null != numObj)
            {
                UILabel label = numObj.GetComponent<UILabel>();
                if (label != null)
                {
                    label.text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// 填充对象
    /// </summary>
    /// <param name="itemID">物品ID</param>
    /// <param name="itemCount">物品数量</param>
    /// <param name="validTime">有效期</param>
    /// <param name="objSmallItem">要填充的对象</param>
    /// <param name="bHideName">是否隐藏名称</param>
    /// <param name="index">格子索引</param>
    private void FillItemObj(int itemID, int itemCount, byte validTime, GameObject objSmallItem, bool bHideName, int index)  
    {
        string name = string.Empty;
        string icon = string.Empty;

        // Name and icon come from the item or avatar table chosen by the ID's bag type. A missing
        // table entry is logged and leaves both empty; any other bag type leaves them empty
        // without logging, and the remaining labels are still filled.
        EBagItemType eBagItemType = Item.GetBagType(itemID);
        if (eBagItemType == EBagItemType.EBagItemType_BaseItem)
        {            
            BaseItem pBaseitem = DataLoader.GetInstance().GetBaseItem(itemID);
            if (pBaseitem != null)
            {
                name = pBaseitem.SzName;
                icon = pBaseitem.SzIcon;                
            }
            else
            {
                ClientLog.Instance.LogErrorEx("item == null  id=" + itemID.ToString());
            }
        }
        else if (eBagItemType == EBagItemType.EBagItemType_BaseAvatar)
        {
            BaseAvatar pBaseAvatar = DataLoader.GetInstance().GetBaseAvatar(itemID);
            if (pBaseAvatar != null)
            {
                name = pBaseAvatar.szName;
                icon = pBaseAvatar.szIcon;
            }
            else
            {
                ClientLog.Instance.LogErrorEx("item == null  id=" + itemID.ToString());
            }
        }

        if (null != objSmallItem)
        {
            string validTimeString = GUIAwardBag.AwardItemInfo.GetValidTimeString(validTime);

            #region 物品名字

            // With bHideName the name goes into the cached label for the slot index and is hidden
            // until the slot is highlighted. Without it, the object's own Name child is used,
            // which lets select-panel clones pass index -1 without touching the hashtable.
            if (bHideName)
            {
                UILabel texName = m_NameLabelList[index] as UILabel;
                if (texName != null)
                {
                    texName.text = name;
                    texName.gameObject.SetActive(false);
                }
            }
            else
            {
                GameObject texNameObj = GetChildObject(objSmallItem.transform, "Name");
                if (texNameObj != null)
                {
                    UILabel texName = texNameObj.GetComponent<UILabel>();
                    if (texName != null)
                    {
                        texName.text = name;
                    }
                }
            }

            #endregion

            GameObject texSmallCountObj = GetChildObject(objSmallItem.transform, "Num");
            if (null != texSmallCountObj)
            {
                UILabel texSmallCount = texSmallCountObj.GetComponent<UILabel>();
                if (texSmallCount != null)
                {
                    // The count is shown as "X " followed by the number, so a count of 5 reads "X
                    // 5" and the cleared state reads "X 0".
                    texSmallCount.text = "X " + itemCount.ToString();
                }
            }

            GameObject texSmallTimeObj = GetChildObject(objSmallItem.transform, "Time");
            if (null != texSmallTimeObj)
            {
                UILabel texSmallTime = texSmallTimeObj.GetComponent<UILabel>();
                if (texSmallTime != null)
                {
                    texSmallTime.text = validTimeString;
                }
            }

            GameObject numObj = GetChildObject(objSmallItem.transform, "Number");
            if (null != numObj)
            {
                UILabel label = numObj.GetComponent<UILabel>();
                if (label != null)
                {
                    label.text = string.Empty;
                }
            }

            GameObject imgSmallIconObj = GetChildObject(objSmallItem.transform, "ItemImage");
            if (null != imgSmallIconObj)
            {
                UITexture imgSmallIcon = imgSmallIconObj.GetComponent<UITexture>();
                if (imgSmallIcon != null)
                {
                    ItemIconLoader.Instance.LoadIcon(eBagItemType, itemID, imgSmallIcon);
                    // The ID is recorded only when an icon target exists, so only loaded icons are
                    // released later.
                    m_ItemList.Add(itemID);
                }
            }
        }
    }

    #endregion

    #region 选择道具界面

    public void ClearPropList()
    {
        // Releases each prop icon by its bag type and destroys the clones, so both parallel lists
        // are emptied together.
        foreach (int itemID in m_PropList2)
        {
            EBagItemType type = Item.GetBagType(itemID);
            ItemIconLoader.Instance.Delete(type, itemID, null);
        }

        m_PropList2.Clear();

        foreach (GameObject obj in m_PropObj2)
        {
            GameObject.Destroy(obj);
        }
        m_PropObj2.Clear();
    }

    /// <summary>
    /// 关闭翻牌奖励弹出界面
    /// </summary>
    public void CloseSelectProp()
    {
        // Reuses OpenSelectFruit with no items to release old icons and clones; that call
        // activates the panel when all its parts exist, so it is deactivated right after.
        OpenSelectFruit(null);

        if (m_SelectPanel != null)
        {
            m_SelectPanel.SetActive(false);
        }
    }

    /// <summary>
    /// 打开翻牌奖励弹出界面
    /// </summary>
    /// <param name="itemList">奖励道具列表</param>
    public void OpenSelectFruit(List<PropsItem> itemList)
    {
        // Old clones and icons are removed first, so repeated opens do not stack entries. Nothing
        // is built unless the panel, template, parent and grid were all found.
        ClearPropList();

        if (m_SelectPanel != null && m_SelectItem != null && m_SelectParent != null && m_SelectGrid != null)
        {
            m_SelectPanel.SetActive(true);
            if (itemList != null)
            {
                foreach (PropsItem propItem in itemList)
                {
                    GameObject itemObj = null;

                    // Each item gets its own copy of the inactive template, placed under the grid
                    // with the template's local position and scale. The grid then lays the copies
                    // out on its next reposition.
                    itemObj = GameObject.Instantiate(m_SelectItem) as GameObject;
                    if (itemObj == null)
                    {
                        // A failed copy stops the loop and returns at once, which also skips the
                        // grid reposition below.
                        return;
                    }

                    m_PropObj2.Add(itemObj);
                    m_PropList2.Add(propItem.ItemTableID);

                    itemObj.SetActive(true);
                    itemObj.transform.parent = m_SelectParent.transform;
                    itemObj.transform.localPosition = m_SelectItem.transform.localPosition;
                    itemObj.transform.localScale = m_SelectItem.transform.localScale;

                    FillItemObj(propItem.ItemTableID, propItem.Count, (byte)propItem.ValidTime, itemObj, false, -1);
                }
            }            
        }

        if (m_SelectGrid != null)
        {
            // Requests that the grid re-arrange its children, which also applies after closing,
            // when the grid holds no clones.
            m_SelectGrid.repositionNow = true;
        }

    }

    #endregion

    #region 高亮道具框颜色

    /// <summary>
    /// Slots with no cached Name label, including index -1, are ignored.
    /// </summary>
    public void ShowItemName(int nIndex)
    {
        UILabel texName = m_NameLabelList[nIndex] as UILabel;
        if (texName != null)
        {
            texName.gameObject.SetActive(true);
        }
    }

    public void HideItemName(int nIndex)
    {
        UILabel texName = m_NameLabelList[nIndex] as UILabel;
        if (texName != null)
        {
            texName.gameObject.SetActive(false);
        }
    }

    public void CreateParticle(GameObject Obj)
    {
        if (Obj == null)
            return;

        // Removes children named EffectObj before a new one is attached, keeping the highlight
        // effect on the slot being lit.
        for (int i = 0; i < Obj.transform.childCount; ++i)
        {
            Transform child = Obj.transform.GetChild(i);
            if (child != null)
            {
                if (string.Compare(child.gameObject.name, "EffectObj") == 0)
                {
                    GameObject.DestroyImmediate(child.gameObject);
                }
            }
        }

        GameObject itemObj = null;

        // The effect comes from the manager's FruitEffUniqueID and is parented with zero local
        // offset and unit scale, so it sits centred on the slot.
        itemObj = EffectTools.Instance.CreateEffectObject(FruitSlotsMgr.Instance.FruitEffUniqueID, true);
        if (itemObj != null)
        {
            itemObj.transform.parent = Obj.transform;
            itemObj.transform.localPosition = Vector3.zero;

            itemObj.transform.localScale = Vector3.one;
            itemObj.transform.name = "EffectObj";

            itemObj.SetActive(true);
        }
    }

    #endregion

    #region 免费按钮次数刷新

    /// <summary>
    /// The times group is shown only for a positive count, but the label text is updated either
    /// way, so 0 is written even while hidden.
    /// </summary>
    public void SetLeftFreeTimes(int count)
    {
        if(m_LeftTimesObj != null)
        {
            if(count > 0)
            {
                m_LeftTimesObj.SetActive(true);
            }
            else
            {
                m_LeftTimesObj.SetActive(false);
            }
        }  

        if (m_LeftTimes != null)
        {
            m_LeftTimes.text = count.ToString();
        }     
    }

    #endregion
}
