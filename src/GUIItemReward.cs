/*
 * Shows one reward entry for each item ID in a static list, with a visual effect behind them.
 * OpenAwardItemUI stores the ID list and asks DynamicUI to create the window. OnPreLoadUI loads
 * effect asset 936 and keeps its ID, which InitEffect later uses to spawn the effect. OnInitMainUI
 * hides the "Reward0" template, clones it under the grid once per ID, and fills each clone through
 * RewardItem. It then centres the grid, and OnDestroyUI deletes the effect and every clone.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIItemReward : GUIBase
{
    /// <summary>
    /// Wraps one cloned reward entry: its root object, name label, icon texture and item ID.
    /// </summary>
    public class RewardItem
    {
        GameObject            m_Obj;
        UILabel               m_NameLabel;
        UITexture             m_Tex;
        int                   m_nItemID;

        /// <summary>
        /// strRoot must be the scene path of obj, because its children are found with
        /// GameObject.Find on strRoot plus "/Name" and "/Icon". A missing child leaves that field
        /// null.
        /// </summary>
        public void Init(GameObject obj, string strRoot, int itemID)
        {
            m_Obj = obj;

            GameObject temp = null;
            temp = GameObject.Find(strRoot + "/" + "Name");
            if (null != temp)
            {
                m_NameLabel = temp.GetComponent<UILabel>();
            }
            temp = GameObject.Find(strRoot + "/"  + "Icon");
            if (null != temp)
            {
                m_Tex = temp.GetComponent<UITexture>();
            }

            m_nItemID = itemID;
			// The name is read from the base item table or the avatar table, chosen by bag type.
			// Any other type, or a missing record, leaves the label empty, but the icon is still
			// requested.
			EBagItemType itemType = Item.GetBagType(itemID);
			string itemName = string.Empty;
			if(itemType == EBagItemType.EBagItemType_BaseItem)
			{
				BaseItem itembase = DataLoader.GetInstance().GetBaseItem(itemID);
				if(null != itembase)
					itemName = itembase.SzName;
			}else if(itemType == EBagItemType.EBagItemType_BaseAvatar)
			{
				BaseAvatar itembase = DataLoader.GetInstance().GetBaseAvatar(itemID);
				if(null != itembase)
					itemName = itembase.szName;
			}
			if(null != m_NameLabel)
				m_NameLabel.text = itemName;

			ItemIconLoader.Instance.LoadIcon(itemType, itemID, m_Tex);

        }

        public void Destory()
        {
			// Releases the icon under the same type Init loaded it with.
			ItemIconLoader.Instance.Delete(Item.GetBagType(m_nItemID), m_nItemID, m_Tex);
            if (null != m_Obj)
            {
				// The clone is destroyed at once, so it is gone before Clear empties the list or
				// InitAward builds new clones.
				GameObject.DestroyImmediate(m_Obj);
            }
        }
    }

    /// <summary>
    /// One RewardItem per live clone; Clear destroys them and empties the list.
    /// </summary>
    List<RewardItem> m_lstAward = new List<RewardItem>();
    GameObject m_objCopy = null;
    GameObject m_objParent = null;
    UIGrid m_Grid = null;

    /// <summary>
    /// Stays -1 until OnPreLoadUI loads the effect asset.
    /// </summary>
    private int                             m_nEffectID = -1;
    private GameObject                      m_objEffectParent = null;

    public override void OnInitMainUI()
    {
        m_objEffectParent = GameObject.Find(m_strUIRoot + "/Main/Effect");

        m_objCopy = GameObject.Find(m_strUIRoot + "/Main/Reward/Reward0");
        if (null != m_objCopy)
        {
            m_objCopy.SetActive(false);
        }
        m_objParent = GameObject.Find(m_strUIRoot + "/Main/Reward/Grid");
        if (null != m_objParent)
        {
            m_Grid = m_objParent.GetComponent<UIGrid>();
        }
        InitAward(0);

        InitEffect();
    }

    public override void OnDestroyUI()
    {
        EffectTools.Instance.Delete(m_nEffectID);
        Clear();
    }

    public override void OnFocus(object obj)
    {
    }

    /// <summary>
    /// Returns 0 if effect list entry 936 is missing, otherwise loads the asset, stores its ID and
    /// returns 1.
    /// </summary>
    public override int OnPreLoadUI(string strAsset)
    {
        EffectList effectData = DataLoader.GetInstance().GetEffectList(936);

        if (null == effectData)
        {
            return 0;
        }

        m_nEffectID = EffectTools.Instance.LoadAsset(effectData.M_szPKGName, (EFFECT_ID)effectData.M_wId, effectData.M_szName, false, strAsset);

        return 1;
    }

    /// <summary>
    /// Static so a list set by OpenAwardItemUI before the window exists can be read later by
    /// InitAward. The reference is stored, not copied.
    /// </summary>
    static List<int>      s_lstItems = new List<int>();

    public static void OpenAwardItemUI(List<int> lst)
    {
        s_lstItems = lst;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ItemReward, GUIBase.EUIShowType.Child);
    }

    void InitAward(object obj)
    {
        // Clearing first keeps a repeated call from leaving old clones in the grid.
        Clear();
        if (null == m_objCopy || null == m_objParent)
            return;
        if (null == s_lstItems)
            return;

        for (int i = 0; i < s_lstItems.Count; ++i)
        {
            GameObject goItem = (Object.Instantiate(m_objCopy) as GameObject);
            if (null != goItem)
            {
                goItem.SetActive(true);
            }
            else
            {
                continue;
            }
            // The name "item0", "item1"… is part of the path passed to Init, so renaming breaks
            // the child lookup.
            goItem.name = "item" + i.ToString();
            goItem.transform.parent = m_objParent.transform;
            goItem.transform.localPosition = Vector3.zero;
            goItem.transform.localScale = Vector3.one;

            RewardItem item = new RewardItem();
            item.Init(goItem, m_strUIRoot + "/Main/Reward/Grid/" + goItem.name, s_lstItems[i]);
            m_lstAward.Add(item);
        }
        if (null != m_Grid)
        {
            m_Grid.repositionNow = true;
            // Shifts the grid left by half its width, less half a cell. For example, 3 items at
            // cellWidth 100 give width 300 and x = -150 + 50 = -100. The cells then sit at -100, 0
            // and 100 around the parent's centre.
            float width = m_lstAward.Count * m_Grid.cellWidth;
            m_Grid.gameObject.transform.localPosition = new Vector3(-0.5f * width + m_Grid.cellWidth * 0.5f, 0f, 0f);
        }
    }

    void Clear()
    {
        foreach (RewardItem item in m_lstAward)
        {
            if (null != item)
            {
                item.Destory();
            }
        }
        m_lstAward.Clear();
    }

    void InitEffect()
    {
        GameObject effectObj = EffectTools.Instance.CreateEffectObject(m_nEffectID, true);
        if (null == effectObj)
            return;

        if (null == m_objEffectParent)
            return;

        // Places the effect under Main/Effect at its local origin with unit scale.
        effectObj.transform.parent = m_objEffectParent.transform;
        effectObj.transform.localPosition = Vector3.zero;
        effectObj.transform.localScale = Vector3.one;
    }
}
