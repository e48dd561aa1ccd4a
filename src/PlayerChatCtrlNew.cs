/*
 * Drives one chat bubble row, which can hold text or voice from the local player or from someone
 * else, plus preview and speaker layouts. One InitCtrl or InitCtrlFor* overload wires the row's
 * widgets and creates either a text controller or a voice controller, never both. Each overload
 * then calls DoStart. SetMsg later fills the row from a ChatMsgRecord: InitMsgCtrl sets the
 * whisper tag, title, channel name, head icon and message body, and UpdateFashionInfo applies chat
 * color and bubble fashions. Destroy and ClearToInit release what the row holds. Height,
 * MsgBackground and isVoice read whichever controller the chosen overload created.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerChatCtrlNew
{
	GameObject m_RootObject;
	/// <summary>
	/// Compared by reference in IsClickedPhoto; the self overloads set it to null, so clicks on a
	/// self row never count as photo clicks.
	/// </summary>
	GameObject m_PhotoClickObject = null;
	GameObject m_MsgClickObject = null;
	
	BaseIconDisplay m_IconDisplay = null;
	
	VipHeadIcon m_VipHeadScript = null;
	GameObject m_objPopupMenuPos = null;
	
	/// <summary>
	/// Record shown by this row, set by SetMsg; its IsShowing flag is cleared when the row is
	/// destroyed or reset.
	/// </summary>
	ChatMsgRecord m_MsgRecord = null;
	
	UIPlayerTitle m_PlayerTitle = null;
	UILabel m_WhisperLabel = null;
	/// <summary>
	/// Text controller; only the text overloads create it, and the voice overloads set it to null.
	/// </summary>
	UIChatMsgCtrlNew m_cboChatMsg = null;
	public UIVoiceCtrlNew m_cboChatVoice = null;
	
	UILabel m_PlayerName = null;
	UILabel m_ChannelTagLabel = null;
	
	/// <summary>
	/// Local position of the message object, captured in DoStart right after the controllers are
	/// wired.
	/// </summary>
	Vector3 m_vInitMsgPos = new Vector3();
	
	/// <summary>
	/// Only one of these four is assigned by the chosen overload, and the Is*Info checks and
	/// Destroy branch on which one is non-null.
	/// </summary>
	ChatOtherTextInfo m_OtherTextInfo = null;
	ChatOtherVoiceInfo m_OtherVoiceInfo = null;
	ChatSelfTextInfo m_SelfTextInfo = null;
	ChatSelfVoiceInfo m_SelfVoiceInfo = null;
	
	GameObject theVipBgObj = null;
    //-------------------------------------------------------------------------------------------------------
    public PlayerChatCtrlNew()
	{
		
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 判断是点击的头像
	/// </summary>
	/// <param name="ClickedObj">消息体（或玩家头像）</param>
	/// <returns>if equal return ture</returns>
	public bool IsClickedPhoto(GameObject ClickedObj)
	{
		// The null check keeps a null ClickedObj from matching when no photo object was wired.
		if( null != m_PhotoClickObject && m_PhotoClickObject == ClickedObj)
			return true;
		else
			return false;
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 判断是点击的消息体
	/// </summary>
	/// <param name="ClickedObj">消息体</param>
	/// <returns>if equal return ture</returns>
	public bool IsClickedMsgObject(GameObject ClickedObj)
	{
		if( null != m_MsgClickObject && m_MsgClickObject == ClickedObj)
			return true;
		else
			return false;
	}
	//-------------------------------------------------------------------------------------------------------
	public bool IsOtherTextInfo()
	{
		// The ShowText and SpeakerText overloads assign an empty ChatOtherTextInfo, so this also
		// returns true for those rows.
		return null == m_OtherTextInfo? false :true;
	}
	//-------------------------------------------------------------------------------------------------------
	public bool IsOtherVoiceInfo()
	{
		return null == m_OtherVoiceInfo? false :true;	
	}
	//-------------------------------------------------------------------------------------------------------
	public bool IsSelfTextInfo()
	{
		return null == m_SelfTextInfo? false :true;	
	}
	//-------------------------------------------------------------------------------------------------------
	public bool IsSelfVoiceInfo()
	{
		return null == m_SelfVoiceInfo? false :true;	
	}
	//-------------------------------------------------------------------------------------------------------
	public GameObject GetRootObject()
	{
		return m_RootObject;	
	}
	//-------------------------------------------------------------------------------------------------------
	public UILabel GetTxtMsgLabel()
	{
		// Returns null for voice rows, because they have no text controller.
		return m_cboChatMsg == null ? null : m_cboChatMsg.MsgLabel;
	}
	//-------------------------------------------------------------------------------------------------------
	public UILabel GetChannelTagLabel()
	{
		return m_ChannelTagLabel;
	}
	//-------------------------------------------------------------------------------------------------------
	public float GetMsgPosY()
	{
		// Returns 0 when no record has been set, or after Destroy or ClearToInit has dropped it.
		return m_MsgRecord == null ? 0.0f : m_MsgRecord.PosY;	
	}
	//-------------------------------------------------------------------------------------------------------
	public float GetHeadIconSizeX()
	{
		// Returns 0 when no icon display is wired.
		return m_IconDisplay == null ? 0.0f : m_IconDisplay.GetIconSize().x;
	}
	//-------------------------------------------------------------------------------------------------------
	public UIVoiceCtrlNew GetChatVoice()
	{
		return m_cboChatVoice;	
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 
	/// 初始化对话框控制
	/// </summary>
	/// <param name="Info">ChatOtherTextInfo：包含所有需要实例化的部分信息</param>
	public void InitCtrl(ChatOtherTextInfo Info)
	{
		// Wires a text row for another player's message. Photo, title, popup position and whisper
		// label all come from the info object, and no voice controller is kept.
		m_RootObject = Info.OtherTextInfo;
		m_PhotoClickObject = Info.OT_PhotoOffset;
		
		m_MsgClickObject = Info.OT_MsgClickObject;
		m_PlayerTitle = Info.OT_PlayerTitle;
		m_IconDisplay = Info.IconDisplay;
		m_VipHeadScript = Info.OT_VipHeadScript;
		
		m_OtherTextInfo = Info;		
		
		m_objPopupMenuPos = Info.OT_PopubMenuPos;
		m_WhisperLabel = Info.OT_WhisperLabel;
		
		m_cboChatMsg = new UIChatMsgCtrlNew();
		m_cboChatMsg.MsgLabel = Info.OT_ChatMsgLabel;
		m_cboChatMsg.MsgBack = Info.OT_ChatMsgBack;

        m_cboChatMsg.ScriptVipChat = Info.OT_ChatMsgVipChatScript;
		m_cboChatMsg.VipChatFont = Info.OT_ChatMsgVipChatFont;
		m_cboChatMsg.RootObject = Info.OT_ChatMsgObject;
		// Init runs only after every widget is assigned, so the controller sees the full set of
		// labels and fonts.
		m_cboChatMsg.Init(true);
		
		m_ChannelTagLabel = Info.OT_ChannelTagLabel;
		
		m_cboChatVoice = null;
		
		// DoStart needs the message controller's RootObject, so it runs last.
		DoStart();
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 
	/// 初始化对话框控制
	/// </summary>
	/// <param name="Info">ChatOtherVoiceInfo:包含所有需要实例化的部分信息</param>
	public void InitCtrl(ChatOtherVoiceInfo Info)
	{
		// Same wiring for another player's voice message; the text controller is cleared so that
		// Height and MsgBackground read the voice controller.
		m_RootObject = Info.OtherVoiceInfo;
		m_PhotoClickObject = Info.OV_PhotoOffset;
		
		m_MsgClickObject = Info.OV_MsgClickObject;
		m_PlayerTitle = Info.OV_PlayerTitle;
		m_IconDisplay = Info.IconDisplay;
		m_VipHeadScript = Info.OV_VipHeadScript;
		
		m_OtherVoiceInfo = Info;
		
		m_objPopupMenuPos = Info.OV_PopupMenuPos;
		m_WhisperLabel = Info.OV_WhisperLabel;
		m_ChannelTagLabel = Info.OV_ChannelTagLabel;
		
		m_cboChatMsg = null;
		m_cboChatVoice = new UIVoiceCtrlNew();
		m_cboChatVoice.RootObject = Info.OV_VoiceMsgObject;
		m_cboChatVoice.TimeLenLabel = Info.OV_VoiceTimeLenLabel;
		m_cboChatVoice.BackGroundSprite = Info.OV_VoiceBackGroundSprite;
		m_cboChatVoice.NewMsgFlag = Info.OV_VoiceNewMsgFlag;
		m_cboChatVoice.FinishFlag = Info.OV_VoiceFinishFlag;
		m_cboChatVoice.SpeakerAnim = Info.OV_VoiceSpeakerAnim;
		m_cboChatVoice.VipChatBG = Info.OV_VoiceVipChatBG;
		// Init runs after every voice widget is assigned.
		m_cboChatVoice.Init();
		
		DoStart();
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 
	/// 初始化对话框控制
	/// </summary>
	/// <param name="Info">ChatSelfTextInfo:包含所有需要实例化的部分信息</param>
	public void InitCtrl(ChatSelfTextInfo Info)
	{
		// A self row has no photo click object, no player title and no popup menu position, so the
		// matching clicks and menus do nothing for it.
		m_RootObject = Info.SelfTextInfo;
		m_PhotoClickObject = null;
		
		m_MsgClickObject = Info.ST_MsgClickObject;
		m_PlayerTitle = null;
		m_IconDisplay = Info.IconDisplay;
		
		m_SelfTextInfo = Info;
		
		m_VipHeadScript = Info.ST_VipHeadScript;
		
		m_objPopupMenuPos = null;
		m_WhisperLabel = Info.ST_WhisperLabel;
		
		m_PlayerName = null;
		m_cboChatMsg = new UIChatMsgCtrlNew();
		m_cboChatMsg.MsgLabel = Info.ST_ChatMsgLabel;
		m_cboChatMsg.MsgBack = Info.ST_ChatMsgBack;

        m_cboChatMsg.ScriptVipChat = Info.ST_ChatMsgVipChatScript;
		m_cboChatMsg.VipChatFont = Info.ST_ChatMsgVipChatFont;
		m_cboChatMsg.RootObject = Info.ST_ChatMsgObject;
		m_cboChatMsg.Init(true);
		
		m_cboChatVoice = null;
		m_ChannelTagLabel = Info.ST_ChannelTagLabel;
		
		DoStart();
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 
	/// 初始化对话框控制
	/// </summary>
	/// <param name="Info">ChatSelfVoiceInfo:包含所有需要实例化的部分信息</param>
	public void InitCtrl(ChatSelfVoiceInfo Info)
	{
		// Self voice row: same nulls as the self text row, with a voice controller in place of the
		// text one.
		m_RootObject = Info.SelfVoiceInfo;
		m_PhotoClickObject = null;
		
		m_MsgClickObject = Info.SV_MsgClickObject;
		m_PlayerTitle = null;
		m_IconDisplay = Info.IconDisplay;
		
		m_SelfVoiceInfo = Info;
		
		m_VipHeadScript = Info.SV_VipHeadScript;
		
		m_objPopupMenuPos = null;
		m_WhisperLabel = Info.SV_WhisperLabel;
		m_ChannelTagLabel = Info.SV_ChannelTagLabel;

		m_PlayerName = null;
		m_cboChatMsg = null;
		
		m_cboChatVoice = new UIVoiceCtrlNew();
		m_cboChatVoice.RootObject = Info.SV_VoiceMsgObject;
		m_cboChatVoice.TimeLenLabel = Info.SV_VoiceTimeLenLabel;
		m_cboChatVoice.BackGroundSprite = Info.SV_VoiceBackGroundSprite;
		m_cboChatVoice.NewMsgFlag = Info.SV_VoiceNewMsgFlag;
		m_cboChatVoice.FinishFlag = Info.SV_VoiceFinishFlag;
		m_cboChatVoice.SpeakerAnim = Info.SV_VoiceSpeakerAnim;
		m_cboChatVoice.VipChatBG = Info.SV_VoiceVipChatBG;
		m_cboChatVoice.Init();
		
		DoStart();		
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 初始化显示文字框界面的控制
	/// </summary>
	/// <param name="UIData">ChatUIData</param>
	public void InitCtrlForShowText(ChatUIData  UIData)
	{
		// Preview of a text message: a fresh icon display is created, and the message uses custom
		// size and message effects.
		m_IconDisplay = new BaseIconDisplay();
		
		m_RootObject = UIData.ShowT_TextInfo;
		m_PlayerTitle = UIData.ShowT_PlayerTitle;
		
		m_cboChatVoice = null;
		
		m_cboChatMsg = new UIChatMsgCtrlNew();
		m_cboChatMsg.MsgLabel = UIData.ShowT_ChatMsgLabel;
		m_cboChatMsg.IsMsgEffect = true;
		m_cboChatMsg.IsCustomSize = true;
		
		m_cboChatMsg.VipChatFont = UIData.ShowT_ChatMsgVipChatFont;
		m_cboChatMsg.RootObject = UIData.ShowT_ChatMsgObject;
		m_cboChatMsg.Init(true);
		
		DoStart();
		
		// The empty info object is assigned after DoStart; with it, IsOtherTextInfo reports true
		// and Destroy calls Delete on it.
		m_OtherTextInfo = new ChatOtherTextInfo();
		
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 初始化显示语音界面的控制
	/// </summary>
	public void InitCtrlForShowVoice(ChatUIData UIData)
	{
		// Preview of a voice message; no background sprite is wired for this voice controller.
		m_IconDisplay = new BaseIconDisplay();
		
		m_RootObject = UIData.ShowV_VoiceInfo;
		m_PlayerTitle = UIData.ShowV_PlayerTitle;
		m_MsgClickObject = UIData.ShowV_MsgClickObject;
		
		m_cboChatMsg = null;
		m_cboChatVoice = new UIVoiceCtrlNew();
		m_cboChatVoice.RootObject = UIData.ShowV_VoiceMsgObject;
		m_cboChatVoice.TimeLenLabel = UIData.ShowV_VoiceTimeLenLabel;
		m_cboChatVoice.IsCustomSize = true;
		
		m_cboChatVoice.NewMsgFlag = UIData.ShowV_VoiceNewMsgFlag;
		m_cboChatVoice.FinishFlag = UIData.ShowV_VoiceFinishFlag;
		m_cboChatVoice.SpeakerAnim = UIData.ShowV_VoiceSpeakerAnim;
		m_cboChatVoice.VipChatBG = UIData.ShowV_VipChatBG;
		
		m_cboChatVoice.Init();		
		
		DoStart();
		
		// Placeholder info, so that IsOtherVoiceInfo reports true for this preview row.
		m_OtherVoiceInfo = new ChatOtherVoiceInfo();
		
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 初始化英雄发言界面的控制（文字）
	/// </summary>
	/// <param name="UIData">ChatUIData</param>
	/// <param name="bSpeaker1">当前是否为主角的消息处理</param>
	public void InitCtrlForSpeakerText(ChatUIData UIData, bool bSpeaker1)
	{
		// bSpeaker1 picks between the Speaker1 and Speaker2 widget sets; the head icon is given
		// its texture here, before any SetIcon call.
		m_IconDisplay = new BaseIconDisplay();
		m_IconDisplay.Init(bSpeaker1 ? UIData.Speaker1TxtPhotoTexture : UIData.Speaker2TxtPhotoTexture);
		
		m_RootObject = bSpeaker1 ? UIData.Speaker1TextInfo : UIData.Speaker2TextInfo;
		m_PlayerTitle = bSpeaker1 ? UIData.Speaker1TxtPlayerTitle : UIData.Speaker2TxtPlayerTitle;
		m_PhotoClickObject = bSpeaker1 ? UIData.Speaker1TxtPhotoOffset : UIData.Speaker2TxtPhotoOffset;
		
		// The Speaker*Guild object is what IsClickedMsgObject compares clicks against on this row.
		m_MsgClickObject = bSpeaker1 ? UIData.Speaker1Guild : UIData.Speaker2Guild;
		
		m_cboChatVoice = null;
		m_cboChatMsg = new UIChatMsgCtrlNew();
		m_cboChatMsg.MsgLabel = bSpeaker1 ? UIData.Speaker1TxtMsgLabel :  UIData.Speaker2TxtMsgLabel;
		m_cboChatMsg.IsMsgEffect = true;
		// Used by SetAutoSpeakerIndex when InitMsgCtrl passes the message's index.
		m_cboChatMsg.AutoSpeakerIndexLabel = bSpeaker1 ? UIData .Speaker1TxtIndexLabel : UIData.Speaker2TxtIndexLabel;
		
		m_cboChatMsg.VipChatFont = bSpeaker1 ? UIData.Speaker1TxtVipChatFont : UIData.Speaker2TxtVipChatFont;
		m_cboChatMsg.RootObject = bSpeaker1 ?  UIData.Speaker1TxtChatMsgObj: UIData.Speaker2TxtChatMsgObj;
		m_cboChatMsg.Init(true);
		
		m_VipHeadScript = (bSpeaker1) ? UIData.Speaker1TxtVipHead : UIData.Speaker2TxtVipHead;
		
		DoStart();
		
		m_OtherTextInfo = new ChatOtherTextInfo();
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 初始化英雄发言界面的控制（语音）
	/// </summary>
	public void InitCtrlForSpeakerVoice(ChatUIData UIData, bool bSpeaker1)
	{
		// Here the placeholder info is assigned first rather than after DoStart; both orders leave
		// IsOtherVoiceInfo true.
		m_OtherVoiceInfo = new ChatOtherVoiceInfo();
		m_IconDisplay = new BaseIconDisplay();
		m_IconDisplay.Init(bSpeaker1 ? UIData.Speaker1VoicePhotoTexture : UIData.Speaker2VoicePhotoTexture);
		
		m_RootObject = bSpeaker1 ? UIData.Speaker1VoiceInfo : UIData.Speaker2VoiceInfo;
		m_PlayerTitle = bSpeaker1 ? UIData.Speaker1VoicePlayerTitle : UIData.Speaker2VoicePlayerTitle;
		m_PhotoClickObject = bSpeaker1 ? UIData.Speaker1VoicePhotoOffset : UIData.Speaker2VoicePhotoOffset;
		m_MsgClickObject = bSpeaker1 ? UIData.Speaker1VoiceClickObj : UIData.Speaker2VoiceClickObj;
		
		m_cboChatMsg = null;
		m_cboChatVoice = new UIVoiceCtrlNew();
		m_cboChatVoice.RootObject = bSpeaker1 ?  UIData.Speaker1VoiceMsgObj:  UIData.Speaker2VoiceMsgObj;
		m_cboChatVoice.TimeLenLabel = bSpeaker1 ?  UIData.Speaker1VoiceTimeLen:  UIData.Speaker2VoiceTimeLen;
		
		m_cboChatVoice.NewMsgFlag = bSpeaker1 ? UIData.Speaker1VoiceNewMsgFlag : UIData.Speaker2VoiceNewMsgFlag;
		m_cboChatVoice.FinishFlag = bSpeaker1 ? UIData.Speaker1VoiceFinishFlag : UIData.Speaker2VoiceFinishFlag;
		m_cboChatVoice.SpeakerAnim = bSpeaker1 ? UIData.Speaker1VoiceAnim : UIData.Speaker2VoiceAnim;
		m_cboChatVoice.Init();
		
		m_VipHeadScript = (bSpeaker1) ? UIData.Speaker1VoiceVipHead : UIData.Speaker2VoiceVipHead;
		
		DoStart();
	}
	//-------------------------------------------------------------------------------------------------------
    private void DoStart()
    {
        // Hooks the play callback so that playing the clip marks the record as played, and stores
        // the voice object's start position.
        if (null != m_cboChatVoice && null != m_cboChatVoice.RootObject)
        {
            m_cboChatVoice.onVoicePlayCallback = new UIVoiceCtrlNew.OnVoicePlay(OnVoicePlayed);
            m_vInitMsgPos = m_cboChatVoice.RootObject.transform.localPosition;
        }

        // If a text controller exists, its position takes over; each overload leaves only one of
        // the two controllers set.
        if (null != m_cboChatMsg && null != m_cboChatMsg.RootObject)
        {
            m_vInitMsgPos = m_cboChatMsg.RootObject.transform.localPosition;
        }
    }
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 此对象销毁
	/// </summary>
	/// <param name="bDeleteRootObject">true销毁</param>
	public void Destroy(bool bDeleteRootObject)
	{
		// Tells the record it no longer has a visible row.
		if(null != m_MsgRecord)
		{
			m_MsgRecord.IsShowing = false;
		}
		
		if(null != m_cboChatMsg)
			m_cboChatMsg.ResetCtrl();
		if(null != m_cboChatVoice)
			m_cboChatVoice.ResetCtrl();
        // Removes any fashion bubble that ShowChatBg attached to the current background sprite.
        FashionCenterMgr.GetInstance().DestroyChatBg(MsgBackground);
		
		// Only the first non-null info is deleted, checked in this order: other text, other voice,
		// self text, self voice.
		if( null != m_OtherTextInfo)
		{
			m_OtherTextInfo.Delete();
		}
		else if(null != m_OtherVoiceInfo)
		{
			m_OtherVoiceInfo.Delete();
		}
		else if(null != m_SelfTextInfo)
		{
			m_SelfTextInfo.Delete();
		}
		else if(null != m_SelfVoiceInfo)
		{
			m_SelfVoiceInfo.Delete();
		}
		
		// Root object and icon display stay as they are, unlike in ClearToInit.
		m_MsgRecord = null;
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 返回初始状态
	/// </summary>
	public void ClearToInit()
	{
		// Resets the row so it can be reused: controllers reset, fashion bubble removed, icon
		// deleted, record released and the root hidden. The info objects are not deleted.
		if(null != m_cboChatMsg)
			m_cboChatMsg.ResetCtrl();
		if(null != m_cboChatVoice)
			m_cboChatVoice.ResetCtrl();
        FashionCenterMgr.GetInstance().DestroyChatBg(MsgBackground);
		if (m_IconDisplay != null)
        {
            m_IconDisplay.Delete();
        }
		
		if(null != m_MsgRecord)
		{
			m_MsgRecord.IsShowing = false;
		}
		
		m_MsgRecord = null;
		
		SetActive(false);
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 播放语音动作
	/// </summary>
    public void Play()
    {
        // Does nothing on text rows. On voice rows it starts playback, then stops the room voice
        // playlist.
        if (null != m_cboChatVoice)
        {
            m_cboChatVoice.Play();
            PlayerChat.Instance.StopRoomVoicePlayList();
        }
    }
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 
	/// 设置当前对象是否可见
	/// </summary>
	/// <param name="bActive">是否可见</param>
	public void SetActive(bool bActive)
	{
		// A null root is skipped, so SetActive is harmless before any InitCtrl.
		if( null != m_RootObject)
		{
			m_RootObject.SetActive(bActive);
		}
	}
	//-------------------------------------------------------------------------------------------------------
	void InitMsgCtrl(bool bSelf, bool played, bool bText, string name, byte sex, string msg, string szHeadIcon,bool bForceOther,ECHAT_CHANNEL eType,IxbeLix.PlayerBaseInfo baseInfo,int mIndex)
	{
		// The whisper tag is hidden first, so that it only shows for the whisper channel.
		if( m_WhisperLabel != null )
		{
			m_WhisperLabel.gameObject.SetActive(false);
		}
		switch( eType )
		{
		case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER://如果消息类型为私聊
			if( m_WhisperLabel != null )
			{
				m_WhisperLabel.gameObject.SetActive(true);
				Vector3 vpos = m_WhisperLabel.transform.localPosition;
				// Shifts the tag right by the width of the name label when one is wired; the
				// shifted position is applied only to other players' messages.
				if( null != m_PlayerName )
				{
					vpos.x += m_PlayerName.relativeSize.x;
				}
				// Own whisper: the prefix text followed by the target name; for others the prefix
				// text is followed by a fixed word from the same message table.
				if( bSelf )
				{
					//处理自己发送的消息显示的内容
					m_WhisperLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CHAT_WHISPER_LABEL_AT) + name;
				}
				else
				{
					//处理除了自己之外的消息显示的内容
					m_WhisperLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CHAT_WHISPER_LABEL_AT) + GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CHAT_WHISPER_LABEL_WORD);
					m_WhisperLabel.transform.localPosition = vpos;
				}
					
			}
			break;
		case ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM://系统消息
			// System messages override the sex with the system value.
			sex = (byte)IxbeLix.HeroSex.System;
			break;
		}
		
		if (null != m_PlayerTitle)
		{
			// System channel resets the title to its system form; a non-null baseInfo then
			// overwrites it with the player's info.
			if (eType == ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM)
            {
                m_PlayerTitle.ResetSystemChennelInfo();
            }
			if (null != baseInfo)
			{
				m_PlayerTitle.ResetInfo(baseInfo);
			}
		}
		
		if (null != m_ChannelTagLabel)
		{
            m_ChannelTagLabel.text = GlobalFunction.GetChatChannelName(eType); //频道名
        }
		
		// Icon and VIP frame are updated only when both are wired.
		if (m_IconDisplay != null && null != m_VipHeadScript)
		{
			if (eType == ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM)
			{
				// Falls back to the icon name "playericonsystem_iconpkg" when the UI setting holds
				// an empty string.
				m_IconDisplay.SetIcon((GlobalScriptInstanceMgr.Instance.UISetting.SystemHeadIcon == string.Empty) ? "playericonsystem_iconpkg" : GlobalScriptInstanceMgr.Instance.UISetting.SystemHeadIcon);
				m_VipHeadScript.Reset((int)VIP_Decal_ID.System);
			}
			else
			{
				m_IconDisplay.SetIcon(szHeadIcon);
				m_VipHeadScript.Reset(DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
			}
		}
		
		if (bText)
		{
			if(null != m_cboChatMsg)
			{
				// bForceOther shows the text as someone else's even when the record is self.
				m_cboChatMsg.isSelf = bForceOther ? false : bSelf;
				m_cboChatMsg.ChatMsg = msg;
				m_cboChatMsg.SetAutoSpeakerIndex(mIndex);
				m_cboChatMsg.sysStyle = (eType == ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM);
				m_cboChatMsg.SetChatStyle(baseInfo);
			}
		}
		else if(null != m_cboChatVoice)
		{
			// Voice rows keep the real speaker type; bForceOther only resets the background.
			ESpeakerType speakerType = bSelf ? ESpeakerType.Self : ESpeakerType.Other;
			m_cboChatVoice.speakerData = new SpeakerData(msg, speakerType);
			m_cboChatVoice.played = played;
			if (bForceOther)
			{
				m_cboChatVoice.ResetBackGround(bForceOther);
			}
			m_cboChatVoice.SetChatStyle(baseInfo);
		}
	}
	//-------------------------------------------------------------------------------------------------------
	/// <summary>
	/// 设置消息
	/// </summary>
	/// <param name="msg">消息描述</param>
	/// <param name="bForceOther">是否强制当前消息为别人的消息 默认为否</param>
	public void SetMsg( ChatMsgRecord msg , bool bForceOther)
	{
            // Must be set before InitMsgCtrl, because properties such as Msg, IsSelf and Channel
            // read it and the play callback marks it as played.
            m_MsgRecord = msg;
            
            bool bSelf;
            string szName;
            bool bIsText;
            string szMsgVal;
            long accountId = 0;
            bSelf = msg.self;
            bIsText = msg.isText;
            szName = msg.fromName;
            accountId = bSelf ? ControlPlayer.PlayerAccountId : msg.fromAccountId;
            // Text rows show the content; voice rows pass the sound key as the message value.
            szMsgVal = bIsText ? msg.content : msg.soundNameKey;
            InitMsgCtrl( bSelf , msg.played , bIsText , szName , msg.fromSex , szMsgVal, msg.fromHeaderIcon, bForceOther, msg.msgType, msg.fromPlayer, msg.SendAutoSpeakerIndex);

            // Fashion is applied after InitMsgCtrl, so SetChatStyle runs first and the fashion
            // color and bubble are applied on top of it.
            UpdateFashionInfo(msg);
        }
		
        private void UpdateFashionInfo(ChatMsgRecord msg)
        {
            // When the record has no fashion ids, the configured default set is written into the
            // record itself, so later reads see the defaults.
            if (msg.fromChatFashionIds == null)
            {
                NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
                if (baseCfg != null && baseCfg.FashionCfg != null && baseCfg.FashionCfg.DefaultFashion != null)
                {
                    msg.fromChatFashionIds = baseCfg.FashionCfg.DefaultFashion.Ids;
                }
            }

            if(msg.fromChatFashionIds != null)
            {
                // Each id is looked up; ids with no fashion entry are skipped. Color entries go to
                // the text controller, bubble entries to the current background, and a later entry
                // of the same style is applied after an earlier one.
                for (int i = 0; i < msg.fromChatFashionIds.Count; i++)
                {
                    FashionCenter fashionCenter = DataLoader.GetInstance().GetFashionCenter(msg.fromChatFashionIds[i]);
                    if(fashionCenter == null) continue;
                    if (fashionCenter.Style == (int)IxbeLix.FashionSubType.CHAT_WORD_COLOR)
                    {
                        FashionCenterMgr.GetInstance().ShowChatColor(m_cboChatMsg, fashionCenter.ID);
                    }
                    else if(fashionCenter.Style == (int)IxbeLix.FashionSubType.CHAT_BUBBLE)
                    {
                        FashionCenterMgr.GetInstance().ShowChatBg(MsgBackground, fashionCenter.ID);
                    }
                }
            }
        }

		/// <summary>
		/// Returns the first CHAT_WORD_COLOR fashion id among the record's ids, filling in the
		/// defaults first as UpdateFashionInfo does, or 0 when there is none.
		/// </summary>
		private int GetWordColorId(ChatMsgRecord msg)
		{
			if (msg.fromChatFashionIds == null)
            {
                NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
                if (baseCfg != null && baseCfg.FashionCfg != null && baseCfg.FashionCfg.DefaultFashion != null)
                {
                    msg.fromChatFashionIds = baseCfg.FashionCfg.DefaultFashion.Ids;
                }
            }

            if(msg.fromChatFashionIds != null)
            {
                for (int i = 0; i < msg.fromChatFashionIds.Count; i++)
                {
                    FashionCenter fashionCenter = DataLoader.GetInstance().GetFashionCenter(msg.fromChatFashionIds[i]);
                    if(fashionCenter == null) continue;

                    if (fashionCenter.Style == (int)IxbeLix.FashionSubType.CHAT_WORD_COLOR)
                    {
                        return fashionCenter.ID;
                    }
                }
            }

			return 0;
		}
		
		/// <summary>
		/// Applies the word color to the message label. IsLoad records whether the color data was
		/// already held before the call.
		/// </summary>
		private void UpdateLabelSize(ChatMsgRecord Msg)
		{
			int colorId = GetWordColorId(Msg);
			
			bool IsLoad = FashionCenterMgr.GetInstance().IsContainsData(colorId);
			// When the callback runs it refits the text background. If the data had not been held
			// before the call, it also asks the open chat panel to ReCalc.
			FashionCenterMgr.GetInstance().ShowPlayerNameColor(m_cboChatMsg.MsgLabel, colorId, "Words", true, () => {
				if(m_cboChatMsg != null)
				{
					m_cboChatMsg.ResetTxtBg();
				}
				GUIChatMain guiChatMain = null;
				if (IsLoad == false && (guiChatMain=DynamicUI.GetInstance().ChatUI) != null)
				{
					if (guiChatMain.GetPlayerChatPanel() != null)
					{
						guiChatMain.GetPlayerChatPanel().ReCalc();
					}
				}
			});
		}
		
		/// <summary>
		/// Fills only the message body and style, not the icons, title, channel or m_MsgRecord, so
		/// that Height can be read for layout without binding the row to the record.
		/// </summary>
		public void SetMsgForCalcHeightOnly(ChatMsgRecord Msg)
		{
			// A null record leaves the row unchanged.
			if(Msg == null)
				return;
			
			if(Msg.isText)
			{
				if (null != m_cboChatMsg)
				{
					// The color step runs before the content is assigned.
					UpdateLabelSize(Msg);
					
					m_cboChatMsg.isSelf = Msg.self;
					m_cboChatMsg.ChatMsg = Msg.content;
					
					m_cboChatMsg.sysStyle = (Msg.msgType == ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM);
					
					m_cboChatMsg.SetChatStyle(Msg.fromPlayer);
				}
			}
			else if (null != m_cboChatVoice)
			{
				if( Msg.self)
				{
					m_cboChatVoice.speakerData = new SpeakerData(Msg.soundNameKey, ESpeakerType.Self);
				}
				else
				{
					m_cboChatVoice.speakerData = new SpeakerData(Msg.soundNameKey, ESpeakerType.Other);
				}
				m_cboChatVoice.played = Msg.played;
				m_cboChatVoice.SetChatStyle(Msg.fromPlayer);
			}
		}
		
		public bool IsSelf
		{
			// Reads the record through Msg; false when no record is set.
			get { return Msg != null ? Msg.self : false; }
		}

        public string PlayerName
        {
            get { return m_MsgRecord != null ? m_MsgRecord.fromName : string.Empty; }
        }

        public ECHAT_CHANNEL Channel
        {
            // CHAT_CHANNEL_MAX is returned when no record is set.
            get { return m_MsgRecord != null ? m_MsgRecord.Channel : ECHAT_CHANNEL.CHAT_CHANNEL_MAX; }
        }

        public ChatMsgRecord Msg
		{
			get { return m_MsgRecord; }
		}
		
		public GameObject PopupMenuPosObj
		{
			get { return m_objPopupMenuPos; }
		}
		
		/// <summary>
		/// The text controller's background is preferred; null when neither controller exists.
		/// </summary>
		public UISprite MsgBackground
		{
			get 
			{
				if(m_cboChatMsg != null)
					return m_cboChatMsg.Background;
				else if(m_cboChatVoice != null)
					return m_cboChatVoice.Background;
				else
					return null;
			}
		}
		
		public bool isVoice
		{
			get
			{
				return null == m_cboChatVoice ? false : true;
			}
		}
		
		/// <summary>
		/// Reads and writes the record's reported flag; when no record is set, reads give false and
		/// writes are dropped.
		/// </summary>
		public bool isReported
		{
			get{ return null == m_MsgRecord ? false : m_MsgRecord.reported; }
			set { if(m_MsgRecord != null) m_MsgRecord.reported = value; }
		}
		
		/// <summary>
		/// Text controller height first, then voice; 0 when neither exists.
		/// </summary>
		public float Height
		{
			get
			{
				if (m_cboChatMsg != null)
				{
					return m_cboChatMsg.Height;
				}
				else if (m_cboChatVoice != null)
				{
					return m_cboChatVoice.Height;
				}
				
				return 0.0f;
			}
		}
		
		/// <summary>
		/// Passes the scroll panel to the first wired drag forwarder, checked as other text, other
		/// voice, then self voice. Self text rows are not checked.
		/// </summary>
		public void SetDraggablePanel(UIDraggablePanel DragPanel)
		{
			if(null == DragPanel)
				return;
			
			if(null != m_OtherTextInfo && null != m_OtherTextInfo.OT_MsgDragPanel)
			{
				m_OtherTextInfo.OT_MsgDragPanel.draggablePanel = DragPanel;
			}
			else if (m_OtherVoiceInfo != null && null != m_OtherVoiceInfo.OV_MsgDragPanel)
			{
				m_OtherVoiceInfo.OV_MsgDragPanel.draggablePanel = DragPanel;
			}
			else if(null != m_SelfVoiceInfo && null != m_SelfVoiceInfo.SV_MsgDragPanel)
			{
				m_SelfVoiceInfo.SV_MsgDragPanel.draggablePanel = DragPanel;
			}				
		}
		
		/// <summary>
		/// 把玩家名称变成带 LK 的连接
		/// </summary>
		/// <param name="name">玩家名称</param>
		/// <returns></returns>
		public static string MakeNameLink(string name) {
			// Null or empty names are returned unchanged.
			if(string.IsNullOrEmpty(name)) {
				return name;
			}
			// For example, "Bob" becomes "<LK:Bob>Bob<->".
			return "<LK:"+name+">"+name+"<->";
		}
		
		/// <summary>
		/// 解析出聊天信息中扩展的附加参数
		/// 如：<AC:240:100:30> 表示活动按钮,有三个附加参数
		/// </summary>
		/// <param name="startFlag">标志位</param>
		/// <returns>不为空,则存储的顺序与策划约定的顺序一致</returns>
		public List<string> ParseChatMsgExtParamList(string startFlag) {
			List<string> list = new List<string>();
			if(m_MsgRecord == null) {
				return list;
			}
			
			// Voice rows search the sound key, text rows the content.
			string soundKey = !m_MsgRecord.isText ? m_MsgRecord.soundNameKey : m_MsgRecord.content;
			if(soundKey == null) {
				return list;
			}
			string prefix = "<"+startFlag+":";
			int index1 = soundKey.IndexOf(prefix);
			if(index1 == -1) {
				return list;
			}
			// The closing "<->" is searched for from the prefix onward; if it is not found the
			// list stays empty.
			int index2 = soundKey.IndexOf("<->", index1);
			if(index2 <= index1 || index2 == -1) {
				return list;
			}
			// Takes the text from the prefix up to, but not including, the character just before
			// "<->". For "<AC:1:2><->", index1 is 0 and index2 is 8, so the length is 7 and the
			// result is "<AC:1:2".
			string extStr = soundKey.Substring(index1, index2-index1-1);
			// The first piece after the split is the "<flag" part and is skipped, so "<AC:1:2"
			// gives ["1","2"].
			string[] array = extStr.Split(':');
			if(array != null && array.Length > 1) {
				for(int i=1,max=array.Length; i<max; i++) {
					list.Add(array[i]);
				}
			}
			return list;
		}
		
		public bool isGuildRecruit
		{
			get { return null != m_MsgRecord ? m_MsgRecord.isGuildRecruit : false; }
		}
		
		public bool HaveChatMsgExtParamList(string startFlag) {
			// True only when at least one parameter follows the flag.
			List<string> list = ParseChatMsgExtParamList(startFlag);
			return list!=null && list.Count>0;
		}

        /// <summary>
        /// Voice controller callback wired in DoStart; it marks the current record as played.
        /// </summary>
        private void OnVoicePlayed()
        {
            if (m_MsgRecord != null)
            {
                m_MsgRecord.played = true;
            }
        }
}
