/*
 * Lets the player choose how many of the wardrobe's selected bag item to use at once, then hands
 * that count to the bag. OpenUI sets the static flags and asks DynamicUI to create the panel.
 * OnInitMainUI binds the widgets by scene path, shows the item name and icon, starts the count at
 * 1 and registers the OK, add and subtract events. Every Update clamps the displayed count to the
 * smaller of the configured batch limit and the stack size, and Add uses that same limit.
 * OnDestroyUI releases the icon, unregisters the events and clears isUseMoreItem.
 */
using System;
using UnityEngine;

public class GUIInputNumberUI : GUIBase
{
    /// <summary>
    /// Set to true by OpenUI and back to false by OnDestroyUI.
    /// </summary>
    public static bool isUseMoreItem;

	public static bool isRecv_SCAddBagItemsMsg = false;

    UITexture m_Tex;
    UILabel m_NameLabel;
    UILabel m_NumberLabel;
    /// <summary>
    /// Written only in Update, as min(configured batch limit, stack size); Add caps the count at
    /// this value.
    /// </summary>
    int m_nMaxCount;
    UIInput m_Input;

    private string NameLabel
    {
        set
        {
            if (null == m_NameLabel)
                return;

            m_NameLabel.text = value;
        }
    }

    /// <summary>
    /// Reads the count back from the label text, not from the UIInput; a missing label or text that
    /// does not parse gives 0.
    /// </summary>
    int InputCount
    {
        set
        {
            if (null != m_NumberLabel)
                m_NumberLabel.text = value.ToString();
        }

        get
        {
            if (null == m_NumberLabel)
                return 0;

            int ret = 0;
            int.TryParse(m_NumberLabel.text, out ret);
            return ret;
        }
    }

