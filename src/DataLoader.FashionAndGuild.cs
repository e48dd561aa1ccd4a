/*
 * Answers lookups against configuration tables and the base config already loaded into this
 * partial class. It covers fashion entries, novice and function guides, wedding thanks and
 * fireworks, guild tables, married stages, star levels, room actions and idle actions. Most
 * getters check for a missing map and then return null, an empty value or a fallback. A few cache
 * results in fields: marryThankList is filled once, _guildHonorMaxLv is computed while it is zero,
 * and _guildExpMaxLv is refreshed by GetGuildExpMaxLv. GetGuildExp and GetGuildHonor clamp the
 * requested level through those max-level helpers before the lookup.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class DataLoader {

    // 充值中心获取sdk应该自己保存的货币字符串
    public string getRechargeCurrencyStr()
    {
        // Empty when not on the ZenvaLor iOS build, when the SDK config does not set
        // RechargeCurrency to 1, or when no currency has Switch 1; callers must treat an empty
        // string as "no currency list".
        string retStr = string.Empty;
        if (!CommonDefines.IsZENVALORIOSVersion())
        {
            return retStr;
        } 

		//充值货币代码根据服务器定制
        if(this.newBaseCfg != null && this.newBaseCfg.SDKCfg != null && this.newBaseCfg.SDKCfg.RechargeCurrency == 1
			&& this.mRechargeCurrencyMap != null && this.mRechargeCurrencyMap.VRechargeCurrency != null)
        {
            // Entries are joined in the dictionary's enumeration order, so two enabled entries
            // with currencies X and Y yield "X,Y".
            foreach (RechargeCurrency val in this.mRechargeCurrencyMap.VRechargeCurrency.Values)
            {
                if (val.Switch != 1)
                {
                    continue;
                }
                // The first enabled currency goes in without a comma, so the result never starts
                // with a separator.
                if (string.IsNullOrEmpty(retStr))
                {
                    retStr += val.Currency;
                }
                else
                {
                    retStr = retStr + "," + val.Currency;
                }
            }
        }
        return retStr;
    }
 
    public Dictionary<int,FashionCenter> GetAllFashionCenter()
    {
        // This hands out the table's own dictionary rather than a copy, so callers that change it
        // change the loaded table; mFashionCenterMap itself is not null-checked.
        return mFashionCenterMap.VFashionCenter;
    }
    
    /// <summary>
    /// 统一接口获取 让它们分开背景图特效与时效特效
    /// </summary>
    /// <param name="secondType"></param>
    /// <returns></returns>
    public List<FashionCenter> GetAllFashionCenterByFilter(int secondType)
    {
        // A new list is built on each call and keeps only entries whose Style equals secondType;
        // when nothing matches, the result is an empty list, not null.
        var output = new List<FashionCenter>();

        foreach(var aFashionCenter in mFashionCenterMap.VFashionCenter.Values)
        {
            if(secondType == aFashionCenter.Style)
            {
                output.Add(aFashionCenter);
            }
        }

        return output;
    }
    public List<FashionCenter> getFashionList()
    {
        // The list is new on each call, so adding or removing items in it leaves the table
        // unchanged.
        List<FashionCenter> mAllFashionCenterList= new List<FashionCenter>();
        foreach (FashionCenter value in mFashionCenterMap.VFashionCenter.Values)
        {
            mAllFashionCenterList.Add(value);
        }
        return mAllFashionCenterList;
    }
    /// <summary>
    /// 获取从表格内读取的时装效果中心表单。
    /// </summary>
    /// <returns></returns>
    public int GetFashionCenterHandEffectNum(bool pIsDynamic)
    {
        // A combo count of 3 is the fallback when either the base config or its DanceCfg is
        // missing; otherwise pIsDynamic picks DynamicComboCount over TraditionPerfectComboCount.
        if (newBaseCfg == null)
        {
            return 3;
        }
        else
        {
            if (newBaseCfg.DanceCfg != null)
            {
                if (pIsDynamic == true)
                {
                    return newBaseCfg.DanceCfg.DynamicComboCount;
                }
                else
                {
                    return newBaseCfg.DanceCfg.TraditionPerfectComboCount;
                }
            }
            else
            {
                return 3;
            }
            
        }        
    }

    public FashionCenter GetFashionDefautConf(IxbeLix.FashionSubType fType)
    {
        // The config is read through DataLoader.GetInstance() rather than this, so the lookup uses
        // the singleton's base config.
        NewBaseCfg mBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (mBaseCfg != null && mBaseCfg.FashionCfg != null && mBaseCfg.FashionCfg.DefaultFashion != null)
        {
            // The order of Ids decides ties: with Ids [101, 205], both of Style 2, fType 2 returns
            // entry 101.
            for (int i = 0; i < mBaseCfg.FashionCfg.DefaultFashion.Ids.Count; i++)
            {
                int fashionId = mBaseCfg.FashionCfg.DefaultFashion.Ids[i];
                FashionCenter mFashionCenter = GetFashionCenter(fashionId);
                // Like the int overload, a default id missing from the table is skipped.
                if (mFashionCenter != null && mFashionCenter.Style == (int)fType)
                {
                    return mFashionCenter;
                }
            }
        }
        return null;
    }
    //获取默认时装Ids
    public List<int> GetFashionDefautConfIDS()
    {
        NewBaseCfg mBaseCfg = GetNewBaseCfg();
        if (mBaseCfg != null && mBaseCfg.FashionCfg != null && mBaseCfg.FashionCfg.DefaultFashion != null)
        {
            // On success this returns the configured list itself, so changes made to it persist;
            // when any part of the config is missing, a fresh empty list is returned.
            return mBaseCfg.FashionCfg.DefaultFashion.Ids;
        }
        else
        {
            return new List<int>();
        }
    }

    /// <summary>
    /// This matches the enum overload, but the Style comparison uses the raw int as given.
    /// </summary>
    public FashionCenter GetFashionDefautConf(int fType)
    {
        NewBaseCfg mBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (mBaseCfg!=null)
        {
            if (mBaseCfg.FashionCfg != null && mBaseCfg.FashionCfg.DefaultFashion!=null)
            {
                for (int i = 0; i < mBaseCfg.FashionCfg.DefaultFashion.Ids.Count; i++)
                {
                    int fashionId = mBaseCfg.FashionCfg.DefaultFashion.Ids[i];
                    FashionCenter mFashionCenter=GetFashionCenter(fashionId);
                    if (mFashionCenter!=null && mFashionCenter.Style == fType)
                    {
                        return mFashionCenter;
                    }
                }
            }
        }
        return null;
    }

    public NoviceGuide GetNoviceGuideByID(int id)
    {
        // Zero and negative ids count as "no guide" and return before any table access.
        if (id  <= 0)
        {
            return null;
        }

        // Only the inner dictionary is null-checked here, not mNoviceGuideMap itself.
        if (mNoviceGuideMap.VNoviceGuide != null && mNoviceGuideMap.VNoviceGuide.ContainsKey(id))
        {
            return mNoviceGuideMap.VNoviceGuide[id];
        }
        return null;
    }

    public List<FunctionDirect> GetFunctionDirectByLevelAndUIID(int level, int uiID, int ignoreID)
    {
        List<FunctionDirect> tDirectList = new List<FunctionDirect>();

        // Saved guide ids are fetched once before the loop and passed to each per-entry check,
        // which avoids re-reading them for every entry.
        string[] tAlreadyHaveID = Sington<FunctionDataSave>.Instance.GetAllSavedGuideID();
        foreach (FunctionDirect tFunctionDirect in mFunctionDirectMap.VFunctionDirect.Values)
        {
            // ignoreID removes the one step the caller is already listening for, even when that
            // step otherwise qualifies.
            if (tFunctionDirect.DirectSetpID == ignoreID)
            {
                //监测到function指引已经加到监听里
                continue;
            }

            if (tFunctionDirect.UiId != uiID)
            {
                continue;
            }
            // An EndLevel of 0 means there is no upper level limit; with EndLevel 10, level 10 is
            // kept and level 11 is skipped.
            if (tFunctionDirect.EndLevel != 0)
            {
                if (level > tFunctionDirect.EndLevel)
                {
                    continue;
                }
            }
            if (Sington<FunctionDataSave>.Instance.GetDataIsSavedByID(tAlreadyHaveID, tFunctionDirect.DirectSetpID) == true)
            {
                continue;
            }
			bool tIsCanOpen = true;
            // Every condition in the group has to pass, and the first failure stops the checks; an
            // empty group lets the step through.
            foreach (ConditionLimit tConditionLimit in tFunctionDirect.ConditionLimitGroup)
            {
                IFunctionGuideStartCondition tFunctionStart = Sington<FunctionGuideConditionFactory>.Instance.GetStartConditionByType(tConditionLimit.ConditionType);
                if (tFunctionStart.IsCanOpen(tConditionLimit.ParameterMale, tConditionLimit.ParameterFemale) == false)
                {
					tIsCanOpen = false;
					break;
                }
            }
			if (tIsCanOpen == false)
			{
				continue;
			}
			tDirectList.Add(tFunctionDirect);
        }
        // When no step qualifies, the result is null rather than an empty list, so callers must
        // null-check it; otherwise the steps come back ordered by FunctionDirectComparer.
        if (tDirectList.Count > 0)
        {
            tDirectList.Sort(Sington<FunctionDirectComparer>.Instance);
            return tDirectList;
        }
        return null;
    }

    public NoviceGuideLimit GetNoviceGuideLimit(int pID)
    {
        if (pID <= 0)
        {
            return null;
        }

        // Unlike GetNoviceGuideByID, this also checks whether the outer map is null.
        if (mNoviceLimitMap == null || mNoviceLimitMap.VNoviceGuideLimit == null)
        {
            return null;
        }
        if (mNoviceLimitMap.VNoviceGuideLimit.ContainsKey(pID))
        {
            return mNoviceLimitMap.VNoviceGuideLimit[pID];
        }
        return null;
    }
    /// <summary>
    /// 获得搬砖致谢语列表
    /// </summary>
    /// <returns></returns>
    public List<MarryThanking> GetMarryTankList()
    {
        // When the table is missing, the cached list is returned as it stands, which may be empty.
        if (mMarryThankMap == null || mMarryThankMap.VMarryThanking == null)
        {
            return marryThankList;
        }

        // The list is built only while it is empty, then cached in marryThankList sorted by
        // ascending ID; after it has been filled, later changes to the table are not picked up.
        if (marryThankList.Count == 0)
        {
            foreach (MarryThanking val in this.mMarryThankMap.VMarryThanking.Values)
            {
                marryThankList.Add(val);
            }
            marryThankList.Sort((a,b)=>{
                return a.ID.CompareTo(b.ID); 
            });
        }
        return marryThankList;
    }
    /// <summary>
    /// 搬砖致谢语
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public MarryThanking GetMarryThank(int ID)
    {
        if (mMarryThankMap == null || mMarryThankMap.VMarryThanking == null)
        {
            return null;
        }
        // The key is not checked first, unlike getMarryFireWork, so a missing ID depends on the
        // indexer's behaviour rather than returning null.
        return this.mMarryThankMap.VMarryThanking[ID];
    }

    /// <summary>
    ///  获取婚礼烟花配置
    /// </summary>
    /// <param name="fireStyle"></param>
    /// <returns></returns>
    public MarryFireWork getMarryFireWork(WeddingProcessLogic.EFireStyle fireStyle)
    {
        // The enum value itself serves as the table key.
        int id = (int)fireStyle;
        if (this.mMarryFireWorkMap == null || this.mMarryFireWorkMap.VMarryFireWork == null || !this.mMarryFireWorkMap.VMarryFireWork.ContainsKey(id)) {
            return null;
        }
        return this.mMarryFireWorkMap.VMarryFireWork[id];
    }

    /// <summary>
    /// 获取公会徽章配置
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public GuildSign GetGuildSign(int id)
    { 
        // Only the outer map is null-checked, not VGuildSign.
        if (mGuildSignMap == null)
        {
            return null;
        }
        if (mGuildSignMap.VGuildSign.ContainsKey(id))
        {
            return mGuildSignMap.VGuildSign[id];
        }
        else
        {
            // An absent id at or above the entry count falls back to key Count-1: with 5 entries,
            // id 7 returns key 4. An absent id below the count returns null.
            int num = mGuildSignMap.VGuildSign.Count;
            if (id >= num)
            {
                return mGuildSignMap.VGuildSign[num - 1];
            }
        }
        return null;
    }

    /// <summary>
    /// 获取公会商店配置
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public GuildShop GetGuildShop(int id)
    {
        if (mGuildShopMap != null && mGuildShopMap.VGuildShop.ContainsKey(id))
        {
            return mGuildShopMap.VGuildShop[id];
        }
        return null;
    }

    /// <summary>
    /// 获取公会等级配置
    /// </summary>
    /// <param name="lv"></param>
    /// <returns></returns>
    public GuildExp GetGuildExp(int lv)
    {
        // Levels above the maximum are clamped first: with 20 levels, lv 25 reads level 20.
        // GetGuildExpMaxLv updates _guildExpMaxLv only when the map exists.
        if (lv > GetGuildExpMaxLv())
        {
            lv = _guildExpMaxLv;
        }
        if (mGuildExpMap != null && mGuildExpMap.VGuildExp.ContainsKey(lv))
        {
            return mGuildExpMap.VGuildExp[lv];
        }
        return null;
    }

    /// <summary>
    /// 公会等级最大等级
    /// </summary>
    /// <returns></returns>
    public int GetGuildExpMaxLv(int pDefault = 15)
    {
        if (mGuildExpMap == null || mGuildExpMap.VGuildExp == null || mGuildExpMap.VGuildExp.Keys == null)
        {
            return pDefault;
        }
        // The maximum is the number of keys, not the largest key, so it matches the top level only
        // when keys run 1..N without gaps; keys 1, 2 and 5 give 3.
        _guildExpMaxLv = mGuildExpMap.VGuildExp.Keys.Count;
        return _guildExpMaxLv;
    }
    

    /// <summary>
    /// 获取公会荣誉配置
    /// </summary>
    /// <param name="lv"></param>
    /// <returns></returns>
    public GuildHonor GetGuildHonor(int lv)
    {
        // The clamp relies on getGuildHonorMaxLv; if the map has never been scanned, the maximum
        // is 0, so any positive lv is looked up as level 0.
        if (lv > getGuildHonorMaxLv())
        {
            lv = _guildHonorMaxLv;
        }
        if (mGuildHonorMap != null && mGuildHonorMap.VGuildHonor.ContainsKey(lv))
        {
            return mGuildHonorMap.VGuildHonor[lv];
        }
        return null;
    }

    public int getGuildHonorMaxLv()
    {
        if (mGuildHonorMap != null)
        {
            // The scan runs only while the cached value is still 0, so it is done once and then
            // kept even if the table later changes.
            if (_guildHonorMaxLv == 0)
            {
                foreach (var val in mGuildHonorMap.VGuildHonor.Keys)
                {
                    if (val > _guildHonorMaxLv)
                    {
                        _guildHonorMaxLv = val;
                    }
                }
            }
            return _guildHonorMaxLv;
        }
        // Without a map, this returns whatever value was cached before, 0 if no scan has happened
        // yet.
        return _guildHonorMaxLv;
    }

    /// <summary>
    /// 获取公会权限配置
    /// </summary>
    /// <param name="degree"></param>
    /// <returns></returns>
    public GuildAuthority GetGuildAuthority(IxbeLix.GuildDegree degree)
    {
        // The degree enum is cast to int and used as the table key.
        if (mGuildAuthorityMap != null && mGuildAuthorityMap.VGuildAuthority.ContainsKey((int)degree))
        {
            return mGuildAuthorityMap.VGuildAuthority[(int)degree];
        }
        return null;
    }

    /// <summary>
    /// 获取公会默认徽章的ID
    /// </summary>
    /// <returns></returns>
    public string GetGuildDefaultIcon()
    {
        // The result is an empty string when the base config or its guild section is missing.
        var nStr = string.Empty;
        if (newBaseCfg != null)
        {
            if (newBaseCfg.NewGuildCfg != null)
            {
                nStr = newBaseCfg.NewGuildCfg.DefaultGuildHead;
            }
        }
        return nStr;
    }
    /// <summary>
    /// Gets the guild task pay CS.
    /// </summary>
    /// <returns>The guild task pay CS.</returns>
    /// <param name="pLv">P lv.</param>
    /// <param name="pDefault">P default.</param>
    public GuildTaskPay GetGuildTaskPay(int pLv, int pDefault = 1)
    {
        // An exact level match wins; failing that, a missing default key means the result is null.
        if (mGuildTaskPayMap != null && mGuildTaskPayMap.VGuildTaskPay != null && mGuildTaskPayMap.VGuildTaskPay.ContainsKey(pLv))
        {
            return mGuildTaskPayMap.VGuildTaskPay[pLv];
        }
        else if (mGuildTaskPayMap == null || mGuildTaskPayMap.VGuildTaskPay == null || !mGuildTaskPayMap.VGuildTaskPay.ContainsKey(pDefault))
        {
            return null;
        }
        else
        {
            // For levels above 1, the entry keyed by the key count acts as the top level: with
            // keys 1..5, pLv 9 returns key 5, while pLv 0 falls back to pDefault.
            if (pLv > 1)
            {
                var nCount = mGuildTaskPayMap.VGuildTaskPay.Keys.Count;
                if (mGuildTaskPayMap.VGuildTaskPay.ContainsKey(nCount))
                {
                    return mGuildTaskPayMap.VGuildTaskPay[nCount];
                }
            }
            return mGuildTaskPayMap.VGuildTaskPay[pDefault];
        }
    }
    
    /// <summary>
    /// Gets the guild task.
    /// </summary>
    /// <returns>返回一个公会配置.若是找不到，返回null</returns>
    /// <param name="pTaskID">P task I.</param>
    public GuildQuest GetGuildTask(int pTaskID)
    {
        GuildQuest nGuildTask = null;
        // Any exception during the lookup, including a missing task id, is caught and becomes
        // null, so callers see null for every failure.
        try
        {
			if (mGuildTaskMap == null)
			{
				nGuildTask = null;
			}
			else
			{	
				if (mGuildTaskMap.VGuildQuest == null)
				{
					nGuildTask = null;
				}
				else
				{
					nGuildTask = mGuildTaskMap.VGuildQuest[pTaskID];
				}
			}           
        }
        catch (System.Exception)
        {
            nGuildTask = null;
        }
        return nGuildTask;
    }

    public MarriedStage GetMarriedStage(int id)
    {
		return null;
   }

    public Dictionary<int, MarriedStage> GetMarriedStageDic()
    {
        // This returns the table's own dictionary, or null when the map was not loaded.
        if (mMarriedStageMap == null)
        {
            return null;
        }

        return mMarriedStageMap.VMarriedStage;
    }

    public StarLevel GetStarLightLevelCfg(int lv)
    {
        // The list is searched in order, and the first entry whose Level equals lv is returned;
        // when none matches, Find gives the default value.
        return mStarLightLevelMap.VStarLevel.Find(a => a.Level == lv);
    }

    #region 场景二人互动
    public RoomAction GetRoomAction(int iId)
    {
        // Only VRoomAction is null-checked here, not mRoomActionMap.
        if(mRoomActionMap.VRoomAction!=null && mRoomActionMap.VRoomAction.ContainsKey(iId))
            return mRoomActionMap.VRoomAction[iId];
		return null;
    }
    #endregion

    public List<int> GetRoomRandomIdleList()
    {
        // The configured list itself is returned, so changes to it persist; null means any part of
        // the idle-action config is missing.
        if (newBaseCfg != null)
        {
            DanceCfg danceCfg = newBaseCfg.DanceCfg;
            if (danceCfg != null)
            {
                if (danceCfg.RoomIdleActionCfg != null)
                {
                    if(danceCfg.RoomIdleActionCfg.ActionIDs != null)
                    {
                        List<int> ids = danceCfg.RoomIdleActionCfg.ActionIDs;
                        return ids;
                    }
                }
            }
        }
        return null;
    }

    public int GetRoomRandomIdleID()
    {
        if (newBaseCfg != null)
        {
            DanceCfg danceCfg = newBaseCfg.DanceCfg;
            if (danceCfg != null)
            {
                if (danceCfg.RoomIdleActionCfg != null)
                {
                    if(danceCfg.RoomIdleActionCfg.ActionIDs != null)
                    {
                        List<int> ids = danceCfg.RoomIdleActionCfg.ActionIDs;
                        // An empty list returns 0, the same as missing config, so 0 stands for "no
                        // idle action".
                        if (ids.Count == 0)
                            return 0;
                        // The integer Random.Range excludes its upper bound, so idx always falls
                        // between 0 and Count-1.
                        int idx = UnityEngine.Random.Range(0, ids.Count);
                        return ids[idx];
                    }
				}
			}
		}
		return 0;
    }

    public float GetRoomRandomIdleTime()
    {
        if (newBaseCfg != null)
        {
            DanceCfg danceCfg = newBaseCfg.DanceCfg;
            if (danceCfg != null)
            {
                var timeMin = danceCfg.RoomIdleActionTimeMin;
                var timeMax = danceCfg.RoomIdleActionTimeMax;
                // The float Random.Range includes both bounds, so the delay lies between
                // RoomIdleActionTimeMin and RoomIdleActionTimeMax; without DanceCfg the delay is
                // 0.
                return UnityEngine.Random.Range(timeMin, timeMax);
            }
        }
        return 0;
    }
}
