/*
 * Decides whether a target meets a configured group of conditions that the data loader looks up by
 * group id. The static constructor fills one handler table, and each handler's position in it is
 * the limit type id that selects it. HandleLimitExec walks the group's entries and calls the
 * handler for each LimitId, passing if any entry passes (Logic 0) or only if every entry passes
 * (Logic 1). Some handlers check every dancer that HandleTarget.GetTarget selects and others read
 * values of the user's own player, bag or friends. A few handlers return a fixed result.
 */
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;

public static class LimitMethods
{
	/// <summary>
	/// A handler judges a single entry against the whole target and returns whether that one entry
	/// is met; combining entries is left to HandleLimitExec.
	/// </summary>
	public delegate bool LimitExecHandler(HandleTarget Target, LimitData Limit);

	/// <summary>
	/// 按限制类型编号索引的处理方法表
	/// </summary>
	private static LimitExecHandler[] LimitExec;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	static LimitMethods()
	{
		// The array index is the LimitId, so inserting or reordering a handler shifts every id
		// after it; for example LimitId 2 reaches PLAYER_LEVEL. Index 0 is never dispatched,
		// because HandleLimitExec requires LimitId > 0.
		LimitExec = new LimitMethods.LimitExecHandler[]
		{
			HANDLE_LIMIT_EXEC_NONE,
			HANDLE_LIMIT_EXEC_ODDS,
			HANDLE_LIMIT_EXEC_PLAYER_LEVEL,
			HANDLE_LIMIT_EXEC_POPULARITY,
			HANDLE_LIMIT_EXEC_Score,
			HANDLE_LIMIT_EXEC_FRIENDSHIP,
			HANDLE_LIMIT_EXEC_RECHARGE_DIAMOND,
			HANDLE_LIMIT_EXEC_DIAMOND,
			HANDLE_LIMIT_EXEC_CONSUMPTION_DIAMOND,
			HANDLE_LIMIT_EXEC_GOLD,
			HANDLE_LIMIT_EXEC_CONSUMPTION_GOLD,
			HANDLE_LIMIT_EXEC_MALL_SCORE,
			HANDLE_LIMIT_EXEC_CONSUNPTION_MALL_SCORE,
			HANDLE_LIMIT_EXEC_ITEM,
			HANDLE_LIMIT_EXEC_RANK,
			HANDLE_LIMIT_EXEC_FRIEND_NUM,
			HANDLE_LIMIT_EXEC_SONG_SCORE,
			HANDLE_LIMIT_EXEC_SONG_GRADE,
			HANDLE_LIMIT_EXEC_SONG_UNLOCK,
			HANDLE_LIMIT_EXEC_BIND_RENREN,
			HANDLE_LIMIT_EXEC_BIND_SINA_WEIBO,
			HANDLE_LIMIT_EXEC_BIND_QQ_WEIBO,
			HANDLE_LIMIT_EXEC_FLAG,
			HANDLE_LIMIT_EXEC_8_BIT_COUNTER,
			HANDLE_LIMIT_EXEC_16_BIT_COUNTER,
			HANDLE_LIMIT_EXEC_32_BIT_COUNTER,
			HANDLE_LIMIT_EXEC_32_BIT_DAY_CIRCULATE_COUNTER,
			HANDLE_LIMIT_EXEC_32_BIT_WEEK_CIRCULATE_COUNTER,
			HANDLE_LIMIT_EXEC_RICHES,
			HANDLE_LIMIT_EXEC_COURSE,
			HANDLE_LIMIT_EXEC_COURSE_COUNTER
		};
	}
    /// <summary>
    /// 判断目标是否满足限制组的条件（限制组编号为0时不做限制）
    /// </summary>

