/*
 * Runs a VIP reward panel with two parts: online-time rewards and day packages that depend on VIP
 * level and weekday. Init resets state and must run before ShowThisPanel. ShowThisPanel requests
 * the online-reward list, then asks for the day package for the player's level and today. Server
 * replies come in through the Rece_ methods. Those methods rebuild the reward rows, the countdown
 * and the buy state from the last message. Day-package replies are cached by level and weekday. A
 * cached entry is drawn at once on a later query, and its version goes out with the request.
 */
using UnityEngine;
using System;
using IxbeLix;
using System.Collections.Generic;
using Thrift.Protocol;


/// <summary>
/// VIP等级礼包调用主界面
/// </summary>
public class GUIRechargeVIPLevelAward : Sington<GUIRechargeVIPLevelAward>
{
    /// <summary>
    /// Level and weekday of the day package on screen, or -1 until the first reply. QueryVIPLVData
    /// compares these to skip a repeat request.
    /// </summary>
    private int curSelVIPLv;
    /// <summary>
    /// Neighbour levels the left and right arrows request. Rece_DayAward falls back to the selected
    /// level when the server sends 0.
    /// </summary>
    private int preVipLv;
    private int nextVipLv;
    private int curSelWeek;
    /// <summary>
    /// Package id sent by the buy request. It is taken from the last SCVipDayPackage shown.
    /// </summary>
    private int curDayPackageID;

    private VIPAwardPanelUIData uiData = new VIPAwardPanelUIData();
    /// <summary>
    /// Total online time in milliseconds, copied from the last online-reward message.
    /// </summary>
    public int TotalTime;
    /// <summary>
    /// Largest required online time over all online packages, in milliseconds. The running-time
    /// label is capped at this value.
    /// </summary>
    public int maxTotalTime;//最大时间
    private int vipLvMax;

    /// <summary>
    /// Last online-reward message. It is kept so that time and status updates can patch it and
    /// rebuild the rows from it.
    /// </summary>
    private SCVipOnlinePackageMsg lastShowOnLineAwardInfo;
    private List<GameObject> awardObjs = new List<GameObject>();
    private List<GameObject> timeObjs = new List<GameObject>();
    /// <summary>
    /// Cache of day-package replies keyed as "level_weekday", e.g. "5_3". Rece_DayAward clears the
    /// whole cache when a stored entry's version changes.
    /// </summary>
    private Dictionary<string, SCVipDayPackage> vipDayInfoMap = new Dictionary<string, SCVipDayPackage>();
    /// <summary>
    /// The first package that is neither received nor reached, and its row. ShowTime counts down to
    /// it and rebuilds the rows once it is reached.
    /// </summary>
    private VipOnlinePackage theFirstCanGetAwardInfo;
    private OnLineAwardItemCopy theFirstCountDownItem;

    #region 基本Funcion
    /// <summary>
    /// Binds the panel's UI event names to its handlers once (this panel is no GUIBase screen).
    /// </summary>
    public GUIRechargeVIPLevelAward()
    {
        MonoToScript.GetInstance().RegisterFunction("GUIRechargeVIPLevelAward.OnClickLeft", OnClickLeft);
        MonoToScript.GetInstance().RegisterFunction("GUIRechargeVIPLevelAward.OnClickRight", OnClickRight);
        MonoToScript.GetInstance().RegisterFunction("GUIRechargeVIPLevelAward.OnClickWeek", OnClickWeek);
        MonoToScript.GetInstance().RegisterFunction("GUIRechargeVIPLevelAward.OnClickGetTimeAward", OnClickGetTimeAward);
        MonoToScript.GetInstance().RegisterFunction("GUIRechargeVIPLevelAward.OnClickBuyBtn", OnClickBuyBtn);
    }

