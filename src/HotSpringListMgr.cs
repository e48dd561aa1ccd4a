/*
 * A lazily created single instance holds ground-room list state (query type, room list, page
 * count) and sends create, random-join and join requests on the GROUND channel. Each send builds
 * its message and asks CommonHeader.CheckSendMsg about that message type with 2f. If the check
 * refuses, it returns without sending; otherwise it hands the message to the network layer.
 */
using IxbeLix;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

public class HotSpringListMgr
{
	private static HotSpringListMgr s_Instance;

	private int m_iQueryType;

	/// <summary>
	/// Only read in this class; GetRoomInfoList returns null until something assigns it.
	/// </summary>
	private List<GroundRoomInfo> m_listGroundRoomInfo;

	public int pageCount;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static HotSpringListMgr()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static HotSpringListMgr GetInstance()
	{
		// Created on the first call; every later call returns that same instance.
		if (s_Instance == null)
		{
			s_Instance = new HotSpringListMgr();
		}
		return s_Instance;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public List<GroundRoomInfo> GetRoomInfoList()
	{
		return m_listGroundRoomInfo;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetQueryType()
	{
		return m_iQueryType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_CreateRoomMsg(string szRoomName, string szPassword)
	{
		CSCreateDanceRoomMsg cSCreateDanceRoomMsg = new CSCreateDanceRoomMsg();
		// The check runs before any field is filled, so a refused send just drops the new message.
		if (!CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(cSCreateDanceRoomMsg.GetType()), 2f))
		{
			return;
		}
		cSCreateDanceRoomMsg.Title = szRoomName;
		cSCreateDanceRoomMsg.Password = szPassword;
		// Both RoomType and Channel are set to GROUND.
		cSCreateDanceRoomMsg.RoomType = CreateRoomType.GROUND;
		cSCreateDanceRoomMsg.Channel = RoomChannel.GROUND;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSCreateDanceRoomMsg);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_RandJoinRoomMsg()
	{
		CSRandJoinDanceRoomMsg cSRandJoinDanceRoomMsg = new CSRandJoinDanceRoomMsg();
		if (!CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(cSRandJoinDanceRoomMsg.GetType()), 2f))
		{
			return;
		}
		cSRandJoinDanceRoomMsg.Channel = RoomChannel.GROUND;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSRandJoinDanceRoomMsg);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_JoinRoomMsg(int iRoomId, string szPassword)
	{
		CSJoinDanceRoomMsg cSJoinDanceRoomMsg = new CSJoinDanceRoomMsg();
		if (!CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(cSJoinDanceRoomMsg.GetType()), 2f))
		{
			return;
		}
		cSJoinDanceRoomMsg.Channel = RoomChannel.GROUND;
		// The room id and password are passed through without any checks here.
		cSJoinDanceRoomMsg.RoomId = iRoomId;
		cSJoinDanceRoomMsg.Password = szPassword;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSJoinDanceRoomMsg);
	}
}
