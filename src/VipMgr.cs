/*
 * Singleton that holds client-side VIP state built from server messages and read by the VIP UI. A
 * prize query goes out through Send_QueryVipLvlPrizeInfo. The reply handler turns number and item
 * prizes into AwardInfo lists, caches them per level and passes them to the recharge UI. A list of
 * claimable levels is replaced by update messages and shrunk when a claim succeeds, and these
 * changes raise VIP_LevelAwardCanGetState. Online-time liveness tasks are tracked per task id, and
 * a per-subtype selection dictionary is rebuilt each time the VIP UI opens.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;
using Thrift.Transport;
using System.Runtime.CompilerServices;


/// <summary>
/// One displayable reward; the reply handler sets either number or item, never both, and takes name
/// from the icon id.
/// </summary>
public class AwardInfo
{
    public string name;
    public ItemPrize item;
    public NumberPrize number;
}

public class VMIPMgr
{
	private EVMIP_PAGE_TYPE		m_ePageLv1Type;	
	private EVMIP_CHILDPAGE_TYPE	m_ePageLv2Type;	
	/// <summary>
	/// Levels whose prize can currently be claimed; null until an update message with a list
	/// arrives, and null again after an empty or null update.
	/// </summary>
	private List<byte> m_VipPrizeUpdateList;

    /// <summary>
    /// Prize lists keyed by VIP level, replaced whole on each reply for that level and kept until
    /// ClearVIPLevelAwardsCache.
    /// </summary>
    private Dictionary<int, List<AwardInfo>> vipLevelAwardCache = new Dictionary<int, List<AwardInfo>>();

	private static readonly VMIPMgr g_Instance	= new VMIPMgr();
	public static VMIPMgr Instance
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return g_Instance; }
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OpenVMIPUI(EVMIP_PAGE_TYPE eType, EVMIP_CHILDPAGE_TYPE eType2 = EVMIP_CHILDPAGE_TYPE.MAX)
    {
        // The page types are stored before InitVipResData runs; MAX as the child page is the
        // default when the caller gives none.
        eLvl1Type 	= eType;
        eLvl2Type 	= eType2;
		InitVipResData();
    }
	
	/************************************************************************/
	/* vip界面数据                                                                */
	/************************************************************************/
	public EVMIP_PAGE_TYPE eLvl1Type
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{ return m_ePageLv1Type;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{ m_ePageLv1Type = value;}
	}
	
	public EVMIP_CHILDPAGE_TYPE eLvl2Type
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{ return m_ePageLv2Type;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{ m_ePageLv2Type = value;}
	}
	
	//////////////////////////////////////////////////////////////////
	// vip相关协议
	////////////////////////////////////////////////////////////////
	/// <summary>
	/// 查询当前等级的礼包信息
	/// </summary>
	/// <param name="iLvl">vip等级</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_QueryVipLvlPrizeInfo(int iLvl)
    {
		// Nothing is sent when the network object is missing or disconnected, so no reply and no
		// cache update follow.
		if( null == GlobalScriptInstanceMgr.Instance._NetWork )
            return;

		if( !GlobalScriptInstanceMgr.Instance._NetWork.IsConnected() )
			return;

		
		CSVipLevelPrizeMsg msg		= new CSVipLevelPrizeMsg();
		// The message carries the level as a byte.
		msg.VipLvl					= (byte)iLvl;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_QueryVipLvlPrizeInfo(TBase _msg)
    {
		// A message of another type makes the cast throw; only a null message reaches the check
		// below.
		SCVipLevelPrizeMsg msg		= (SCVipLevelPrizeMsg)_msg;
		
		if( null == msg )
			return;
		
		int iCurLvl     = 0;
		bool bCanGet    = false;
        if (null != PlayerControl.GetInstance().ControlPlayer)
        {
            // The level used from here on is the one echoed in the reply, not the one that was
            // requested.
            iCurLvl = msg.VipLvl;
            VIPPrivilege vipData = DataLoader.GetInstance().GetVIPRight(iCurLvl);
            if (vipData != null)
            {
                // Claimable here needs three things: the level's flag is not set on the player,
                // the player's VIP level is at least this level, and the level is in the claimable
                // list.
                if (!PlayerControl.GetInstance().ControlPlayer.GetFlag(vipData.Flag) && PlayerControl.GetInstance().ControlPlayer.VipLvl >= iCurLvl)
            {
                bCanGet = true && isCanGetVipPrice(iCurLvl);
            }
        }
		}
        // With no prize info, neither the cache nor the UI changes.
        if (msg.PrizeInfos != null)// 奖励不为空
        {
            List<AwardInfo> items = new List<AwardInfo>();
            // Number prizes are added first, then merged item prizes, and the UI shows them in
            // that order.
            if (msg.PrizeInfos.NumberPrizes != null && msg.PrizeInfos.NumberPrizes.Count > 0)
            {
            for (int i = 0, num = msg.PrizeInfos.NumberPrizes.Count; i < num; ++i)
            {
                NumberPrize prize = msg.PrizeInfos.NumberPrizes[i];

                CourseAwardItem item = new CourseAwardItem();
                // The loop index is passed along with the prize; only the resulting iconId is
                // kept.
                item.setNumberPrize(i, prize);

					AwardInfo info = new AwardInfo ();
					info.name = item.iconId;
					info.number = prize;
					items.Add (info);
				}
			}
            if (msg.PrizeInfos.mergeItemPrize != null && msg.PrizeInfos.mergeItemPrize.Count > 0)
            {

                for (int i = 0, num = msg.PrizeInfos.mergeItemPrize.Count; i < num; ++i)
                {
                    ItemPrize itemPrize = msg.PrizeInfos.mergeItemPrize[i];

                    CourseAwardItem item = new CourseAwardItem();
                    item.setItemPrize(i, itemPrize);

					AwardInfo info = new AwardInfo ();
					info.name = item.iconId;
					info.item = itemPrize;
					items.Add (info);
				}
			}

            // Replacing an existing entry means the newest reply for a level wins.
            if (vipLevelAwardCache.ContainsKey(msg.VipLvl))
            {
                vipLevelAwardCache[msg.VipLvl] = items;
            }
            else
            {
                vipLevelAwardCache.Add(msg.VipLvl, items);
            }
            
            // The same list object is cached and shown, so a change made to it later shows up in
            // both places.
            DynamicUI.GetInstance().RechargeMainUI.ShowAwardItem(items);
		}
    }

	/// <summary>
	/// 领取VIP某个等级礼包
	/// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_GetVipLvlPrizeInfo(TBase _msg)
    {
		SCVipGetLevelPrizeMsg msg = (SCVipGetLevelPrizeMsg)_msg;
		
		if( null == msg )
			return;
		
		
		// Result 1 is the only success value; on success the level leaves the claimable list
		// before the VIP level refresh event fires.
		if (msg.Result == 1)			// 领取成功
		{
			VMIPMgr.Instance.removeVipPriceLv(msg.VipLvl);
			EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLEVEL);
		}
		

		
		// 相应UI操作
		MESSAGE_ID msgBox = MESSAGE_ID.NONE;
		if (msg.Result == 1)			// 领取成功
		{
			msgBox = MESSAGE_ID.GET_AWARD_SUCC;
		}
		else
		{
			msgBox = MESSAGE_ID.GET_AWARD_FAILD;
		}

		// The tip box appears on every reply, success or failure.
		MessageBox.Instance.CreateTipIdBox(msgBox, 2f);

	}
	
	/// <summary>
	/// 领取奖励状态发生改变通知
	/// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_VipPrizeUpdateMsg(TBase _msg)
    {
		SCVipPrizeUpdateMsg msg 	= (SCVipPrizeUpdateMsg)_msg;
		
		// A null message or null list clears the claimable state without firing the event, so
		// listeners keep what they last showed.
		if( null == msg )
		{
			m_VipPrizeUpdateList		= null;
			return;
		}
		
		if(null == msg.LevelPrizeList)
		{
			m_VipPrizeUpdateList		= null;
			return;
		}

		// Keeps the message's own list, so removeVipPriceLv later edits that same list object.
		m_VipPrizeUpdateList			= msg.LevelPrizeList;
		EventMgr.Instance.FireEvent(EEventType.VIP_LevelAwardCanGetState);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool isCanGetVipPrice(int inLV)
    {
		if (m_VipPrizeUpdateList == null)
			return false;

		// Linear scan comparing each stored byte level with the int argument.
		for (int i = 0, num = m_VipPrizeUpdateList.Count; i < num; ++i)
		{
			int curLV					= m_VipPrizeUpdateList[i];
			if (inLV == curLV)
			{
				return true;
			}
		}

		return false;
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void removeVipPriceLv(int inLv)
    {
		if (m_VipPrizeUpdateList == null)
			return;
		// Removes only the first matching entry; the event fires whether or not anything was
		// removed.
		m_VipPrizeUpdateList.Remove((byte) inLv);

		EventMgr.Instance.FireEvent(EEventType.VIP_LevelAwardCanGetState);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsHasCanGetAward()
    {
        // True as soon as any level is claimable, regardless of which one.
        if (m_VipPrizeUpdateList == null || m_VipPrizeUpdateList.Count == 0)
            return false;
        else
		return true;
	}
	
	/////////////////////////////////////////////////////////
	// vip活跃任务
	////////////////////////////////////////////////////////
	
	/* vip活跃任务计时器任务*/
	// vip每日活跃领取任务，非vip也可能进入，上限到vip，所以增加活跃
	private Dictionary<int, VipLivenessTaskTickInfo> m_dicLivenessTimeTask	= new Dictionary<int, VipLivenessTaskTickInfo>();
	public class VipLivenessTaskTickInfo 
	{
		public int iTime;
		public bool bRefresh;
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitLivenessTickTask()
    {
        if (null == PlayerControl.GetInstance().ControlPlayer)
            return;
		
		if(!PlayerControl.GetInstance().ControlPlayer.IsVip())
			return;

		if (DataLoader.GetInstance().mActivityTaskMap.VActivityTask == null)
			return;

		// Only KEEP_ONLINE tasks that have not reached CompleteCount get an entry; a finished task
		// is skipped and keeps any entry it already had.
		foreach (ActivityTask task in DataLoader.GetInstance().mActivityTaskMap.VActivityTask.Values)
		{
			if (task == null || task.TaskType != (uint)ActivityTaskType.KEEP_ONLINE)
				continue;
			
			int iCurTime				= ControlPlayer.GetDayLoop32Counter(task.CountID);
			int iTime					= task.CompleteCount;
			if(iCurTime >= iTime)
				continue;
			
			if (m_dicLivenessTimeTask.ContainsKey(task.ID))
			{
				// An existing entry gets the new counter but keeps its bRefresh value, so a task
				// already reported is not reported again.
				m_dicLivenessTimeTask[task.ID].iTime		= iCurTime;
			}
			else
			{
				VipLivenessTaskTickInfo tickInfo	= new VipLivenessTaskTickInfo();
				tickInfo.iTime						= iCurTime;
				tickInfo.bRefresh					= false;
				m_dicLivenessTimeTask.Add(task.ID, tickInfo);
			}
		}
	}


    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsVipLivenessAwardTaskComplete(int iId)
    {
        if (null == PlayerControl.GetInstance().ControlPlayer)
            return false;
		
		if(!PlayerControl.GetInstance().ControlPlayer.IsVip())
			return false;

		ActivityTask task			= DataLoader.GetInstance().GetActivityTask(iId);
		
		if (task == null || task.TaskType != (uint)ActivityTaskType.KEEP_ONLINE)
			return false;
		
		float fCurT					= Time.realtimeSinceStartup;
		// Progress is the stored day counter plus seconds since login, e.g. counter 600, login at
		// 100 s, now 400 s gives 900; a task with a tick entry counts from the counter kept there.
		int iCurTime				= ControlPlayer.GetDayLoop32Counter(task.CountID) + (int)(fCurT - ControlPlayer.LoginTime);
		
		// A tracked task counts from the counter captured in its entry instead of the live one.
		if (m_dicLivenessTimeTask.ContainsKey(iId))
			iCurTime				= m_dicLivenessTimeTask[iId].iTime + (int)(fCurT - ControlPlayer.LoginTime);
		
		// Complete means progress at or past CompleteCount and the reward counter not equal to 1;
		// for example CompleteCount 900 with progress 900 and reward counter 0 gives true.
		if(iCurTime >= task.CompleteCount && ControlPlayer.GetDayLoop8Counter(task.RewardCountID) != 1)
			return true;
        else
			return false;
	}

    /// <summary>
    /// 获得在线领取奖励的状态flag，供VIP界面显示用
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetLivenessAwardFlag()
    {
        if (!PlayerControl.GetInstance().ControlPlayer.IsVip())
            return false;

        if (DataLoader.GetInstance().mActivityTaskMap.VActivityTask == null)
            return false;

        // Returns on the first completed KEEP_ONLINE task, so the result only says whether at
        // least one exists.
        foreach (ActivityTask task in DataLoader.GetInstance().mActivityTaskMap.VActivityTask.Values)
        {
            if (task == null || task.TaskType != (uint)ActivityTaskType.KEEP_ONLINE)
                continue;

            if(IsVipLivenessAwardTaskComplete(task.ID))
                return true;
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateLivenessAwardTask(float fTime)
    {	
		if(m_dicLivenessTimeTask == null)
            return;
			
		if(m_dicLivenessTimeTask.Count <= 0)
            return;
		
		// Changing bRefresh on an entry is allowed during enumeration because the dictionary
		// itself is not modified.
		foreach(KeyValuePair<int, VipLivenessTaskTickInfo> item in m_dicLivenessTimeTask)
		{
			if(item.Value.bRefresh)
				continue;
			
			if(!IsVipLivenessAwardTaskComplete(item.Key))
				continue;				
			
			EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLIVENESSTASK);
			item.Value.bRefresh		= true;
			// At most one event is fired per call; other completed tasks are picked up on later
			// calls.
			break;
		}
	}
	
	/************************************************************************/
	/*  vip资源相关
		1.选中项控制                                                                    */
	/************************************************************************/

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitVipResData()
    {
        if (m_dicSelRes != null && PlayerControl.GetInstance().ControlPlayer != null)
        {
		// Cleared before refilling because Add throws on a key that is already present.
		m_dicSelRes.Clear();
            // Each subtype from NAME_COLOR up to the fixed bound gets the player's current decal
            // value.
            for (IxbeLix.FashionSubType type = IxbeLix.FashionSubType.NAME_COLOR; (int)type < 19; ++type)
		{
			m_dicSelRes.Add(type, PlayerControl.GetInstance().ControlPlayer.GetVipDecal(type));
		}
	}
        // The selected resource id is reset to 0 even when the dictionary could not be rebuilt.
        SelResId = 0;
	}
	
	/////////////////////////////////////////////////////////////////
	private	int					m_iSelLivenessId;
	private int					m_iSelVipResId;
	
	private Dictionary<IxbeLix.FashionSubType, int> m_dicSelRes = new Dictionary<IxbeLix.FashionSubType, int>();
	
	public int SelResId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return m_iSelVipResId;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {m_iSelVipResId = value;	}
	}


    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<AwardInfo> GetVIPLevelAwards(int level)
    {
        // Returns the cached list itself, or null if no reply for that level has arrived since the
        // last clear.
        if (vipLevelAwardCache.ContainsKey(level))
        {
            return vipLevelAwardCache[level];
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearVIPLevelAwardsCache()
    {
        vipLevelAwardCache.Clear();
    }
}