    public void Init(GameObject uiObj)
    {
        // Resetting every selection field to -1 makes the first query differ from the current
        // selection. Without that, QueryVIPLVData would skip it.
        lastShowOnLineAwardInfo = null;
        vipLvMax = RechargeSystem.Instance.getVipMaxLv();
        vipDayInfoMap.Clear();
        uiData.Init(uiObj);
        // The scroll view is shared with the level rewards. Its start state is saved here so
        // Rece_DayAward can restore it on each redraw.
        uiData.AwardPanel_AwardPanel.SaveOldPosAndClipRange();//保存滚动条的位置和范围
        curSelVIPLv = -1;
        preVipLv = -1;
        nextVipLv = -1;
        curSelWeek = -1;
        curDayPackageID = -1;
        theFirstCanGetAwardInfo = null;
        theFirstCountDownItem = null;
    }


    public void ShowThisPanel()
    {
        CSVipOnlinePackage msg = new CSVipOnlinePackage();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        DateTime today = DateTime.Now;
        // Uses the player's VIP level, but at least 1, and 1 when no player is controlled.
        int todayLevel = (byte)Mathf.Max(1, PlayerControl.GetInstance().ControlPlayer == null ? 1 : PlayerControl.GetInstance().ControlPlayer.VipLvl);
        int todayWeek = (int)ChangeSystemWeekToMyWeek(today.DayOfWeek);
        // Selects today's tab and moves the highlight onto it. This assumes a week tab exists for
        // today's value.
        uiData.WeekTab.Select(GetEnumObjByWeek(todayWeek).GetComponent<UITabcrtlContents>());//设置默认选择
        uiData.WeekSelAnim.transform.localPosition = GetEnumObjByWeek(todayWeek).transform.localPosition;//设置选中动画默认的

        // Goes through Send_VipLvData directly, not QueryVIPLVData, so the request is sent even if
        // the selection already matches.
        Send_VipLvData((byte)todayLevel, (byte)todayWeek);
    }

    public void OnClickLeft(MonoToScriptBase mono)
    {
        // Before the first reply preVipLv is -1 and is clamped to 1. QueryVIPLVData drops the
        // request when the level is already selected.
        int lvToReq = Mathf.Clamp(preVipLv, 1, vipLvMax);
        QueryVIPLVData(lvToReq, curSelWeek);
    }

    public void OnClickRight(MonoToScriptBase mono)
    {
        int lvToReq = Mathf.Clamp(nextVipLv, 1, vipLvMax);
        QueryVIPLVData(lvToReq, curSelWeek);
    }

    public void OnClickWeek(MonoToScriptBase mono)
    {
        if (mono == null) return;
        WeekEnumForGameObject gameObjWithEnum = mono.GetComponent<WeekEnumForGameObject>();
        if (gameObjWithEnum == null) return;

        // Keeps the current level and changes only the weekday taken from the clicked tab.
        QueryVIPLVData(curSelVIPLv, (byte)gameObjWithEnum.week);
    }

    public void OnClickGetTimeAward(MonoToScriptBase mono)
    {
        if (mono == null) return;
        CSRecieveVipOnlinePackage notice = new CSRecieveVipOnlinePackage();
        // The package id was stored on the button as its first parameter when the row was built.
        notice.OnlinePackageId = mono.GetProgramParam1Int(0);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(notice);
    }

