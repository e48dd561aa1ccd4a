/*
 * Keeps the client's copy of avatar suit data: the suit slots with their saved items, unlock
 * message ids for locked slots, and the suit currently worn. Each Send_ method builds a Thrift
 * request and passes it to the network layer, and the matching Recv_ handler updates the
 * dictionaries and fires an event so listeners can refresh. Saving takes two steps:
 * Send_CSSaveAvatarSuitMsg holds the item list, and Recv_SCSaveAvatarSuitSucc copies it into the
 * suit entry once the server confirms. One lazily created instance holds this state, and Dispose
 * resets all of it, including the guard on the initial request.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using IxbeLix;
using UnityEngine;

public class SuitMgr
{
	/// <summary>
	/// Created by the first GetInstance call; Dispose empties its contents but keeps the instance.
	/// </summary>
	private static SuitMgr m_instance;

	/// <summary>
	/// Items being tried on; SendChangeAvatar reads them by part and clears the list when it
	/// finishes.
	/// </summary>
	public List<AvatarItem> tryOnList = new List<AvatarItem>();

	public bool hasShow;

	/// <summary>
	/// Set by Send_CSReqAvatarSuitMsg so the suit list is requested once; only Dispose resets it.
	/// </summary>
	private bool m_hasInitData;

	private Dictionary<byte, AvatarSuitInfo> m_suitInfosDic = new Dictionary<byte, AvatarSuitInfo>();

	/// <summary>
	/// Suit index to message id for suits still locked; an unlock removes the entry, and
	/// GetUnlockMsgId then returns 0.
	/// </summary>
	private Dictionary<byte, int> m_unlockInfoDic = new Dictionary<byte, int>();

	private byte m_curSuitId;

	/// <summary>
	/// Items from the latest save request, kept until the success reply copies them into the suit
	/// entry.
	/// </summary>
	private List<AvatarSuitItem> m_suitItems = new List<AvatarSuitItem>();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static SuitMgr GetInstance()
	{
		if (m_instance == null)
		{
			m_instance = new SuitMgr();
		}
		return m_instance;
	}

	public byte curSuitID
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_curSuitId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			m_curSuitId = value;
		}
	}

	public Dictionary<byte, AvatarSuitInfo> suitInfosDic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_suitInfosDic;
		}
	}

	public Dictionary<byte, int> unlockInfoDic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_unlockInfoDic;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool hasSuitAvt(byte suitIndex)
	{
		// Drop and unlock store a new AvatarSuitInfo in the slot, so this returns true for such a
		// slot only if that object's SuitItems starts non-null.
		if (m_suitInfosDic.ContainsKey(suitIndex) && m_suitInfosDic[suitIndex].SuitItems != null)
		{
			return true;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUnlockMsgId(byte suitIndex)
	{
		if (m_unlockInfoDic != null && m_unlockInfoDic.ContainsKey(suitIndex))
		{
			return m_unlockInfoDic[suitIndex];
		}
		return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private AvatarItem GetTryOnEquipByPart(EAvatarParts ePart)
	{
		if (tryOnList == null)
		{
			return null;
		}
		// Returns the first item for the part, so later items for the same part are ignored.
		for (int i = 0; i < tryOnList.Count; i++)
		{
			if (tryOnList[i] == null || tryOnList[i].AvatarBase == null)
			{
				continue;
			}
			if (tryOnList[i].AvatarBase.ePart == ePart)
			{
				return tryOnList[i];
			}
		}
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private List<long> GetAvatarIds()
	{
		List<long> list = new List<long>();
		for (int i = 0; i < tryOnList.Count; i++)
		{
			AvatarItem avatarItem = tryOnList[i];
			if (avatarItem != null && avatarItem.AvatarBase != null)
			{
				list.Add(avatarItem.ID);
			}
		}
		return list;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Dispose()
	{
		m_curSuitId = 0;
		hasShow = false;
		m_hasInitData = false;
		m_suitInfosDic.Clear();
		tryOnList.Clear();
		m_unlockInfoDic.Clear();
		m_suitItems.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_CSReqAvatarSuitMsg()
	{
		if (m_hasInitData)
		{
			return;
		}
		// The flag is set before sending, so the request is not sent again until Dispose clears
		// it.
		m_hasInitData = true;
		CSReqAvatarSuitMsg obj = new CSReqAvatarSuitMsg();
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg((TBase)(object)obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCAvatarSuitMsg(TBase _msg)
	{
		SCAvatarSuitMsg sCAvatarSuitMsg = (SCAvatarSuitMsg)(object)_msg;
		if (sCAvatarSuitMsg.SuitInfos != null)
		{
			// Replaces the dictionary reference, so callers still holding the old one from
			// suitInfosDic keep seeing the old contents.
			m_suitInfosDic = sCAvatarSuitMsg.SuitInfos;
		}
		else
		{
			m_suitInfosDic.Clear();
		}
		if (sCAvatarSuitMsg.UnlockInfos != null)
		{
			m_unlockInfoDic = sCAvatarSuitMsg.UnlockInfos;
		}
		else
		{
			m_unlockInfoDic.Clear();
		}
		// The current suit changes only when the server set this field; otherwise the previous
		// value stays.
		if (sCAvatarSuitMsg.__isset.usedSuitId)
		{
			m_curSuitId = sCAvatarSuitMsg.UsedSuitId;
		}
		EventMgr.Instance.FireEvent(EEventType.Suit_UpdateSuitInfos, null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_CSSaveAvatarSuitMsg(int suitId, List<long> avtIdList, List<AvatarSuitItem> suitItems)
	{
		CSSaveAvatarSuitMsg cSSaveAvatarSuitMsg = new CSSaveAvatarSuitMsg();
		// The cast keeps only the low byte, so a suitId of 257 is sent as 1.
		cSSaveAvatarSuitMsg.SuitId = (byte)suitId;
		cSSaveAvatarSuitMsg.AvatarIds = avtIdList;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg((TBase)(object)cSSaveAvatarSuitMsg, 1f, true);
		// Keeps a reference to the caller's list, not a copy, until the reply arrives.
		m_suitItems = suitItems;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCSaveAvatarSuitSucc(TBase _msg)
	{
		SCSaveAvatarSuitSucc sCSaveAvatarSuitSucc = (SCSaveAvatarSuitSucc)(object)_msg;
		List<AvatarSuitItem> list = new List<AvatarSuitItem>();
		// Copies into a new list because m_suitItems is cleared below; if the reply names a suit
		// that is not in the dictionary, the items are dropped.
		int count = m_suitItems.Count;
		for (int i = 0; i < count; i++)
		{
			list.Add(m_suitItems[i]);
		}
		if (m_suitInfosDic.ContainsKey(sCSaveAvatarSuitSucc.SuitId))
		{
			m_suitInfosDic[sCSaveAvatarSuitSucc.SuitId].SuitItems = list;
		}
		EventMgr.Instance.FireEvent(EEventType.Suit_SaveSuitSuccess, sCSaveAvatarSuitSucc.SuitId);
		m_suitItems.Clear();
		MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SAVE_SUIT_SUCCEED, 2f);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_CSPutOnAvatarSuitMsg(int suitId)
	{
		CSPutOnAvatarSuitMsg cSPutOnAvatarSuitMsg = new CSPutOnAvatarSuitMsg();
		cSPutOnAvatarSuitMsg.SuitId = (byte)suitId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg((TBase)(object)cSPutOnAvatarSuitMsg, 1f, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCUpdateUsingAvatarSuit(TBase _msg)
	{
		SCUpdateUsingAvatarSuit sCUpdateUsingAvatarSuit = (SCUpdateUsingAvatarSuit)(object)_msg;
		curSuitID = sCUpdateUsingAvatarSuit.SuitId;
		EventMgr.Instance.FireEvent(EEventType.Suit_PutOnSuccess, sCUpdateUsingAvatarSuit.SuitId);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_CSDropAvatarSuitMsg(byte suitId)
	{
		CSDropAvatarSuitMsg cSDropAvatarSuitMsg = new CSDropAvatarSuitMsg();
		cSDropAvatarSuitMsg.SuitId = suitId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg((TBase)(object)cSDropAvatarSuitMsg, 1f, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCDropAvatarSuitSucc(TBase _msg)
	{
		SCDropAvatarSuitSucc sCDropAvatarSuitSucc = (SCDropAvatarSuitSucc)(object)_msg;
		// The slot keeps its key with a fresh entry instead of being removed; if it was the worn
		// suit, the current id falls back to 0.
		m_suitInfosDic[sCDropAvatarSuitSucc.SuitId] = new AvatarSuitInfo();
		if (sCDropAvatarSuitSucc.SuitId == curSuitID)
		{
			curSuitID = 0;
		}
		EventMgr.Instance.FireEvent(EEventType.Suit_DelSuitSuccess, sCDropAvatarSuitSucc.SuitId);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCAvatarSuitUnlock(TBase _msg)
	{
		SCAvatarSuitUnlock sCAvatarSuitUnlock = (SCAvatarSuitUnlock)(object)_msg;
		int count = sCAvatarSuitUnlock.UnlockSuitIds.Count;
		for (int i = 0; i < count; i++)
		{
			byte key = sCAvatarSuitUnlock.UnlockSuitIds[i];
			// Unlocking overwrites any existing entry for the key.
			m_suitInfosDic[key] = new AvatarSuitInfo();
			if (m_unlockInfoDic.ContainsKey(key))
			{
				m_unlockInfoDic.Remove(key);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SendChangeAvatar()
	{
		bool flag = false;
		AvatarItem[] array = Bag.Instance.CloneEquips();
		// Compares parts 0 through 51 against array[i], stopping at the first part whose try-on
		// item is missing while the equip is valid, is overdue, or has a different ID.
		for (int i = 0; i < 52; i++)
		{
			AvatarItem tryOnEquipByPart = GetTryOnEquipByPart((EAvatarParts)i);
			if (tryOnEquipByPart == null)
			{
				if (Bag.IsAvatarValid(array[i]))
				{
					flag = true;
					break;
				}
			}
			else if (tryOnEquipByPart.IsOverDue() || tryOnEquipByPart.ID != array[i].ID)
			{
				flag = true;
				break;
			}
		}
		if (flag)
		{
			// Sends the IDs of all try-on items, not only the ones that differ.
			Wardrobe.Instance.DoSendChangeAvatarMsg(GetAvatarIds());
		}
		// The try-on list is cleared whether or not a message was sent.
		tryOnList.Clear();
	}
}