    [MethodImpl(MethodImplOptions.NoInlining)]
	public static bool HandleLimitExec(HandleTarget Target, int iLimitGroupId)
	{
		// Group 0 is tested before the null-target check, so a null target still passes an
		// unrestricted group.
		if (iLimitGroupId == 0)
		{
			return true;
		}
		bool passed = false;
		if (Target == null)
		{
			return passed;
		}
		// When no data loader is present the group cannot be looked up, so the call fails instead
		// of throwing.
		if (null == GlobalScriptInstanceMgr.Instance._DataLoader)
		{
			return passed;
		}
		LimitDataGroup limitDataGroup = DataLoader.GetInstance().GetLimitDataGroup(iLimitGroupId);
		// A missing group or a group without an entry list counts as not met.
		if (limitDataGroup == null || limitDataGroup.VLimitData == null)
		{
			return passed;
		}
		for (int i = 0; i < limitDataGroup.VLimitData.Count; i++)
		{
			LimitData limitData = limitDataGroup.VLimitData[i];
			// Null entries, LimitId 0 and out-of-range ids are skipped without touching passed. A
			// group made only of such entries therefore returns false, and in all-mode a skipped
			// entry never causes a failure.
			if (limitData != null && 0 < limitData.LimitId && limitData.LimitId < LimitMethods.LimitExec.Length)
			{
				// 是依照逐个判断还是全部判断
				if (limitDataGroup.Logic == 0)
				{
					// Any-mode keeps the latest result and stops at the first true. With entries
					// [false, true, false] it returns true at the second entry. If every entry is
					// false, passed ends false.
					passed = LimitMethods.LimitExec[limitData.LimitId](Target, limitData);
					if (passed)
					{
						break;
					}
				}
				else
				{	// 全部满足才返回成功
					// Any Logic other than 0 or 1 logs a warning and stops at the first valid
					// entry. Since passed is only assigned inside the 0 and 1 branches, the result
					// is false.
					if (limitDataGroup.Logic != 1)
					{	// 未知运算出结果
						ClientLog.Instance.LogWarningEx("The limitdataGroup's logic is error!");
                        break;
					}
					// Only Logic 1 reaches this line, having passed the unknown-logic check above.
					passed = LimitMethods.LimitExec[limitData.LimitId](Target, limitData);
					if (!passed)
					{
						// All-mode fails on the first failing entry. Reaching the end means every
						// valid entry passed, so passed holds the last true.
						return passed;
					}
				}
			}
		}
		return passed;
	}
    /// <summary>
    /// 无限制
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_NONE(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 概率
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_ODDS(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 处理用户选中的人物等级
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_PLAYER_LEVEL(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Target == null || Limit == null || Limit.VParam == null || Limit.VParam.Count == 0)
		{
			return result;
		}
		// Limit.Target chooses which dancers are checked; a null list fails the entry.
		List<DancePlayer> target = Target.GetTarget(Limit.Target);
		if (target == null)
		{
			return result;
		}
		using (List<DancePlayer>.Enumerator enumerator = target.GetEnumerator())
		{	// 所有选中目标的等级都需满足条件
			while (enumerator.MoveNext())
			{
				DancePlayer dancer = enumerator.Current;
				// Null dancers are skipped, so an empty list or a list holding only nulls returns
				// true.
				if (!(null == dancer))
				{
					// LimitOperatorValue receives the operator, the dancer's level and the first
					// parameter in that order; one dancer that fails rejects the whole entry.
					if (!HandleTarget.LimitOperatorValue(Limit.Operator, dancer.Level, Limit.VParam[0].NParam))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
    /// <summary>
    /// 处理玩家所选舞者的声望值是否满足条件
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_POPULARITY(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Target == null || Limit == null || Limit.VParam == null || Limit.VParam.Count == 0)
		{
			return result;
		}
		// The dancer selection and null handling match the level check, but each dancer's
		// Popularity is compared instead.
		List<DancePlayer> target = Target.GetTarget(Limit.Target);
		if (target == null)
		{
			return result;
		}
		using (List<DancePlayer>.Enumerator enumerator = target.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				DancePlayer dancer = enumerator.Current;
				if (null != dancer)
				{
					if (!HandleTarget.LimitOperatorValue(Limit.Operator, dancer.Popularity, Limit.VParam[0].NParam))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
    /// <summary>
    /// 处理分数
    /// 每个目标的分数都需满足条件
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_Score(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Target == null || Limit == null || Limit.VParam == null || Limit.VParam.Count == 0)
		{
			return result;
		}
		List<DancePlayer> target = Target.GetTarget(Limit.Target);
		if (target == null)
		{
			return result;
		}
		using (List<DancePlayer>.Enumerator enumerator = target.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				DancePlayer dancer = enumerator.Current;
				// Combines the null skip and the score test in one condition; one failing non-null
				// dancer returns false, and otherwise the loop falls through to true.
				if (!(null == dancer) && !HandleTarget.LimitOperatorValue(Limit.Operator, dancer.Score, Limit.VParam[0].NParam))
				{
					return false;
				}
			}
			return true;
		}
	}
    /// <summary>
    /// 未处理的友谊
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_FRIENDSHIP(HandleTarget Target, LimitData Limit)
	{
		return false;
	}
    /// <summary>
    /// 充值钻石
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_RECHARGE_DIAMOND(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 钻石（背包中的钻石数量）
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_DIAMOND(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		// This check applies only to the user target. It needs at least one parameter and reads
		// the bag directly, without consulting the Target argument.
		if (Limit == null || Limit.VParam == null || 1 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		// Compares the bag's diamond count with the first parameter.
		return HandleTarget.LimitOperatorValue(Limit.Operator, Bag.Instance.Diamond, Limit.VParam[0].NParam);
	}
    /// <summary>
    /// 消耗钻石
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_CONSUMPTION_DIAMOND(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 金币（背包中的金币数量）
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_GOLD(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		// Follows the same rules as the diamond check, but compares Bag.Instance.Gold.
		if (Limit == null || Limit.VParam == null || 1 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		return HandleTarget.LimitOperatorValue(Limit.Operator, Bag.Instance.Gold, Limit.VParam[0].NParam);
	}
    /// <summary>
    /// 消耗金币
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_CONSUMPTION_GOLD(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 商城积分
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_MALL_SCORE(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Limit == null || Limit.VParam == null || Limit.VParam.Count == 0 || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		// Without a controlled player there is no score to compare, so the entry fails.
		if (null == PlayerControl.GetInstance().ControlPlayer)
		{
			return result;
		}
		// The compared value is the controlled player's Score, not any dancer's score from the
		// target list.
		return HandleTarget.LimitOperatorValue(Limit.Operator, PlayerControl.GetInstance().ControlPlayer.Score, Limit.VParam[0].NParam);
	}
    /// <summary>
    /// 消耗商城积分
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_CONSUNPTION_MALL_SCORE(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 拥有的道具数量
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_ITEM(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		// Needs two parameters: the first is the item id to look up and the second is the value
		// the item count is compared with.
		if (Limit == null || Limit.VParam == null || 2 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		Item item = Bag.Instance.FindItem(Limit.VParam[0].NParam);
		return HandleTarget.LimitOperatorValue(Limit.Operator, item.Count, Limit.VParam[1].NParam);
	}
    /// <summary>
    /// 第几名
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_RANK(HandleTarget Target, LimitData Limit)
	{
		return false;
	}
    /// <summary>
    /// 好友个数
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_FRIEND_NUM(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Limit == null || Limit.VParam == null || 1 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		// The user's friend count from FriendLogicMain is compared with the first parameter.
		int friendsCount = FriendLogicMain.Instance.GetFriendsCount();
		return HandleTarget.LimitOperatorValue(Limit.Operator, friendsCount, Limit.VParam[0].NParam);
	}
    /// <summary>
    /// 歌曲分数
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_SONG_SCORE(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 歌曲评级
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_SONG_GRADE(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 是否解锁了歌曲
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_SONG_UNLOCK(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 绑定人人账户
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_BIND_RENREN(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 绑定新浪微博
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_BIND_SINA_WEIBO(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 绑定QQ微博
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_BIND_QQ_WEIBO(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 玩家标记
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_FLAG(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Limit == null || Limit.VParam == null || 2 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		if (null == PlayerControl.GetInstance().ControlPlayer)
		{
			return result;
		}
		// The first parameter is the flag index read from the controlled player.
		bool isSet = PlayerControl.GetInstance().ControlPlayer.GetFlag(Limit.VParam[0].NParam);
		// Only the value 1 means the flag is expected to be set; any other value, such as 0 or 2,
		// expects it to be clear.
		bool expectSet = 1 == Limit.VParam[1].NParam;
		// Only Equal and NotEuqal are handled, so any other operator leaves result false. For
		// example, flag set, parameter 1 and NotEuqal gives false.
		switch (Limit.Operator)
		{
		case ELimitOperator.ELO_Equal:
			result = (isSet == expectSet);
			break;
		case ELimitOperator.ELO_NotEuqal:
			result = (isSet != expectSet);
			break;
		}
		return result;
	}
    /// <summary>
    /// counter 计数
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_8_BIT_COUNTER(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Limit == null || Limit.VParam == null || 2 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		// The first parameter picks which 8-bit counter to read and the second is the comparison
		// value.
		byte counter = ControlPlayer.Get8BitCounter(Limit.VParam[0].NParam);
		return HandleTarget.LimitOperatorValue(Limit.Operator, counter, Limit.VParam[1].NParam);
	}
    /// <summary>
    /// 16 bit 计数
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_16_BIT_COUNTER(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 32bit 计数器
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_32_BIT_COUNTER(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Limit == null || Limit.VParam == null || 2 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		// Reads the 32-bit counter named by the first parameter and compares it with the second
		// parameter, as the 8-bit check does.
		int count = ControlPlayer.Get32BitCounter(Limit.VParam[0].NParam);
		return HandleTarget.LimitOperatorValue(Limit.Operator, count, Limit.VParam[1].NParam);
	}
    /// <summary>
    /// 32bit 的每日循环计数
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_32_BIT_DAY_CIRCULATE_COUNTER(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 32bit 的每周循环计数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_32_BIT_WEEK_CIRCULATE_COUNTER(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 财货
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_RICHES(HandleTarget Target, LimitData Limit)
	{
		bool result = false;
		if (Limit == null || Limit.VParam == null || 1 > Limit.VParam.Count || Limit.Target != ELimitTarget.ELT_User)
		{
			return result;
		}
		// Riches are read from the controlled player, so the entry fails when no player is
		// controlled.
		if (null == PlayerControl.GetInstance().ControlPlayer)
		{
			return result;
		}
		// Compares the controlled player's Riches with the first parameter using the configured
		// operator.
		return HandleTarget.LimitOperatorValue(Limit.Operator, PlayerControl.GetInstance().ControlPlayer.Riches, Limit.VParam[0].NParam);
	}

    /// <summary>
    /// 课程
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_COURSE(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
    /// <summary>
    /// 课程计数器
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool HANDLE_LIMIT_EXEC_COURSE_COUNTER(HandleTarget Target, LimitData Limit)
	{
		return true;
	}
}
