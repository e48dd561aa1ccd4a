/*
 * Shows full-screen gift announcements and red-packet announcements. Each one first posts its
 * message to chat channels. Unless the player is dancing or watching, it then fills the GUIPublic
 * present panel with text, images, a timed scene effect and a sound. One lazily created instance
 * keeps the last sound id and the unique ids of the last present and red-packet effects, so every
 * new play stops or deletes what those ids point to first. Sound playback hands SounDownDelay to
 * SoundTools, which lowers the ScreenUIEffect music volume and schedules RestoreSoundVol.
 * Red-packet plays arrive through a function id whose FuncData entries supply effect, sound and
 * timing parameters.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public partial class ScreenUIEffectMgr
{
    public ScreenUIEffectMgr()
    {

    }

    #region 成员变量
    /// <summary>
    /// Id of the most recently started sound, with 0 meaning none. The present and red-packet paths
    /// share it, so stopping either path silences whichever sound is current.
    /// </summary>
    private int lastPlaySoundId = 0;

    /// <summary>
    /// Unique ids returned by PlayPresentEffect and PlayPresentEffectForRed, with 0 meaning none.
    /// They are kept so the next play or stop can delete the running effect.
    /// </summary>
    private int lastPlayEffectUniqueId = 0;
    private int lastPlayEffectUniqueIdForRed = 0;

    private int m_lastFWLevel;

    #endregion 成员变量

    #region 功能函数
    /// <summary>
    /// Time-event callback scheduled by SounDownDelay.Handle. It tweens the same ScreenUIEffect
    /// volume with flags false, false, the counterpart of the true, true tween done in Handle.
    /// </summary>
    static void RestoreSoundVol(object param)
    {
        SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.ScreenUIEffect, false, false);
    }

    private static ScreenUIEffectMgr m_instance;
    /// <summary>
    /// Created on the first call. The constructor sets nothing, so all ids start at 0.
    /// </summary>
    public static ScreenUIEffectMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new ScreenUIEffectMgr();
        }
        return m_instance;
    }

    /// <summary>
    /// Resets each id to 0 after releasing it, so a later stop or play never touches a stale id.
    /// Callers in this file check publicUI before calling it.
    /// </summary>
    public void StopPresentEffect()
    {
        if (lastPlaySoundId != 0)
        {
            SoundTools.StopSound((SOUND_ID)lastPlaySoundId);
            lastPlaySoundId = 0;
        }
        if (lastPlayEffectUniqueId != 0)
        {
            EffectTools.Instance.Delete(lastPlayEffectUniqueId);
            lastPlayEffectUniqueId = 0;
        }
        publicUI.PlayPresentText(string.Empty);
        publicUI.PlayPresentName(string.Empty);
        publicUI.ClosePresentTexture();
        publicUI.ShowPresentEffectGroup(false);
    }

    private partial class SounDownDelay : BaseLoadParam
    {
        /// <summary>
        /// Captured at construction, so Handle works with the values from when the sound was
        /// requested.
        /// </summary>
        int TimeMS;
        int LastPlaySoundId;

        public SounDownDelay(int timeMS, int lastPlaySoundId)
        {
            TimeMS = timeMS;
            LastPlaySoundId = lastPlaySoundId;
        }

        /// <summary>
        /// Stops the sound that was playing before the new one, ducks music for ScreenUIEffect, and
        /// queues RestoreSoundVol to run TimeMS later.
        /// </summary>
        public override void Handle()
        {
            if (LastPlaySoundId != 0)
            {
                SoundTools.StopSound((SOUND_ID)LastPlaySoundId);
            }

            SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.ScreenUIEffect, true, true);
            EventMgr.Instance.PushTimeEvent(RestoreSoundVol, null, TimeMS, false);
        }
    }


    #region 音效问题
    /// <summary>
    /// Avatar items and ordinary items come from different DataLoader tables, chosen by bag type.
    /// If the id is missing from its table, the method returns before anything is posted.
    /// </summary>
    public void PlayPropEffect(string fromName, byte fromSex, int itemID, MESSAGE_ID usedMsgID, string blessing,
        bool showItemTween, bool canShowScreenUIEffect, int sceneEffectId, int soundId, int soundDownMS)
	{
		bool isBaseAvatar = false;
		string itemName = null;
		string icon = null;
		bool canBroadcast = false;
		BaseAvatar avatarItem = null;
		BaseItem baseItem = null;
		if (Item.GetBagType(itemID) == EBagItemType.EBagItemType_BaseAvatar)
		{
			avatarItem = DataLoader.GetInstance().GetBaseAvatar(itemID);
			if (avatarItem == null)
				return;
			isBaseAvatar = true;
			itemName = avatarItem.szName;
			icon = avatarItem.szIcon;
			canBroadcast = avatarItem.CanBroadcast;
		}
		else
		{
			baseItem = DataLoader.GetInstance().GetBaseItem(itemID);
			if (baseItem == null)
				return;
			canBroadcast = baseItem.CanBroadcast;
			itemName = baseItem.SzName;
			icon = baseItem.SzIcon;
		}

		Color playerColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(fromSex);
		// Wraps the sender's name in an NGUI colour tag, [rrggbb]name[-], using the colour
		// configured for fromSex.
		string nameColorStr = "[" + NGUITools.EncodeColor(playerColor) + "]" + fromName + "[-]";

		// The format arguments are the coloured name, the item name and the icon, in that order.
		string finalmessage = StringFormat.Format(usedMsgID, nameColorStr, itemName, icon);

		// Chat gets the blessing appended after its title text. The on-screen text finalmessage
		// leaves it out, because the blessing is shown separately through PlayPresentMsgText.
		string tempmessage = finalmessage;
		if (!string.IsNullOrEmpty(blessing))
		{
			blessing = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Ground_Fireworks_Words_Title) + blessing;
			tempmessage += ", " + blessing;
		}
		else
		{
			blessing = string.Empty;
		}


		// Posts to the current channel, then to world if that is a different channel. With world
		// selected this makes one notice, with any other channel two, so world never gets a
		// duplicate.
		ECHAT_CHANNEL chatType = PlayerChat.Instance.ChatChannel;
		// 所有人的聊天面板都显示
		PlayerChat.Instance.AddNoticeToChatMsg(chatType, tempmessage);
		// Home界面仍需显示
		if (chatType != ECHAT_CHANNEL.CHAT_CHANNEL_WORLD)
		{
			PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, tempmessage);
		}
		PlayerChat.Instance.AddSystemMsg(tempmessage);

		// 舞蹈游戏过程中
		if (MusicDanceMain.GetInstance().isDancing)
		{
			// Chat and system messages have already been posted here; only the screen effect is
			// skipped.
			return;
		}
		// 观看游戏过程中
		if (MusicDanceMain.GetInstance().isWatching)
		{
			return;
		}
		// 物件不空 并且 允许屏幕特效的话
		if (publicUI != null && canShowScreenUIEffect == true)
		{
			publicUI.PlayPresentMsgText(string.Empty);
			// Clears the previous present's text, sound and effect before the new one is laid out.
			StopPresentEffect();

			// Broadcast items default to 5 seconds under GlobalTipShowTime, others to 3 seconds
			// under NormalTipShowTime. Either value can be overridden in the Present config
			// section.
			float defaultTime = canBroadcast ? 5f : 3f;
			string configKey = canBroadcast ? "GlobalTipShowTime" : "NormalTipShowTime";
			float time = DataLoader.GetInstance().GetDefaultIniFloat("Present", configKey, defaultTime);
			publicUI.ShowPresentEffectGroup(time);
			publicUI.PlayPresentText(finalmessage);
			publicUI.PlayPresentMsgText(blessing);
            PlaySound(soundId, soundDownMS);

            if (showItemTween == true)
            {
				publicUI.visablePresentEffect(true);
				publicUI.PlayPresentTexture(itemID);
				publicUI.PlayPresentName(itemName);
			}
			else
			{
                publicUI.visablePresentEffect(false);
			}

            // Only positive ids play an effect, which runs for the same time as the panel.
            if (sceneEffectId > 0)
            {
                PlaySceneEffect(sceneEffectId, time);
            }
        }
	}
    
    /// <summary>
    /// Red-packet twin of PlaySceneEffect. It deletes the previous red effect and stores the new id
    /// from PlayPresentEffectForRed, which makes 0 here mean no effect.
    /// </summary>
    private void PlaySceneEffectForRed(int effectId, float time)
    {
        if (publicUI == null)
        {
            return;
        }

        if (effectId == 0)
        {
            return;
        }

        if (lastPlayEffectUniqueIdForRed != 0)
        {
            ClientLog.Instance.LogEx("lastPlayEffectUniqueId = " + lastPlayEffectUniqueIdForRed);
            EffectTools.Instance.Delete(lastPlayEffectUniqueIdForRed);
        }

        publicUI.ShowPresentEffectGroupForRed(true);
        lastPlayEffectUniqueIdForRed = publicUI.PlayPresentEffectForRed(effectId, time);
    }
    
    private void PlaySceneEffect(int effectId, float time)
    {
        if (publicUI == null)
        {
            return;
        }

        if (effectId == 0)
        {
            return;
        }

        if (lastPlayEffectUniqueId != 0)
        {
            ClientLog.Instance.LogEx("lastPlayEffectUniqueId = " + lastPlayEffectUniqueId);
            EffectTools.Instance.Delete(lastPlayEffectUniqueId);
        }

        lastPlayEffectUniqueId = publicUI.PlayPresentEffect(effectId, time);
    }

    /// <summary>
    /// The delay object carries the previous sound id before the field is updated. For example,
    /// playing 12 while 7 is recorded gives SounDownDelay 7 to stop, and lastPlaySoundId becomes
    /// 12.
    /// </summary>
    private void PlaySound(int soundId, int timeMS)
    {
        if (publicUI == null)
        {
            return;
        }

        if (soundId == 0)
        {
            return;
        }

        SoundTools.PlaySound(soundId, 1f, false, new SounDownDelay(timeMS, lastPlaySoundId));
        lastPlaySoundId = soundId;
    }
	#endregion

    //是否正在播放
    public bool UIEffectIsPlaying()
    {
        if (publicUI == null)
            return false;

        return publicUI.ScreenUIEffectShow();
    }

	#endregion 功能函数

	/// <summary>
	/// Read again from DynamicUI on every access and may be null, which is why most methods here
	/// check it first.
	/// </summary>
	private GUIPublic publicUI
	{
		get
		{
			return DynamicUI.GetInstance().PublicUI;
		}
	}

    #region 红包
    /// <summary>
    /// Stops both the present and red-packet displays before starting. Because isBigFirework is a
    /// fixed false, the panel time defaults to 3 seconds under NormalTipShowTime.
    /// </summary>
    private void PlayAllScreenEffect(string fromName, byte fromSex,MESSAGE_ID usedMsgID, string blessing,int diamondCount,
        bool showItemTween, bool canShowScreenUIEffect,int sceneEffectId,int soundId,int soundDownMS, IxbeLix.PlayerBaseInfo baseInfo,string redPacketMainTexture,
        IxbeLix.LuckyMoneyType moneyType)
    {
        if (publicUI != null)
        {
            StopPresentEffect();
            StopPresentEffectForRed();
        }
        bool isBigFirework = false;

        // Only fromName is passed to the format.
        string finalmessage = StringFormat.Format(usedMsgID, fromName);

        string tempmessage = finalmessage;
        if (!string.IsNullOrEmpty(blessing))
        {
            tempmessage += ", " + blessing;
        }
        else
        {
            blessing = string.Empty;
        }

        // Posts to the current channel unless it is system, room or guild, then to world if it
        // isn't current, then always to room. For example, current world posts to world and room,
        // and current guild posts to world and room.
        ECHAT_CHANNEL chatType = PlayerChat.Instance.ChatChannel;
        // 系统和房间和公会仍显示
        if (chatType != ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM &&
            chatType != ECHAT_CHANNEL.CHAT_CHANNEL_ROOM &&
			chatType != ECHAT_CHANNEL.CHAT_CHANNEL_GUILD)
        {
            PlayerChat.Instance.AddNoticeToChatMsg(chatType, tempmessage);
        }
        // 世界仍需显示
        if (chatType != ECHAT_CHANNEL.CHAT_CHANNEL_WORLD)
        {
            PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, tempmessage);
        }
        PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM, tempmessage);

        PlayerChat.Instance.AddSystemMsg(tempmessage);

        // 舞蹈游戏过程中
        if (MusicDanceMain.GetInstance().isDancing)
        {
            return;
        }
        // 观看游戏过程中
        if (MusicDanceMain.GetInstance().isWatching)
        {
            return;
        }
        // 物件不空 并且 允许屏幕特效的话
        if (publicUI != null && canShowScreenUIEffect == true)
        {
            publicUI.PlayRedPacketMsgTextForRed(string.Empty);
            StopPresentEffect();

            float defaultTime =  isBigFirework? 5f : 3f;
            string configKey = isBigFirework ? "GlobalTipShowTime" : "NormalTipShowTime";
           float time = DataLoader.GetInstance().GetDefaultIniFloat("Present", configKey, defaultTime);
            publicUI.ShowPresentEffectGroupForRed(time);
            // usedMsgID is reused for the panel title: the guild or all-server title text,
            // otherwise MESSAGE_ID.NONE.
            usedMsgID = MESSAGE_ID.NONE;
            if (moneyType == IxbeLix.LuckyMoneyType.GUILD)
            {
                usedMsgID = MESSAGE_ID.REDPACKET_TITLE_GUILD;
            }
			else if (moneyType == IxbeLix.LuckyMoneyType.ALL_SERVER)
            {
                usedMsgID = MESSAGE_ID.REDPACKET_TITLE_ALL;
            }
            
            string redTile = DataLoader.GetInstance().GetMessageTxt(usedMsgID);
            publicUI.PlayPresentTextForRed(redTile);

            publicUI.PlayRedPacketMsgTextForRed(blessing);
            publicUI.SetRedPacketMoney(diamondCount.ToString());
            PlaySound(soundId, soundDownMS);
            
            publicUI.UpdateRedPacketDetailShow(baseInfo);
            publicUI.PlayRedPacketMainTexture(redPacketMainTexture);
            
            if (sceneEffectId > 0)
            {
                PlaySceneEffectForRed(sceneEffectId, time);
            }
        }
    }    
    
    /// <summary>
    /// Plays one red-packet screen effect per FuncData entry of the group. Later entries replace
    /// the earlier entries' effect and sound, and a null entry ends the loop and skips the rest.
    /// </summary>
    public void PlayAllScrenEffect(int funcID,string fromName, byte fromSex, MESSAGE_ID usedMsgID, string blessing,int diamondCount,
        IxbeLix.PlayerBaseInfo baseInfo, string redPacketMainTexture,IxbeLix.LuckyMoneyType moneyType)
    {
        FuncDataGroup funcDataGroup = DataLoader.GetInstance().GetFuncDataGroup(funcID);
        if (funcDataGroup == null)
            return;
        List<FuncData> list = funcDataGroup.VFuncData;
        if (null == list)
            return;
        for (int idx = 0; idx < list.Count; ++idx)
        {
            FuncData data = list[idx];
            if (null == data) return;

            PlayAllScreenEffect(data, fromName,fromSex,usedMsgID,blessing,diamondCount,baseInfo,redPacketMainTexture,moneyType);
        }
    }

    private void PlayAllScreenEffect(FuncData funcdata,string fromName, byte fromSex, MESSAGE_ID usedMsgID, string blessing,int diamondCount, IxbeLix.PlayerBaseInfo baseInfo,string redPacketMainTexture, IxbeLix.LuckyMoneyType moneyType)
    {
        // At least four parameters are required: index 0 is the scene effect id, 1 the sound id
        // and 3 the music-duck milliseconds.
        if (null == funcdata || funcdata.VParam == null || funcdata.VParam.Count < 4)
        {
            ClientLog.Instance.LogErrorEx(" Excute func 26 param error 0");
            return;
        }
        int sceneEffectId = funcdata.VParam[0].NParam;
        int soundId = funcdata.VParam[1].NParam;
        int showTime = funcdata.VParam[2].NParam;
        int soundDownMS = funcdata.VParam[3].NParam;

        PlayAllScreenEffect(fromName, fromSex,usedMsgID,blessing,diamondCount,true,true,sceneEffectId, soundId, soundDownMS,baseInfo,redPacketMainTexture,moneyType);
    }

    /// <summary>
    /// Also stops the shared current sound, so a gift sound still playing is cut off as well.
    /// </summary>
    public void StopPresentEffectForRed()
    {
        if (lastPlaySoundId != 0)
        {
            SoundTools.StopSound((SOUND_ID)lastPlaySoundId);
            lastPlaySoundId = 0;
        }
        if (lastPlayEffectUniqueIdForRed != 0)
        {
            EffectTools.Instance.Delete(lastPlayEffectUniqueIdForRed);
            lastPlayEffectUniqueIdForRed = 0;
        }
        publicUI.PlayPresentTextForRed(string.Empty);
        publicUI.DeleteRedPacketMainTexture();
        publicUI.ShowPresentEffectGroupForRed(false);
    }
    #endregion

}
