/*
 * Fills a UI grid with one entry per reward in a prize record, numeric prizes first and item
 * prizes after, and later tears the created entries down. The static refresh reuses the grid's
 * existing children by slot index and hides the unused ones. The two instance refreshes instead
 * add fresh children from the template object and record them in instance lists. Those refreshes
 * never remove earlier children, so ClearRes has to run between calls if the old entries should
 * go; otherwise new children are appended after the old ones. Every refresh that gets past its
 * null checks ends with Reposition so the grid lays out its children.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

public class DeComposeAwardShow
{
    /// <summary>
    /// Entries created by RefreshAllTypePrizeInfos; ClearRes destroys the game object of each
    /// non-null entry and then empties the list.
    /// </summary>
    private List<UIItemContent> m_UIContent = new List<UIItemContent>();
    /// <summary>
    /// Wrappers created by RefreshAllTypeBaseIcondisplay; ClearRes calls Delete on each non-null
    /// wrapper and then empties the list.
    /// </summary>
    private List<DecomposeBackResCopy> m_ResCopy = new List<DecomposeBackResCopy>(); 

    /// <summary>
    /// Refills a grid in place: slots are fetched by index through GetOneGameobjectFromGrid, with
    /// the template passed along, and filled in prize order. Because the method is static, its
    /// entries go into neither instance list and ClearRes never sees them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RefreshAllTypePrizeInfosHavesomeChild(GameObject mChildAwardObject, UIGrid mChildGrid, IxbeLix.PrizeInfo pTargetInfo)
    {
        // A null template ends the call before anything is hidden or repositioned, so the grid
        // keeps its previous look; the checks below behave the same way.
        if (null == mChildAwardObject)
        {
            return;
        }
        if (null == mChildGrid || null == mChildGrid.gameObject
            || null == pTargetInfo)
        {
            return;
        }
        // Runs with start 0 before filling and again with the used slot count afterwards; only the
        // SetActive(true) calls in the loops show a slot.
        SocialTaskPanel.HideTargetGridExcessGameobject(0, mChildGrid.gameObject);
        int slotIndex = 0;

        //数值奖励
        List<IxbeLix.NumberPrize> pInfos = pTargetInfo.NumberPrizes;
        if(null != pInfos && 0 < pInfos.Count)
        {
            for(int i=0; i < pInfos.Count; i++)
            {
                IxbeLix.NumberPrize pNum = pInfos[i];
                if (null == pNum)
                {
                    continue;
                }

                GameObject child = SocialTaskPanel.GetOneGameobjectFromGrid(slotIndex, mChildGrid.gameObject, mChildAwardObject);
                // slotIndex advances even when no object comes back, so a slot index always matches the
                // prize's position in the combined order and a missing slot is skipped, not filled
                // by the next prize.
                slotIndex++;
                if (null == child)
                {
                    continue;
                }
                child.SetActive(true);
                // A slot whose object lacks UIItemContent is still activated but keeps whatever it
                // displayed before.
                UIItemContent itemContent = child.GetComponent<UIItemContent>();
                if (null != itemContent)
                {
                    UpdateNumberPrize(itemContent, pNum);
                }
            }
        }

        //物品奖励
        List<IxbeLix.ItemPrize> mergeItemPrize = pTargetInfo.mergeItemPrize;
        if (null != mergeItemPrize && 0 < mergeItemPrize.Count)
        {
            for (int i = 0; i < mergeItemPrize.Count; i++)
            {
                IxbeLix.ItemPrize pItemPrzi = mergeItemPrize[i];
                if (null == pItemPrzi)
                {
                    continue;
                }

                GameObject child = SocialTaskPanel.GetOneGameobjectFromGrid(slotIndex, mChildGrid.gameObject, mChildAwardObject);
                slotIndex++;
                if (null == child)
                {
                    continue;
                }
                child.SetActive(true);
                UIItemContent itemContent = child.GetComponent<UIItemContent>();
                if (null != itemContent)
                {
                    UpdateItemPrize(itemContent, pItemPrzi);
                }
            }
        }
        // slotIndex counts the slots used by both loops; with 2 number prizes and 3 item prizes, slots 0
        // to 4 are filled and hiding starts at 5.
        SocialTaskPanel.HideTargetGridExcessGameobject(slotIndex, mChildGrid.gameObject);
        // Reposition runs after the excess slots are hidden.
        mChildGrid.Reposition();
    }

    //刷新一次或者多次奖励的接口
    [MethodImpl (MethodImplOptions.NoInlining)]
    public void RefreshAllTypePrizeInfos(GameObject mChildAwardObject, UIGrid mChildGrid, IxbeLix.PrizeInfo pTargetInfo)
    {
        // Creates a new child of the grid for every non-null prize and records its UIItemContent
        // so that ClearRes can destroy it later.
        if (null == mChildAwardObject)
        {
            return;
        }
        if (null == mChildGrid || null == mChildGrid.gameObject
                || null == pTargetInfo)
        {
            return;
        }

        //数值奖励
		if(null != pTargetInfo.NumberPrizes && pTargetInfo.NumberPrizes.Count > 0)
		{
			for(int i=0; i < pTargetInfo.NumberPrizes.Count; i++)
			{
				IxbeLix.NumberPrize pNum = pTargetInfo.NumberPrizes[i];
				if(null == pNum)
				{
					continue;
				}
				
				// AddChild instantiates the template under the grid object, so every call adds
				// objects rather than reusing existing ones.
				GameObject child = NGUITools.AddChild(mChildGrid.gameObject, mChildAwardObject);
				if (null == child)
				{
					continue;
				}
				child.SetActive(true);
				UIItemContent itemContent = child.GetComponent<UIItemContent>();
				if (null != itemContent)
				{
					UpdateNumberPrize(itemContent, pNum);
				}
				// Number-prize entries are recorded whether or not the component lookup succeeded;
				// ClearRes skips any that are null.
				m_UIContent.Add(itemContent);
				
				MonoToScriptNoParamEvent paramEvent = child.GetComponent<MonoToScriptNoParamEvent>();
				if (null != paramEvent)
				{
					// Number prizes are passed as parameter 2 here, and item prizes as parameter 1
					// in the loop below.
					paramEvent.SetProgramParam2(pNum);
				}
			}
		}
						
        //物品奖励
		if(null != pTargetInfo.mergeItemPrize && pTargetInfo.mergeItemPrize.Count > 0)
		{
			for (int i = 0; i < pTargetInfo.mergeItemPrize.Count; i++)
			{
				IxbeLix.ItemPrize pItemPrzi = pTargetInfo.mergeItemPrize[i];
				if(null == pItemPrzi)
				{
					continue;
				}
				
				GameObject child = NGUITools.AddChild(mChildGrid.gameObject, mChildAwardObject);
				if (null == child)
				{
					continue;
				}
				child.SetActive(true);
				UIItemContent itemContent = child.GetComponent<UIItemContent>();
				if (null != itemContent)
				{
					UpdateItemPrize(itemContent, pItemPrzi);
					// Item-prize entries are recorded only when the child has UIItemContent.
					m_UIContent.Add(itemContent);
				}
				
				MonoToScriptNoParamEvent paramEvent = child.GetComponent<MonoToScriptNoParamEvent>();
				if (null != paramEvent)
				{
					paramEvent.SetProgramParam1(pItemPrzi);
				}
			}
		}
		mChildGrid.Reposition();
    }

    //单次刷新带icon显示的
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RefreshAllTypeBaseIcondisplay(GameObject mChildAwardObject, UIGrid mChildGrid, IxbeLix.PrizeInfo pTargetInfo)
    {
        // Same flow as RefreshAllTypePrizeInfos, but each child is driven through a
        // DecomposeBackResCopy wrapper instead of UIItemContent, and the wrapper is what gets
        // recorded for ClearRes.
        if (null == mChildAwardObject)
        {
            return;
        }
        if (null == mChildGrid || null == mChildGrid.gameObject
                || null == pTargetInfo)
        {
            return;
        }

        //数值奖励
        if(null != pTargetInfo.NumberPrizes && pTargetInfo.NumberPrizes.Count > 0)
		{
			for(int i=0; i < pTargetInfo.NumberPrizes.Count; i++)
			{
				IxbeLix.NumberPrize pNum = pTargetInfo.NumberPrizes[i];
				if(null == pNum)
                {
					continue;
				}

				GameObject child = NGUITools.AddChild(mChildGrid.gameObject, mChildAwardObject);
				if (null == child)
				{
					continue;
				}
				child.SetActive(true);
               DecomposeBackResCopy BackResCopy = new DecomposeBackResCopy();
			   // Init binds the wrapper to the new child before the prize data is handed to it.
			   BackResCopy.Init(child);
			   UpdateNumberPrize(BackResCopy, pNum);
			   m_ResCopy.Add(BackResCopy);
			}
		}
						
        //物品奖励
		if(null != pTargetInfo.mergeItemPrize && pTargetInfo.mergeItemPrize.Count > 0)
		{
			for (int i = 0; i < pTargetInfo.mergeItemPrize.Count; i++)
			{
				IxbeLix.ItemPrize pItemPrzi = pTargetInfo.mergeItemPrize[i];
				if(null == pItemPrzi)
				{
					continue;
				}
				
				GameObject child = NGUITools.AddChild(mChildGrid.gameObject, mChildAwardObject);
				if (null == child)
				{
					continue;
				}
				child.SetActive(true);
				DecomposeBackResCopy BackResCopy = new DecomposeBackResCopy();
				BackResCopy.Init(child);
				UpdateItemPrize(BackResCopy, pItemPrzi);
				m_ResCopy.Add(BackResCopy);
			}
		}
    // Reposition runs once, after both loops, so the layout covers both kinds of prize.
    mChildGrid.Reposition();
    }


    /// <summary>
    /// 刷新物品奖励
    /// </summary>
    /// <param name="awardItemContent">Award item content.</param>
    /// <param name="pPrizeInfo">P prize info.</param>
    [MethodImpl (MethodImplOptions.NoInlining)]
    private static void UpdateItemPrize(UIItemContent awardItemContent, IxbeLix.ItemPrize pPrizeInfo)
    {
        if (null == pPrizeInfo)
        {
            return;
        }

        if (null != awardItemContent)
        {
            // The count is shown as text, so a count of 3 appears as "3"; the item id and prize
            // type come straight from the prize.
            awardItemContent.Init(pPrizeInfo.ItemId, pPrizeInfo.Count.ToString(), pPrizeInfo.m_prizeType);
        }
    }


    /// <summary>
    /// 刷新数值奖励
    /// </summary>
    /// <param name="awardItemContent">Award item content.</param>
    /// <param name="pPrizeInfo">P prize info.</param>
    [MethodImpl (MethodImplOptions.NoInlining)]
    private static void UpdateNumberPrize(UIItemContent awardItemContent, IxbeLix.NumberPrize pPrizeInfo)
    {
        if (null == pPrizeInfo)
        {
            return;
        }

        if (null != awardItemContent)
        {
            // A numeric prize has no item id of its own, so its Numbertype is mapped to one by
            // GetMoneyItemId. Passing PrizeTypeBase.ITEMPRIZE lets it display like an ordinary
            // item.
            int itemId = GlobalFunction.GetMoneyItemId(pPrizeInfo.Numbertype);
            awardItemContent.Init(itemId, pPrizeInfo.Count.ToString(), IxbeLix.PrizeTypeBase.ITEMPRIZE);
        }
    }

    /// <summary>
    /// 刷新物品奖励
    /// </summary>
    /// <param name="awardItemContent">Award item content.</param>
    /// <param name="pPrizeInfo">P prize info.</param>
    [MethodImpl (MethodImplOptions.NoInlining)]
    private void UpdateItemPrize(DecomposeBackResCopy awardItemContent, IxbeLix.ItemPrize pPrizeInfo)
    {
        if (null == pPrizeInfo)
        {
            return;
        }

        if (null != awardItemContent)
        {
            // The wrapper receives the whole prize object and works out its own display from it.
            awardItemContent.SetData(pPrizeInfo);
        }
    }


    /// <summary>
    /// 刷新数值奖励
    /// </summary>
    /// <param name="awardItemContent">Award item content.</param>
    /// <param name="pPrizeInfo">P prize info.</param>
    [MethodImpl (MethodImplOptions.NoInlining)]
    private void UpdateNumberPrize(DecomposeBackResCopy awardItemContent, IxbeLix.NumberPrize pPrizeInfo)
    {
        if (null == pPrizeInfo)
        {
            return;
        }

        if (null != awardItemContent)
        {
            // Same as the item overload: the wrapper gets the NumberPrize unchanged, with no
            // money-id mapping done here.
            awardItemContent.SetData(pPrizeInfo);
        }
    }

    /// <summary>
    /// Clears both lists one after the other; with empty lists it does nothing, so it can be called
    /// before the first refresh.
    /// </summary>
    [MethodImpl (MethodImplOptions.NoInlining)]
    public void ClearRes()
    {
        if (m_ResCopy != null)
        {
			if(m_ResCopy.Count > 0)
			{
				for (int i = 0; i < m_ResCopy.Count; i++)
				{
					DecomposeBackResCopy BackResCopy = m_ResCopy[i];
					if(null == BackResCopy)
					{
						continue;
					}
					BackResCopy.Delete();
				}	
			}
			// The list is cleared even if every entry was null, so the next icon refresh starts
			// from an empty list.
			m_ResCopy.Clear();
        }

        // Entries from RefreshAllTypePrizeInfos have their objects destroyed before the list is
        // emptied.
        for (int i = 0; i < m_UIContent.Count; i++)
        {
            UIItemContent content = m_UIContent[i];
            if (null != content)
            {
                NGUITools.Destroy(content.gameObject);
            }
        }
        m_UIContent.Clear();
    }

}
