/*
 * Sends analytics events to RalvilorChannelLogic through a single shared instance. Plain click
 * events use Track, which can limit an event to once per calendar day by keeping the last date in
 * PlayerPrefs. Purchases follow a fixed order: SetConsumptionState picks the shop kind and resets
 * the purchase data, SetConsumptionCost records costs until SetConsumptionLock freezes them, and
 * CommitConsumptionEvent reports either shortages or, only when locked, the amounts spent, then
 * returns to None. The purchase state is shared, so one flow must commit before the next begins.
 */
using System;
using UnityEngine;

public class RalvilorEventTrackMgr
{
    /// <summary>
    /// Created on the first read of Instance and kept for the rest of the run.
    /// </summary>
    private static RalvilorEventTrackMgr s_Instance;

    public enum ConsumptionState
    {
        None,
        ShopBuy,
        ShopGift,
        PresentGift
    }

    private ConsumptionState consumptionState;
    /// <summary>
    /// True from SetConsumptionLock until the next commit or SetConsumptionState, and it blocks
    /// later cost changes.
    /// </summary>
    private bool isConsumptionStateLocked;

    /// <summary>
    /// Amounts of each currency; a zero amount is skipped when a success is reported.
    /// </summary>
    private int diamondCost;
    private int freeDiamondCost;

    public static RalvilorEventTrackMgr Instance
    {
        get
        {
            if (s_Instance == null)
                s_Instance = new RalvilorEventTrackMgr();
            return s_Instance;
        }
    }

    /// <summary>
    /// Null or empty names are ignored. With isOncePerDay, the day is marked only after the send
    /// call returns, so a call that throws leaves the event unmarked.
    /// </summary>
    public void Track(string szEvent, bool isOncePerDay = false)
    {
        if (!string.IsNullOrEmpty(szEvent))
        {
            if (!isOncePerDay || !IsTrackedToday(szEvent))
            {
                RalvilorTrackingEntity info = new RalvilorTrackingEntity();
                info.ralvilor_tracking_parent = szEvent;
                RalvilorChannelLogic.Instance.RalvilorTrackEvent(info);
                if (isOncePerDay){ SetTrackedToday(szEvent); }
            }
        }
    }

    void ConsumptionTrack(string szEvent, bool isSuccess, int value = 0)
    {
        if (!string.IsNullOrEmpty(szEvent))
        {
            RalvilorConsumptionEntity info = new RalvilorConsumptionEntity();
            info.ralvilor_tracking_parent = szEvent;
            // Success is sent as the integer 1 or 0.
            info.Success = isSuccess ? 1 : 0;
            info.value = value;
            RalvilorChannelLogic.Instance.RalvilorTrackEvent(info);
        }
    }

    /// <summary>
    /// Also clears the costs and the lock, so switching state drops any unsent amounts.
    /// </summary>
    public void SetConsumptionState(ConsumptionState state)
    {
        consumptionState = state;
        diamondCost = 0;
        freeDiamondCost = 0;
        isConsumptionStateLocked = false;
    }

    /// <summary>
    /// Example: SetConsumptionCost(30, 0), then SetConsumptionLock, then SetConsumptionCost(50, 0)
    /// keeps 30.
    /// </summary>
    public void SetConsumptionCost(int diamond, int freeDiamond)
    {
        if (!isConsumptionStateLocked)
        {
            diamondCost = diamond;
            freeDiamondCost = freeDiamond;
        }
    }

    public void SetConsumptionLock()
    {
        isConsumptionStateLocked = true;
    }

    /// <summary>
    /// Shortage flags take priority and report failures with value 0, even when unlocked. Example:
    /// ShopBuy, costs 30 and 0, locked, no flags sends DIAMOND_SHOP_BUY with value 30 and no
    /// free-diamond event.
    /// </summary>
    public void CommitConsumptionEvent(bool isLackOfDiamond = false, bool isLackOfFreeDiamond = false)
    {
        if (isLackOfDiamond || isLackOfFreeDiamond)
        {
            #region Lack of diamond
            if (consumptionState == ConsumptionState.ShopBuy)
            {
                if (isLackOfDiamond)
                    ConsumptionTrack(RalvilorCons.DIAMOND_SHOP_BUY, false, 0);

                // Free diamond
                if (isLackOfFreeDiamond)
                    ConsumptionTrack(RalvilorCons.FREE_DIAMOND_BUY, false, 0);
            }
            else if (consumptionState == ConsumptionState.ShopGift)
            {
                if (isLackOfDiamond)
                    ConsumptionTrack(RalvilorCons.DIAMOND_SHOP_GIFT, false, 0);

                // Free diamond
                if (isLackOfFreeDiamond)
                    ConsumptionTrack(RalvilorCons.FREE_DIAMOND_GIFT, false, 0);
            }
            else if (consumptionState == ConsumptionState.PresentGift)
            {
                // In PresentGift, a free-diamond shortage alone sends nothing.
                if (isLackOfDiamond)
                    ConsumptionTrack(RalvilorCons.PRESENT_SHOP_GIFT, false, 0);
            }
            #endregion
        }
        else if (isConsumptionStateLocked)
        {
            isConsumptionStateLocked = false;

            #region Success
            if (consumptionState == ConsumptionState.ShopBuy)
            {
                if (diamondCost > 0)
                    ConsumptionTrack(RalvilorCons.DIAMOND_SHOP_BUY, true, diamondCost);

                // Free diamond
                if (freeDiamondCost > 0)
                    ConsumptionTrack(RalvilorCons.FREE_DIAMOND_BUY, true, freeDiamondCost);
            }
            else if (consumptionState == ConsumptionState.ShopGift)
            {
                // Diamond
                if (diamondCost > 0)
                    ConsumptionTrack(RalvilorCons.DIAMOND_SHOP_GIFT, true, diamondCost);

                // Free diamond
                if (freeDiamondCost > 0)
                    ConsumptionTrack(RalvilorCons.FREE_DIAMOND_GIFT, true, freeDiamondCost);
            }
            else if (consumptionState == ConsumptionState.PresentGift)
            {
                if (diamondCost > 0)
                    ConsumptionTrack(RalvilorCons.PRESENT_SHOP_GIFT, true, diamondCost);
            }
            #endregion
        }

        // Runs on every path, including when nothing was sent, so every commit ends the purchase.
        SetConsumptionState(ConsumptionState.None);
    }

    private bool IsTrackedToday(string szEvent)
    {
        if (szEvent == null)
            return false;

        string key = "RALVILOR_" + szEvent;
        if (!PlayerPrefs.HasKey(key))
            return false;

        string szLastTrackedDate = PlayerPrefs.GetString(key);
        DateTime lastTrackedDate;
        // A stored string that does not parse counts as not tracked, so the event is sent again.
        if (!DateTime.TryParse(szLastTrackedDate, out lastTrackedDate))
            return false;

        // Both dates are midnight values; the same day gives 0 days and returns true, and a stored
        // date later than today gives a negative count, which also returns true.
        TimeSpan timeDif = DateTime.Today - lastTrackedDate;
        if (timeDif.Days < 1)
            return true;

        return false;
    }

    private void SetTrackedToday(string szEvent)
    {
        if (szEvent == null)
            return;

        string key = "RALVILOR_" + szEvent;
        // Stores only the date, using the current culture's short format, which TryParse above
        // also reads.
        PlayerPrefs.SetString(key, DateTime.Today.ToShortDateString());
    }
}
