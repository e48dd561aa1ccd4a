/*
 * Keeps one shared client-side state for the wedding church screen. Each request is sent over the
 * network, either directly or after a confirm dialog. Each server reply is cast to its IxbeLix
 * message type and stored in this object's fields. Any refresh is pushed to the GUISweetChurch
 * held by DynamicUI only when that UI exists. A wedding room join that cannot happen right away is
 * parked in m_joinWeedingRoomid, and a later OnMainStageInit call sends it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using UnityEngine;

public class SweetChurchMgr
{
	/// <summary>
	/// Backing field for the instance property, which creates the object on first read.
	/// </summary>
	private static SweetChurchMgr _instance;

	public IxbeLix.WeddingNotice myWedddingNotice;

	public IxbeLix.SCNewlyWedsInfo ChooseSCNewlyWedsInfo;

	/// <summary>
	/// Room id of a pending wedding join, where -1 means nothing is pending.
	/// Recv_SC_REQ_WEDDING_SUCC sets it, and OnMainStageInit and both refresh methods clear it.
	/// </summary>
	private int m_joinWeedingRoomid;

	public int myWeddingRoomID;

	public bool IsHasWeddingNotice;

	public bool isMarry;

	public bool isNeedSelectMySweet;

	public int myWeddingIndex;

	public static readonly int sweetPageKey;

	public static readonly int weddingPageKey;

	public int maxDynamicPageCount;

	public int maxWeddingPageCount;

	/// <summary>
	/// RefreshNoticeList sorts this list by CompareWeddingNotice, so the most recent TopTime comes
	/// first.
	/// </summary>
	public List<IxbeLix.WeddingNotice> m_weddingList = new List<IxbeLix.WeddingNotice>();

	public List<IxbeLix.WeddingRoomInfo> m_roomList;

	private MarryCfg _configMarry;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static SweetChurchMgr()
	{
	}

	public MarryCfg configMarray
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// When the base config is not loaded yet, null is returned and the field stays null,
			// so the next read tries the load again.
			if (this._configMarry == null)
			{
				NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
				if (newBaseCfg == null)
				{
					return null;
				}
				this._configMarry = newBaseCfg.MarryCfg;
			}
			return this._configMarry;
		}
	}

	/// <summary>
	/// Null when the church screen is not created, which is why callers test it first.
	/// </summary>
	private GUISweetChurch TheUI
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return DynamicUI.GetInstance().SweetChurchUI;
		}
	}

	public GUISweetChurch mgrUI
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return DynamicUI.GetInstance().SweetChurchUI;
		}
	}

	public static SweetChurchMgr instance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (SweetChurchMgr._instance == null)
			{
				SweetChurchMgr._instance = new SweetChurchMgr();
			}
			return SweetChurchMgr._instance;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMainStageInit(object pObj)
	{
		// A value of -1 means no join was parked by Recv_SC_REQ_WEDDING_SUCC.
		if (this.m_joinWeedingRoomid == -1)
		{
			return;
		}
		this.JoinRoom(this.m_joinWeedingRoomid, string.Empty);
		// Reset after sending so that the parked join is sent only once.
		this.m_joinWeedingRoomid = -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OpenSweetChurch()
	{
		// Every other UI is destroyed before the church opens as the main screen.
		DynamicUI.GetInstance().DestroyAllUI();
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SweetChurch, GUIBase.EUIShowType.Main);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void sendCSReqTopSelfWeddingNotice()
	{
		// No dialog appears if message 39317 or the marriage config is missing. TopCostCfg goes in
		// as the dialog's format argument, and the request itself is sent only from
		// OnTopNoticeConfirm.
		MessageTxt messageTxtData = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(39317);
		if (messageTxtData == null)
		{
			return;
		}
		if (this.configMarray == null)
		{
			return;
		}
		int topCostCfg = this.configMarray.TopCostCfg;
		MessageBox.Instance.CreateMessageIdBox((MESSAGE_ID)39317, new MessageBox.MsgBoxCallback(SweetChurchMgr.OnTopNoticeConfirm), null, new object[]
		{
			topCostCfg
		});
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void sendCSReqWedingBless(long maleID, long femaleID)
	{
		IxbeLix.CSReqWedingBless cSReqWedingBless = new IxbeLix.CSReqWedingBless();
		cSReqWedingBless.BridegroomId = maleID;
		cSReqWedingBless.BrideId = femaleID;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqWedingBless);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SC_WEDING_BLESS_SUCC(TBase _msg)
	{
		IxbeLix.SCDynamicWeddingBlessSucc sCDynamicWeddingBlessSucc = (IxbeLix.SCDynamicWeddingBlessSucc)_msg;
		if (this.mgrUI != null)
		{
			this.mgrUI.UPdateSingleWeddingList(sCDynamicWeddingBlessSucc);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void send_CSQueryNewlyWedsInfo(long maleID, long femaleID)
	{
		IxbeLix.CSQueryNewlyWedsInfo cSQueryNewlyWedsInfo = new IxbeLix.CSQueryNewlyWedsInfo();
		cSQueryNewlyWedsInfo.BridegroomId = maleID;
		cSQueryNewlyWedsInfo.BrideId = femaleID;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSQueryNewlyWedsInfo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCNewlyWedsInfo(TBase _msg)
	{
		IxbeLix.SCNewlyWedsInfo sCNewlyWedsInfo = (IxbeLix.SCNewlyWedsInfo)_msg;
		// The reply is cached before the UI update so the selection survives even when the screen
		// is closed.
		this.ChooseSCNewlyWedsInfo = sCNewlyWedsInfo;
		if (this.TheUI != null)
		{
			this.TheUI.UpdateInfo(sCNewlyWedsInfo);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void send_RedPackage(int inCount)
	{
		MessageTxt wedPackageTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(39318);
		if (wedPackageTxt == null)
		{
			return;
		}
		MessageBox.Instance.CreateMsgBox(wedPackageTxt.SzMessage, new MessageBox.MsgBoxCallback(SweetChurchMgr.OnRedPackageConfirm), null, MessageBox.MessageBoxType.None);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void send_ApplyWedding()
	{
		// A player with a lover, or one who already holds a notice, uses the wedding item.
		// Everyone else only sees tip 39313.
		bool flag = LoverLogicMain.Instance.IsHaveLover;
		if (flag || this.myWedddingNotice != null)
		{
			Bag.Instance.UseWeddingItem();
			return;
		}
		int eMESSAGE_ID = 39313;
		MessageTxt tipTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(eMESSAGE_ID);
		if (tipTxt != null)
		{
			MessageBox.Instance.CreateTipBox(tipTxt.SzMessage, tipTxt);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void send_CSAcceptLoverProposal(long charID, bool isAgree)
	{
		IxbeLix.CSAcceptLoverProposal cSAcceptLoverProposal = new IxbeLix.CSAcceptLoverProposal();
		cSAcceptLoverProposal.IsAccept = isAgree;
		cSAcceptLoverProposal.LoverCharId = charID;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSAcceptLoverProposal);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SC_LOVER_PROPOSAL(TBase _msg)
	{
		IxbeLix.SCLoverProposal msg = (IxbeLix.SCLoverProposal)_msg;
		if (msg == null)
		{
			return;
		}
		// Married players see text 39034 and others see 39314, each with LoverName as its
		// argument. Either button sends the reply, with accept set to true or false.
		int eMESSAGE_ID = PlayerControl.GetInstance().ControlPlayer.isMarryed ? 39034 : 39314;
		MessageBox.Instance.CreateMessageIdBox((MESSAGE_ID)eMESSAGE_ID, delegate(bool bOK, object param)
		{
			if (bOK)
			{
				this.send_CSAcceptLoverProposal(msg.LoverCharId, true);
			}
			else
			{
				this.send_CSAcceptLoverProposal(msg.LoverCharId, false);
			}
		}, null, new object[]
		{
			msg.LoverName
		});
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SC_REQ_WEDDING_SUCC(TBase _msg)
	{
		IxbeLix.SCReqWeddingSucc msg = (IxbeLix.SCReqWeddingSucc)_msg;
		if (msg == null)
		{
			return;
		}
		// The room-creation UI is closed before the prompt so it does not stay open under the
		// dialog.
		if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.CreateRoomUI))
		{
			DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CreateRoomUI);
		}
		int arg_93_0 = (!PlayerControl.GetInstance().ControlPlayer.isMarryed) ? 39323 : 39035;
		MessageBox.Instance.CreateMessageIdBox((MESSAGE_ID)arg_93_0, delegate(bool bOK, object param)
		{
			if (!bOK)
			{
				return;
			}
			// The join cannot be sent from here, so the id is parked, the player leaves via
			// InviteRoomEvent.OnReturn, and OnMainStageInit sends the join later.
			if (MatchRoom.Instance.InInviteRoomNotDancing)
			{
				this.m_joinWeedingRoomid = msg.RoomId;
				InviteRoomEvent.OnReturn();
			}
			else
			{
				this.JoinRoom(msg.RoomId, string.Empty);
			}
		}, null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SC_TOP_SELF_WEDDING_NOTICE_SUCC(TBase _msg)
	{
		IxbeLix.SCTopSelfWeddingNoticeSucc sCTopSelfWeddingNoticeSucc = (IxbeLix.SCTopSelfWeddingNoticeSucc)_msg;
		if (sCTopSelfWeddingNoticeSucc == null || this.m_weddingList == null)
		{
			return;
		}
		int count = this.m_weddingList.Count;
		// Only the first notice where the controlled player is the groom or the bride takes the
		// server's TopTime. The loop also stops early if there is no controlled player.
		for (int i = 0; i < count; i++)
		{
			IxbeLix.WeddingNotice weddingNotice = this.m_weddingList[i];
			if (PlayerControl.GetInstance().ControlPlayer == null)
			{
				break;
			}
			long controlPlayerCharId = PlayerControl.GetInstance().GetControlPlayerCharId();
			if (controlPlayerCharId == weddingNotice.BridegroomId || controlPlayerCharId == weddingNotice.BrideId)
			{
				weddingNotice.TopTime = sCTopSelfWeddingNoticeSucc.TopTime;
				break;
			}
		}
		// The list is re-sorted so the updated notice moves toward the front.
		this.RefreshNoticeList();
		if (MessageBox.Instance != null)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WEDDING_TOP_SUCCEED, 2f);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefreshNoticeList()
	{
		this.m_weddingList.Sort(new Comparison<IxbeLix.WeddingNotice>(SweetChurchMgr.CompareWeddingNotice));
		if (this.TheUI != null)
		{
			this.TheUI.UpdateWeddingList();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void JoinRoom(int roomID, string pwd = "")
	{
		IxbeLix.CSJoinDanceRoomMsg cSJoinDanceRoomMsg = new IxbeLix.CSJoinDanceRoomMsg();
		// If CheckSendMsg refuses this message type (called with 2f), the join is dropped and only
		// a warning is logged.
		if (!CommonHeader.CheckSendMsg(IxbeLix.CSMessageHelper.getMessageType(cSJoinDanceRoomMsg.GetType()), 2f))
		{
			ClientLog.Instance.LogWarningEx("Send Join Room Message So Fast...");
			return;
		}
		// Joins from here always use the WEDDING channel.
		cSJoinDanceRoomMsg.Channel = IxbeLix.RoomChannel.WEDDING;
		cSJoinDanceRoomMsg.RoomId = roomID;
		cSJoinDanceRoomMsg.Password = pwd;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSJoinDanceRoomMsg);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefrshWeddingRoomInfo()
	{
		// The selected couple and any parked join are cleared before the UI redraws.
		this.ChooseSCNewlyWedsInfo = null;
		this.m_joinWeedingRoomid = -1;
		if (this.TheUI != null)
		{
			this.TheUI.RefrshWeddingRoom();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ProcessorNotHasBlessTarget()
	{
		// The UI's isSweet flag chooses which of the two refreshes runs.
		if (!this.TheUI.isSweet)
		{
			this.RefrshWeddingRoomInfo();
			return;
		}
		this.RefrshSweetRoomInfo();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefrshSweetRoomInfo()
	{
		this.ChooseSCNewlyWedsInfo = null;
		this.m_joinWeedingRoomid = -1;
		if (this.TheUI != null)
		{
			this.TheUI.RefrshSweetRoom();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void OnTopNoticeConfirm(bool bOK, object param)
	{
		// The request carries no fields and goes out only when the player confirms.
		if (bOK)
		{
			IxbeLix.CSReqTopSelfWeddingNotice cSReqTopSelfWeddingNotice = new IxbeLix.CSReqTopSelfWeddingNotice();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqTopSelfWeddingNotice);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void OnRedPackageConfirm(bool bOK, object param)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static int CompareWeddingNotice(IxbeLix.WeddingNotice aObj, IxbeLix.WeddingNotice bObj)
	{
		// Sorts in descending order. With a.TopTime 5 and b.TopTime 9 the result is 4, so b comes
		// first. Equal TopTime values fall back to CreateTime in the same direction.
		int result = bObj.TopTime - aObj.TopTime;
		if (result != 0)
		{
			return result;
		}
		result = bObj.CreateTime - aObj.CreateTime;
		return result;
	}
}
