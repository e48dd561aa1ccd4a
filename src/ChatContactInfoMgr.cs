/*
 * Keeps the player's chat contacts in one in-memory list per relation type and keeps them current
 * from game events: friend, close-friend, lover and guild updates and online-state messages all
 * funnel into AddContactInfo, DelContactInfo or the online flags. GetContactInfoList is the single
 * mapping from ERelationType to a backing list, and every lookup, add and delete goes through it,
 * so a type it doesn't map behaves as an empty or absent list. Changes are announced through
 * EventMgr so chat UI can redraw. Only the Partner list is persisted, through ConfigDB.
 * LoadAllContactInfo must run before any save takes effect, and Dispose clears everything and
 * turns saving off again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using IxbeLix;


public class ChatContactInfoMgr {
	/// <summary>
	/// Set only by LoadAllContactInfo and cleared by Dispose; saves are skipped while it is false,
	/// so an empty in-memory list can't overwrite stored entries before they have been read back.
	/// </summary>
	private bool isLoad = false;
	private List<ChatContactInfo> m_listFriendInfo = new List<ChatContactInfo>();
	private List<ChatContactInfo> m_listAttentionInfo = new List<ChatContactInfo>();
	private List<ChatContactInfo> m_listCloseFriendInfo = new List<ChatContactInfo>();
	private List<ChatContactInfo> m_listLoverInfo = new List<ChatContactInfo>();
	private List<ChatContactInfo> m_listPartnerInfo = new List<ChatContactInfo>();
	private List<ChatContactInfo> m_listCompanyInfo = new List<ChatContactInfo>();
	private List<ChatContactInfo> m_listWhisperInfo = new List<ChatContactInfo>();
	
	/// <summary>
	/// Relation type the chat panel is currently showing; starts as Friend and changes only through
	/// SwitchChatType.
	/// </summary>
	private ERelationType m_eChatType = ERelationType.Friend;
	
	/// <summary>
	/// Created during type initialization, so the constructor and its event registrations run once
	/// for the process.
	/// </summary>
	private static readonly ChatContactInfoMgr s_Insance = new ChatContactInfoMgr(); 
	public static ChatContactInfoMgr Instance { 
		get{ return s_Insance; }
	}
	
	/// <summary>
	/// Hooks every data-source event to this manager; the handlers below are the only code that
	/// fills the lists apart from Recv_AddActionListMsg and loading.
	/// </summary>
	ChatContactInfoMgr()
	{
		EventMgr.Instance.RegisterEvent(EEventType.UpdateFriendList, OnFriendListUpdate);
		EventMgr.Instance.RegisterEvent(EEventType.AddOneCloseFriend, OnAddOneCloseFriend);
		EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_RefreshFriendList, OnRefreshCloseFriend);
		EventMgr.Instance.RegisterEvent(EEventType.Lover_RefreshLover, OnRefreshLover);
		EventMgr.Instance.RegisterEvent(EEventType.Guild_MemInfoListUpdate, OnCompanyListUpdate);
		EventMgr.Instance.RegisterEvent(EEventType.Guild_AddMem, OnCompanyListAdd);
		EventMgr.Instance.RegisterEvent(EEventType.Guild_DelMem, OnCompanyListDelete);
		EventMgr.Instance.RegisterEvent(EEventType.Guild_Dissolve, OnCompanyListDissolve);
		EventMgr.Instance.RegisterEvent(EEventType.RecvOnlineIdList, OnRecvOnlineIdList);
		EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerOnlineState, OnPlayerOnlineState);
	}
	
	public ERelationType ChatType { get { return m_eChatType; } }
	/// <summary>
	/// Linear search of the lover list by character id; null entries are skipped.
	/// </summary>
	public bool IsLover(long charId)
	{
		if (null != m_listLoverInfo.Find(delegate (ChatContactInfo p){ return (null != p) && (p.charId == charId); }))
			return true;
		return false;
	}
	
	/// <summary>
	/// True when the id is in the Friend, CloseFriend, Lover or Attention list, or when guildId is
	/// nonzero and equals the controlled player's guild. The Company, Partner and Whisper lists are
	/// not consulted. A zero guildId never matches, so two guildless players don't count as sharing
	/// a guild.
	/// </summary>
	public bool IsSocial(long charId, long guildId)
	{
		if (null != m_listFriendInfo.Find(delegate (ChatContactInfo p){ return (null != p) && (p.charId == charId); }))
			return true;
		if (null != m_listCloseFriendInfo.Find(delegate (ChatContactInfo p){ return (null != p) && (p.charId == charId); }))
			return true;
		if (null != m_listLoverInfo.Find(delegate (ChatContactInfo p){ return (null != p) && (p.charId == charId); }))
			return true;
		if (null != m_listAttentionInfo.Find(delegate (ChatContactInfo p){ return (null != p) && (p.charId == charId); }))
			return true;
		if (null != PlayerControl.GetInstance().ControlPlayer && 0 != guildId && guildId == PlayerControl.GetInstance().ControlPlayer.GuildId)
			return true;
		return false;
	}
	
	
	private void SetNowChatType(ERelationType eType)
	{
		m_eChatType = eType;
	}
	
	/// <summary>
	/// The list-changed event fires on every call so the view refreshes even when reselecting the
	/// same tab, but the server is asked for online ids only when the type really changes.
	/// </summary>
	public void SwitchChatType(ERelationType eType)
	{
		bool isChange = (ChatType != eType);
		
		SetNowChatType(eType);

		EventMgr.Instance.FireEvent(EEventType.Chat_ChatTypeList, null);

		if (isChange)
			PlayerChat.Instance.QueryOnlineList( eType );
	}
	
	/// <summary>
	/// Types without a backing list report 0 rather than failing.
	/// </summary>
	public int GetContactCount(ERelationType eType)
	{
		List<ChatContactInfo> list = GetContactInfoList(eType);
		if(list != null)
			return list.Count;
		else
			return 0;
	}
	
	public List<ChatContactInfo> GetContactInfoList(ERelationType eType)
	{
		return GetContactInfoList(eType, false);
	}
	
	/// <summary>
	/// Returns the live internal list, not a copy, so callers that add or remove items change this
	/// manager's state. With sort set, the same list is reordered in place by
	/// ChatContactInfo.CompareLimit, which also changes the order later lookups and saves see.
	/// </summary>
	public List<ChatContactInfo> GetContactInfoList(ERelationType eType, bool sort)
	{
		List<ChatContactInfo> list = null;
		
		if (eType == ERelationType.Friend)
			list = m_listFriendInfo;
		else if (eType == ERelationType.Attention)
			list = m_listAttentionInfo;
		else if (eType == ERelationType.CloseFriend)
			list = m_listCloseFriendInfo;
		else if (eType == ERelationType.Lover)
			list = m_listLoverInfo;
		else if (eType == ERelationType.Partner)
			list = m_listPartnerInfo;
		else if (eType == ERelationType.Company)
			list = m_listCompanyInfo;
		else if (eType == ERelationType.Whisper)
			list = m_listWhisperInfo;

		// Any type not matched above leaves list null, which callers treat as no contacts.
		if (list != null && sort) {
			NGUITools.InsertionSort<ChatContactInfo>(list, ChatContactInfo.CompareLimit);
		}
		
		return list;
	}
	
	/// <summary>
	/// Clears all seven lists and re-arms the load gate so the next session must load again before
	/// saving.
	/// </summary>
	public void Dispose()
	{
		isLoad = false;
		
		m_listFriendInfo.Clear();
		m_listAttentionInfo.Clear();
		m_listCloseFriendInfo.Clear();
		m_listLoverInfo.Clear();
		m_listPartnerInfo.Clear();
		m_listCompanyInfo.Clear();
		m_listWhisperInfo.Clear();
	}
	
	/// <summary>
	/// Checks only the Friend list; entries are dereferenced without a null check.
	/// </summary>
	public bool CheckIsFriend(long id)
	{
		bool isFind = false;
		foreach (ChatContactInfo item in m_listFriendInfo)
		{
			if (item.charId == id)
			{
				isFind = true;
				break;
			}
		}
		return isFind;
	}
	
	/// <summary>
	/// Distinguishes an unmapped type (null) from a mapped but empty one (an empty list); null
	/// entries are left out of the ids.
	/// </summary>
	public 	List<long> CollectContactId(ERelationType eType)
	{
		List<long> listId = new List<long>();
		
		List<ChatContactInfo> listContacts = GetContactInfoList(eType);
		if (listContacts == null)
			return null;
		foreach (ChatContactInfo ci in listContacts)
		{
			if (ci == null)
				continue;
			
			listId.Add(ci.charId);
		}
		return listId;
	}
	
	/// <summary>
	/// Returns the first entry in list order whose name matches exactly, or null.
	/// </summary>
	public ChatContactInfo GetContactInfo(ERelationType eType, string name)
	{
		List<ChatContactInfo> list = GetContactInfoList(eType);
		if (list == null)
			return null;
		ChatContactInfo ret = null;
		foreach (ChatContactInfo p in list)
		{
			if (p == null)
				continue;
			if (p.name == name)
			{
				ret = p;
				break;
			}
		}
		return ret;
	}
	
	public ChatContactInfo GetContactInfo(ERelationType eType, long charId)
	{
		List<ChatContactInfo> list = GetContactInfoList(eType);
		if (list == null)
			return null;
		ChatContactInfo ret = null;
		foreach (ChatContactInfo p in list)
		{
			if (p == null)
				continue;
			if (p.charId == charId)
			{
				ret = p;
				break;
			}
		}
		return ret;
	}
	
	/// <summary>
	/// Searches the relation types cast from 0 to 7 in numeric order and returns the first hit, so
	/// a person in several lists is found in the lowest-numbered one. Casts without a backing list
	/// yield null and are passed over.
	/// </summary>
	public ChatContactInfo GetContactInfo(string name)
	{
		ChatContactInfo ret = null;
		for(int i = 0; i < 8; i++)
		{
			ret = GetContactInfo((ERelationType)i, name);
			if(ret != null)
				return ret;
		}
		
		return null;
	}
	
	public ChatContactInfo GetContactInfo(long charId)
	{
		ChatContactInfo ret = null;
		for(int i = 0; i < 8; i++)
		{
			ret = GetContactInfo((ERelationType)i, charId);
			if(ret != null)
				return ret;
		}
		
		return null;
	}

	/// <summary>
	/// Returns the first entry whose charId matches, or null. Unlike the two-argument overload it
	/// doesn't skip null entries. This is the lookup AddContactInfo uses to decide between update
	/// and insert.
	/// </summary>
	public ChatContactInfo GetContactInfo(ERelationType eType, long charId, bool createIfMissing)
	{
		List<ChatContactInfo> list = GetContactInfoList(eType);
		if (list == null)
			return null;
		ChatContactInfo ret = null;
		foreach (ChatContactInfo p in list)
		{
			if (p.charId == charId)
			{
				ret = p;
				break;
			}
		}
		return ret;
	}
	
	public void AddContactWhisperInfo(long fromCharId, long TargetCharId)
	{
		long charID;
		if (null != PlayerControl.GetInstance().ControlPlayer && fromCharId != PlayerControl.GetInstance().GetControlPlayerCharId())
			charID = fromCharId;
		else
			charID = TargetCharId;
	}

	// 添加上下文信息
	public ChatContactInfo AddContactInfo(
		ERelationType eType, 
		long charId, 
		byte sex, 
		string name,
		string photo, 
		int iVipHead,
		int iVipName,
		int iVipLevel,
		int iTagId,
		string szGuildName,
		int nameColorID, 
		string moodMsg,
		long guildID
	) 
	{
		// Nothing is added without a controlled player, for the player themself, or for any id at
		// or below the guide config's NpcRoleID; all three cases return null, which callers check
		// before using the result.
		ChatContactInfo p;
		
		if(null == PlayerControl.GetInstance().ControlPlayer)
			return null;
		
		if (charId == PlayerControl.GetInstance().GetControlPlayerCharId())
			return null;
		
		if (charId <= DataLoader.GetInstance().GetNewBaseCfg().GuideCfg.NpcRoleID)
			return null;
		
		// If info already in the list update it
		p = GetContactInfo(eType, charId, false);
		
		// An existing entry is refreshed in place, keeping its online, new-message and last-chat
		// fields, and reported as an update rather than an add.
		if (p != null) 
		{
			p.charId = charId;
			p.sex = sex;
			p.name = name;
			p.photo = photo;
			p.iVipHead = iVipHead;
			p.iVipName = iVipName;
			p.iVipLevel = iVipLevel;
			p.iTagId = iTagId;
			p.szGuildName = szGuildName;
			p.nameColorID = nameColorID;
			p.guildID = guildID;
			// An empty mood message never overwrites a stored one, so callers that pass "" keep
			// the previous mood.
			if(!string.IsNullOrEmpty(moodMsg))
				p.moodMsg = moodMsg;
			
			EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatTypeContent, new UpdateContact(p, eType));
			return p;
		}
		
		p = new ChatContactInfo();
		
		p.charId = charId;
		p.sex = sex;
		p.name = name;
		p.photo = photo;
		p.iVipHead = iVipHead;
		p.iVipName = iVipName;
		p.iVipLevel = iVipLevel;
		p.iTagId = iTagId;
		p.szGuildName = szGuildName;
		p.nameColorID = nameColorID;
		p.guildID = guildID;
		if(!string.IsNullOrEmpty(moodMsg))
			p.moodMsg = moodMsg;
		
		// Both new and refreshed entries get the same field values; a new entry is appended, so
		// list order is insertion order until someone sorts.
		List<ChatContactInfo> list = GetContactInfoList(eType);
		if (list != null) 
		{
			list.Add(p);
			
			// Only 20 partner contact info in the list, remove the oldest
			if (eType == ERelationType.Partner && list.Count > 20) 
			{
				// Index 0 is the earliest appended entry still kept. For example, adding a 21st
				// partner makes the count 21, and the first entry is dropped to leave 20.
				list.Remove(list[0]);
			}
		}
		
		EventMgr.Instance.FireEvent(EEventType.Chat_AddChatTypeList, new UpdateContact(p, eType));

		return p;
	}
	
	//删除聊天类型列表，某个人的信息
	public void DelContactInfo(ERelationType eType, long charId) 
	{
		// Removes only the first match and stops. The position is passed to ConfigDB before the
		// loop ends, so the stored entry is addressed by the same index it held in memory.
		List<ChatContactInfo> list= GetContactInfoList(eType);
		ChatContactInfo msg = null;
		if (list == null)
			return;
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i] == null)
				continue;
			
			msg = list[i];
			
			if (msg.charId != charId)
				continue;
			
			list.RemoveAt(i);
			ConfigDB.DeleteChatContactInfo(eType, i);
			EventMgr.Instance.FireEvent(EEventType.Chat_DelChatTypeList, new UpdateContact(msg, eType));
			
			break;
		}
		
	}
	
	//查看该类型列表存不存在，某个指定的人的信息
	public bool HaveContactInfo(ERelationType eType, long charId) 
	{
		if (null == GetContactInfo(eType, charId, false))
			return false;
		return true;
	}
	
	
	/// <summary>
	/// Every list holding the sender is updated, not just the first. The unread count is taken only
	/// from messages the player didn't send, while the time stamps move for all messages.
	/// </summary>
	public void SetContactNewMsg(ChatMsgRecord msg)
	{
		if (msg == null)
			return;

		ChatContactInfo ci = null;
		for (int i = 0; i < 8; ++i)
		{
			ci = GetContactInfo((ERelationType)i, msg.fromCharId);

			if (ci != null)
			{				
				if (!msg.self)
					ci.newMsg = msg.unread;

				// newMsgTime is seconds since app start; lastChatDate is wall-clock local time,
				// which LoadContactInfo later uses for expiry.
				ci.newMsgTime = Time.realtimeSinceStartup;
				ci.lastChatDate = (DateTime)System.DateTime.Now;
			}
		}	
	}
	
	// Load 
	private void LoadContactInfo(ERelationType eType)
	{
		int count = 0;
		
		if(null == PlayerControl.GetInstance().ControlPlayer)
			return;
		
		// Only the Partner list is read from storage; other types return at once.
		if (eType != ERelationType.Partner)
			return;
		
		count = 0;
		
		long curcID = PlayerControl.GetInstance().GetControlPlayerCharId();
		// Stored counts are keyed per character, as "<charId>_<type>_Count", so different
		// characters on one device keep separate lists.
		string countkey = curcID.ToString() + "_" + eType.ToString() + "_Count";
		string readCount = string.Empty;
		readCount = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_CONTACT_INFO, countkey);
		// If the stored value is missing or not a number, TryParse leaves count at 0 and nothing
		// is loaded.
		int.TryParse(readCount, out count);
		
		for(int i = 0; i < count; i++)
		{
			ChatContactInfo contactInfo = ConfigDB.ReadChatContactInfo(i, eType);
			
			if(contactInfo == null || contactInfo.charId == PlayerControl.GetInstance().GetControlPlayerCharId())
				continue;
			
			// Expiry example: a contact last chatted 5 days ago is kept when NSaveContactDay is 7
			// (2 days left) and skipped when it is 3.
			DateTime expireTime = contactInfo.lastChatDate.AddDays(PlayerChat.Instance.chatOption.NSaveContactDay);
			if (expireTime < DateTime.Now)
				continue;
			if(string.IsNullOrEmpty(contactInfo.name))
			{
				// A nameless entry is logged but still added, so it appears with an empty name.
				ClientLog.Instance.LogError("There is a contact info have no name, char id = " + contactInfo.charId);
			}
			// Goes through AddContactInfo so the same filters and events apply, and the 20-entry
			// partner limit trims older loaded entries.
			AddContactInfo(eType, contactInfo.charId, contactInfo.sex, contactInfo.name, contactInfo.photo, contactInfo.iVipHead, contactInfo.iVipName, contactInfo.iVipLevel, contactInfo.iTagId, contactInfo.szGuildName,contactInfo.nameColorID, contactInfo.moodMsg, contactInfo.guildID);
			contactInfo = null;
		}
	}
	
	/// <summary>
	/// Persists only Partner and only after loading, so calls for other types, including those from
	/// the guild handlers, return without writing. Entries are written at consecutive indexes with
	/// the player's own id skipped, then the count. For example, [A, self, B] is stored at slots 0
	/// and 1 with count "2".
	/// </summary>
	public void SaveContactInfo(ERelationType eType) 
	{
		if (!isLoad)
			return;
		
		if(null == PlayerControl.GetInstance().ControlPlayer)
			return;
		
		if (eType != ERelationType.Partner)
			return;
		
		int count = 0;
		List<ChatContactInfo> listchatContactInfo = GetContactInfoList(eType);
		if (listchatContactInfo == null)
			return;
		
		for (int i = 0; i < listchatContactInfo.Count; i++)
		{
			if (listchatContactInfo[i].charId == PlayerControl.GetInstance().GetControlPlayerCharId())
				continue;
			ConfigDB.SaveChatContactInfo(listchatContactInfo[i], eType, count);
			count++;
		}
		long curcID = PlayerControl.GetInstance().GetControlPlayerCharId();
		string countkey = curcID.ToString() + "_" + eType.ToString() + "_Count";
		ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_CONTACT_INFO, countkey, count.ToString());
		
	}
	
	/// <summary>
	/// Runs the loader for each type cast from Friend up to 7; LoadContactInfo itself drops all but
	/// Partner. isLoad is set even when the loop loaded nothing.
	/// </summary>
	public void LoadAllContactInfo()
	{
		if(null == PlayerControl.GetInstance().ControlPlayer)
			return;
		for (int i=(int)ERelationType.Friend; i<8; i++)
		{
			LoadContactInfo((ERelationType)i);
		}
		isLoad = true;
	}
	
	/// <summary>
	/// Does nothing before LoadAllContactInfo has set isLoad; SaveContactInfo applies the same
	/// check per type.
	/// </summary>
	public void SaveAllContactInfo()
	{
		if(null == PlayerControl.GetInstance().ControlPlayer)
			return;
		if (!isLoad)
			return;
		for (int i=(int)ERelationType.Friend; i<8; i++)
		{
			SaveContactInfo((ERelationType)i);
		}
	}

	public void Recv_AddActionListMsg( Thrift.Protocol.TBase _msg)
	{
		// The message is cast without a type check, so a wrong message type throws here.
		SCAddActionListMsg msg = (SCAddActionListMsg)_msg;
		long fashionId;
		// With no name-color entry in the card, 0 is used; the value passed as nameColorID is
		// GetHeight8BitByLong of that id.
		if(!msg.TargetCardInfo.CardFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out fashionId))
		{
			fashionId = 0;
		}		
		AddContactInfo(ERelationType.Partner, msg.TargetCardInfo.CharId, msg.TargetCardInfo.Sex, msg.TargetCardInfo.Name, 
			msg.TargetCardInfo.HeadIconId, DiamondMemberMgr.Instance.GetVipDecalId(msg.TargetCardInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME), DiamondMemberMgr.Instance.GetVipDecalId(msg.TargetCardInfo, IxbeLix.FashionSubType.NAME_COLOR),
			msg.TargetCardInfo.VipLevel, msg.TargetCardInfo.TagId, msg.TargetCardInfo.GuildName, 
			GlobalFunction.GetHeight8BitByLong(fashionId), msg.TargetCardInfo.MoodMessage, msg.TargetCardInfo.GuildId);		
	}


	

	
	/// <summary>
	/// Online state for one relation list is rebuilt from scratch: every entry is first marked
	/// offline and out of room, then only the ids in the message are set online. Ids the list
	/// doesn't hold are ignored.
	/// </summary>
	private void OnRecvOnlineIdList(System.Object param)
	{
		SCOnlineFriendListMsg msg = (SCOnlineFriendListMsg)param;
		if (msg == null)
			return;
		
		// The message's Tid names which relation list the online ids belong to.
		ERelationType etype = (ERelationType)msg.Tid;
		List<ChatContactInfo> list = GetContactInfoList(etype);
		if (list != null)
		{
			foreach(ChatContactInfo item in list)
			{
				item.online = false;
				item.inRoom = false;
			}
		}
		if (msg.OnlineFriendInfos != null)
		{
			for (int i = 0; i < msg.OnlineFriendInfos.Count; ++i)
			{
				OnlineFriendInfo info = msg.OnlineFriendInfos[i];
				ChatContactInfo cinfo = GetContactInfo(etype, info.FriendCharId, false);
				if (cinfo == null)
					continue;
				
				cinfo.online = true;
				// A positive room id marks the contact as being in a room; zero or less leaves
				// inRoom false from the reset above.
				if (info.FriendRoomId > 0)
					cinfo.inRoom = true;
			}
		}
		
		EventMgr.Instance.FireEvent(EEventType.Invite_OnLineDataBack, null);
		EventMgr.Instance.FireEvent(EEventType.Chat_ChatTypeList, null);
	}
	
	/// <summary>
	/// Updates only the first entry with a matching id and fires no event; callers must refresh
	/// views themselves.
	/// </summary>
	public void RefreshOneFriendsOnLineState(ERelationType eType, long charId, bool isOnline)
	{
		List<ChatContactInfo> list = GetContactInfoList(eType);
		if (list == null || list.Count == 0)
			return;
		for (int i = 0, count = list.Count; i < count; ++i)
		{
			ChatContactInfo info = list [i];
			if(info == null)
				continue;
			if (info.charId == charId)
			{
				info.online = isOnline;
				break;
			}
		}
	}
	
	/// <summary>
	/// Handles only Friend and Attention updates. A two-way relation files the person under Friend,
	/// a one-way one under Attention, and the person is first removed from the other of the two
	/// lists, so a contact moves between them instead of appearing in both.
	/// </summary>
	public void OnFriendListUpdate(object param)
	{
		FriendListUpdate flu = (FriendListUpdate)param;
		if (flu == null || flu.listFriend == null)
			return;

		if ( flu.type != ERelationType.Attention && flu.type != ERelationType.Friend)
			return;
		
		long fashionId;
		int height8Bit;
		ERelationType fromType;
		foreach (FriendInfo fi in flu.listFriend)
		{
			if (fi == null || fi.SimpleCardInfo == null)
				continue;
			
			fromType = (fi.TwoWay) ? ERelationType.Friend : ERelationType.Attention;
			ERelationType toType = (!fi.TwoWay) ? ERelationType.Friend : ERelationType.Attention;
			DelContactInfo(toType, fi.SimpleCardInfo.CharId);
			
			// Reset per friend so an id from the previous loop pass can't leak when CardFashionIds
			// is null.
			fashionId = 0;
			
			//the fashion has been always here
			if (null != fi.SimpleCardInfo.CardFashionIds
				&& !fi.SimpleCardInfo.CardFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out fashionId))
			{
				fashionId = 0;
			}
			
			//the avatar may be not updated
			height8Bit = 0;
			// When the avatar info or its fashion ids are missing, the name color is
			// GetHeight8BitByLong of the fashion id; otherwise the raw id is narrowed to int.
			if (null == fi.avtShowBaseInfo || null == fi.avtShowBaseInfo.BaseFashionIds)
			{
				height8Bit = GlobalFunction.GetHeight8BitByLong(fashionId);
			}
			else
			{
				height8Bit = (int)fashionId;
			}
			
			ChatContactInfo ci = AddContactInfo(fromType, fi.SimpleCardInfo.CharId, fi.SimpleCardInfo.Sex, fi.SimpleCardInfo.Name, fi.SimpleCardInfo.HeadIconId, DiamondMemberMgr.Instance.GetVipDecalId(fi.SimpleCardInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME), DiamondMemberMgr.Instance.GetVipDecalId(fi.SimpleCardInfo, IxbeLix.FashionSubType.NAME_COLOR), fi.SimpleCardInfo.VipLevel, fi.SimpleCardInfo.TagId, fi.SimpleCardInfo.GuildName,height8Bit, fi.SimpleCardInfo.MoodMessage, fi.SimpleCardInfo.GuildId);
			if (ci != null)
			{
				// Online state is applied after the add, and a second update event is fired so
				// views see the new flag.
				ci.online = fi.Online;
				EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatTypeContent, new UpdateContact(ci, fromType));
			}
		}
	}
	
	/// <summary>
	/// The head-frame argument here is the raw HEAD_ICON_FRAME fashion id from BaseFashionIds, not
	/// a GetVipDecalId result as in the friend and guild handlers, and the mood is passed as "" so
	/// a stored mood is kept.
	/// </summary>
	private void OnAddOneCloseFriend(object param)
	{
		if (param == null)
			return;
		PlayerBaseInfo baseInfo = (PlayerBaseInfo)param;
		if (baseInfo == null)
			return;
		
		//the fashion has been always here
		int fashionId = 0;
		if (null != baseInfo.BaseFashionIds
			&& !baseInfo.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out fashionId))
		{
			fashionId = 0;
		}
		
		//the avatar may be updated
		int height8Bit = 0;
		if (null != baseInfo.BaseFashionIds
		    && !baseInfo.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.HEAD_ICON_FRAME, out height8Bit))
		{
			height8Bit = 0;
		}
		
		AddContactInfo(ERelationType.CloseFriend, baseInfo.CharId, baseInfo.Sex, baseInfo.Name, baseInfo.HeadIcon, height8Bit,  DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.NAME_COLOR), baseInfo.VipLevel, baseInfo.TagId, baseInfo.GuildName, fashionId, "", baseInfo.GuildId);
	}

	/// <summary>
	/// The dictionary is the full close-friend set: each member is added or refreshed, then any
	/// stored close friend whose id isn't in it is removed.
	/// </summary>
	private void OnRefreshCloseFriend(object param)
	{
		Dictionary<long, PlayerBaseInfo> listCloseFriends = (Dictionary<long, PlayerBaseInfo>)param;
		if (listCloseFriends == null)
			return;
		List<long> list = new List<long>();
		foreach (PlayerBaseInfo p in listCloseFriends.Values)
		{			
			//the fashion has been always here
			int fashionId = 0;
			if (null != p.BaseFashionIds
				&& !p.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out fashionId))
			{
				fashionId = 0;
			}
			
			//the avatar may be updated
			int height8Bit = 0;
			if (null != p.BaseFashionIds
			    && !p.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.HEAD_ICON_FRAME, out height8Bit))
			{
				height8Bit = 0;
			}
			
			AddContactInfo(ERelationType.CloseFriend, p.CharId, p.Sex, p.Name, p.HeadIcon,height8Bit, DiamondMemberMgr.Instance.GetVipDecalId(p, IxbeLix.FashionSubType.NAME_COLOR), p.VipLevel, p.TagId, p.GuildName, fashionId, "", p.GuildId);
			list.Add(p.CharId);
		}
		
		// Walks backward so RemoveAt doesn't shift entries not yet visited. These removals go
		// straight to the list, so no delete event is fired and ConfigDB is not touched.
		for (int i = m_listCloseFriendInfo.Count-1; i >= 0; --i)
		{
			if (!list.Contains(m_listCloseFriendInfo[i].charId))
				m_listCloseFriendInfo.RemoveAt(i);
		}
	}
	
	/// <summary>
	/// A null payload or one without base info means there is no lover, so the list is emptied.
	/// </summary>
	private void OnRefreshLover(object param)
	{		
		CloseFriendInfo closeFriendInfo = (CloseFriendInfo)param;
		if(closeFriendInfo == null || closeFriendInfo.PlayerBaseInfo == null)
		{
			m_listLoverInfo.Clear();
			return;
		}
		
		PlayerBaseInfo p = closeFriendInfo.PlayerBaseInfo;
		// A single existing lover with a different id is replaced rather than joined; the same id
		// falls through to an in-place update.
		if (m_listLoverInfo.Count == 1 && p.CharId != m_listLoverInfo[0].charId)
		{
			m_listLoverInfo.Clear();
		}
		
		//the fashion has been always here
		int fashionId = 0;
		if (null != p.BaseFashionIds
			&& !p.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out fashionId))
		{
			fashionId = 0;
		}
		
		//the avatar may be updated
		int height8Bit = 0;
		if (null != p.BaseFashionIds
		    && !p.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.HEAD_ICON_FRAME, out height8Bit))
		{
			height8Bit = 0;
		}
		
		AddContactInfo(ERelationType.Lover, p.CharId, p.Sex, p.Name, p.HeadIcon, height8Bit, DiamondMemberMgr.Instance.GetVipDecalId(p, IxbeLix.FashionSubType.NAME_COLOR), p.VipLevel, p.TagId, p.GuildName, fashionId, "", p.GuildId);
		// Online state is set after the add because AddContactInfo doesn't take it.
		RefreshOneFriendsOnLineState(ERelationType.Lover, p.CharId, closeFriendInfo.IsOnline);
	}
	
	/// <summary>
	/// the guild members have been updated, refresh them in the company contact list
	/// </summary>
	/// <param name="param">Parameter.</param>
	public void OnCompanyListUpdate(object param)
	{
		List<GuildMemInfo> l = (List<GuildMemInfo>) param;
		if (null == l)
			return;
		foreach (GuildMemInfo gm in l)
		{
			if (null == gm)
				continue;
			
			if (null == gm.PlayBaseInfo)
				continue;
			PlayerBaseInfo pbi = gm.PlayBaseInfo;
			
			
			int iVipHead = DiamondMemberMgr.Instance.GetVipDecalId(pbi, IxbeLix.FashionSubType.HEAD_ICON_FRAME);
			int iVipName = DiamondMemberMgr.Instance.GetVipDecalId(pbi, IxbeLix.FashionSubType.NAME_COLOR);
			int nameColorID = 0;
			if (null != pbi.BaseFashionIds
				&& !pbi.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out nameColorID))
			{
				nameColorID = 0;
			}
			
			// Members are only added or refreshed here; members missing from this list stay in the
			// company list.
			ChatContactInfo ci = AddContactInfo(ERelationType.Company, pbi.CharId, pbi.Sex, pbi.Name, pbi.HeadIcon, iVipHead, iVipName, pbi.VipLevel, pbi.TagId, pbi.GuildName, nameColorID, gm.MoodMessage, pbi.GuildId);
			if (ci != null)
				EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatTypeContent, new UpdateContact(ci, ERelationType.Company));
		}
		
		SaveContactInfo(ERelationType.Company);
	}
	
	/// <summary>
	/// a guild member has been added, add it to the company contact list
	/// </summary>
	/// <param name="param">Parameter.</param>
	public void OnCompanyListAdd(object param)
	{
		GuildMemInfo gm = (GuildMemInfo)param;
		if (gm == null || gm.PlayBaseInfo == null)
			return;
		PlayerBaseInfo pbi = gm.PlayBaseInfo;
		int iVipHead = DiamondMemberMgr.Instance.GetVipDecalId(pbi, IxbeLix.FashionSubType.HEAD_ICON_FRAME);
		int iVipName = DiamondMemberMgr.Instance.GetVipDecalId(pbi, IxbeLix.FashionSubType.NAME_COLOR);
		int nameColorID = 0;
		if (null != pbi.BaseFashionIds
			&& !pbi.BaseFashionIds.TryGetValue((byte)IxbeLix.FashionSubType.NAME_COLOR, out nameColorID))
		{
			nameColorID = 0;
			
		}
		
		ChatContactInfo ci = AddContactInfo(ERelationType.Company, pbi.CharId, pbi.Sex, pbi.Name, pbi.HeadIcon, iVipHead, iVipName, pbi.VipLevel, pbi.TagId, pbi.GuildName, nameColorID, gm.MoodMessage, pbi.GuildId);
		if (ci != null)
		{
			ci.online = gm.Online;
			EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatTypeContent, new UpdateContact(ci, ERelationType.Company));
		}
		
		SaveContactInfo(ERelationType.Company);
	}
	
	/// <summary>
	/// the guildMem may be self , so dissolve is ok
	/// </summary>
	/// <param name="param">Parameter.</param>
	public void OnCompanyListDelete(object param)
	{
		// The payload is unboxed as a long, so a null or non-long payload throws. When the removed
		// member is the player, the whole company list is cleared first; the DelContactInfo that
		// follows then finds nothing, since AddContactInfo never stores the player's own id.
		long charid = (long)param;
		if(null != PlayerControl.GetInstance().ControlPlayer)
		{
			if(charid == PlayerControl.GetInstance().GetControlPlayerCharId())
				OnCompanyListDissolve(null);
		}
		DelContactInfo(ERelationType.Company, charid);
		SaveContactInfo(ERelationType.Company);
	}
	
	public void OnCompanyListDissolve(object param)
	{
		List<ChatContactInfo> companyList = GetContactInfoList(ERelationType.Company);
		if (companyList != null)
		{
			// Iterates backward because each DelContactInfo removes from this same list; each
			// removal fires its own delete event and ConfigDB delete.
			for (int i = companyList.Count - 1; i >= 0; --i)
			{
				ChatContactInfo cinfo = companyList[i];
				if (cinfo == null)
					continue;
				DelContactInfo(ERelationType.Company, cinfo.charId);
			}
		}

		SaveContactInfo(ERelationType.Company);
	}
	
	public void OnPlayerOnlineState(object param)
	{
		// Uses a soft cast, so a payload of another type is ignored rather than throwing; a charId
		// of 0 is also ignored.
		PlayerOnlineState state = param as PlayerOnlineState;
		if (state == null)
			return;
		if (state.charId == 0)
			return;
		ChatContactInfo ci = null;
		// The flag is set in every list that holds the player, but only the entry in the currently
		// shown chat type gets an update event, followed by the event that repositions the list.
		for (int i = 0; i < 8; ++i)
		{
			ci = GetContactInfo((ERelationType)i, state.charId, false);
			if (ci != null)
			{
				ci.online = state.online;
			}
		}
		ci = GetContactInfo(ChatType, state.charId, false);
		if (ci != null)
		{
			EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatTypeContent, new UpdateContact(ci, ChatType));
		}
		EventMgr.Instance.FireEvent(EEventType.Chat_RefreshChatTypeListPostion, null);
	}
}
