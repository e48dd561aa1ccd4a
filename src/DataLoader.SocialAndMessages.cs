/*
 * Read-only lookups over configuration tables that DataLoader loads into its fields, covering
 * social poses, guilds, VIP privileges, messages, tasks, expressions, red packets and wedding
 * fireworks. Most getters check a dictionary key and return null on a miss rather than throwing,
 * while a few return a fixed fallback number or an empty string. The couple and close-friend
 * methods first resolve the pose id saved by the server, falling back through
 * GetSocialDefaultPosId, and then map that pose to a left or right animation id. The message
 * getters chain from an enum to an int id, then to a MessageTxt record, then to its text, and
 * finally to formatted text. No method here changes any loaded table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 游戏基础配置数据
/// </summary>
public partial class DataLoader
{
	#region

	/// <summary>
	/// 获取PrivityTest
	/// </summary>
	/// <param name="nId">失败从永久索引</param>
	/// <returns></returns>
	public PrivityTest GetPrivityTest(int nId)
	{
		// Checking the key before indexing turns a missing id into null instead of a
		// KeyNotFoundException. The map and its dictionary are dereferenced without a null check,
		// so they must be loaded before this is called.
		if (mPrivityTestMap.VPrivityTest.ContainsKey(nId) == false)
			return null;
		return mPrivityTestMap.VPrivityTest[nId];
	}

	/// <summary>
	/// 获取RedHeartRandomTest
	/// </summary>
	/// <param name="nId">失败从永久索引</param>
	/// <returns></returns>
	public RedHeartRandom GetRedHeartRandom(int nId)
	{
		if (mRedHeartRandomMap.VRedHeartRandom.ContainsKey(nId) == false)
			return null;
		return mRedHeartRandomMap.VRedHeartRandom[nId];
	}

	/// <summary>
	/// 获取工会数据
	/// </summary>
	/// <param name="level">工会等级</param>
	/// <returns></returns>
	public BaseGuild GetBaseGuild(int level)
	{
		// The stored value is cast to BaseGuild. A level with no entry yields null.
		return mapBaseGuild.ContainsKey(level)
			? (BaseGuild)mapBaseGuild[level]
			: null;
	}

	/// <summary>
	/// 获取创建工会消耗钻石数
	/// </summary>
	/// <returns>消耗钻石数</returns>
	public int GetCreateGuildMoney()
	{
		// The creation cost is read indirectly: NewGuildCfg names a function id, that function
		// group is looked up, and the first param of its first entry is the cost. A missing
		// config, group or param list gives 0.
		int funcID = 0;
		if (newBaseCfg != null && newBaseCfg.NewGuildCfg != null)
		{
			funcID = newBaseCfg.NewGuildCfg.CreatGuildFunction;
			FuncDataGroup funcData = GetInstance().GetFuncDataGroup(funcID);
			if (funcData != null && funcData.VFuncData != null)
			{
				if (funcData.VFuncData[0].VParam != null)
				{
					return funcData.VFuncData[0].VParam[0].NParam;
				}
			}
		}
		return 0;
	}

	/// <summary>
	/// 获取工会数据
	/// </summary>
	/// <returns>工会数据列表</returns>
	public List<BaseGuild> GetBaseGuild()
	{
		// The loaded list itself is returned, or null if the guild table was never loaded.
		if (vBaseGuild == null)
			return null;
		return vBaseGuild.VBaseGuild;
	}
        
	public TouchAnimationClick GetClickTouchAnim(int partId)
	{
		// A null dictionary and a missing part id both yield null.
		if (mTouchAnimClickMap.VTouchAnimationClick != null && mTouchAnimClickMap.VTouchAnimationClick.ContainsKey(partId))
		{
			return mTouchAnimClickMap.VTouchAnimationClick[partId];
		}
		return null;
	}

	public TouchAnimationSlide GetSlideTouchAnim(int animId)
	{
		if (mTouchAnimSlideMap.VTouchAnimationSlide != null && mTouchAnimSlideMap.VTouchAnimationSlide.ContainsKey(animId))
		{
			return mTouchAnimSlideMap.VTouchAnimationSlide[animId];
		}
		return null;
	}
    
	#endregion

	#region 动作姿势

	/// <summary>
	/// 获取社交动作定义
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public SocialAnimation GetSocialAnimation(int nId)
	{
		if (mSocialAnimationMap.VSocialAnimation.ContainsKey(nId) == false)
			return null;
		return mSocialAnimationMap.VSocialAnimation[nId];
	}

	/// <summary>
	/// 有效的闺蜜单手搂脖子姿势。服务器保存了每个玩家的选择(不管选没选)
	/// 若配置服务器指定了0，则程序使用table里的默认值。
	/// </summary>
	/// <param name="nId">服务器保持的id</param>
	/// <returns>真正使用的动作id</returns>
	public int GetCloseFriendDefaultPoseId(int nId, bool left)
	{
		// An id of zero or less means the player never chose a pose, so the table default for
		// close friends is used. The result is a pose id, not an animation id.
		if (nId <= 0)
		{
			nId = this.GetSocialDefaultPosId(SocialAnimationType.CLOSE_FRIEND);
		}

		// An id missing from the table also falls back to the default. If no default exists, 0 is
		// returned.
		SocialAnimation animation = GetSocialAnimation(nId);
		if (animation == null)
		{
			nId = this.GetSocialDefaultPosId(SocialAnimationType.CLOSE_FRIEND);
		}
		return nId;
	}

	/// <summary>
	/// 闺蜜挽手的动作
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public int GetCloseFriendSocialAnimationIdByPoseId(int nId, bool left)
	{
		// This resolves the pose id exactly as GetCloseFriendDefaultPoseId does, then converts it
		// to the animation for one side.
		if (nId <= 0)
		{
			nId = this.GetSocialDefaultPosId(SocialAnimationType.CLOSE_FRIEND);
		}

		SocialAnimation animation = GetSocialAnimation(nId);
		if (animation == null)
		{
			nId = this.GetSocialDefaultPosId(SocialAnimationType.CLOSE_FRIEND);
		}
		// The lookup is repeated because nId may have just been replaced by the default.
		animation = GetSocialAnimation(nId);

		if (animation != null)
		{
			// If even the default pose is absent, nId is returned unconverted, which may be 0 or
			// the unresolved pose id.
			nId = left ? animation.AnimationLeft : animation.AnimationRight;
		}

		return nId;
	}

	/// <summary>
	/// 获取有效的情侣姿势ID（服务器保存了每个玩家的华丽选择(不管选没选)
	/// 若配置服务器指定了0，则程序使用table里的默认值。
	/// @param	nId	服务器保持的id
	/// @param	left
	/// @return	真正使用的动作Id
	/// </summary>
	public int GetLoverDefaultPoseId(int nId, bool left)
	{
		// This is the same fallback as the close-friend version, using Lover entries. For example,
		// nId = -1 returns the first free Lover pose id, or 0 if there is none.
		if (nId <= 0)
		{
			nId = this.GetSocialDefaultPosId(SocialAnimationType.Lover);
		}

		SocialAnimation animation = GetSocialAnimation(nId);
		if (animation == null)
		{
			nId = this.GetSocialDefaultPosId(SocialAnimationType.Lover);
		}
		return nId;
	}

	/// <summary>
	/// 获取情侣的社交动作
	/// 
	/// @param	nId 社交动作的ID
	/// @param	left
	/// @return	社交动作
	/// </summary>
	public int GetLoverSocialAnimationIdByPoseId(int nId, bool left)
	{
		//1.若服务器指定了ID，则尝试使用服务器的ID

		if (nId <= 0)
		{
			// A non-positive server id is replaced by the free Lover default before the table
			// lookup.
			nId = GetSocialDefaultPosId(SocialAnimationType.Lover);
		}
		SocialAnimation animation = GetSocialAnimation(nId);
		if (animation == null)
		{
			// An id with no table entry also falls back to the default. The lookup below then
			// re-reads the possibly new id.
			nId = GetSocialDefaultPosId(SocialAnimationType.Lover);
		}

		//3.返回配置的值.
		animation = GetSocialAnimation(nId);
		if (animation != null)
		{
			nId = left ? animation.AnimationLeft : animation.AnimationRight;
		}

		return nId;
	}

	/// <summary>
	/// The default is the first entry of the requested type with Cost 0 in the dictionary's
	/// enumeration order. It is 0 if the table is missing or no free entry of that type exists.
	/// </summary>
	private int GetSocialDefaultPosId(SocialAnimationType type)
	{
		int id = 0;
		if (mSocialAnimationMap != null && mSocialAnimationMap.VSocialAnimation != null)
		{
			foreach (SocialAnimation sAni in mSocialAnimationMap.VSocialAnimation.Values)
			{
				if (sAni.Type == type && sAni.Cost == 0)
				{
					id = sAni.Id;
					break;
				}
			}
		}
		return id;
	}
	#endregion

	#region 聊天
	public RedHeartType GetRedHeartType(int nId)
	{
		if (mRedHeartTypeMap.VRedHeartType.ContainsKey(nId) == false)
			return null;
		return mRedHeartTypeMap.VRedHeartType[nId];
	}
	#endregion

	#region 伴侣系统
	/// <summary>
	/// 获取SpouseExp
	/// </summary>
	/// <param name="nId">失败从永久索引</param>
	/// <returns></returns>
	public SpouseExp GetSpouseExp(int nId)
	{
		if (mSpouseExpMap.VSpouseExp.ContainsKey(nId) == false)
			return null;
		return mSpouseExpMap.VSpouseExp[nId];
	}
	#endregion

	#region 社会任务函数

	/// <summary>
	/// 根据ID获取任务课程
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public BaseCourse GetBaseCourse(int nId)
	{
		// The stored value is cast to BaseCourse. A missing id gives null.
		return mapBaseCourse.ContainsKey(nId)
			? (BaseCourse)mapBaseCourse[nId]
			: null;
	}

	/// <summary>
	/// 根据类型获取任务课程
	/// </summary>
	/// <param name="eType"></param>
	/// <returns></returns>
	public List<BaseCourse> GetBaseCourse(ECourseType eType)
	{
		// Only MAIN, BRANCH and DAILY map to prebuilt lists. Any other course type yields null.
		switch (eType)
		{
			case ECourseType.MAIN:
				return MainTaskCourse;
			case ECourseType.BRANCH:
				return BranchTaskCourse;
			case ECourseType.DAILY:
				return DailyTaskCourse;
			default:
				break;
		}
		return null;
	}
	#endregion

	#region 邂逅请求函数

	/// <summary>
	/// 根据ID获取邂逅信息
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public Found GetFound(int nId)
	{
		// VFound is keyed by Int16, so the id is narrowed first. In the default unchecked context,
		// 40000 becomes -25536 and looks up that key instead.
		if (mFoundMap.VFound.ContainsKey((System.Int16)nId) == false)
			return null;
		return mFoundMap.VFound[(System.Int16)nId];
	}
	#endregion

	#region 婚礼烟花
	/// <summary>
	/// 读取配置，获取烟花费用
	/// </summary>
	/// <returns></returns>
	public int GetWeddingFireCostGold()
	{
		// The first firework entry with CostType 0 supplies the gold cost. If the table is missing
		// or has no such entry, 1000 is returned.
		if (mMarryFireWorkMap != null && mMarryFireWorkMap.VMarryFireWork != null)
		{
			foreach (MarryFireWork obj in mMarryFireWorkMap.VMarryFireWork.Values)
			{
				if (obj.CostType == 0)
				{
					return obj.Cost;
				}
			}
		}
		return 1000;
	}

	public int GetWeddingFireCostBindDiamond()
	{
		if (mMarryFireWorkMap != null && mMarryFireWorkMap.VMarryFireWork != null)
		{
			foreach (MarryFireWork obj in mMarryFireWorkMap.VMarryFireWork.Values)
			{
				// The first entry with CostType 2 supplies the bind-diamond cost. Otherwise 200 is
				// returned.
				if (obj.CostType == 2)
				{
					return obj.Cost;
				}
			}
		}
		return 200;
	}

	#endregion

	#region 网易压缩video码率接口
	/// <summary>
	/// 网易压缩video码率接口。
	/// </summary>
	/// <returns></returns>
	public string GetZenvaLorCompactUrl()
	{
		return string.Empty;
	}
	#endregion

	/// <summary>
	/// 婚礼对话等待时间
	/// </summary>
	/// <returns></returns>
	public int GetWeddingWaitSoundTime()
	{
		// Returns 0 when the base config or its marriage section is not loaded.
		if (newBaseCfg != null && newBaseCfg.MarryCfg != null)
		{ 
			return newBaseCfg.MarryCfg.MarryTalkTimeCfg;
		}
        
		return 0;
	}
    //vip特权信息获取
    public VIPPrivilege GetVIPRight(int nLevel)
    {
        // A null dictionary or a missing level both yield null.
        if (mVipPrevilegeMap.VVIPPrivilege!=null)
        {
            if (mVipPrevilegeMap.VVIPPrivilege.ContainsKey(nLevel))
                return mVipPrevilegeMap.VVIPPrivilege[nLevel];
        }
        return null;
    }
    // 下一个VIP特权开启关闭任意足迹
    public int NextVipOpenCanCloseLBS()
    {
        // Levels 1 through GetVipMaxLevel are scanned, and the first one whose LBSSecrecy is
        // non-zero is returned, or 0 if none qualify. The bound is re-evaluated on each pass.
        int result = 0;
        for (int i = 1;i<=GetVipMaxLevel();++i)
        {
            VIPPrivilege temp = null;
            // TryGetValue leaves temp null for a level with no entry, so gaps in the level keys
            // are skipped.
            mVipPrevilegeMap.VVIPPrivilege.TryGetValue(i, out temp);
            if(temp!=null)
            {
                if(temp.LBSSecrecy!=0)
                {
                    result = i;
                    break;
                }
            }
        }
        return result;
    }
    //获取vip表的最大等级；
    public int GetVipMaxLevel()
    {
        // The entry count serves as the maximum level, which assumes keys run from 1 to Count. For
        // example, 10 entries scan levels 1 to 10. An unloaded table reports 1.
        if(mVipPrevilegeMap.VVIPPrivilege!=null)
        {
            return  mVipPrevilegeMap.VVIPPrivilege.Count ;
        }
        return 1;
    }
    #region 炼筋表

    /// <summary>
    /// 获取炼筋表
    /// </summary>
    /// <param name="nLevel"></param>
    /// <returns></returns>
    public BtlNoteLib GetBtlNoteLib(int nLevel)
    {
        // This is a linear scan returning the first row whose NLevel matches, or null if none
        // does.
        for (int i = 0; i < vBtlNoteLib.VBtlNoteLib.Count; i++)
        {
            if (vBtlNoteLib.VBtlNoteLib[i].NLevel == nLevel)
            {
                return vBtlNoteLib.VBtlNoteLib[i];
            }
        }
        return null;
    }

    #endregion

	/// <summary>
	/// 获取消息提示 
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public MessageTxt GetMessageTxtData(int nId)
	{
		// A null dictionary or an unknown id both give null.
		if (mMessageTxtMap.VMessageTxt != null)
			return !mMessageTxtMap.VMessageTxt.ContainsKey(nId) ? null : mMessageTxtMap.VMessageTxt[nId];
		return null;
	}

	/// <summary>
	/// 获取消息提示
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public MessageTxt GetMessageTxtData(MESSAGE_ID nId)
	{
		// The enum value is cast straight to its integer table key.
		return GetMessageTxtData((int)nId);
	}

	/// <summary>
	/// Gets the message text.
	/// </summary>
	/// <returns>The message text.</returns>
	/// <param name="nId">N identifier.</param>
	public string GetMessageTxt(int nId)
	{
		// A missing message becomes an empty string, so callers can display the result without a
		// null check.
		MessageTxt temp = GetMessageTxtData(nId);
		if (temp != null)
			return temp.SzMessage;
		return string.Empty;
	}

	/// <summary>
	/// 获取消息提示
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public string GetMessageTxt(MESSAGE_ID iId)
	{
		return GetMessageTxt((int)iId);
	}

	/// <summary>
	/// 获取消息提示
	/// </summary>
	/// <param name="nId">消息ID</param>
	/// <param name="param">参数面板</param>
	/// <returns></returns>
	public string GetMessageTxt(MESSAGE_ID iId, params object[] param)
	{
		// The looked-up text is the format template, and param supplies its arguments.
		String szMessage = GetMessageTxt(iId);
		return StringFormat.Format(szMessage, param);
	}

	/// <summary>
	/// 获取表情
	/// </summary>
	/// <param name="szId"></param>
	/// <returns></returns>
	public ExpressionTxt GetExpressionTxt(int nId, int mType = 0)
	{
		// An entry is returned only if it exists and its Type equals mType, which defaults to 0.
		// An entry of another type counts as missing.
		ExpressionTxt ret = null;
		if (mExpressionTxtMap.VExpressionTxt.ContainsKey(nId))
		{
			ret = mExpressionTxtMap.VExpressionTxt[nId];
		}
		else
		{
			ret = null;
		}

		if (ret == null)
			return null;

		if (ret.Type != mType)
			return null;

		return ret;
	}

	/// <summary>
	/// 获取表情
	/// </summary>
	/// <param name="szId"></param>
	/// <returns></returns>
	public ExpressionTxt GetExpressionTxtByName(string _name, int mType = 0)
	{
		// This is a linear scan over all expressions, and both name and type must match. The first
		// match in enumeration order wins.
		foreach (ExpressionTxt mExpressionTxt in mExpressionTxtMap.VExpressionTxt.Values)
		{
			if (_name == mExpressionTxt.SzExpression && (mExpressionTxt.Type == mType))
			{
				return mExpressionTxt;
			}
		}
		return null;
	}

	/// <summary>
	/// 获取即兴演奏列表
	/// </summary>
	/// <param name="nId"></param>
	/// <returns></returns>
	public DanceSoloList GetDanceSoloList(int nId)
	{
		if (mDanceSoloListMap.VDanceSoloList.ContainsKey(nId) == false)
			return null;
		return mDanceSoloListMap.VDanceSoloList[nId];
	}

	/// <summary>
	/// 获取玩家头像描述
	/// </summary>
	/// <param name="szId"></param>
	/// <returns></returns>
	public PlayerIcon GetPlayerIcon(int szId)
	{
		// A null map or dictionary is tolerated here and yields null.
		if (mPlayerIconMap == null || mPlayerIconMap.VPlayerIcon == null)
			return null;

		if (mPlayerIconMap.VPlayerIcon.ContainsKey(szId))
		{
			return mPlayerIconMap.VPlayerIcon[szId];
		}
		else
		{
			return null;
		}
	}

	/// <summary>
	/// 处理任务
	/// </summary>
	/// <param name="_id"></param>
	/// <returns></returns>
	public BaseTask GetBaseTask(int _id)
	{
		// A null task dictionary or an unknown id gives null.
		if (mBaseTaskMap.VBaseTask == null)
		{
			return null;
		}
		return !mBaseTaskMap.VBaseTask.ContainsKey(_id) ? null : mBaseTaskMap.VBaseTask[_id];
	}

	public SocialTaskActive GetSocialTaskActive(int id)
	{
		if (mSocialTaskActiviveMap == null)
		{
			return null;
		}

		// Each level of the table is null-checked, and TryGetValue leaves the result null on a
		// miss.
		Dictionary<int, SocialTaskActive> socialActiveMap = mSocialTaskActiviveMap.VSocialTaskActive;
		if(socialActiveMap== null)
		{
			return null;
		}

		SocialTaskActive mSocialTaskActive = null;
		socialActiveMap.TryGetValue(id,out mSocialTaskActive);
		return mSocialTaskActive;
	}

	/// <summary>
	/// Gets the announce.
	/// </summary>
	/// <returns>The announce.</returns>
	/// <param name="_id">Announce Id</param>
	public Announce GetAnnounce(int _id)
	{
		// Ids of zero or less are rejected before the dictionary is touched.
		if (_id <= 0)
		{
			return null;
		}
		return !mAnnounceMap.VAnnounce.ContainsKey(_id) ? null : mAnnounceMap.VAnnounce[_id];
	}
	/// <summary>
	/// 获取情景式任务信息
	/// </summary>
	/// <returns>The story info.</returns>
	/// <param name="_id">Story Id.</param>
	public StoryInfo GetStoryInfo(int _id)
	{
		// A missing story id gives null. The story list must already be loaded.
		return !mStoryInfoList.VStoryInfo.ContainsKey(_id) ? null : mStoryInfoList.VStoryInfo[_id];
	}

	/// <summary>
	/// 获取NPC基础信息
	/// </summary>
	/// <returns>The base NP.</returns>
	/// <param name="_id">Npc id.</param>
	public BaseNPC getBaseNpc(int _id)
	{
		return !mBaseNpcList.VBaseNPC.ContainsKey(_id) ? null : mBaseNpcList.VBaseNPC[_id];
	}

	/// <summary>
	/// 获取即兴表演职业信息
	/// </summary>
	/// <returns>The improvise occupation.</returns>
	/// <param name="_id">Occupation id.</param>
	public ImproviseOccupation getImproviseOccupation(int _id)
	{
		return !mImproviseOccupationMap.VImproviseOccupation.ContainsKey(_id) ? null : mImproviseOccupationMap.VImproviseOccupation[_id];
	}

	public HongbaoConfig GetHongbaoConfig(int _id)
	{
		// A red packet id with no config entry gives null.
		return m_redPacketMap.VHongbaoConfig.ContainsKey(_id) ? m_redPacketMap.VHongbaoConfig[_id] : null;
	}

	public AnnounceShop GetAnnounceShop(int _id)
	{
		return mAnnounceShopMap.VAnnounceShop.ContainsKey(_id) ? mAnnounceShopMap.VAnnounceShop[_id] : null;
	}

	public string GetRandomThanksWord()
	{
		string content = string.Empty;
		if (GetNewBaseCfg() != null && GetNewBaseCfg().HongBaoCfg != null)
		{
			HongBaoCfg hbCfg = GetNewBaseCfg().HongBaoCfg;
			if(hbCfg.ThanksWord != null && hbCfg.ThanksWord.ThanksWordMessageIDs != null)
			{
				if(hbCfg.ThanksWord.ThanksWordMessageIDs.Count >= 1)
				{
					// Unity's integer Random.Range excludes its maximum, so with 3 ids the index
					// is 0, 1 or 2.
					int ranIndex = UnityEngine.Random.Range(0, hbCfg.ThanksWord.ThanksWordMessageIDs.Count );
					int msgId = hbCfg.ThanksWord.ThanksWordMessageIDs[ranIndex];
					// The chosen id is resolved through GetMessageTxt, so an id with no message
					// text also yields an empty string.
					content = GetMessageTxt(msgId);
				}
				else
				{
					content = string.Empty;
				}
			}
			else
				content = string.Empty;
		}
		else
			content = string.Empty;
		// An empty string is returned whenever the red packet config, its thanks section or its id
		// list is missing or empty.
		return content;
	}
}
