/*
 * Shows a pick-one list built from the operation data that ChooseItemMgr holds, and hands the
 * chosen entry back through that data's OK callback. OnInitMainUI reads the data, sets the title,
 * then ShowPrizeInfo clones a template row for each entry: plain items first, then number prizes,
 * then item prizes. Each clone stores its source object on its MonoToScriptNoParamEvent component,
 * so OnClick_Ok can read it back from the selected tab into an ItemData. The OK button stays
 * hidden until a row is clicked, and confirming calls okCB and then closes, which also fires
 * closeCB.
 */
using UnityEngine;

public class GUIChooseItem : GUIBase
{
    /// <summary>
    /// Bound to the window's widgets by Init in OnInitMainUI, before any other member touches it.
    /// </summary>
    ChooseItem_UIData m_UIData = new ChooseItem_UIData();

    /// <summary>
    /// Session data taken from ChooseItemMgr at init and cleared in OnDestroyUI; the click handlers
    /// null-check it before use.
    /// </summary>
    ChooseItemData curOperationData = null;

    [MonoToScriptFunAttribute("GUIChooseItem.OnClick_Item")]
    private void OnClick_Item(MonoToScriptBase MonoParam)
    {
        // This only ever enables the button, so after the first row click OK stays visible until
        // the window is rebuilt.
        if (!m_UIData.OKBtn_Active)
        {
            m_UIData.OKBtn_Active = true;
        }
    }

    [MonoToScriptFunAttribute("GUIChooseItem.OnClick_Close")]
    private void OnClick_Close(MonoToScriptBase MonoParam)
    {
        // closeCB runs on every close, including the close that follows a confirmed choice in
        // OnClick_Ok.
        if (null != curOperationData)
        {
            if (curOperationData.closeCB != null)
            {
                curOperationData.closeCB();
            }
        }
        Sington<ChooseItemMgr>.Instance.DestroyUI();
    }

    [MonoToScriptFunAttribute("GUIChooseItem.OnClick_Ok")]
    private void OnClick_Ok(MonoToScriptBase MonoParam)
    {
        UITabcrtlContents mSelectIter = m_UIData.ItemTabCtrl.CurSelected;

        if (mSelectIter != null)
        {
            MonoToScriptNoParamEvent selectType = mSelectIter.GetComponent<MonoToScriptNoParamEvent>();

            if (selectType != null)
            {
                ItemData selectData = null;
                selectData = new ItemData();

                // CreateItem is given just one non-null source per row, so at most one of these
                // three casts yields a value and the others are null.
                selectData.itemInfo = selectType.GetProgramParam1() as IxbeLix.ItemPrize;

                selectData.numberInfo = selectType.GetProgramParam2() as IxbeLix.NumberPrize;
                selectData.item = selectType.GetProgramParam3() as Item;

                // Without an okCB the choice is dropped and the window stays open, because the
                // close is only reached after the callback.
                if (curOperationData != null && curOperationData.okCB != null)
                {
                    curOperationData.okCB(selectData);

                    OnClick_Close(null);
                }
            }
        }
    }

    public override void OnDestroyUI()
    {
        curOperationData = null;
    }

    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);

        m_UIData.OKBtn_Active = false;

        curOperationData = Sington<ChooseItemMgr>.Instance.GetEventData;
        // With no data there is nothing to list, so the window tears itself down and returns
        // before touching the title or grid.
        if (curOperationData == null)
        {
            Sington<ChooseItemMgr>.Instance.DestroyUI();
            return;
        }
        SetTitle(curOperationData.title);
        ShowPrizeInfo(curOperationData.prizeInfo);
    }

    public void SetTitle(string title)
    {
        // A null title leaves whatever text the label already shows.
        if (title == null)
        {
            return;
        }

        m_UIData.Title_Text = title;
    }

    void ShowPrizeInfo(IxbeLix.PrizeInfo info)
    {
        // The template row stays hidden; each clone is activated on its own in CreateItem.
        m_UIData.ItemCopy_Active = false;

        // Running 1-based index shared by all three loops; for example, 2 items, 1 number prize
        // and 1 item prize give rows named 1_Item to 4_Item.
        int Count = 0;
        if (curOperationData.items != null)
        {
            for (int i = 0; i < curOperationData.items.Count; ++i)
            {
                ++Count;
                Item item = curOperationData.items[i];
                CreateItem(Count, null, null, item);
            }
        }

        // Without prize info only the plain items are listed, but the tab control and grid are
        // still refreshed so those rows are registered and laid out.
        if (info == null)
        {
            m_UIData.ItemTabCtrl.RefreshChild();
            m_UIData.ItemGrid_Reposition();
            return;
        }
        for (int i = 0; i < info.NumberPrizes.Count; ++i)
        {
            ++Count;
            IxbeLix.NumberPrize item = info.NumberPrizes[i];
            CreateItem(Count, null, item, null);
        }

        for (int i = 0; i < info.mergeItemPrize.Count; ++i)
        {
            ++Count;
            IxbeLix.ItemPrize item = info.mergeItemPrize[i];
            CreateItem(Count, item, null, null);
        }
        m_UIData.ItemTabCtrl.RefreshChild();
        m_UIData.ItemGrid_Reposition();
    }

    void CreateItem(int count, IxbeLix.ItemPrize itemInfo, IxbeLix.NumberPrize numberInfo, Item item)
    {
        GameObject newtab = NGUITools.AddChild(m_UIData.ItemGrid.gameObject, m_UIData.ItemCopy.gameObject);
        newtab.SetActive(true);

        newtab.name = count.ToString() + "_Item";

        UIItemContent uiItem = newtab.GetComponent<UIItemContent>();

        if (uiItem != null)
        {
            // Sources are tried in the order item, item prize, number prize; a plain item is shown
            // by its table ID with its count as text.
            if (item != null)
            {
                uiItem.Init(item.ItemTableID, item.Count.ToString(), IxbeLix.PrizeTypeBase.ITEMPRIZE);
            }
            else if (itemInfo != null)
            {
                uiItem.Init(itemInfo);
            }
            else if (numberInfo != null)
            {
                uiItem.Init(numberInfo);
            }
        }

        MonoToScriptNoParamEvent mSelf = newtab.GetComponent<MonoToScriptNoParamEvent>();

        // The parameter slots must match the reads in OnClick_Ok: slot 1 holds the ItemPrize, slot
        // 2 the NumberPrize, slot 3 the Item.
        if (mSelf != null)
        {
            mSelf.SetProgramParam1(itemInfo);
            mSelf.SetProgramParam2(numberInfo);
            mSelf.SetProgramParam3(item);
        }
    }
}
