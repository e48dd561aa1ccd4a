/*
 * Builds and updates one reward tier row in the Facebook invite window. The constructor clones the
 * row template under the parent. SetDetail then fills the row with its target count, prize icons,
 * claim id and title, and calls UpdateDetail, which can be called again later with a new success
 * count. Outside the regional build the claim button follows the set of claimed tier ids and the
 * success count. In the regional build VNUpdateDetail picks between the two award modes reported
 * by FBMgr, reading server prize statuses and a per-tier limit from loaded config. The counters
 * kept on the row carry over between calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using IxbeLix;

public class InviteAwardItem
{
    private InviteAward_UIData m_uiData;
    public GameObject m_itemGo;
    /// <summary>
    /// 邀请Id
    /// </summary>
    public int inviteId;
    //奖得物件
    GameObject prizeGo;
    //需要邀请数（固定）
    private int needInviteCount = 0;
    //可领取的人数：客户端后端数字互相递增，开始计数即为可领取，领取完可领人数递增一次
    private int allCanGetCount;
    //已领取的人数
    private int haveGotCount;

    /// <summary>
    /// prizeCopyGo is kept only as a template; SetDetail clones it once per prize.
    /// </summary>
    public InviteAwardItem(GameObject itemCopyGo, Transform parent, GameObject prizeCopyGo)
    {
        m_itemGo = NGUITools.AddCloneChild(parent.gameObject, itemCopyGo, true);
        m_uiData = new InviteAward_UIData();
        m_uiData.Init(m_itemGo);
        prizeGo = prizeCopyGo;
    }

    /// <summary>
    /// 设定预设体
    /// </summary>
    public void SetDetail(int number, PrizeInfo invitePrize, int inviteSucceedCount, int inviteId)
    {
        // Without bound widgets nothing is stored, not even inviteId.
        if (m_uiData == null)
        {
            return;
        }
        this.inviteId = inviteId;
        needInviteCount = number;
        // Prize children are appended to the grid on every call; this method never removes earlier
        // ones.
        if (invitePrize != null)
        {
            if (null != prizeGo)
            {
                List<NumberPrize> numberPrize = invitePrize.NumberPrizes;
                List<ItemPrize> itemPrise = invitePrize.mergeItemPrize;
                // Currency prizes are created before item prizes, and null entries in either list
                // are skipped.
                if (numberPrize != null)
                {
                    for (int ii = 0; ii < numberPrize.Count; ii++)
                    {
                        if (numberPrize[ii] == null)
                        {
                            continue;
                        }
                        FbInvitePrizeItem prizeItem = new FbInvitePrizeItem(m_uiData.m_FbPrizeGridGo, prizeGo);
                        prizeItem.UpdateAwardInfo(numberPrize[ii]);
                    }
                }
                if (itemPrise != null)
                {
                    for (int ii = 0; ii < itemPrise.Count; ii++)
                    {
                        if (itemPrise[ii] != null)
                        {
                            FbInvitePrizeItem prizeItem = new FbInvitePrizeItem(m_uiData.m_FbPrizeGridGo, prizeGo);
                            prizeItem.UpdateAwardInfo(itemPrise[ii]);
                        }
                    }
                }
                // Reposition runs after all children exist so the grid lays them out together.
                m_uiData.m_FbPrizeGrid_Reposition();
            }
        }

        if (null != m_uiData.m_MonoGetAwardEvent)
        {
            m_uiData.m_MonoGetAwardEvent.SetProgramParam1(inviteId);
        }
        if (null != m_uiData.m_InviteAwardTitleLabel)
        {
            m_uiData.m_InviteAwardTitleLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBookInvite_Count_Tip, needInviteCount);
        }
        // UpdateDetail runs last because it reads the needInviteCount and inviteId set above.
        UpdateDetail(inviteSucceedCount);
    }

    /// <summary>
    /// 更新详细信息
    /// </summary>
    public void UpdateDetail(int inviteSucceedCount)
    {
        // Outside the regional build, a tier already claimed shows a disabled button with message
        // 28211, and an unclaimed tier is enabled only once the invite count reaches its target.
        if (!CommonDefines.IsVNVersion())
        {
            // A null set is treated as nothing claimed, so the button then depends only on the
            // count.
            THashSet<int> receivedAwardIdList = FBMgr.GetInstance().ReceivedAwardIdList;
            if (m_uiData != null && m_uiData.m_GetAwardBtnCtrl != null)
            {
                if (null != receivedAwardIdList && receivedAwardIdList.Contains(inviteId))
                {
                    m_uiData.m_GetAwardBtnCtrl.OnDisableState(true);
                    m_uiData.m_GetAwardBtnCtrl.DisableMsgId = 28211;
                }
                else
                {
                    if (inviteSucceedCount >= needInviteCount)
                    {
                        m_uiData.m_GetAwardBtnCtrl.OnDisableState(false);
                    }
                    else
                    {
                        m_uiData.m_GetAwardBtnCtrl.OnDisableState(true);
                        m_uiData.m_GetAwardBtnCtrl.DisableMsgId = 721;
                    }
                }
            }

            if (null != m_uiData.m_InviteProgressLabel)
            {
                // The clamp changes only the label, because the button state is already set; for
                // example 7 successes against a target of 5 show 5 of 5.
                if (inviteSucceedCount > needInviteCount)
                {
                    inviteSucceedCount = needInviteCount;
                }
                m_uiData.m_InviteProgressLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBookInvite_InviteProgress, inviteSucceedCount, needInviteCount);
            }
        }
        else
        {
            VNUpdateDetail(inviteSucceedCount);
        }

    }

    public void VNUpdateDetail(int inviteSucceedCount)
    {
        IxbeLix.InviteInfo inviteAward = FBMgr.GetInstance().InviteAward;
        IxbeLix.InviteInfo inviteSuccessAward = FBMgr.GetInstance().InviteSuccessAward;
        AwardType awardType = FBMgr.GetInstance().M_awardType;
        if (m_uiData != null && m_uiData.m_GetAwardBtnCtrl != null)
        {
            // AwardButtonState runs first and sets haveGotCount, which the label below reads; an
            // award type other than the two handled here leaves the row unchanged.
            if (awardType == AwardType.invited)
            {
                AwardButtonState(inviteAward);
                if (null != DataLoader.GetInstance().m_VNFBInviteArrayMap)
                {
                    FBInvite_VNArray mappermap = DataLoader.GetInstance().m_VNFBInviteArrayMap;
                    // If the config has no entry for this tier, allCanGetCount keeps its earlier
                    // value, which is zero on a fresh row.
                    if (mappermap.VFBInvite_VN != null && mappermap.VFBInvite_VN.ContainsKey(inviteId))
                    {
                        allCanGetCount = DataLoader.GetInstance().m_VNFBInviteArrayMap.VFBInvite_VN[inviteId].ResetTimes;
                    }
                    if (null != m_uiData.m_InviteProgressLabel)
                    {
                        // Only a count above the limit ends the tier here, overriding the button
                        // state chosen above; for example status 4 with ResetTimes 3 shows 3 of 3
                        // with the complete icon, while status 3 shows 3 of 3 and keeps the
                        // button.
                        if (haveGotCount > allCanGetCount)               //可领奖的次数dafuhao计数后也应该显示allCanGetCount 
                        {
                            haveGotCount = allCanGetCount;              //而基础数 haveGotCount 是一直红递增的在应该奖的次数的+1上显示

                            m_uiData.TaskCompleteIcon_Active = true;     //主要领取完毕奖品的按钮的表现问题
                            m_uiData.m_MonoGetAwardEvent_Active = false;
                        }

                        m_uiData.m_InviteProgressLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBookInvite_InviteProgress, haveGotCount, allCanGetCount);
                    }
                }
            }
            else if (awardType == AwardType.invitedSuccess)
            {
                // Until the server's states come, the rows are set up with no status list.
                AwardButtonState(inviteSuccessAward != null ? inviteSuccessAward.PrizeStatus : null);
                if (null != m_uiData.m_InviteProgressLabel)
                {
                    // Here the success count is shown unclamped, unlike the non-regional path.
                    m_uiData.m_InviteProgressLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBookInvite_InviteProgress, inviteSucceedCount, needInviteCount);
                }
            }
        }
    }

    /// <summary>
    /// 清除预设体
    /// </summary>
    public void DestoryGo()
    {
        // Deactivating and unparenting first takes the row out of its parent at once, while
        // Destroy waits for the end of the frame.
        if (m_itemGo != null)
        {
            m_itemGo.SetActive(false);
            m_itemGo.transform.parent = null;
            GameObject.Destroy(m_itemGo);
            m_itemGo = null;
        }
    }

    private void AwardButtonState(IxbeLix.InviteInfo inviteAward)
    {
        // With no status list, haveGotCount stays as it was and only the complete icon is hidden;
        // the button is not touched.
        if (inviteAward.PrizeStatus == null)
        {
            m_uiData.TaskCompleteIcon_Active = false;
            return;
        }
        for (int i = 0; i < inviteAward.PrizeStatus.Count; i++)
        {
            // Only an entry whose Id matches this tier's inviteId changes the row; if several
            // match, the last one wins.
            if (inviteId == inviteAward.PrizeStatus[i].Id)
            {
                // Here Status is taken as the count for haveGotCount, while the list overload
                // reads Status as a state code.
                haveGotCount = inviteAward.PrizeStatus[i].Status;
                // Once the target is reached, the button is enabled unless a reward was already
                // taken today; if so, it is hidden behind the complete icon. The title shows the
                // target, so a count of 5 against a target of 5 shows 5.
                if (inviteAward.Count >= inviteAward.PrizeStatus[i].TargetVal)
                {
                    if (!FBMgr.GetInstance().HasGetAwardToday)
                    {
                        m_uiData.m_MonoGetAwardEvent_Active = true;
                        m_uiData.m_GetAwardBtnCtrl.OnDisableState(false);
                        m_uiData.TaskCompleteIcon_Active = false;
                    }
                    else
                    {
                        m_uiData.m_MonoGetAwardEvent_Active = false;
                        m_uiData.TaskCompleteIcon_Active = true;
                    }
                    m_uiData.m_InviteAwardTitleLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBookInvite_InviteProgress2, (int)inviteAward.PrizeStatus[i].TargetVal);
                }
                else
                {
                    // Below the target the button stays visible but disabled, and the title shows
                    // the current count, for example 3 against a target of 5.
                    m_uiData.m_MonoGetAwardEvent_Active = true;
                    m_uiData.m_GetAwardBtnCtrl.OnDisableState(true);
                    m_uiData.TaskCompleteIcon_Active = false;
                    m_uiData.m_InviteAwardTitleLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBookInvite_InviteProgress2, inviteAward.Count);
                }
            }
        }
    }

    private void AwardButtonState(List<InvitePrizeStatus> inviteAward)
    {
        // A null list changes nothing, so the row keeps the state from the prefab or from an
        // earlier call.
        if (inviteAward == null)
        {
            return;
        }
        for (int i = 0; i < inviteAward.Count; i++)
        {
            if (inviteId == inviteAward[i].Id)
            {
                // Status codes: 0 shows a disabled button, 1 an enabled one, and 2 hides the
                // button behind the complete icon; any other value leaves the row as it was.
                if (inviteAward[i].Status == 0)
                {
                    m_uiData.m_MonoGetAwardEvent_Active = true;
                    m_uiData.m_GetAwardBtnCtrl.OnDisableState(true);
                    m_uiData.TaskCompleteIcon_Active = false;     //未完成图标
                }
                else if (inviteAward[i].Status == 1)
                {
                    m_uiData.m_MonoGetAwardEvent_Active = true;
                    m_uiData.m_GetAwardBtnCtrl.OnDisableState(false);
                    m_uiData.TaskCompleteIcon_Active = false;
                }
                else if (inviteAward[i].Status == 2)
                {
                    m_uiData.m_MonoGetAwardEvent_Active = false;
                    m_uiData.TaskCompleteIcon_Active = true;
                }
            }
        }
    }
}
