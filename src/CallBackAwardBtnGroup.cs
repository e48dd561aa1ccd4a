/*
 * Holds one award button group whose three state objects (going, active, finish) are shown at most
 * one at a time. InitBtnGroup stores the objects and appends the group to a shared list. It then
 * tags the three click events with the group's index in that list. Finally it looks up the prize
 * entry by key to pick the visible state, fetch the description text and move the group along a
 * horizontal track.
 */
using UnityEngine;
using System.Collections.Generic;

public class CallBackAwardBtnGroup
{
    public enum GetAwardMsgType
    {
        Type_BackerTotalAward = 0,
        Type_BackerTaskAward,
        Type_CallerAward,
    };

    public enum BtnState
    {
        Going = 0,
        Active,
        Finish,
        None,
    };

    public GetAwardMsgType msgType;
    public GameObject btnGoing;
    public GameObject btnActive;
    public GameObject btnFinish;
    public IxbeLix.RecallerSubPrizeInfo prizeCache;
    public long charID;
    public short taskID;
    public byte awardIndex;
    public string awardDes;

    /// <summary>
    /// Hides all three objects first so no earlier state stays visible; None, or any value outside
    /// the switch, leaves everything hidden.
    /// </summary>
    public void SetBtnState(BtnState state)
    {
        if (btnGoing != null)
        {
            btnGoing.SetActive(false);
        }
        if (btnActive != null)
        {
            btnActive.SetActive(false);
        }
        if (btnFinish != null)
        {
            btnFinish.SetActive(false);
        }

        switch (state)
        {
            case BtnState.Going:
                if (btnGoing != null)
                {
                    btnGoing.SetActive(true);
                }
                break;
            case BtnState.Active:
                if (btnActive != null)
                {
                    btnActive.SetActive(true);
                }
                break;
            case BtnState.Finish:
                if (btnFinish != null)
                {
                    btnFinish.SetActive(true);
                }
                break;
            default:
                break;
        }
    }

    public void InitBtnGroup(GetAwardMsgType Msgtype, GameObject BtnGoing, GameObject BtnActive, GameObject BtnFinish,
        MonoToScriptNoParamEvent EvtGoing, MonoToScriptNoParamEvent EvtActive, MonoToScriptNoParamEvent EvtFinish,
        List<CallBackAwardBtnGroup> BtnGroup, IxbeLix.RecallerPrizeInfo PrizeInfo, long CharID, int Key, byte Index,
        GameObject GroupObj, float MaxPos)
    {
        msgType = Msgtype;
        btnGoing = BtnGoing;
        btnActive = BtnActive;
        btnFinish = BtnFinish;
        // Starts hidden, so a key missing from PrizeMap leaves the group with no visible button
        // and with prizeCache, taskID, awardIndex and awardDes at their defaults.
        SetBtnState(BtnState.None);
        BtnGroup.Add(this);
        // The index is read after Add, so the first group in an empty list gets 0; the click
        // events carry it so a handler can find this group in BtnGroup again.
        EvtGoing.SetProgramParam1(BtnGroup.Count - 1);
        EvtActive.SetProgramParam1(BtnGroup.Count - 1);
        EvtFinish.SetProgramParam1(BtnGroup.Count - 1);
        charID = CharID;

        if (PrizeInfo != null && PrizeInfo.PrizeMap != null && PrizeInfo.PrizeMap.ContainsKey(Key))
        {
            IxbeLix.RecallerSubPrizeInfo data = PrizeInfo.PrizeMap[Key];
            prizeCache = data;
            taskID = data.TaskId;
            awardIndex = Index;

            // Status 0 shows Going, 1 shows Finish and 2 shows Active; any other value keeps the
            // hidden state set above.
            if (data.ActiveStatues == 0)
            {
                SetBtnState(BtnState.Going);
            }
            else if (data.ActiveStatues == 1)
            {
                SetBtnState(BtnState.Finish);
            }
            else if (data.ActiveStatues == 2)
            {
                SetBtnState(BtnState.Active);
            }

            awardDes = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(data.DescId);

            if (GroupObj != null)
            {
                Vector3 orthPos = GroupObj.transform.localPosition;
                // The quotient Key / MaxValue is multiplied by MaxPos to give the x position; y
                // and z keep their current values.
                float xPos = (Key / PrizeInfo.MaxValue) * MaxPos;
                GroupObj.transform.localPosition = new Vector3(xPos, orthPos.y, orthPos.z);
            }
        }
    }
}
