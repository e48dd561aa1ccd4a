/*
 * Keeps the on/off state and the visibility of up to fifteen option switches in two static bool
 * arrays, with one slot for each OptionsType value. Longs from outside are unpacked bit by bit
 * into those arrays by the two Analysis methods. InitAllSwitchState then shows or hides each
 * switch component and sets its sprite. ChangeHighLvSwitchState flips one slot when it is clicked
 * and shows the matching tips. SendSaveOptionMessage packs the switch slots back into a long for
 * the network. The sprite names should be read from UIParams first, so the sprite updates have
 * names to assign.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;
/// <summary>
/// ∏ﬂº∂…Ë÷√π‹¿Ì∆˜
/// </summary>
public class SysHighLvSettingMgr : Sington<SysHighLvSettingMgr>
{
    /// <summary>
    /// UISPRITE◊ƒ‘¥√˚≥∆£¨‘⁄µ◊≤ø√Ê∞Â…Ë÷√£®【 ≤◊¥Ãıµƒsprite»´≤øÃÊªªÕº∆¨】
    /// </summary>
    public string offSpriteName;
    public string onSpriteName;
    /// <summary>
    /// ’’“◊£∫≤Í∑÷HighLvIsShow,HighLvSwitch,——÷µ”≤±‡¬Î
    /// </summary>
    static bool[] HighLvIsShowArray = new bool[15];
    /// <summary>
    /// The OptionsType value is cast straight to an index and matches bit i of the packed long, so
    /// an enum value of 15 or more has no slot here.
    /// </summary>
    static bool[] HighLvSwitchArray = new bool[15];

    #region FUNCTIONALITY
    /// <summary>
    /// 从UIParams读取开关关闭和打开时的图片名
    /// </summary>
    public void GetSwitchSpriteNameFromUIParam(GameObject mainObj)
    {
        UIParams param;
        if (null == mainObj)
        {
            return;
        }
        param = mainObj.GetComponent<UIParams>();
        if (null == param || null == param.StringParams)
        {
            return;
        }
        // Entry 0 is the off name and entry 1 the on name; with fewer than two entries both names
        // keep their previous values.
        if (param.StringParams.Length >= 2)
        {
            offSpriteName = param.StringParams[0];
            onSpriteName = param.StringParams[1];
        }
    }
    /// <summary>
    /// 单独改变软件设置开关里的某一个值
    /// </summary>
    public void ChangeHighLvSwitchState(SysHighLvSwitchEvent eventObj)
    {
        if (null == eventObj || null == eventObj.switchBack)
        {
            return;
        }

        int index;
        OptionsFunctionality options;
        //如果当前VIP小于最低显示的限制则弹框显示提示
        if (eventObj.highLvSwitchType==OptionsType.STEALTH_LINE
            && PlayerControl.GetInstance().ControlPlayer.VipLvl < DataLoader.GetInstance().GetMinCanNoticeVipLv())
        {
            // Below the minimum VIP level, STEALTH_LINE only shows a tip box and its stored state
            // and sprite stay unchanged.
            MessageBox.Instance.CreateTipBox(MESSAGE_ID.SysSettingOnLineTips);
            return;
        }
        index = (int)eventObj.highLvSwitchType;
        if (!GlobalFunction.CheckIndexIsLegal(index, HighLvSwitchArray))
        {
            return;
        }
        // The slot flips before the tip message is chosen, so a switch that has just turned off
        // gets the stop message and one that has just turned on gets the open message.
        HighLvSwitchArray[index] = !HighLvSwitchArray[index];
        options = DataLoader.GetInstance().GetOptionsInfoByTypeId(eventObj.highLvSwitchType);
        if (options!=null&&DynamicUI.GetInstance().SysSettingsUI!=null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetTipMessageId(!HighLvSwitchArray[index] ? options.StopFunctionalityMessageID : options.OpenFunctionalityMessageID);
        }
        //如果红包关闭则弹框显示提示
        if (eventObj.highLvSwitchType==OptionsType.STRANGER_REDPACKET_EFFECT
            &&!HighLvSwitchArray[index])
        {
            // This tip appears only when the red packet effect has just been switched off.
            MessageBox.Instance.CreateTipBox(MESSAGE_ID.SysSettingRedPackTips);
        }
        ShowSwitchSpriteByState(index, eventObj.switchBack);
    }
    /// <summary>
    /// 初始化切换单个元件的状态【设置UI界面上的是否显示某个开关，设置UISprite的状态】
    /// </summary>
    public void InitAllSwitchState(List<SysHighLvSwitchEvent> allEvent)
    {
        if (null == allEvent)
        {
            return;
        }
        foreach (SysHighLvSwitchEvent e in allEvent)
        {
            if (null == e)
            {
                continue;
            }

            // Visibility is set only for a legal index; the sprite call below makes its own index
            // check.
            if (GlobalFunction.CheckIndexIsLegal((int)e.highLvSwitchType,HighLvIsShowArray))
            {
                e.VisableRoot(HighLvIsShowArray[(int)e.highLvSwitchType]);
            }
            ShowSwitchSpriteByState((int)e.highLvSwitchType, e.switchBack);
        }
    }
    /// <summary>
    /// 根据索引在数组中的开关状态切换UISprite的状态图
    /// </summary>
    void ShowSwitchSpriteByState(int index, UISprite sprite)
    {
        if (!GlobalFunction.CheckIndexIsLegal(index, HighLvSwitchArray))
        {
            return;
        }
        if (!HighLvSwitchArray[index])
        {
            sprite.spriteName = offSpriteName;
        }
        else
        {
            sprite.spriteName = onSpriteName;
        }
    }
    /// <summary>
    /// 长整型2进制的1某一位代表一个开关的开与关的状态:转换成对应的数组
    /// </summary>
    public void AnalysisLongToAllSwitchState(long state)
    {
        for (int i = 0; i < HighLvSwitchArray.Length; i++)
        {
            // For example, state 5 (binary 101) sets slots 0 and 2 to true and all others to
            // false; bits 15 and above are ignored.
            HighLvSwitchArray[i] = ((state >> i) & 0x1) == 1;
        }
    }
    /// <summary>
    /// 长整型2进制的1某一位代表显示或隐藏某一个软件设置的具体项:转换成对应的数
    /// </summary>
    public void AnalysisLongToAllSwitchIsShow(long data)
    {
        for (int i = 0; i < HighLvIsShowArray.Length; i++)
        {
            HighLvIsShowArray[i] = ((data >> i) & 0x1) == 1;
        }
    }
    /// <summary>
    /// 设置软件设置数据为2进制的整型:转换成2进制的数
    /// </summary>
    long AnalysisSwitchStateToLong()
    {
        long result = 0;
        for (int i = 0; i < HighLvSwitchArray.Length; i++)
        {
            if (HighLvSwitchArray[i])
            {
                // This is the reverse of AnalysisLongToAllSwitchState, so slots 0 and 2 on give 5.
                result |= (long)(0x1 << i);
            }
        }
        return result;
    }
    /// <summary>
    /// 发送消息给服务器保存该次修改的
    /// </summary>
    public void SendSaveOptionMessage()
    {
        CSOptionSetSaveMsg msg;
        msg = new CSOptionSetSaveMsg();
        // The whole switch array is packed, so every slot's state is sent, not just the one that
        // changed.
        msg.Options = AnalysisSwitchStateToLong();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    /// <summary>
    /// 根据类型获取软件设置开关的状态
    /// </summary>
    public bool GetOptionSetByType(OptionsType type)
    {
        int index = (int)type;
        // An index past the array end reports the switch as off instead of throwing.
        if (index >= HighLvSwitchArray.Length)
        {
            return false;
        }
        return HighLvSwitchArray[index];
    }
    #endregion
}
