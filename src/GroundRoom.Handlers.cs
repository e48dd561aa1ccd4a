using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

public partial class GroundRoom
{
	// The treasure boxes standing in the plaza, by their position id.
	private Dictionary<int, GroundRoomChest> m_dictChest = new Dictionary<int, GroundRoomChest>();

	#region 宝箱
	/// <summary>
	/// Boxes appeared (or were placed again) in the plaza: each gets its chest at its position,
	/// replacing one that stood there.
	/// </summary>
	public void Recv_SCRefreshBoxBroadcast(TBase BaseMsg)
	{
		IxbeLix.SCRefreshBoxBroadcastMsg msg = (IxbeLix.SCRefreshBoxBroadcastMsg)BaseMsg;
		if (msg.Boxes == null)
			return;

		for (int i = 0; i < msg.Boxes.Count; i++)
		{
			IxbeLix.BoxData box = msg.Boxes[i];
			if (box == null)
				continue;
			DeleteChest(box.PosId);
			GroundRoomChest chest = new GroundRoomChest();
			chest.Init(box);
			m_dictChest[box.PosId] = chest;
		}
	}

	/// <summary>
	/// The server answers whether the box may be opened; a refusal stops the opening progress.
	/// </summary>
	public void Recv_SCCanOpenBox(TBase BaseMsg)
	{
		IxbeLix.SCCanOpenBoxMsg msg = (IxbeLix.SCCanOpenBoxMsg)BaseMsg;
		if (msg.Open != 0)
			return;

		EventMgr.Instance.FireEvent(EEventType.PublicUI_CancleProgressBar, null);
		m_OnLastSpringBox = null;
	}

	/// <summary>
	/// Someone opens the box at a position: the chest plays its opening.
	/// </summary>
	public void Recv_SCOpenBoxBroadcast(TBase BaseMsg)
	{
		IxbeLix.SCOpenBoxBroadcastMsg msg = (IxbeLix.SCOpenBoxBroadcastMsg)BaseMsg;
		GroundRoomChest chest;
		if (m_dictChest.TryGetValue(msg.PosId, out chest) && chest != null)
		{
			chest.OpenChest();
		}
	}

	/// <summary>
	/// The own opening ended (its prize is announced by the server's notice): the progress closes.
	/// </summary>
	public void Recv_SCOpenBoxResult(TBase BaseMsg)
	{
		EventMgr.Instance.FireEvent(EEventType.PublicUI_CancleProgressBar, null);
		m_OnLastSpringBox = null;
	}

	/// <summary>
	/// The opening of a box is over for everyone: its chest goes.
	/// </summary>
	public void Recv_SCOpenBoxFinishBroadcast(TBase BaseMsg)
	{
		IxbeLix.SCOpenBoxFinishBroadcastMsg msg = (IxbeLix.SCOpenBoxFinishBroadcastMsg)BaseMsg;
		DeleteChest(msg.PosId);
	}

	/// <summary>
	/// A box was taken away.
	/// </summary>
	public void Recv_SCDeleteBoxBroadcast(TBase BaseMsg)
	{
		IxbeLix.SCDeleteBoxBroadcastMsg msg = (IxbeLix.SCDeleteBoxBroadcastMsg)BaseMsg;
		DeleteChest(msg.PosId);
	}

	/// <summary>
	/// The own player starts opening the box whose click event this is (the chest's id rides in
	/// its ProgramParam2): the server is asked, the player stands at the chest facing it with the
	/// opening action, and the progress bar runs for the box's open time (seconds, as the chest's
	/// other times). A full bar reports the opening finished; a refusal or cancel stops it.
	/// </summary>
	public void SendBeginOpenBox(MonoToScriptParam2Event pBoxEvent)
	{
		ChestInteractionParam param = (null != pBoxEvent) ? pBoxEvent.GetProgramParam2() as ChestInteractionParam : null;
		GroundRoomChest chest;
		if (null == param || !m_dictChest.TryGetValue(param.ChestId, out chest) || null == chest)
			return;

		m_OnLastSpringBox = pBoxEvent;
		IxbeLix.CSOpenBoxMsg msg = new IxbeLix.CSOpenBoxMsg();
		msg.PosId = param.ChestId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

		if (null != m_selfPlayer)
		{
			m_selfPlayer.PlayerWorldPos = chest.GetPlayerOpenPosition(m_selfPlayer.PlayerWorldPos);
			m_selfPlayer.transform.rotation = chest.GetPlayerOpenRotation(m_selfPlayer.PlayerWorldPos);
			m_selfPlayer.PlayAnimation(chest.GetPlayerOpenBoxAnim(), m_selfPlayer.GetCrossFadeTime());
		}
		EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowProgressBar,
			new ProgressBarPanel.ProgressBarParam(UnityEngine.Vector3.zero, chest.GetOpenTime(), param.ChestId, OnOpenBoxProgressOver));
	}

	// The progress bar of an opening ended: with the box's id when it filled, with -1 when it was
	// cancelled, and the player stops the opening action.
	private void OnOpenBoxProgressOver(int iBoxId)
	{
		m_OnLastSpringBox = null;
		if (iBoxId < 0)
		{
			if (null != m_selfPlayer)
				m_selfPlayer.PlayIdleAnimation();
			return;
		}
		IxbeLix.CSOpenBoxFinishMsg msg = new IxbeLix.CSOpenBoxFinishMsg();
		msg.PosId = iBoxId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	public void DeleteChest(int iPosId)
	{
		GroundRoomChest chest;
		if (!m_dictChest.TryGetValue(iPosId, out chest))
			return;
		m_dictChest.Remove(iPosId);
		if (chest != null)
			chest.Delete();
	}

	private void UpdateChests()
	{
		if (m_dictChest.Count == 0)
			return;
		// A chest may delete itself while it updates.
		List<GroundRoomChest> listChest = new List<GroundRoomChest>(m_dictChest.Values);
		for (int i = 0; i < listChest.Count; i++)
		{
			if (listChest[i] != null)
				listChest[i].OnUpdate();
		}
	}
	#endregion

	#region 角色互相骑乘相关
	/// <summary>
	/// The riders of a mount changed: riders no longer listed get off, the listed ones get on in
	/// their bone order.
	/// </summary>
	public void Recv_SCUpdateRideTogetherInfo(TBase BaseMsg)
	{
		IxbeLix.SCUpdateRideTogetherInfo msg = (IxbeLix.SCUpdateRideTogetherInfo)BaseMsg;

		GroundRoomPlayer owner = GetRoomPlayerInfo(msg.CharId);
		if (null == owner || null == owner.GetMemberInfo())
			return;

		RoomMemberInfo ownerMemInfo = owner.GetMemberInfo();
		List<long> listNew = null != msg.RidePartnerCharIds ? msg.RidePartnerCharIds : new List<long>();
		if (null != ownerMemInfo.RidePartnerCharIds)
		{
			for (int i = 0; i < ownerMemInfo.RidePartnerCharIds.Count; i++)
			{
				Int64 iCharId = ownerMemInfo.RidePartnerCharIds[i];
				if (listNew.Contains(iCharId))
					continue;
				GroundRoomPlayer rider = GetRoomPlayerInfo(iCharId);
				if (null == rider || null == rider.GetPlayer())
					continue;
				rider.SetActionStatus(GroundActionStatus.None);
				rider.GetPlayer().LeaveOtherRide();
			}
		}
		ownerMemInfo.RidePartnerCharIds = listNew;
		UpdateRoomMemberRide(ownerMemInfo, owner.GetPlayer());
	}
	#endregion
}