    public void OnClickBuyBtn(MonoToScriptBase mono)
    {
        // Sends the cached version of the selected entry, or -1 when it is not cached.
        int version = -1;
        string key = curSelVIPLv.ToString() + "_" + curSelWeek.ToString();
        if (vipDayInfoMap != null && vipDayInfoMap.ContainsKey(key))
            version = vipDayInfoMap[key].Version;

        CSBuyVipDayPackage buyPackage = new CSBuyVipDayPackage();
        buyPackage.DayPackageId = curDayPackageID;
        buyPackage.Version = version;
        string message = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SHOPPING_CART_BUY_SURE);
        // The buy message is built now but is sent only from BuyCallBack, and only if the player
        // confirms.
        MessageBox.Instance.CreateMsgBox(
            message,
            BuyCallBack,
            buyPackage,
            MessageBox.MessageBoxType.None
        );
    }

    private void BuyCallBack(bool bOK, object param)
    {
        if (bOK)
        {
            CSBuyVipDayPackage id = param as CSBuyVipDayPackage;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(id);
        }
    }

    #endregion

    #region 自动调用Funciton

    /// <summary>
    /// Maps the system weekday onto the game's week enum. An unknown value maps to Sunday.
    /// </summary>
    private EWeek ChangeSystemWeekToMyWeek(DayOfWeek dayOfWeek)
    {
        switch (dayOfWeek)
        {
            case DayOfWeek.Sunday:
                return EWeek.Sunday;
            case DayOfWeek.Monday:
                return EWeek.Monday;
            case DayOfWeek.Tuesday:
                return EWeek.Tuesday;
            case DayOfWeek.Wednesday:
                return EWeek.Wednesday;
            case DayOfWeek.Thursday:
                return EWeek.Thursday;
            case DayOfWeek.Friday:
                return EWeek.Friday;
            case DayOfWeek.Saturday:
                return EWeek.Saturday;
            default:
                return EWeek.Sunday;
        }
    }

    /// <summary>
    /// Gets the localized weekday text, with 1 as Sunday and 2 to 7 as Monday to Saturday. Any
    /// other value shows the Monday text.
    /// </summary>
    private string ConvertToBigWrite(int week)
    {
        MESSAGE_ID iD;
        switch (week)
        {
            case 2:
                iD = MESSAGE_ID.VipRecharge_Monday;
                break;
            case 3:
                iD = MESSAGE_ID.VipRecharge_Tuesday;
                break;
            case 4:
                iD = MESSAGE_ID.VipRecharge_Wednesday;
                break;
            case 5:
                iD = MESSAGE_ID.VipRecharge_Thursday;
                break;
            case 1:
                iD = MESSAGE_ID.VipRecharge_Sunday;
                break;
            case 6:
                iD = MESSAGE_ID.VipRecharge_Friday;
                break;
            case 7:
                iD = MESSAGE_ID.VipRecharge_Saturday;
                break;
            default:
                iD = MESSAGE_ID.VipRecharge_Monday;
                break;
        }
        return DataLoader.GetInstance().GetMessageTxt(iD);
    }

    /// <summary>
    /// Returns the first tab under the week grid whose week value matches, or null when none does.
    /// </summary>
    private WeekEnumForGameObject GetEnumObjByWeek(int todayWeek)
    {
        WeekEnumForGameObject[] weekObjs;
        weekObjs = uiData.WeekGrid.GetComponentsInChildren<WeekEnumForGameObject>();
        foreach (WeekEnumForGameObject obj in weekObjs)
        {
            if (obj == null) continue;
            if ((int)obj.week == todayWeek) return obj;
        }

        return null;
    }

    public void Rece_OnLineTimtAward(TBase tMsg)
    {

        // The message is ignored when it is missing or has no package list, so the last rows stay
        // on screen.
        SCVipOnlinePackageMsg msg = tMsg as SCVipOnlinePackageMsg;
        if (msg == null || msg.OnlinePackages == null)
        {
            return;
        }
        // Rebuilds the rows from scratch. This resets the maximum time and the countdown target,
        // and destroys the rows built before.
        maxTotalTime = 0;
        lastShowOnLineAwardInfo = msg;
        theFirstCanGetAwardInfo = null;
        theFirstCountDownItem = null;
        TotalTime = msg.TotalOnline;

        foreach (var obj in timeObjs)
        {
            GlobalFunction.DestroyObject(obj, true, false);
        }
        timeObjs.Clear();

        GameObject copy = uiData.RootObj.gameObject;
        // The template row is hidden so that only the clones show.
        copy.SetActive(false);
        for (int i = 0; i < msg.OnlinePackages.Count; ++i)
        {//生成模板
            VipOnlinePackage timerAward = msg.OnlinePackages[i];
            if (timerAward == null) continue;
            // Minutes are turned into milliseconds, e.g. 30 min is 1,800,000 ms. maxTotalTime
            // keeps the largest value.
            int needMaxSec = timerAward.NeedOnlineMin * 60 * 1000;
            maxTotalTime = needMaxSec <= maxTotalTime ? maxTotalTime : needMaxSec;

            OnLineAwardItemCopy res = new OnLineAwardItemCopy();
            GameObject cve = NGUITools.AddChild(uiData.AwardGrid.gameObject, copy);
            cve.SetActive(true);
            cve.name = "Item_" + i.ToString("D2");
            timeObjs.Add(cve);
            res.Init(cve);

            res.GetAwardBtnMono.SetProgramParam1(timerAward.Id);
            // Each row starts with all four state widgets hidden, and then exactly one state is
            // chosen. The checks run in order: VIP level too low, already received, enough time to
            // claim, else still waiting.
            VisableBottom(res);

            if (timerAward.NeedVipLvl > PlayerControl.GetInstance().ControlPlayer.VipLvl)
            {
                res.VIPLevelLimit_Active = true;
                res.LimitVIPLvSprite_spriteName = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Title), ((byte)timerAward.NeedVipLvl).ToString());
            }
            else if (timerAward.RecieveStatus)
            {
                res.FinishTag_Active = true;
            }
            else if (timerAward.NeedOnlineMin * 60 <= (TotalTime / 1000))
            {
                res.GetAwardBtnMono_Active = true;
            }
            else//需等级和时间均没有到达
            {
                // Only the first waiting package in list order gets the countdown. Later waiting
                // ones show the level-limit sprite.
                if (theFirstCanGetAwardInfo == null)
                {
                    theFirstCanGetAwardInfo = timerAward;
                    theFirstCountDownItem = res;
                    res.VIPCoolDown_Active = true;
                }
                else
                {
                    res.VIPLevelLimit_Active = true;
                    res.LimitVIPLvSprite_spriteName = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Title), ((byte)timerAward.NeedVipLvl).ToString());
                }
            }

            if (CommonDefines.IsRALVILORVersion())
                res.NeedOnLineTimeLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VIP_Online_Time, timerAward.NeedOnlineMin);
            else
                res.NeedOnLineTimeLabel_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_OnLineTime), ((short)timerAward.NeedOnlineMin).ToString());

            #region 礼物展示
            // Shows only the first item prize, or if there is none, the first number prize. A null
            // first entry, or a package with neither list, skips the rest of that row.
            List<ItemPrize> items = timerAward.OnlinePackage.mergeItemPrize;
            if (items != null && items.Count > 0)
            {
                ItemPrize infoItem = items[0];
                if (infoItem == null) continue;
                res.RootObj.SetProgramParam1(infoItem);
                res.ItemContent.Init(infoItem);
            }
            else if (timerAward.OnlinePackage.NumberPrizes != null)
            {
                if (timerAward.OnlinePackage.NumberPrizes.Count > 0)
                {
                    NumberPrize infoNumber = timerAward.OnlinePackage.NumberPrizes[0];
                    if (infoNumber == null) continue;
                    res.RootObj.SetProgramParam2(infoNumber);
                    res.ItemContent.Init(infoNumber);
                }
            }
            else
            {
                continue;
            }
            #endregion
        }

        // Draws the labels with the new countdown target. ShowTime may call this method again when
        // the target has already been reached.
        ShowTime(TotalTime);

        uiData.AwardGrid_Reposition();
    }

    public void Rece_UpdateOnLineTime(TBase tMsg)
    {
        SCVipOnlineTimeUpdate time = tMsg as SCVipOnlineTimeUpdate;
        if (lastShowOnLineAwardInfo == null) return;
        // Patches the stored total into the last message and rebuilds every row from it.
        lastShowOnLineAwardInfo.TotalOnline = time.TotalOnline;
        Rece_OnLineTimtAward(lastShowOnLineAwardInfo);
    }

    public void Rece_UpdateOnLineStaut(TBase tMsg)
    {
        SCUpdateVipOnlinePackageStatus staut = tMsg as SCUpdateVipOnlinePackageStatus;
        if (lastShowOnLineAwardInfo != null && lastShowOnLineAwardInfo.OnlinePackages != null)
        {
            foreach (var info in lastShowOnLineAwardInfo.OnlinePackages)
            {
                if (info.Id == staut.OnlinePackageId)
                {
                    info.RecieveStatus = staut.RecieveStatus;
                    // Writes TotalTime back before the rebuild, because the rebuild reads the
                    // total from the message.
                    lastShowOnLineAwardInfo.TotalOnline = TotalTime;
                    Rece_OnLineTimtAward(lastShowOnLineAwardInfo);//重新生成奖励图标
                    break;
                }
            }
        }
    }

    public void Rece_DayAward(TBase tMsg)//查询当天奖励
    {
        SCVipDayPackage msg = tMsg as SCVipDayPackage;
        // The shared scroll view is reset to its saved state on every day-package redraw.
        uiData.AwardPanel_AwardPanel.ResetPosAndClipRange();//重置滚动条 因为与等级奖励公用滚动条所以每次直接
        string key = ((byte)msg.SelectedVipLvl).ToString() + "_" + ((byte)msg.SelectedDayInWeek).ToString();
        if (vipDayInfoMap.ContainsKey(key))
        {
            if (vipDayInfoMap[key].Version != msg.Version)//若版本号修改清空buffer以便更新buf
            {
                // A version change for this key drops every cached entry, not just this one.
                vipDayInfoMap.Clear();
            }
        }
        vipDayInfoMap[key] = msg;//刷新数据
        curSelVIPLv = msg.SelectedVipLvl;
        // A 0 from the server means there is no neighbour, so the arrow stays on the selected
        // level.
        preVipLv = msg.PreVipLvl != 0 ? msg.PreVipLvl : msg.SelectedVipLvl;
        nextVipLv = msg.NextVipLvl != 0 ? msg.NextVipLvl : msg.SelectedVipLvl;
        curSelWeek = msg.SelectedDayInWeek;
        curDayPackageID = msg.DayPackageId;
        MarkTodayTag(msg.DayInWeek);
        //价格显示
        uiData.OldPrice_Text = msg.TotalCost.ToString();
        int vipLvLimit = 0;
        vipLvLimit = PlayerControl.GetInstance().ControlPlayer == null ? 0 : PlayerControl.GetInstance().ControlPlayer.VipLvl;

        {//购买标志
            uiData.BuyBtn_Active = false;
            uiData.AlreadyBuy_Active = false;
            // Buy state, checked in order. Bought shows the tag. UpperCompat allows buying when
            // the player's level is at least the selected one. The top level (no next level) needs
            // the same check. Otherwise the player's level must be in [selected, next). Example:
            // selected 3, next 5. A player at 4 may buy; a player at 5 may not.
            if (msg.BuyStatus)//已购买
            {
                uiData.AlreadyBuy_Active = true;
            }
            else if (msg.UpperCompat)//正常购买
            {
                uiData.BuyBtn_Active = PlayerControl.GetInstance().ControlPlayer != null && vipLvLimit >= curSelVIPLv;
            }
            else if (msg.NextVipLvl == 0 && vipLvLimit >= curSelVIPLv)//最大等级
            {
                uiData.BuyBtn_Active = true;
            }
            else if (vipLvLimit >= curSelVIPLv && vipLvLimit < nextVipLv)
            {
                uiData.BuyBtn_Active = true;
            }
            else//非购买不能
            {
                uiData.BuyBtn_Active = false;
            }
        }

        {//文字表现
            uiData.CurSelVIPLv_spriteName = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Title), curSelVIPLv.ToString());
            uiData.TitleVIPLevel_spriteName = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Title), curSelVIPLv.ToString());
            // The left and right labels are kept within 1 and the maximum VIP level.
            uiData.VipShowLeftLv_spriteName = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Title), Mathf.Max(preVipLv, 1).ToString());//下限
            uiData.VipShowRightLv_spriteName = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Title), Mathf.Min(nextVipLv, vipLvMax).ToString());//上限
            // The selected weekday is today, so today's discount applies.
            if (msg.DayInWeek == curSelWeek)//今天
            {
                string format = DataLoader.GetInstance().GetMessageTxt(49474);
                uiData.IntroduceLabel_Text = StringFormat.Format(format, ConvertToBigWrite(curSelWeek), ChangeToPercent(msg.TodayDiscount));
                // Price is cost times discount percent, with integer division. Example: 500 × 80 /
                // 100 = 400.
                uiData.NewPrice_Text = (msg.TotalCost * msg.TodayDiscount / 100).ToString();
                uiData.Discount_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Discount), ChangeToPercent(msg.TodayDiscount));
            }
            else//非今天
            {
                string format = DataLoader.GetInstance().GetMessageTxt(49475);
                // On other days the text gives both the normal and today's discount, and the price
                // uses the normal one.
                uiData.IntroduceLabel_Text = StringFormat.Format(format, ConvertToBigWrite(curSelWeek), ChangeToPercent(msg.NormalDiscount), ChangeToPercent(msg.TodayDiscount));
                uiData.NewPrice_Text = (msg.TotalCost * msg.NormalDiscount / 100).ToString();
                uiData.Discount_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VipRecharge_Discount), ChangeToPercent(msg.NormalDiscount));
            }
        }

        {
            // Old prize cells are destroyed at once, before the new ones are added to the grid.
            foreach (GameObject obj in awardObjs)
            {
                if (null == obj) continue;
                GameObject.DestroyImmediate(obj);
            }
            awardObjs.Clear();
            int itemCount = 0;
            GameObject copy = uiData.LvAwardItemCopy.gameObject;
            copy.SetActive(false);
            // Number prizes come first. Item prizes continue the index after them, so names do not
            // repeat, e.g. two number prizes then Item_02 for the first item.
            if (msg.VipPackages.NumberPrizes != null)
            {
                for (int i = 0; i < msg.VipPackages.NumberPrizes.Count; ++i)
                {
                    NumberPrize prizeNumber = msg.VipPackages.NumberPrizes[i];
                    CreateVipDayPackageItem(copy, i, null, prizeNumber);
                    itemCount++;
                }
            }
            if (msg.VipPackages.mergeItemPrize != null)
            {
                for (int i = 0; i < msg.VipPackages.mergeItemPrize.Count; ++i)
                {
                    ItemPrize prizeItem = msg.VipPackages.mergeItemPrize[i];
                    CreateVipDayPackageItem(copy, i + itemCount, prizeItem, null);
                }
            }
        }
        uiData.LvAwardGrid_Reposition();
    }

    /// <summary>
    /// Example with discount 80: the VN build shows 100 − 80 = "20"; other builds show 80 / 10 =
    /// "8".
    /// </summary>
    private string ChangeToPercent(byte todayDiscount)
    {
        int res;
        if (CommonDefines.IsVNVersion()) res = 100 - todayDiscount;
        else res = todayDiscount / 10;
        return res.ToString();
    }

    public void Rece_UpdateDayStaut(TBase tMsg)
    {
        SCUpdateVipDayPackageStatus status = tMsg as SCUpdateVipDayPackageStatus;
        // When the update is for the current selection, the view follows the reported status. The
        // cache is updated for any key it already holds.
        string key = ((byte)status.SelectedVipLvl).ToString() + "_" + ((byte)status.SelectedDayInWeek).ToString();
        if (vipDayInfoMap.ContainsKey(key))
        {
            vipDayInfoMap[key].BuyStatus = status.BuyStatus;
        }
        if (status.SelectedDayInWeek == curSelWeek && status.SelectedVipLvl == curSelVIPLv)//当前选中直接修改按键
        {
            // A cached entry that is not bought is redrawn in full through Rece_DayAward. Its
            // version matches the cached entry, so the cache is kept.
            if (!status.BuyStatus && vipDayInfoMap.ContainsKey(key))
            {
                Rece_DayAward(vipDayInfoMap[key]);
            }
            else
            {
                uiData.BuyBtn_Active = false;
                uiData.AlreadyBuy_Active = status.BuyStatus;
            }
        }
    }
    #endregion

    #region 特有Tool
    /// <summary>
    /// Hides all four state widgets so the caller can turn on just one.
    /// </summary>
    private void VisableBottom(OnLineAwardItemCopy item)
    {
        item.VIPCoolDown_Active = false;
        item.GetAwardBtnMono_Active = false;
        item.FinishTag_Active = false;
        item.VIPLevelLimit_Active = false;
    }

    public void ShowTime(int totalOnLineTime)
    {
        if (theFirstCanGetAwardInfo != null)
        {
            // Once the online time reaches the countdown target, the rows are rebuilt from the
            // stored message. That turns the target into a claimable row and picks the next
            // waiting package, which ends the repeat.
            if (lastShowOnLineAwardInfo != null && totalOnLineTime / 1000 >= theFirstCanGetAwardInfo.NeedOnlineMin * 60)
            {
                lastShowOnLineAwardInfo.TotalOnline = TotalTime;
                Rece_OnLineTimtAward(lastShowOnLineAwardInfo);
            }
        }
        if (theFirstCountDownItem != null)
        {
            // Milliseconds left until the target is reached.
            int countDown = theFirstCanGetAwardInfo.NeedOnlineMin * 60 * 1000 - totalOnLineTime;
            SetTimeToLabel(countDown, theFirstCountDownItem.CountDownLabel);
        }

        // The running-time label never goes past the largest requirement.
        SetTimeToLabel(Math.Min(totalOnLineTime, maxTotalTime), uiData.TimeLabel);//这是实时赠送的Label
    }

    private void SetTimeToLabel(int totalTime, UILabel label)
    {//格式化时间显示
        int min, sec;
        // Milliseconds are shown as mm:ss. Example: 125000 ms becomes 2 min 5 s, shown as "02:05".
        min = totalTime / 1000 / 60;
        sec = (totalTime / 1000) % 60;
        label.text = min.ToString("D2") + ":" + sec.ToString("D2");
    }

    /// <summary>
    /// Clones the template under the level-reward grid and names it by index. It fills the cell
    /// from whichever prize is not null.
    /// </summary>
    private void CreateVipDayPackageItem(GameObject copy, int index, ItemPrize itemInfo, NumberPrize number)
    {//生成添加单个VIP Day Pack 模版
        if (uiData == null || null == uiData.LvAwardGrid || null == copy)
            return;
        GameObject inst = NGUITools.AddChild(uiData.LvAwardGrid.gameObject, copy);
        inst.SetActive(true);
        inst.name = "Item_" + index.ToString("D2");
        UIItemContent content = inst.GetComponent<UIItemContent>();
        if (null != content)
        {
            if (itemInfo != null)
                content.Init(itemInfo);
            else if (number != null)
                content.Init(number);
        }

        MonoToScriptNoParamEvent no = inst.GetComponent<MonoToScriptNoParamEvent>();
        if (null != no)
        {
            // Both prizes are stored as event parameters, one of them null. The clone is tracked
            // so the next Rece_DayAward destroys it.
            no.SetProgramParam1(itemInfo);
            no.SetProgramParam2(number);
        }
        awardObjs.Add(inst);
    }

    private void MarkTodayTag(int todayWeek)
    {
        // Moves the today marker onto the tab for the server's weekday. It does nothing when no
        // tab matches.
        WeekEnumForGameObject gameObjWithEnum = GetEnumObjByWeek(todayWeek);
        if (gameObjWithEnum == null) return;
        uiData.TodayTag.transform.position = gameObjWithEnum.transform.position;
    }

    private void QueryVIPLVData(int requestLv, int dayInWeek)
    {
        // Skips the request when it is for the current selection, a level above the maximum, or a
        // weekday above 7.
        if (dayInWeek == curSelWeek && requestLv == curSelVIPLv)
        {
            return;
        }
        else if (requestLv > vipLvMax || dayInWeek > 7)//检查周几的合理性和vip等级合理性
        {
            return;
        }
        Send_VipLvData(requestLv, dayInWeek);
    }

    private void Send_VipLvData(int requestLv, int dayInWeek)
    {
        string key = requestLv.ToString() + "_" + dayInWeek.ToString();
        int version = -1;
        // A cached entry is shown right away and its version is sent. The server's reply then
        // refreshes the entry through Rece_DayAward.
        if (vipDayInfoMap.ContainsKey(key))
        {
            version = vipDayInfoMap[key].Version;
            Rece_DayAward(vipDayInfoMap[key]);
        }
        CSReqVipDayPackage req = new CSReqVipDayPackage();
        req.DayInWeek = (byte)dayInWeek;
        // The level sent is at least 1, and both values go out as bytes.
        req.VipLvl = (byte)Mathf.Max(1, requestLv);
        req.Version = version;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
    }
    #endregion
}
