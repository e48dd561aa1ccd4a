/*
 * Holds the session state of the locally controlled dancer. At login, a static copy of the
 * server's user-info message is stored, and the flag bits and typed counter lists are read from it
 * through range-checked getters and setters that return 0 or false before login. OnRecvUserInfo
 * stores that message and starts dependent systems. RecvUpdateCharProperty later applies partial
 * server updates to the player, the bag, the business card and the shared counter lists, then
 * rebuilds the flag bits through InitCounters. The business card is built lazily and refreshed
 * from live player fields on every read, and trigger callbacks pass collisions to the ground room.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class ControlPlayer : DancePlayer
{
	/// <summary>
	/// Shared by every instance and by the static accessors; null before login, which every static
	/// counter getter below turns into a result of 0.
	/// </summary>
	private static SCUserInfoMsg s_UserInfo;
	/// <summary>
	/// Per-instance expansion of UserInfo.Flags, one bool per bit; null until InitCounters
	/// succeeds. SetFlag changes only this copy, never the bytes in UserInfo.
	/// </summary>
	private BitArray m_Flags;
	private BusinessCardInfo m_SelfBusinessInfo;
	/// <summary>
	/// Set to Time.realtimeSinceStartup in OnRecvUserInfo, so it counts seconds since application
	/// start, not wall-clock time.
	/// </summary>
	private static float m_LoginTime;
	public static SCUserInfoMsg UserInfo
	{
		get
		{
			return s_UserInfo;
		}
		set
		{
			s_UserInfo = value;
		}
	}
	public static long PlayerAccountId
	{
		get
		{
			// Callers get 0 rather than an exception when asked before the user-info message has
			// arrived.
			if (ControlPlayer.UserInfo == null)
			{
				return 0L;
			}
			return ControlPlayer.UserInfo.AccountId;
		}
	}
	public override bool IsControlPlayer()
	{
		return true;
	}
	/// <summary>
	/// Expands each byte of UserInfo.Flags into 8 bits, most significant bit first, so flag id n
	/// lives in byte n / 8. With no user info or no flag bytes it returns early and leaves any
	/// earlier m_Flags in place.
	/// </summary>
	public void InitCounters()
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.Flags == null)
		{
			return;
		}
		// A server array of 3 bytes gives 24 flag ids, 0 to 23.
		int flagCount = ControlPlayer.UserInfo.Flags.Length * 8;
		int flagIndex = 0;
		this.m_Flags = new BitArray(flagCount);
		while (flagIndex < flagCount)
		{
			int byteIndex = flagIndex / 8;
			// Subtraction binds tighter than shift, so the mask is 1 << (7 - i % 8). For flagIndex
			// 10: byteIndex 1, mask 1 << 5 = 0x20; with Flags[1] = 0x24 the bit is set.
			bool isSet = (ControlPlayer.UserInfo.Flags[byteIndex] & 1 << 7 - flagIndex % 8) != 0;
			this.m_Flags.Set(flagIndex, isSet);
			flagIndex++;
		}
	}
	/// <summary>
	/// Ids outside the expanded range, or any call before InitCounters, are ignored without error.
	/// </summary>
	public void SetFlag(int iFlagId, bool bParam)
	{
		if (null == this.m_Flags)
		{
			return;
		}
		if (iFlagId < 0 || iFlagId >= this.m_Flags.Count)
		{
			return;
		}
		this.m_Flags.Set(iFlagId, bParam);
	}
	public bool GetFlag(int iFlagId)
	{
		if (null == this.m_Flags)
		{
			return false;
		}
		if (iFlagId < 0 || iFlagId >= this.m_Flags.Count)
		{
			return false;
		}
		return this.m_Flags.Get(iFlagId);
	}
	/// <summary>
	/// Writes straight into the list held by the shared UserInfo. An out-of-range index is ignored.
	/// A later byteCounterList update in RecvUpdateCharProperty replaces the whole list and drops
	/// such local writes.
	/// </summary>
	public static void Set8BitCounter(int iIndex, byte bValue)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.ByteCounterList == null)
		{
			return;
		}
		if (iIndex < 0 || iIndex >= ControlPlayer.UserInfo.ByteCounterList.Count)
		{
			return;
		}
		ControlPlayer.UserInfo.ByteCounterList[iIndex] = bValue;
	}
	/// <summary>
	/// Widening wrapper; it returns 0 in the same cases as Get8BitCounter.
	/// </summary>
	public static int Get8BitCounterInt(int iIndex)
	{
		return ControlPlayer.Get8BitCounter(iIndex);
	}
	public static byte Get8BitCounter(int iIndex)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.ByteCounterList == null)
		{
			return 0;
		}
		if (iIndex < 0 || iIndex >= ControlPlayer.UserInfo.ByteCounterList.Count)
		{
			return 0;
		}
		return ControlPlayer.UserInfo.ByteCounterList[iIndex];
	}
	/// <summary>
	/// Same rules as Set8BitCounter, applied to the 16-bit list.
	/// </summary>
	public static void Set16BitCounter(int iIndex, short sValue)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.ShortCounterList == null)
		{
			return;
		}
		if (iIndex < 0 || iIndex >= ControlPlayer.UserInfo.ShortCounterList.Count)
		{
			return;
		}
		ControlPlayer.UserInfo.ShortCounterList[iIndex] = sValue;
	}
	public static int Get16BitCounterInt(int iIndex)
	{
		return ControlPlayer.Get16BitCounter(iIndex);
	}
	public static short Get16BitCounter(int iIndex)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.ShortCounterList == null)
		{
			return 0;
		}
		if (iIndex < 0 || iIndex >= ControlPlayer.UserInfo.ShortCounterList.Count)
		{
			return 0;
		}
		return ControlPlayer.UserInfo.ShortCounterList[iIndex];
	}
	public static void Set32BitCounter(int iIndex, int iValue)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.IntCounterList == null)
		{
			return;
		}
		if (iIndex < 0 || iIndex >= ControlPlayer.UserInfo.IntCounterList.Count)
		{
			return;
		}
		ControlPlayer.UserInfo.IntCounterList[iIndex] = iValue;
	}
	/// <summary>
	/// Has no Int wrapper because the value is already an int.
	/// </summary>
	public static int Get32BitCounter(int iIndex)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.IntCounterList == null)
		{
			return 0;
		}
		if (iIndex < 0 || iIndex >= ControlPlayer.UserInfo.IntCounterList.Count)
		{
			return 0;
		}
		return ControlPlayer.UserInfo.IntCounterList[iIndex];
	}
	/// <summary>
	/// Day-loop lists have no setters here; they change only when RecvUpdateCharProperty replaces
	/// them.
	/// </summary>
	public static int GetDayLoop32Counter(int iIndex)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.IntDayLoopCounterList == null || iIndex < 0 || iIndex >= ControlPlayer.UserInfo.IntDayLoopCounterList.Count)
		{
			return 0;
		}
		return ControlPlayer.UserInfo.IntDayLoopCounterList[iIndex];
	}
	public static int GetDayLoop16CounterInt(int iIndex)
	{
		return ControlPlayer.GetDayLoop16Counter(iIndex);
	}
	public static short GetDayLoop16Counter(int iIndex)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.ShortDayLoopCounterList == null || iIndex < 0 || iIndex >= ControlPlayer.UserInfo.ShortDayLoopCounterList.Count)
		{
			return 0;
		}
		return ControlPlayer.UserInfo.ShortDayLoopCounterList[iIndex];
	}
	public static int GetDayLoop8CounterInt(int iIndex)
	{
		return ControlPlayer.GetDayLoop8Counter(iIndex);
	}
	/// <summary>
	/// Reads the byte list but widens the result to short, so values span 0 to 255, with 0 also
	/// meaning missing.
	/// </summary>
	public static short GetDayLoop8Counter(int iIndex)
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.ByteDayLoopCounterList == null || iIndex < 0 || iIndex >= ControlPlayer.UserInfo.ByteDayLoopCounterList.Count)
		{
			return 0;
		}
		return (short)ControlPlayer.UserInfo.ByteDayLoopCounterList[iIndex];
	}
	/// <summary>
	/// The first read creates the card with defaults plus identity fields such as CharId, Name, Sex
	/// and Largesse. Every read, the first included, then overwrites the block of live fields below
	/// from the player. Values written from outside for those fields survive only until the next
	/// read. Setting null forces a rebuild on the next read.
	/// </summary>
	public BusinessCardInfo selfBusinessCardInfo
	{
		get
		{
			if (this.m_SelfBusinessInfo == null)
			{
				this.m_SelfBusinessInfo = new BusinessCardInfo();
				this.m_SelfBusinessInfo.CharId = this.CharId;
				this.m_SelfBusinessInfo.Name = this.PlayerName;
				this.m_SelfBusinessInfo.Birthday = string.Empty;
				this.m_SelfBusinessInfo.Sex = this.PlayerSex;
				this.m_SelfBusinessInfo.ConstellationId = 0;
				this.m_SelfBusinessInfo.Location = string.Empty;
				this.m_SelfBusinessInfo.PopularityTotal = 0L;
				this.m_SelfBusinessInfo.MoodMessage = string.Empty;
				this.m_SelfBusinessInfo.Level = 0;
				this.m_SelfBusinessInfo.DynamicCount = 0;
				this.m_SelfBusinessInfo.DynamicWinCount = 0;
				this.m_SelfBusinessInfo.TraditionalCount = 0;
				this.m_SelfBusinessInfo.TraditionalWinCount = 0;
				this.m_SelfBusinessInfo.BattleCount = 0;
				this.m_SelfBusinessInfo.BattleWinCount = 0;
				this.m_SelfBusinessInfo.MoodMessageByVoice = string.Empty;
				this.m_SelfBusinessInfo.Point = 0;
				this.m_SelfBusinessInfo.Longitude = 0.0;
				this.m_SelfBusinessInfo.Latitude = 0.0;
				this.m_SelfBusinessInfo.ModelId = 0;
				this.m_SelfBusinessInfo.Open = true;
				this.m_SelfBusinessInfo.Height = 0;
				this.m_SelfBusinessInfo.Weight = 0;
				this.m_SelfBusinessInfo.GiftTotal = 0;
				this.m_SelfBusinessInfo.PraiseTotal = 0;
				this.m_SelfBusinessInfo.Online = true;
				this.m_SelfBusinessInfo.Charm = this.Charm;
				this.m_SelfBusinessInfo.Largesse = this.Largess;
				// The badge list is read only when the card is built, so later badge changes reach
				// the card only after a rebuild.
				this.m_SelfBusinessInfo.PutOnBadges = BadgeMgr.GetInstance().nowBadgeInfoList;
			}
			// These assignments run on every get, which is why reading the card is enough to bring
			// these fields up to date.
			this.m_SelfBusinessInfo.TagId = this.TagID;
			this.m_SelfBusinessInfo.HeadIconId = this.HeadIconId;
			this.m_SelfBusinessInfo.GuildName = this.GuildName;
			this.m_SelfBusinessInfo.AvatarList = base.GetShowAvatarInfoList();
			this.m_SelfBusinessInfo.VipDiamond = this.VipDiamond;
			this.m_SelfBusinessInfo.Stature = this.StatureStage;
			this.m_SelfBusinessInfo.FinancialTotal = this.Riches;
			this.m_SelfBusinessInfo.CupTotal = this.Cup;
			this.m_SelfBusinessInfo.PopularityTotal = this.Popularity;
			this.m_SelfBusinessInfo.Charm = this.Charm;
			this.m_SelfBusinessInfo.Level = this.Level;
			this.m_SelfBusinessInfo.Point = this.Score;
			this.m_SelfBusinessInfo.VipLevel = (byte)this.VipLvl;
			return this.m_SelfBusinessInfo;
		}
		set
		{
			this.m_SelfBusinessInfo = value;
		}
	}
	/// <summary>
	/// Reads through selfBusinessCardInfo, so the card is built if it has never been built or was
	/// set to null.
	/// </summary>
	public bool isSelfLocationOpen
	{
		get
		{
			return this.selfBusinessCardInfo.Open;
		}
	}
	/// <summary>
	/// Static, so it survives loss of the player instance. It is written once per received
	/// user-info message.
	/// </summary>
	public static float LoginTime
	{
		get
		{
			return ControlPlayer.m_LoginTime;
		}
		set
		{
			ControlPlayer.m_LoginTime = value;
		}
	}
	public bool isMarryed
	{
		get
		{
			return this.FriendType == 3;
		}
	}
	/// <summary>
	/// Checks component types in a fixed priority, and the first match returns, so a collider
	/// carrying several of them is handled only as the first one. An entry with no type or no
	/// target still ends the search. Boxes count only when their first program parameter equals 1.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		SceneObjectInteractive interactive = other.GetComponent<SceneObjectInteractive>();
		if (null != interactive)
		{
			GroundRoom.GetInstance().SelfEnterInteractiveObject(interactive, false);
			return;
		}
		GroundRoomEntry entry = other.GetComponent<GroundRoomEntry>();
		if (null != entry)
		{
			if (entry.EntryType != EnumEntryType.EntryType_None && null != entry.EntryTarget)
			{
				GroundRoom.GetInstance().SelfEnterInteractiveObject(entry, true);
			}
			return;
		}
		MonoToScriptParam2Event box = other.GetComponent<MonoToScriptParam2Event>();
		if (null != box && box.GetProgramParam1Int() == 1)
		{
			GroundRoom.GetInstance().SelfEnterBoxObject(box);
		}
	}
	/// <summary>
	/// Mirrors OnTriggerEnter with the same priority and conditions, so a leave is reported only
	/// for objects that could have been entered.
	/// </summary>
	public void OnTriggerExit(Collider other)
	{
		SceneObjectInteractive interactive = other.GetComponent<SceneObjectInteractive>();
		if (null != interactive)
		{
			GroundRoom.GetInstance().SelfLeaveInteractiveObject(interactive);
			return;
		}
		GroundRoomEntry entry = other.GetComponent<GroundRoomEntry>();
		if (null != entry)
		{
			if (entry.EntryType != EnumEntryType.EntryType_None && null != entry.EntryTarget)
			{
				GroundRoom.GetInstance().SelfLeaveInteractiveObject(entry);
			}
			return;
		}
		MonoToScriptParam2Event box = other.GetComponent<MonoToScriptParam2Event>();
		if (null != box && box.GetProgramParam1Int() == 1)
		{
			GroundRoom.GetInstance().SelfLeaveBoxObject(box);
		}
	}
	public static void OnRecvUserInfo(SCUserInfoMsg msg)
	{
		// Recorded before the null check, so it is taken even when msg is null.
		MemoryUseCheck.Instance.LoginSucessMem = PlatformControl.GetTotalMemory() / 1024;
		if (msg == null)
		{
			return;
		}
		MusicDanceMain.GetInstance().SELECTED_SEX = msg.Sex;
		// Stored before the report and login steps below, because they read AccountId, CharId and
		// the shared UserInfo.
		ControlPlayer.UserInfo = msg;
		ControlPlayer.LoginTime = Time.realtimeSinceStartup;
		GameReport.ReportLoginInfo("dance", ControlPlayer.UserInfo.AccountId.ToString(), ControlPlayer.UserInfo.CharId.ToString(), GlobalValue.PlatformId);
		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_SAVEDATA_FIRST_LOGIN, 1);
		FriendLogicMain.Instance.TryQueryFriendList();
		EventMgr.Instance.FireEvent(EEventType.ControlPlayerLogin, 1);
		MusicMgr.Instance.Init();
		RandSelectMusic.Instance.Init();
		// The chat-power request is sent only when the Web switch is on in the system settings.
		if (SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Web))
		{
			SysSettingsLogic.Instance.SendChatPower(false);
		}
		PlatformControl.mCanSendToken = true;
		// ClientLogin receives the same message reference held in UserInfo.
		ClientLogin.SetUserInfo(ControlPlayer.UserInfo);
		ClientLogin.SaveLastServerInfo();
		ControlPlayer.CheckConversionTacking();
	}
	/// <summary>
	/// Sends the conversion message only while the stored conversion value is empty. The marker is
	/// written before sending, so later logins skip the message whatever the send does.
	/// </summary>
	private static void CheckConversionTacking()
	{
		string conversion = ConfigDB.GetConversion();
		if (string.IsNullOrEmpty(conversion))
		{
			ConfigDB.SetConversion("check");
			CSConversionTackingMsg conversionMsg = new CSConversionTackingMsg();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(conversionMsg);
		}
	}
	public void RecvStatureModify(Thrift.Protocol.TBase _msg)
	{
		// A null _msg passes the cast as null and is caught by the check below; a message of
		// another type makes the cast throw.
		SCStatureModifyMsg statureMsg = (SCStatureModifyMsg)_msg;
		if (statureMsg == null)
		{
			return;
		}
		this.StatureStage = statureMsg.Stature;
	}
	public static void ShowAddAttrTip(EAttrType eType, long v)
	{
	}
	/// <summary>
	/// Applies only the fields whose __isset bit is set, leaving every other value untouched.
	/// Increase tips use the difference computed before assignment: with gold going from 100 to 150
	/// the tip shows 50, while a drop shows no tip but is still stored.
	/// </summary>
	public static void RecvUpdateCharProperty(Thrift.Protocol.TBase _msg)
	{
		SCUpdateCharPropertyMsg propertyMsg = (SCUpdateCharPropertyMsg)_msg;
		if (propertyMsg == null)
		{
			return;
		}
		ControlPlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;
		// The friend type needs a live control player, but the bag currencies below are updated
		// even without one.
		if (propertyMsg.__isset.friendType && null != controlPlayer)
		{
			controlPlayer.FriendType = propertyMsg.FriendType;
		}
		if (propertyMsg.__isset.nonPointIb)
		{
			Bag.Instance.NoPointDiamond = propertyMsg.NonPointIb;
		}
		if (propertyMsg.__isset.gold)
		{
			if (propertyMsg.Gold - Bag.Instance.Gold > 0)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_MONEY_TIPS, 2f, new object[]
				{
					propertyMsg.Gold - Bag.Instance.Gold
				});
			}
			Bag.Instance.Gold = propertyMsg.Gold;
		}
		if (propertyMsg.__isset.rechargeIb)
		{
			if (propertyMsg.RechargeIb - Bag.Instance.Diamond > 0)
			{
				// The diamond increase tip is suppressed while the CatUI is showing, but the new
				// balance is still stored.
				if (DynamicUI.GetInstance().CatUI == null || !DynamicUI.GetInstance().CatUI.IsShow())
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_DIAMOND_TIPS, 2f, new object[]
					{
						propertyMsg.RechargeIb - Bag.Instance.Diamond
					});
				}
			}
			Bag.Instance.Diamond = propertyMsg.RechargeIb;
		}
		if (propertyMsg.__isset.freeIb)
		{
			if (propertyMsg.FreeIb - Bag.Instance.BindDiamond > 0)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_BINDDIAMOND_TIPS, 2f, new object[]
				{
					propertyMsg.FreeIb - Bag.Instance.BindDiamond
				});
			}
			Bag.Instance.BindDiamond = propertyMsg.FreeIb;
		}
		if (null != controlPlayer)
		{
			// Reading the card here refreshes its live fields first, so the partial updates below
			// start from current player values.
			BusinessCardInfo businessCardInfo = controlPlayer.selfBusinessCardInfo;
			if (propertyMsg.__isset.tagId)
			{
				controlPlayer.TagID = propertyMsg.TagId;
				businessCardInfo.TagId = propertyMsg.TagId;
			}
			if (propertyMsg.__isset.popularity)
			{
				if (propertyMsg.Popularity - controlPlayer.Popularity > 0L)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_POPULARITY_TIPS, 2f, new object[]
					{
						propertyMsg.Popularity - controlPlayer.Popularity
					});
				}
				controlPlayer.Popularity = propertyMsg.Popularity;
				EventMgr.Instance.FireEvent(EEventType.Update_Popular, null);
			}
			if (propertyMsg.__isset.exp)
			{
				if (propertyMsg.Exp - controlPlayer.Exp > 0L)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_EXP_TIPS, 2f, new object[]
					{
						propertyMsg.Exp - controlPlayer.Exp
					});
				}
				controlPlayer.Exp = propertyMsg.Exp;
				businessCardInfo.Exp = propertyMsg.Exp;
			}
			if (propertyMsg.__isset.cup)
			{
				controlPlayer.Cup = propertyMsg.Cup;
			}
			if (propertyMsg.__isset.praise)
			{
				businessCardInfo.PraiseTotal = propertyMsg.Praise;
			}
			if (propertyMsg.__isset.activeVal)
			{
				controlPlayer.VipLivenessExp = propertyMsg.ActiveVal;
			}
			if (propertyMsg.__isset.bindEmail)
			{
				controlPlayer.ScoreBindMail = propertyMsg.BindEmail;
			}
			if (propertyMsg.__isset.charm)
			{
				// Charm gain is measured against the card's value rather than the player's, and
				// both are then set so the next card refresh agrees.
				if (propertyMsg.Charm - businessCardInfo.Charm > 0)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_CHARM_TIPS, 2f, new object[]
					{
						propertyMsg.Charm - businessCardInfo.Charm
					});
				}
				controlPlayer.Charm = propertyMsg.Charm;
				businessCardInfo.Charm = propertyMsg.Charm;
			}
			if (propertyMsg.__isset.largesse)
			{
				if (propertyMsg.Largesse - controlPlayer.Largess > 0)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_LARGESSE_TIPS, 2f, new object[]
					{
						propertyMsg.Largesse - controlPlayer.Largess
					});
				}
				controlPlayer.Largess = propertyMsg.Largesse;
				businessCardInfo.Largesse = propertyMsg.Largesse;
			}
			if (propertyMsg.__isset.totalRecharge)
			{
				controlPlayer.TotalRecharge = propertyMsg.TotalRecharge;
			}
			if (propertyMsg.__isset.skinColor)
			{
				controlPlayer.SkinColor = DancePlayer.GetSkinColorFromInt(propertyMsg.SkinColor);
			}
			if (propertyMsg.__isset.fashionVal)
			{
				businessCardInfo.Fashion = propertyMsg.FashionVal;
			}
			if (propertyMsg.__isset.dailyLeftImproviseCount)
			{
				RandomTaskManager.getInstance().setDailyLeftImproviseCount(propertyMsg.DailyLeftImproviseCount);
			}
			if (propertyMsg.__isset.improviseCoupon)
			{
				RandomTaskManager.getInstance().setImproviseCoupon(propertyMsg.ImproviseCoupon);
			}
			if (propertyMsg.__isset.starLightLvlPrizeCoupon)
			{
				RandomTaskManager.getInstance().setStarLightLvlPrizeCoupon(propertyMsg.StarLightLvlPrizeCoupon);
			}
			// Fired once per message whenever a control player exists, even when no card field
			// changed.
			EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateBusinessCardInfo, businessCardInfo);
		}
		// Counter lists are replaced as whole lists, discarding any values written locally through
		// the Set*Counter methods.
		if (ControlPlayer.UserInfo != null)
		{
			if (propertyMsg.__isset.byteCounterList)
			{
				ControlPlayer.UserInfo.ByteCounterList = propertyMsg.ByteCounterList;
			}
			if (propertyMsg.__isset.shortCounterList)
			{
				ControlPlayer.UserInfo.ShortCounterList = propertyMsg.ShortCounterList;
			}
			if (propertyMsg.__isset.intCounterList)
			{
				ControlPlayer.UserInfo.IntCounterList = propertyMsg.IntCounterList;
			}
			if (propertyMsg.__isset.intDayLoopCounterList)
			{
				ControlPlayer.UserInfo.IntDayLoopCounterList = propertyMsg.IntDayLoopCounterList;
				EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLIVENESSTASK, null);
			}
			if (propertyMsg.__isset.shortDayLoopCounterList)
			{
				ControlPlayer.UserInfo.ShortDayLoopCounterList = propertyMsg.ShortDayLoopCounterList;
			}
			if (propertyMsg.__isset.byteDayLoopCounterList)
			{
				ControlPlayer.UserInfo.ByteDayLoopCounterList = propertyMsg.ByteDayLoopCounterList;
				EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLIVENESSTASK, null);
			}
			if (propertyMsg.__isset.flags)
			{
				ControlPlayer.UserInfo.Flags = propertyMsg.Flags;
				if (null != controlPlayer)
				{
					// Rebuilds m_Flags from the new bytes, dropping any SetFlag changes made since
					// the last rebuild.
					controlPlayer.InitCounters();
				}
				EventMgr.Instance.FireEvent(EEventType.UpdateChatProperty, null);
			}
		}
		if (propertyMsg.__isset.incTouchLoveTimes)
		{
			TouchBodyMgr.GetInstance().touchCount = propertyMsg.IncTouchLoveTimes;
		}
		if (propertyMsg.__isset.announceIb)
		{
			AnnounceShopManager.getInstance().announceMoney = propertyMsg.AnnounceIb;
			AnnounceManager.getInstance().AnnounceMoney = propertyMsg.AnnounceIb;
		}
		// Fired for every non-null message, whether or not a currency changed.
		EventMgr.Instance.FireEvent(EEventType.UpdateMoney, null);
	}
	/// <summary>
	/// Stores the new popularity level, runs that level's award function for the player's sex, then
	/// may queue a level-up UI entry. A level with no table entry skips the award.
	/// </summary>
	public void RecvPopularLev(Thrift.Protocol.TBase _msg)
	{
		SCPopularityLevelUpMsg levelUpMsg = (SCPopularityLevelUpMsg)_msg;
		if (levelUpMsg == null)
		{
			return;
		}
		this.ChatPopularityLev = levelUpMsg.CurrentLevel;
		PopularityLevel popularityLevel = DataLoader.GetInstance().GetPopularityLevel(this.ChatPopularityLev);
		if (popularityLevel != null)
		{
			List<DancePlayer> groupMember = new List<DancePlayer>();
			// The award target is this player with an empty member list.
			HandleTarget group = new HandleTarget(this, groupMember);
			// The sex is read from PlayerControl's control player rather than from this instance;
			// 0 selects the male award function.
			int playerSex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
			if (playerSex == 0)
			{
				FuncMethods.HandleFuncExec(group, popularityLevel.AwardFuncMale, null, false, 0, null);
			}
			else
			{
				FuncMethods.HandleFuncExec(group, popularityLevel.AwardFuncFemale, null, false, 0, null);
			}
		}
		// The level-up UI entry is queued only when the player is not dancing and the guide can
		// be shown. Otherwise, nothing is queued here.
		if (!MusicDanceMain.GetInstance().isDancing && NoviceGuideMgr.instance.IsGuideCanShow())
		{
			LevUpWithUIMgr.Instance.AddItem(ELevKind.PopularLev, levelUpMsg);
			return;
		}
	}
	public static void Recv_SetCookie(Thrift.Protocol.TBase _msg)
	{
		SCSetCookieMsg cookieMsg = (SCSetCookieMsg)_msg;
	}
}
