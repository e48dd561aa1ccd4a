/*
 * Reads configured function entries into simple value holders. ParseFunc finds an entry by group
 * and function ID and copies its integer parameters into FuncParseData.
 * ParseFuncValueChangeOneParam folds every matching value-change entry in a group into one
 * FuncParam by applying each entry's operator in order. Both look up groups through DataLoader,
 * and a missing group gives null or an empty FuncParam respectively.
 */
using UnityEngine;
using IxbeLix;

/// <summary>
/// Holds values read from one FuncData by ParseFunc; fields not filled for a given function ID keep
/// their defaults.
/// </summary>
public class FuncParseData
{
  public int iParam1 ;
  public int iParam2;
  public int iParam3;
  public int iParam4;
  public string szParam1;
  public string szParam2;
}
//交互协议功能参数解析
public static class FuncParse
{
    /// <summary>
    /// Uses the first entry in the group whose FuncID matches, and returns null if the group, its
    /// list or a match is missing.
    /// </summary>
    public static FuncParseData ParseFunc(int iGroupId, int iFuncId)
    {
        FuncDataGroup funcDataGroup = DataLoader.GetInstance().GetFuncDataGroup(iGroupId);
        if (funcDataGroup != null && funcDataGroup.VFuncData != null)
        {
            FuncData funcData = null;
            if (funcDataGroup.VFuncData.Count > 0)
            {
                for (int i = 0; i < funcDataGroup.VFuncData.Count;++i)
                {
                    if (funcDataGroup.VFuncData[i].FuncID != iFuncId)
                    {
                        continue;
                    }

                    funcData = funcDataGroup.VFuncData[i];
                    break;
                }
            }

            if (funcData != null)
            {
                return ParseFunc(funcData);
            }
        }
        return null;
    }
    //解析FuncData
    public static FuncParseData ParseFunc(FuncData funcData)
    {
        // Any exception while reading parameters is logged and turned into a null result.
        try
        {
            if (funcData != null)
            {
                if (null == GlobalScriptInstanceMgr.Instance._DataLoader)
                {
                    return null;
                }
               
                FuncParseData info = new FuncParseData();
                string szMessage = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(funcData.MessageID);               
                // Only FUNC_EXEC.HANDLE_FUNC_EXEC_62 has a parser. Other IDs are logged but still
                // return an empty, non-null FuncParseData.
                switch ((FUNC_EXEC)funcData.FuncID)
                {
                    case FUNC_EXEC.HANDLE_FUNC_EXEC_62:
                        {
                            // Exactly four values are required; any other count leaves all four
                            // integer fields at 0.
                            if (4 == funcData.VParam.Count)
                            {
                               
                                info.iParam1 = funcData.VParam[0].NParam;
                                info.iParam2 = funcData.VParam[1].NParam;
                                info.iParam3 = funcData.VParam[2].NParam;
                                info.iParam4 = funcData.VParam[3].NParam;                
                            }                  
                        }
                        break;
                    default:
                        ClientLog.Instance.LogErrorEx("Func id hadn't parse method!");
                        break;
                }

                return info;
            }
        }

        catch (System.Exception e)
        {
            ClientLog.Instance.LogError(e.ToString());
        }
        return null;
    }

    /// <summary>
    /// Loads the group by ID and delegates to the overload below, so a missing group gives an empty
    /// FuncParam.
    /// </summary>
    public static FuncParam ParseFuncValueChangeOneParam(int funcGroupId, FUNC_EXEC func, EFuncTarget target)
    {
        FuncDataGroup funcGroupData = DataLoader.GetInstance().GetFuncDataGroup(funcGroupId);
        return ParseFuncValueChangeOneParam(funcGroupData, func, target);
    }

    /// <summary>
        /// 解析功能组中指定的功能，只返回第一个改变项（只允许赋值改变项出现一次）
    /// </summary>
    public static FuncParam ParseFuncValueChangeOneParam(FuncDataGroup funcDataGroup, FUNC_EXEC func, EFuncTarget target)
    {
        // Starts from a new FuncParam and applies, in list order, every entry whose function,
        // target and single parameter match. Later entries therefore build on earlier ones.
        FuncParam param = new FuncParam();

        if (funcDataGroup == null || funcDataGroup.VFuncData == null)
        {
            return param;
        }

        for (int i = 0; i < funcDataGroup.VFuncData.Count; i++)
        {
            FuncData fd = funcDataGroup.VFuncData[i];
            // Entries with zero parameters or more than one are ignored.
            if ((int)func != fd.FuncID || target != fd.Target || fd.VParam.Count != 1)
            {
                continue;
            }

            FuncParam fsp = funcDataGroup.VFuncData[i].VParam[0];

            // Inc adds, Set overwrites and Dec subtracts both the integer and the float parts. For
            // example, Inc 5, Set 10, Dec 3 ends with NParam 7. Any other operator leaves the
            // value unchanged.
            if (fd.Operator == EFuncOperator.EFO_Inc)
            {
                param.NParam += fsp.NParam;
                param.FParam += fsp.FParam;
            }
            else if (fd.Operator == EFuncOperator.EFO_Set)
            {
                param.NParam = fsp.NParam;
                param.FParam = fsp.FParam;
            }
            else if (fd.Operator == EFuncOperator.EFO_Dec)
            {
                param.NParam -= fsp.NParam;
                param.FParam -= fsp.FParam;
            }
        }

        return param;
    }
    
}
