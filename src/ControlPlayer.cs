using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class ControlPlayer : DancePlayer
{
	private static SCUserInfoMsg s_UserInfo;
	private BitArray m_Flags;
	private BusinessCardInfo m_SelfBusinessInfo;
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
	/// Rebuilds m_Flags from UserInfo.Flags. If UserInfo or its Flags is null, the old m_Flags
	/// stays as it was, so flags can be stale until the next call.
	/// </summary>
	public void InitCounters()
	{
		if (ControlPlayer.UserInfo == null || ControlPlayer.UserInfo.Flags == null)
		{
			return;
		}
		// The number of flags is always a multiple of 8, so an empty Flags array gives a BitArray
		// of length 0, and every GetFlag call then returns false.
		int num = ControlPlayer.UserInfo.Flags.Length * 8;
		int num2 = 0;
		this.m_Flags = new BitArray(num);
		while (num2 < num)
		{
			int num3 = num2 / 8;
			// Flags are read most-significant bit first: flag 0 is bit 7 of byte 0, flag 9 is bit
			// 6 of byte 1. With 2 bytes, flags 0..15 exist, and the mask for flag 9 is 1 << (7 -
			// 1) = 0x40.
			bool value = (ControlPlayer.UserInfo.Flags[num3] & 1 << 7 - num2 % 8) != 0;
			this.m_Flags.Set(num2, value);
			num2++;
		}
	}
	/// <summary>
	/// SetFlag only changes the local BitArray. UserInfo.Flags is not written back, and the next
	/// InitCounters call overwrites the change.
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
	/// <summary>
	/// GetFlag returns false before InitCounters has run and for any id out of range, so an unset
	/// flag and an unknown one look the same.
	/// </summary>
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
	/// The counter setters and getters do nothing, or return 0, when there is no user info, the
	/// list is null or the index is out of range. A zero result does not prove the counter exists.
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
	/// Widens the byte to int, so values run 0..255 with no sign.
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
	/// <summary>
	/// Widens the short to int, so the sign is kept and values run -32768..32767.
	/// </summary>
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
	/// Returns short even though the stored value is a byte, so the result always lies in 0..255.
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
	/// The card is built from player fields once and cached. Each later read refreshes only the
	/// fields after the null check. Fields set only at creation (name, sex, largesse, badges) keep
	/// their first values unless RecvUpdateCharProperty writes to them.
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
				this.m_SelfBusinessInfo.PutOnBadges = BadgeMgr.GetInstance().nowBadgeInfoList;
			}
			// These fields are copied again on every read, so a value written straight onto the
			// card for any of them lasts only until the next read.
			this.m_SelfBusinessInfo.TagId = this.TagID;
			this.m_SelfBusinessInfo.HeadIconId = this.HeadIconId;
			this.m_SelfBusinessInfo.GuildName = this.GuildName;
			this.m_SelfBusinessInfo.AvatarList = base.GetShowAvatarInfoList();
			this.m_SelfBusinessInfo.VipDiamond = this.VipDiamond;
			this.m_SelfBusinessInfo.Stature = this.StatureStage;
			this.m_SelfBusinessInfo.FinancialTotal = this.Riches;
			this.m_SelfBusinessInfo.CupTotal = this.Cup;
			// Overwrites PopularityTotal and Charm every time, so a card value for them that
			// differs from the player's is replaced here.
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
	/// The checks run in order and stop at the first match: an interactive object, then a room
	/// entry, then a box. A collider with more than one of these components is treated only as the
	/// first.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		SceneObjectInteractive component = other.GetComponent<SceneObjectInteractive>();
		if (null != component)
		{
			GroundRoom.GetInstance().SelfEnterInteractiveObject(component, false);
			return;
		}
		GroundRoomEntry component2 = other.GetComponent<GroundRoomEntry>();
		if (null != component2)
		{
			// A room entry with no type or no target is ignored, but it still stops the box check
			// that follows.
			if (component2.EntryType != EnumEntryType.EntryType_None && null != component2.EntryTarget)
			{
				GroundRoom.GetInstance().SelfEnterInteractiveObject(component2, true);
			}
			return;
		}
		MonoToScriptParam2Event component3 = other.GetComponent<MonoToScriptParam2Event>();
		if (null != component3 && component3.GetProgramParam1Int() == 1)
		{
			GroundRoom.GetInstance().SelfEnterBoxObject(component3);
		}
	}
	/// <summary>
	/// Mirrors OnTriggerEnter with the same order and filters, so every enter call has a matching
	/// leave.
	/// </summary>
	public void OnTriggerExit(Collider other)
	{
		SceneObjectInteractive component = other.GetComponent<SceneObjectInteractive>();
		if (null != component)
		{
			GroundRoom.GetInstance().SelfLeaveInteractiveObject(component);
			return;
		}
		GroundRoomEntry component2 = other.GetComponent<GroundRoomEntry>();
		if (null != component2)
		{
			if (component2.EntryType != EnumEntryType.EntryType_None && null != component2.EntryTarget)
			{
				GroundRoom.GetInstance().SelfLeaveInteractiveObject(component2);
			}
			return;
		}
		MonoToScriptParam2Event component3 = other.GetComponent<MonoToScriptParam2Event>();
		if (null != component3 && component3.GetProgramParam1Int() == 1)
		{
			GroundRoom.GetInstance().SelfLeaveBoxObject(component3);
		}
	}
	public static void OnRecvUserInfo(SCUserInfoMsg msg)
	{
		// Memory is recorded before the null check, so it is logged even when the message is null.
		MemoryUseCheck.Instance.LoginSucessMem = PlatformControl.GetTotalMemory() / 1024;
		if (msg == null)
		{
			return;
		}
		MusicDanceMain.GetInstance().SELECTED_SEX = msg.Sex;
		// UserInfo must be set before the later calls, since the report and
		// ClientLogin.SetUserInfo read it.
		ControlPlayer.UserInfo = msg;
		ControlPlayer.LoginTime = Time.realtimeSinceStartup;
		GameReport.ReportLoginInfo("dance", ControlPlayer.UserInfo.AccountId.ToString(), ControlPlayer.UserInfo.CharId.ToString(), GlobalValue.PlatformId);
		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_SAVEDATA_FIRST_LOGIN, 1);
		FriendLogicMain.Instance.TryQueryFriendList();
		EventMgr.Instance.FireEvent(EEventType.ControlPlayerLogin, 1);
		MusicMgr.Instance.Init();
		RandSelectMusic.Instance.Init();
		if (SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Web))
		{
			SysSettingsLogic.Instance.SendChatPower(false);
		}
		PlatformControl.mCanSendToken = true;
		ClientLogin.SetUserInfo(ControlPlayer.UserInfo);
		ClientLogin.SaveLastServerInfo();
		ControlPlayer.CheckConversionTacking();
	}
	/// <summary>
	/// Runs only while the stored conversion value is null or empty. Storing "check" first means
	/// the message is sent at most once for each stored setting.
	/// </summary>
	private static void CheckConversionTacking()
	{
		string conversion = ConfigDB.GetConversion();
		if (string.IsNullOrEmpty(conversion))
		{
			ConfigDB.SetConversion("check");
			CSConversionTackingMsg tBase = new CSConversionTackingMsg();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tBase);
		}
	}
	public void RecvStatureModify(Thrift.Protocol.TBase _msg)
	{
		SCStatureModifyMsg sCStatureModifyMsg = (SCStatureModifyMsg)_msg;
		if (sCStatureModifyMsg == null)
		{
			return;
		}
		this.StatureStage = sCStatureModifyMsg.Stature;
	}
	public static void ShowAddAttrTip(EAttrType eType, long v)
	{
	}
	public static void RecvUpdateCharProperty(Thrift.Protocol.TBase _msg)
	{
		SCUpdateCharPropertyMsg sCUpdateCharPropertyMsg = (SCUpdateCharPropertyMsg)_msg;
		if (sCUpdateCharPropertyMsg == null)
		{
			return;
		}
		ControlPlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;
		if (sCUpdateCharPropertyMsg.__isset.friendType && null != controlPlayer)
		{
			controlPlayer.FriendType = sCUpdateCharPropertyMsg.FriendType;
		}
		if (sCUpdateCharPropertyMsg.__isset.nonPointIb)
		{
			Bag.Instance.NoPointDiamond = sCUpdateCharPropertyMsg.NonPointIb;
		}
		if (sCUpdateCharPropertyMsg.__isset.gold)
		{
			// A tip is shown only for a gain; a loss updates the value silently. The difference
			// must be taken before Bag is overwritten, e.g. 150 new against 100 old shows a tip of
			// 50.
			if (sCUpdateCharPropertyMsg.Gold - Bag.Instance.Gold > 0)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_MONEY_TIPS, 2f, new object[]
				{
					sCUpdateCharPropertyMsg.Gold - Bag.Instance.Gold
				});
			}
			Bag.Instance.Gold = sCUpdateCharPropertyMsg.Gold;
		}
		if (sCUpdateCharPropertyMsg.__isset.rechargeIb)
		{
			if (sCUpdateCharPropertyMsg.RechargeIb - Bag.Instance.Diamond > 0)
			{
				// The diamond gain tip is held back while the CatUI is showing, but the balance is
				// still updated.
				if (DynamicUI.GetInstance().CatUI == null || !DynamicUI.GetInstance().CatUI.IsShow())
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_DIAMOND_TIPS, 2f, new object[]
					{
						sCUpdateCharPropertyMsg.RechargeIb - Bag.Instance.Diamond
					});
				}
			}
			Bag.Instance.Diamond = sCUpdateCharPropertyMsg.RechargeIb;
		}
		if (sCUpdateCharPropertyMsg.__isset.freeIb)
		{
			if (sCUpdateCharPropertyMsg.FreeIb - Bag.Instance.BindDiamond > 0)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_BINDDIAMOND_TIPS, 2f, new object[]
				{
					sCUpdateCharPropertyMsg.FreeIb - Bag.Instance.BindDiamond
				});
			}
			Bag.Instance.BindDiamond = sCUpdateCharPropertyMsg.FreeIb;
		}
		if (null != controlPlayer)
		{
			// Reading the property refreshes the cached card from the player before the update is
			// applied, so the fields written below land on the current card.
			BusinessCardInfo businessCardInfo = controlPlayer.selfBusinessCardInfo;
			if (sCUpdateCharPropertyMsg.__isset.tagId)
			{
				controlPlayer.TagID = sCUpdateCharPropertyMsg.TagId;
				businessCardInfo.TagId = sCUpdateCharPropertyMsg.TagId;
			}
			if (sCUpdateCharPropertyMsg.__isset.popularity)
			{
				if (sCUpdateCharPropertyMsg.Popularity - controlPlayer.Popularity > 0L)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_POPULARITY_TIPS, 2f, new object[]
					{
						sCUpdateCharPropertyMsg.Popularity - controlPlayer.Popularity
					});
				}
				controlPlayer.Popularity = sCUpdateCharPropertyMsg.Popularity;
				EventMgr.Instance.FireEvent(EEventType.Update_Popular, null);
			}
			if (sCUpdateCharPropertyMsg.__isset.exp)
			{
				if (sCUpdateCharPropertyMsg.Exp - controlPlayer.Exp > 0L)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_EXP_TIPS, 2f, new object[]
					{
						sCUpdateCharPropertyMsg.Exp - controlPlayer.Exp
					});
				}
				controlPlayer.Exp = sCUpdateCharPropertyMsg.Exp;
				businessCardInfo.Exp = sCUpdateCharPropertyMsg.Exp;
			}
			if (sCUpdateCharPropertyMsg.__isset.cup)
			{
				controlPlayer.Cup = sCUpdateCharPropertyMsg.Cup;
			}
			if (sCUpdateCharPropertyMsg.__isset.praise)
			{
				businessCardInfo.PraiseTotal = sCUpdateCharPropertyMsg.Praise;
			}
			if (sCUpdateCharPropertyMsg.__isset.activeVal)
			{
				controlPlayer.VipLivenessExp = sCUpdateCharPropertyMsg.ActiveVal;
			}
			if (sCUpdateCharPropertyMsg.__isset.bindEmail)
			{
				controlPlayer.ScoreBindMail = sCUpdateCharPropertyMsg.BindEmail;
			}
			if (sCUpdateCharPropertyMsg.__isset.charm)
			{
				// The charm gain is measured against the card, not the player. The card was just
				// refreshed from controlPlayer.Charm, so both give the same value.
				if (sCUpdateCharPropertyMsg.Charm - businessCardInfo.Charm > 0)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_CHARM_TIPS, 2f, new object[]
					{
						sCUpdateCharPropertyMsg.Charm - businessCardInfo.Charm
					});
				}
				controlPlayer.Charm = sCUpdateCharPropertyMsg.Charm;
				businessCardInfo.Charm = sCUpdateCharPropertyMsg.Charm;
			}
			if (sCUpdateCharPropertyMsg.__isset.largesse)
			{
				if (sCUpdateCharPropertyMsg.Largesse - controlPlayer.Largess > 0)
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ADD_LARGESSE_TIPS, 2f, new object[]
					{
						sCUpdateCharPropertyMsg.Largesse - controlPlayer.Largess
					});
				}
				controlPlayer.Largess = sCUpdateCharPropertyMsg.Largesse;
				businessCardInfo.Largesse = sCUpdateCharPropertyMsg.Largesse;
			}
			if (sCUpdateCharPropertyMsg.__isset.totalRecharge)
			{
				controlPlayer.TotalRecharge = sCUpdateCharPropertyMsg.TotalRecharge;
			}
			if (sCUpdateCharPropertyMsg.__isset.skinColor)
			{
				controlPlayer.SkinColor = DancePlayer.GetSkinColorFromInt(sCUpdateCharPropertyMsg.SkinColor);
			}
			if (sCUpdateCharPropertyMsg.__isset.fashionVal)
			{
				businessCardInfo.Fashion = sCUpdateCharPropertyMsg.FashionVal;
			}
			if (sCUpdateCharPropertyMsg.__isset.dailyLeftImproviseCount)
			{
				RandomTaskManager.getInstance().setDailyLeftImproviseCount(sCUpdateCharPropertyMsg.DailyLeftImproviseCount);
			}
			if (sCUpdateCharPropertyMsg.__isset.improviseCoupon)
			{
				RandomTaskManager.getInstance().setImproviseCoupon(sCUpdateCharPropertyMsg.ImproviseCoupon);
			}
			if (sCUpdateCharPropertyMsg.__isset.starLightLvlPrizeCoupon)
			{
				RandomTaskManager.getInstance().setStarLightLvlPrizeCoupon(sCUpdateCharPropertyMsg.StarLightLvlPrizeCoupon);
			}
			EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateBusinessCardInfo, businessCardInfo);
		}
		// Each counter list present in the message replaces the whole stored list; partial updates
		// are not merged.
		if (ControlPlayer.UserInfo != null)
		{
			if (sCUpdateCharPropertyMsg.__isset.byteCounterList)
			{
				ControlPlayer.UserInfo.ByteCounterList = sCUpdateCharPropertyMsg.ByteCounterList;
			}
			if (sCUpdateCharPropertyMsg.__isset.shortCounterList)
			{
				ControlPlayer.UserInfo.ShortCounterList = sCUpdateCharPropertyMsg.ShortCounterList;
			}
			if (sCUpdateCharPropertyMsg.__isset.intCounterList)
			{
				ControlPlayer.UserInfo.IntCounterList = sCUpdateCharPropertyMsg.IntCounterList;
			}
			if (sCUpdateCharPropertyMsg.__isset.intDayLoopCounterList)
			{
				ControlPlayer.UserInfo.IntDayLoopCounterList = sCUpdateCharPropertyMsg.IntDayLoopCounterList;
				EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLIVENESSTASK, null);
			}
			if (sCUpdateCharPropertyMsg.__isset.shortDayLoopCounterList)
			{
				ControlPlayer.UserInfo.ShortDayLoopCounterList = sCUpdateCharPropertyMsg.ShortDayLoopCounterList;
			}
			if (sCUpdateCharPropertyMsg.__isset.byteDayLoopCounterList)
			{
				ControlPlayer.UserInfo.ByteDayLoopCounterList = sCUpdateCharPropertyMsg.ByteDayLoopCounterList;
				EventMgr.Instance.FireEvent(EEventType.Refresh_VIPLIVENESSTASK, null);
			}
			if (sCUpdateCharPropertyMsg.__isset.flags)
			{
				// After the flags change, m_Flags must be rebuilt or GetFlag keeps returning the
				// old bits.
				ControlPlayer.UserInfo.Flags = sCUpdateCharPropertyMsg.Flags;
				if (null != controlPlayer)
				{
					controlPlayer.InitCounters();
				}
				EventMgr.Instance.FireEvent(EEventType.UpdateChatProperty, null);
			}
		}
		if (sCUpdateCharPropertyMsg.__isset.incTouchLoveTimes)
		{
			TouchBodyMgr.GetInstance().touchCount = sCUpdateCharPropertyMsg.IncTouchLoveTimes;
		}
		if (sCUpdateCharPropertyMsg.__isset.announceIb)
		{
			AnnounceShopManager.getInstance().announceMoney = sCUpdateCharPropertyMsg.AnnounceIb;
			AnnounceManager.getInstance().AnnounceMoney = sCUpdateCharPropertyMsg.AnnounceIb;
		}
		// Fired for every property message, whether or not a currency field was set.
		EventMgr.Instance.FireEvent(EEventType.UpdateMoney, null);
	}
	public void RecvPopularLev(Thrift.Protocol.TBase _msg)
	{
		SCPopularityLevelUpMsg sCPopularityLevelUpMsg = (SCPopularityLevelUpMsg)_msg;
		if (sCPopularityLevelUpMsg == null)
		{
			return;
		}
		this.ChatPopularityLev = sCPopularityLevelUpMsg.CurrentLevel;
		PopularityLevel popularityLevel = DataLoader.GetInstance().GetPopularityLevel(this.ChatPopularityLev);
		if (popularityLevel != null)
		{
			List<DancePlayer> groupMember = new List<DancePlayer>();
			HandleTarget group = new HandleTarget(this, groupMember);
			// Any sex value other than 0 uses the female award.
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
			LevUpWithUIMgr.Instance.AddItem(ELevKind.PopularLev, sCPopularityLevelUpMsg);
			return;
		}
	}
	public static void Recv_SetCookie(Thrift.Protocol.TBase _msg)
	{
		SCSetCookieMsg sCSetCookieMsg = (SCSetCookieMsg)_msg;
	}
}
