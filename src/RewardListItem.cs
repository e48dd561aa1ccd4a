/*
 * One row in the reward grid: it binds a prize to its widget and plays the entry animation with a
 * delay based on the row's position.
 */
using UnityEngine;

public class RewardListItem : UIGridItem
{
    private float m_delayTime;
    private RewardItem_UIData m_uiData = new RewardItem_UIData();

    protected override void  InitOtherUI()
    {
        // Replaces the field's initial instance with one bound to this row's GameObject.
        m_uiData = new RewardItem_UIData();
        m_uiData.Init(m_itemGO);
    }

    public void Update(IxbeLix.ItemPrize prizeInfo)
    {
        if (prizeInfo == null)
        {
            return;
        }
        if (m_uiData.rewardItemContent != null)  
        {
            m_uiData.rewardItemContent.Init(prizeInfo);
        }

        // Prizes with an effect were already shown in the showcase and appear without the entry
        // animation.
        if (prizeInfo.EffectId <= 0)
        {
            m_uiData.rewardItemAnim_Play(true);
        }
    }

    public void SetDelayTime(int num)
    {
        if (m_uiData.rewardItemAnim != null)
        {
            // Row 3 (num 2) with a 0.3 duration waits 0.6 before animating, giving a cascade.
            m_uiData.rewardItemAnim.Delay = num * m_uiData.rewardItemAnim.Duration;
        }

    }

    public override void Destroy()
    {
        base.Destroy();
    }


}
