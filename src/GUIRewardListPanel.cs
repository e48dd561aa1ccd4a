/*
 * Shows a list of prize rewards one at a time, sorted by ascending weight. The static ShowUI
 * stores the prize data and opens the panel, and the framework's init callbacks then register the
 * effect-load event, hide the widgets and start the sequence. ShowRewardOneByOne takes the head of
 * the list: a prize with an effect is shown in its own showcase until OnCloseRewardShow moves it
 * into the grid, while other prizes go straight into the grid with staggered animations. Once the
 * list is empty, the claim button appears, and OnDestroyUI releases the effect, the items and the
 * counters.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class GUIRewardListPanel : GUIBase
{
    /// <summary>
    /// Static so ShowUI can hand data to the instance built by CreateUI; cleared in OnDestroyUI.
    /// </summary>
    private static IxbeLix.PrizeInfo   m_prizeInfo;

    /// <summary>
    /// Prize currently being shown; AddRewardItemToList turns it into a grid row.
    /// </summary>
    private IxbeLix.ItemPrize          m_curPrize;
    /// <summary>
    /// Same list object as mergeNumBadgeFashionPrize, so sorting and RemoveAt change the caller's
    /// PrizeInfo as well.
    /// </summary>
    private List<IxbeLix.ItemPrize>    m_prizeList;
    private RewardListUI_Data    m_uiData = new RewardListUI_Data();
    private List<RewardListItem> m_itemList = new List<RewardListItem>();

    /// <summary>
    /// Set once the first prize without an effect is shown, so the list panel is switched on only
    /// once.
    /// </summary>
    private bool m_isHaveNormalReward;
    /// <summary>
    /// Count of prizes without an effect already placed in the grid; it sets the next row's
    /// animation delay.
    /// </summary>
    private int m_normalRewardNum;

    private int m_effectRewardNum;
    private int m_effectId;
    private GameObject m_rewardEffect;

    public static void ShowUI(IxbeLix.PrizeInfo prizeInfo)
    {
        // A null argument opens nothing.
        if (prizeInfo != null)
        {
            m_prizeInfo = prizeInfo;
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ItemReward, GUIBase.EUIShowType.Child);
        }
    }

    private void AddEvent()
    { 
        EventMgr.Instance.RegisterEvent(EEventType.EffectLoadSucess, OnLoadRewardEffectOK);
    }

    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.EffectLoadSucess, OnLoadRewardEffectOK);
    }

    /// <summary>
    /// Handler for EffectLoadSucess. It instantiates m_effectId and parents it under the showcase
    /// root at zero offset and unit scale.
    /// </summary>
    private void OnLoadRewardEffectOK(object obj)
    {
        int effectId = (int)obj;
        m_rewardEffect = EffectTools.Instance.CreateEffectObject(m_effectId, true);

        if (m_rewardEffect == null || m_uiData == null || m_uiData.showRewardEffectRoot == null)
        {
            return;
        }

        m_rewardEffect.transform.parent = m_uiData.showRewardEffectRoot.transform;
        m_rewardEffect.transform.localPosition = Vector3.zero;
        m_rewardEffect.transform.localScale = Vector3.one;
    }

    [MonoToScriptFunAttribute("GUIRewardListPanel.OnClickGetRewardsBtn")]
    private void OnClickGetRewardsBtn(MonoToScriptBase MonoParam)
    {
        // If the bag-add message arrived while this panel was open, Item_Add is fired now and the
        // flag is reset so it does not fire twice.
        if (GUIInputNumberUI.isRecv_SCAddBagItemsMsg)
        {
            EventMgr.Instance.FireEvent(EEventType.Item_Add, null);
            GUIInputNumberUI.isRecv_SCAddBagItemsMsg = false;
        }
        GUIInputNumberUI.isUseMoreItem = false;
        
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ItemReward);
    }

    /// <summary>
    /// Closes the effect showcase and then adds that prize to the grid, which resumes the sequence.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRewardListPanel.OnCloseRewardShow")]
    private void OnCloseRewardShow(MonoToScriptBase MonoParam)
    {
        RemoveRewardEffect();
        m_uiData.effectGroup_Active = false;
        AddRewardItemToList();
    }

    public override void OnInitMainUI()
    {
        AddEvent();
        m_uiData.Init(m_UIObject);

        // Everything starts hidden; ShowRewardOneByOne decides what to reveal.
        m_uiData.showRewardItemGO_Active = false;
        m_uiData.rewardItemGO_Active = false;
        m_uiData.getRewardsBtn_Active = false;
    }

    public override void OnInitMainUIResources()
    {
        // Must run after OnInitMainUI, because the sequence relies on m_uiData being bound.
        InitRewardsList();
        ShowRewardOneByOne();
    }

    private void InitRewardsList()
    {
        if (m_prizeInfo == null)
            return;

        m_prizeList = m_prizeInfo.mergeNumBadgeFashionPrize;
        if (m_prizeList == null || m_prizeList.Count <= 0)
        {
            return;
        }

        m_prizeList.Sort(SortPrizeInfo);

    }

    /// <summary>
    /// Sorts by Weight, lowest first: weights 5, 1, 3 become 1, 3, 5. Equal weights return 0, and
    /// List.Sort does not keep their order.
    /// </summary>
    private int SortPrizeInfo(IxbeLix.ItemPrize prize1, IxbeLix.ItemPrize prize2)
    {
        if(prize1.Weight < prize2.Weight)
        {
            return -1;
        }
        if(prize1.Weight > prize2.Weight)
        {
            return 1;
        }
        return 0;
    }

    private void AddRewardItemToList()
    {
        // Null when nothing has been taken from the list yet.
        if (m_curPrize == null)
        {
            return;
        }
        RewardListItem rewardItemObj = new RewardListItem();
        rewardItemObj.InitUI(m_uiData.rewardItemGO, m_uiData.rewardsListGrid.gameObject, true);
        // Passes the count before incrementing it, so normal rows get 0, 1, 2… times the animation
        // duration.
        rewardItemObj.SetDelayTime(m_normalRewardNum);
        rewardItemObj.Update(m_curPrize);
        m_itemList.Add(rewardItemObj);
        m_uiData.rewardsListGrid_Reposition();
        // Prizes with an effect do not advance the stagger count.
        if (m_curPrize.EffectId <= 0)
        {
            m_normalRewardNum++;
        }

        // Continues the sequence. For consecutive prizes without an effect, this and
        // ShowRewardOneByOne call each other until an effect prize comes up or the list runs out.
        ShowRewardOneByOne(); 
    }

    private void ShowRewardOneByOne()
    {
        // The list is empty, or was never set. If only effect prizes were shown, the list panel is
        // still hidden, so it is revealed here before the claim button.
        if (m_prizeList == null || m_prizeList.Count <= 0)
        {
            if (!m_isHaveNormalReward)
            {
                m_uiData.effectGroup_Active = false;
                m_uiData.rewardsListPanelGO_Active = true;
                m_uiData.rewardsListGrid_Reposition();
            }
            m_uiData.getRewardsBtn_Active = true;
            return;
        }
        // Takes the lowest-weight remaining prize.
        m_curPrize = m_prizeList[0];
        m_prizeList.RemoveAt(0);

        // An effect prize stops the chain here and waits for OnCloseRewardShow.
        if (m_curPrize.EffectId > 0)
        {
            m_uiData.effectGroup_Active = true;
            m_uiData.rewardsListPanelGO_Active = false;
            if (m_uiData.showRewardContent != null)   
            {
                m_uiData.showRewardContent.Init(m_curPrize);
            }
            m_uiData.showRewardItemGO_Active = true;
            m_uiData.showRewardScaleAnim_Play(true);
            m_uiData.showRewardRotateAnim_Play(true);
            m_uiData.showRewardMoveAnim_Play(true);
            LoadRewardEffect(936);
            m_effectRewardNum++;
        }
        else
        {
            if (!m_isHaveNormalReward)
            {
                m_uiData.effectGroup_Active = false;
                m_uiData.rewardsListPanelGO_Active = true;
            }
            m_isHaveNormalReward = true;
            AddRewardItemToList();
        }

    }

    private void LoadRewardEffect(int effectId)
    {
        EffectList el = DataLoader.GetInstance().GetEffectList(effectId);

        if (el == null)
            return;
        // The effect object is created later, in OnLoadRewardEffectOK, when EffectLoadSucess
        // fires.
        m_effectId = EffectTools.Instance.LoadAsset(el.M_szPKGName, (EFFECT_ID)el.M_wId, el.M_szName, false);
    }

    private void RemoveRewardEffect()
    {
        if (this.m_rewardEffect != null)
        {
            GameObject.DestroyImmediate(this.m_rewardEffect);
            m_rewardEffect = null;
        }
        // Runs even when no instance exists, so the asset requested by LoadRewardEffect is
        // released either way.
        EffectTools.Instance.Delete(m_effectId);
        m_effectId = 0;
    }

    private void ClearItemList()
    {
        if (m_itemList != null)
        {
            for (int i = 0; i < m_itemList.Count; i++)
            {
                RewardListItem rewardItemObj = m_itemList[i];
                if (rewardItemObj != null)
                    rewardItemObj.Destroy();
            }

            m_itemList.Clear();
        }
    }

    public override void OnDestroyUI()
    {
        RemoveEvent();
        RemoveRewardEffect();
        m_curPrize = null;
        // Clears the static data, so the next panel needs a fresh ShowUI call.
        m_prizeInfo = null;
        if (m_prizeList != null)
            m_prizeList.Clear();
        ClearItemList();
        m_isHaveNormalReward = false;
        m_normalRewardNum = 0;
        m_effectRewardNum = 0;
    }

}