    public static void OpenUI()
    {        
		isRecv_SCAddBagItemsMsg = false;

        isUseMoreItem = true;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.InputNumber, EUIShowType.Child);
    }

    public override void OnInitMainUI()
    {
        EventMgr.Instance.RegisterEvent(EEventType.InputNumnerOK, this.OnInputOK);

		// Paths are relative to m_strUIRoot; a missing object leaves its field null, and the
		// setters and guards then skip it.
		GameObject numberLabel = GameObject.Find (m_strUIRoot + "/Main/InfoArea/Number/Number/Input/Label");
		if (null != numberLabel) {
            m_NumberLabel = numberLabel.GetComponent<UILabel>();
		}

		GameObject number = GameObject.Find (m_strUIRoot + "/Main/InfoArea/Number/Number/Input");
		if (null != number) {
            m_Input = number.GetComponent<UIInput>();
		}

		GameObject nameRoot = GameObject.Find (m_strUIRoot + "/Main/InfoArea/ClotheInfo/ClotheButton/Name");
		if (null != nameRoot) {
			m_NameLabel = nameRoot.GetComponent<UILabel>();
		}

		GameObject texRoot = GameObject.Find (m_strUIRoot + "/Main/InfoArea/ClotheInfo/ClotheButton/Icon");
		if (null != texRoot) {
			m_Tex = texRoot.GetComponent<UITexture>();
		}

        NameLabel = string.Empty;
        UpdateInfo();

        EventMgr.Instance.RegisterEvent(EEventType.InputNumberAdd, this.Add);
        EventMgr.Instance.RegisterEvent(EEventType.InputNumberDec, this.Dec);
    }

    public override void Update()
    {
        PropsItem usePropItem = Wardrobe.Instance.SelectItem.BagItem as PropsItem;
        if (null == usePropItem)
            return;
        if (DataLoader.GetInstance().GetNewBaseCfg() == null) return;
        if (DataLoader.GetInstance().GetNewBaseCfg().BatchUseItemCfg == null) return;

        // Example: a limit of 99 and a stack of 5 give a max of 5, so a typed 8 is cut to 5 and a
        // tip shows that limit.
        m_nMaxCount = DataLoader.GetInstance().GetNewBaseCfg().BatchUseItemCfg.BatchUseItemLimit;
        int realMax = usePropItem.Count;

        m_nMaxCount = Mathf.Min(realMax, m_nMaxCount);

        if (InputCount > m_nMaxCount)
        {
            InputCount = m_nMaxCount;
            string strTip = StringFormat.Format(MESSAGE_ID.Use_Item_Max_Limit, m_nMaxCount); ;
            MessageBox.Instance.CreateTipBox(strTip, null);

            if (null != m_Input)
            {
                // The UIInput text is overwritten too, so the edit field agrees with the clamped
                // label.
                m_Input.text = m_nMaxCount.ToString();
            }
        }
        else if (InputCount > realMax)
        {
            InputCount = realMax;

            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.USE_ITEM_COUNT_MORE, 1f);
            if (null != m_Input)
            {
                m_Input.text = (usePropItem.Count).ToString();
            }
        }
    }

    public override void OnFocus(object obj)
    {
    }

    public override void OnDestroyUI()
    {
        // Frees the icon that UpdateInfo loaded, using the same table id and texture.
        this.ResetUseItemInfo();
        EventMgr.Instance.UnRegisterEvent(EEventType.InputNumnerOK, this.OnInputOK);
        EventMgr.Instance.UnRegisterEvent(EEventType.InputNumberAdd, this.Add);
        EventMgr.Instance.UnRegisterEvent(EEventType.InputNumberDec, this.Dec);
        isUseMoreItem = false;
    }

    private void UpdateInfo()
    {
        if (Wardrobe.Instance.SelectItem != null)
        { }
        else
        {
            return;
        }
        if (Wardrobe.Instance.SelectItem.BagItem != null)
        { }
        else
        {
            return;
        }
        PropsItem usePropItem = Wardrobe.Instance.SelectItem.BagItem as PropsItem;
        if (null == usePropItem)
            return;

        // Each time the panel initialises for a props item, the count starts at 1.
        InputCount = 1;

        if (null != usePropItem.ItemBase)
        {
            NameLabel = usePropItem.ItemBase.SzName;
        }

        ItemIconLoader.Instance.LoadIcon(usePropItem.ItemTableID, m_Tex);
    }
    private void ResetUseItemInfo()
    {
        if (Wardrobe.Instance.SelectItem != null)
        { }
        else
        {
            return;
        }
        if (Wardrobe.Instance.SelectItem.BagItem != null)
        { }
        else
        {
            return;
        }
        PropsItem usePropItem = Wardrobe.Instance.SelectItem.BagItem as PropsItem;
        if (null == usePropItem)
            return;

        ItemIconLoader.Instance.Delete(usePropItem.ItemTableID, m_Tex);
    }

    void OnInputOK(object obj)
    {
        // A count of zero or less, including unparsable text, does nothing and the panel stays
        // open.
        if (InputCount <= 0)
        {
            return;
        }
		Bag.Instance.UseItem (Wardrobe.Instance.SelectItem.BagItem.ID,InputCount);

        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.InputNumber);


    }

    /// <summary>
    /// Steps up by one but never past m_nMaxCount; with a max of 5, 4 becomes 5, 5 stays 5 and 7
    /// drops to 5.
    /// </summary>
    void Add(object obj)
    {
        int count = this.InputCount;

        if (count < this.m_nMaxCount)
        {
            count++;
        }
        else
        {
            count = this.m_nMaxCount;
        }

        this.InputCount = count;

    }
    /// <summary>
    /// Steps down by one with a floor of 1; 1 stays 1 and 0 becomes 1.
    /// </summary>
    void Dec(object obj)
    {
        int count = this.InputCount;
        count--;

        if (count < 1)
        {
            count = 1;
        }

        InputCount = count;


    }        

    private enum OpenType
    {
        NORMOAL,
        WARDROBLEGIFT
    }
}
