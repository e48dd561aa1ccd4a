/*
 * Runs the client-side handlers for a configured function group. HandleFuncExec loads the group by
 * ID, walks its FuncData entries in order and calls the handler registered in FuncExecDic for each
 * entry's FuncID. All handlers in one walk share the caller's lstParam list of server-sent
 * parameters. The reward handlers for IDs 24 and 25 each remove the front item, so the group
 * entries that use them must line up with the order of that list. Each handler's EFuncRet decides
 * whether the walk goes on, stops, or logs an error and goes on. The handlers turn deserialized
 * reward data into award windows, tip boxes or present effects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Thrift.Collections;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using IxbeLix;

//百战千变交互协议码
public static class FuncMethods
{
    /// <summary>
    /// Result a handler returns to HandleFuncExec to steer the walk over the rest of the group.
    /// </summary>
    public enum EFuncRet
    {
        Continue,//继续后面的函数
        Break,//跳出后续的函数运行
        Error,//运行出现错误，
    }

    /// <summary>
    /// Maps a FuncID to its handler; it is filled once in the static constructor and only read
    /// after that.
    /// </summary>
    private static Dictionary<int, FuncExecHandler> FuncExecDic;
    /// <summary>
    /// Shape of every handler: bPrehandle selects the before-run pass, lstParam is the shared
    /// server parameter list, and param carries caller context such as the PropsItem that the ID 24
    /// handler looks for.
    /// </summary>
    public delegate EFuncRet FuncExecHandler(HandleTarget Target, FuncData funcdata, List<IxbeLix.FuncParam> lstParam, bool bPrehandle, System.Object param);
    #region Interface API
    /// <summary>
    /// Registers handlers for IDs 24 to 27; any FuncID not added here is skipped by HandleFuncExec.
    /// </summary>
    static FuncMethods()
    {
        FuncExecDic = new Dictionary<int, FuncExecHandler>();

        //------------------功能函数替换接口--------------------
        FuncExecDic[24] = HANDLE_FUNC_EXEC_RAND_REWARD;
        FuncExecDic[25] = HANDLE_FUNC_EXEC_FIX_REWARD;
        FuncExecDic[26] = HANDLE_FUNC_EXEC_PLAY_TEXT_EFFECT;
        FuncExecDic[27] = HANDLE_FUNC_EXEC_PLAY_ANI_EFFECT;
    }

    /// <summary>
    /// Deserializes the parameter whose FuncId equals id into a new T, or returns default(T) when
    /// the list is null or has no match. Null entries are skipped, and only the first match is used
    /// because the loop breaks after it.
    /// </summary>
    static T GetFuncParam<T>(List<IxbeLix.FuncParam> lstParam, int id) where T :TBase, new()
    {
        T data = default(T);
        if (lstParam == null)
        {
            return data;
        }

        for (int i = 0; i < lstParam.Count;++i )
        {
            if (lstParam[i] == null)
            {
                continue;
            }

            if (id == lstParam[i].FuncId)
            {
                data = data == null ? new T() : default(T);
                ClientThriftSerialize.DeSerialize(data, lstParam[i].Param);
                break;
            }
        }

        return data;
    }

    #endregion

    #region  Private Func
    /// <summary>
    /// 功能函数执行前进行替换，参考FUNC_EXEC，Prehandle为该替换结果发生在函数运行前或运行后
    /// </summary>
    public static int HandleFuncExec(HandleTarget Target, int iFuncGroupId, List<IxbeLix.FuncParam> lstParam = null, bool bPrehandle = false, int nIndex = 0, System.Object param = null)
    {
        // Returns -1 without running anything when there is no target or the data loader is not
        // ready.
        if(Target == null || null == GlobalScriptInstanceMgr.Instance._DataLoader)
        {
            return -1;
        }

        FuncDataGroup funcDataGroup = DataLoader.GetInstance().GetFuncDataGroup(iFuncGroupId);
        if (funcDataGroup == null || funcDataGroup.VFuncData == null)
        {
            return -1;
        }

        FuncData funcdata;
        // A negative start index is clamped to 0, and nIndex lets a call begin partway through the
        // group.
        int iIndex = nIndex >= 0 ? nIndex : 0;
        for (; iIndex < funcDataGroup.VFuncData.Count; iIndex++)
        {
            funcdata = funcDataGroup.VFuncData[iIndex];

            if (funcdata == null)
            {
                continue;
            }

            // Entries with no positive ID or no registered handler are skipped rather than treated
            // as errors.
            if (funcdata.FuncID <= 0 || !FuncExecDic.ContainsKey(funcdata.FuncID))
            {
                continue;
            }
            EFuncRet ret = FuncExecDic[funcdata.FuncID](Target, funcdata, lstParam, bPrehandle, param);
            // Break stops the walk with iIndex still pointing at the entry that broke it, and that
            // index becomes the return value.
            if (ret == EFuncRet.Break)
            {
                break;
            }

            // An Error result is only logged, and the walk continues with the next entry.
            if (ret == EFuncRet.Error)
            {
                ClientLog.Instance.LogErrorEx("HandleFuncExec is error, id : " + funcdata.FuncID.ToString());
            }
        }

        // Reaching the end means no handler broke, so -1 is returned. For example, in a
        // three-entry group where entry 1 returns Break the result is 1, and if every entry
        // returns Continue the result is -1.
        if (iIndex == funcDataGroup.VFuncData.Count)
        {
            return -1;
        }

        return iIndex;
    }

    /// <summary>
    /// Handles ID 24, a random reward. In the after-run pass it takes the front server parameter
    /// and deserializes the reward list. It then either opens the award window or shows a tip box
    /// that lists the items.
    /// </summary>
    private static EFuncRet HANDLE_FUNC_EXEC_RAND_REWARD(HandleTarget Target, FuncData funcdata, List<IxbeLix.FuncParam> lstParam, bool bPrehandle, System.Object param1)
	{
		// The before-run pass does nothing and returns Continue.
		if (bPrehandle)
		{
		}
		else if (lstParam != null && lstParam.Count > 0)
		{
			IxbeLix.FuncParam param = lstParam[0];

			// The front parameter is removed before its ID is checked, so a mismatched one is
			// still consumed and later handlers see the next item.
			lstParam.RemoveAt(0);
			
			if (param.FuncId == 24)
			{
				FuncRespParam24 data = new FuncRespParam24();
				ClientThriftSerialize.DeSerialize(data, param.Param);
				if (data != null && data.ItemPrizeList != null)
				{
                    //检查随机礼包
                    List<int> itemIdLst = new List<int>();
                    for (int i = 0; i < data.ItemPrizeList.Count; ++i)
                    {
                        itemIdLst.Add(data.ItemPrizeList[i].ItemId);
                    }

                    // When no PropsItem is passed, or it has no ItemBase, the award window is
                    // opened directly.
                    PropsItem propsItem = param1 as PropsItem;
                    if (propsItem == null || propsItem.ItemBase == null)
                    {
                        GUIItemReward.OpenAwardItemUI(itemIdLst);
                    }
                    else if (PropsItem.IsAtrr(propsItem.ItemBase, PropsItem.EItemAttr.RandGiftAutoAward))
                    {
                        // Items flagged to award random gifts automatically also open the award
                        // window instead of the tip.
                        GUIItemReward.OpenAwardItemUI(itemIdLst);
                    }
                    else
                    {//展示提示
                        //提示 随机礼包中的物品获得提示
                        MessageTxt msgTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.REWARD_RAND_GIFT_TIP);
                        // Otherwise a tip box is built from the REWARD_RAND_GIFT_TIP message;
                        // nothing is shown if that message or its text is missing.
                        if (msgTxt != null)
                        {
                            string szTip = msgTxt.SzMessage;
                            string szMsgTemp = string.Empty;
                            if (!string.IsNullOrEmpty(szTip))
                            {
                                for (int i = 0; i < itemIdLst.Count; ++i)
                                {
                                    int itemId = itemIdLst[i];
                                    // The name is looked up in the avatar or item table according
                                    // to the bag type; any other type leaves the name empty.
                                    EBagItemType eBagItemType = Item.GetBagType(itemId);
                                    string szItemName = string.Empty;
                                    if (eBagItemType == EBagItemType.EBagItemType_BaseAvatar)
                                    {
                                        BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(itemId);
                                        if (baseAvatar != null)
                                        {
                                            szItemName = baseAvatar.szName;
                                        }
                                    }
                                    else if (eBagItemType == EBagItemType.EBagItemType_BaseItem)
                                    {
                                        BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemId);
                                        if (baseItem != null)
                                        {
                                            szItemName = baseItem.SzName;
                                        }
                                    }
                                    // Each item becomes one line formatted from the tip template.
                                    string szMsg = StringFormat.Format(szTip, 1, szItemName);

                                    szMsgTemp += szMsg;
                                    // Lines are joined with a newline only between items, so two
                                    // items give two lines with a single newline and no trailing
                                    // one.
                                    if (i != itemIdLst.Count - 1)
                                    {
                                        szMsgTemp += "\n";
                                    }
                                }
                                MessageBox.Instance.CreateTipBox(szMsgTemp, msgTxt);
                            }
                        }
                    }
				}
			}
			else
			{
				ClientLog.Instance.LogErrorEx(" Excute func 24 param error 0");
			}
		}
		else
		{
			ClientLog.Instance.LogErrorEx(" Excute func 24 param error 1");
		}

		return EFuncRet.Continue;
	}
    /// <summary>
    /// Handles ID 25, a fixed reward. Like ID 24 it consumes the front server parameter, but it
    /// always opens the award window with the reward item IDs.
    /// </summary>
    private static EFuncRet HANDLE_FUNC_EXEC_FIX_REWARD(HandleTarget Target, FuncData funcdata, List<IxbeLix.FuncParam> lstParam, bool bPrehandle, System.Object param1)
    {
        if (bPrehandle)
        {
        }
        else if (lstParam != null && lstParam.Count > 0)
        {
            IxbeLix.FuncParam param = lstParam[0];
            // Removed before the ID check for the same reason as in the ID 24 handler, so a
            // mismatch still advances the shared list.
            lstParam.RemoveAt(0);

            if (param.FuncId == 25)
            {
                FuncRespParam25 data = new FuncRespParam25();
                ClientThriftSerialize.DeSerialize(data, param.Param);
                if (data != null && data.ItemPrizeList != null)
                {
                    List<int> itemIdLst = new List<int>();
                    for (int i = 0; i < data.ItemPrizeList.Count; ++i)
                    {
                        itemIdLst.Add(data.ItemPrizeList[i].ItemId);
                    }
                    GUIItemReward.OpenAwardItemUI(itemIdLst);
                }
            }
            else
            {
                ClientLog.Instance.LogErrorEx(" Excute func 25 param error 0");
            }
        }
        else
        {
            ClientLog.Instance.LogErrorEx(" Excute func 25 param error 1");
        }

        return EFuncRet.Continue;
    }
    /// <summary>
    /// Handles ID 26 by playing a present effect for each prize item, using the display settings
    /// configured in funcdata.
    /// </summary>
    private static EFuncRet HANDLE_FUNC_EXEC_PLAY_TEXT_EFFECT(HandleTarget Target, FuncData funcdata, List<IxbeLix.FuncParam> lstParam, bool bPrehandle, System.Object param1)
    {
        if (bPrehandle)
        {
        }
        else
        {
            //全服推送赠送赛豆特效表现
            if (lstParam == null || lstParam.Count == 0 || funcdata == null
                || funcdata.VParam == null || 4 > funcdata.VParam.Count)
            {
                // Missing server parameters or fewer than four configured values are only logged,
                // and the handler returns Continue so the rest of the group still runs.
                ClientLog.Instance.LogErrorEx(" Excute func 26 param error 0");
                return EFuncRet.Continue;
            }


            FuncRespParam26 param = null;
            // Unlike IDs 24 and 25, this searches the whole list for the first ID 26 parameter and
            // leaves the list unchanged.
            for (int i = 0; i < lstParam.Count; ++i)
            {
                if (lstParam[i].FuncId == 26)
                {
                    param = new FuncRespParam26();
                    ClientThriftSerialize.DeSerialize(param, lstParam[i].Param);
                    break;
                }
            }

            if (param == null || param.ItemPrizeList == null || param.ItemPrizeList.Count == 0)
            {
                ClientLog.Instance.LogErrorEx(" Excute func 26 param error 1");
                return EFuncRet.Continue;
            }

            // The four configured values are read by position: 0 placement, 1 text type, 2 display
            // type and 3 keep time.
            int position = funcdata.VParam[0].NParam;
            int TextType = funcdata.VParam[1].NParam;
            int DisType = funcdata.VParam[2].NParam;
            int KeepTimes = funcdata.VParam[3].NParam;

            // One effect is played per prize item, each with the same sender and receiver data.
            for(int i = 0; i < param.ItemPrizeList.Count; ++i)
            {
                PresentSystem.Instance.PlayPresentEffect(param.SendCharName, param.RecvCharName,
                                                         param.SenderSex, param.RecvSex, param.ItemPrizeList[i],
                                                         position, TextType, KeepTimes);
            }
        }

        return EFuncRet.Continue;
    }
    /// <summary>
    /// Handles ID 27 and returns Continue in both passes, so later entries still run.
    /// </summary>
    private static EFuncRet HANDLE_FUNC_EXEC_PLAY_ANI_EFFECT(HandleTarget Target, FuncData funcdata, List<IxbeLix.FuncParam> lstParam, bool bPrehandle, System.Object param1)
    {
        if (bPrehandle)
        {
        }

        return EFuncRet.Continue;
    }
    #endregion
}
