using System;
using UnityEngine;
using IxbeLix;

[AddComponentMenu( "rrmusic/BusinessCard/BusinessCardPanel" )]
public class BusinessCardPanel : MonoBehaviour
{
    private const int ConstellationMsgIdBase = 186;

    IxbeLix.BusinessCardInfo businessCardInfo = null;
    private BusinessCardUIData m_uiData = null;
    UserHeadIconWidget headIconWidget = null;
    public long CharId
    {
        get
        {
            return businessCardInfo != null ? businessCardInfo.CharId : 0;
        }
    }

    /// <summary>
    /// Write-only. Joins the localized UID title with the id formatted by the pattern
    /// "{0:000,000,000}", which pads to at least nine digits with a group separator every three.
    /// For example, 12345678 reads 012,345,678 where the separator is a comma.
    /// </summary>
    private long playerUID
    {
        set
        {
            // UID text is not built until a view is bound.
            if ( m_uiData == null )
            {
                return;
            }

            string titleString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString( MESSAGE_ID.BUSINESSCARD_IDTitle );

            var formatStr = StringFormat.Format( "{0:000,000,000}", value );

            m_uiData.playerUIDLabel_Text = titleString + formatStr;
        }
    }

    /// <summary>
    /// 流行度
    /// </summary>
    private int fashionValue
    {
        set
        {
            if ( m_uiData != null )
            {
                m_uiData.fashionValueLabel_Text = value.ToString();
            }
        }
    }


    /// <summary>
    /// Evaluated through PlayerControl on every read, so it follows whichever card is currently
    /// stored. With no card, CharId is 0 and the check compares against 0.
    /// </summary>
    private bool isSelf
    {
        get
        {
            return PlayerControl.GetInstance().IsControlPlayer( CharId );
        }
    }

    /// <summary>
    /// Backing value that the exp setter reads to look up the level table rows, so level has to be
    /// assigned before exp.
    /// </summary>
    private int m_level = 0;
    //玩家等级
    private int level
    {
        get
        {
            return m_level;
        }
        set
        {
            m_level = value;

            if ( m_uiData != null )
            {
                m_uiData.lvLabel_Text = "LV" + value.ToString();
            }
        }
    }

    /// <summary>
    /// Progress is the fraction of the way from the current level's NExp to the next level's NExp.
    /// Example: NExp 100 and 300 with exp 250 gives 150 / 200 = 0.75, shown as 75.0% with P1 and as
    /// slider value 0.75.
    /// </summary>
    private float exp
    {
        set
        {
            BaseCfg baseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
            Level currentLevel = DataLoader.GetInstance().GetLevel( level );
            Level nextLevel = DataLoader.GetInstance().GetLevel( level + 1 );
            float percent;

            // At or above the configured max level, or when either table row is absent, the bar is
            // shown full instead of being computed.
            if ( baseCfg != null && baseCfg.LevelControlCfg != null && level >= baseCfg.LevelControlCfg.MaxLevel )
            {//大于最大等级时，以满进度显示
                percent = 1;
            }
            else if ( currentLevel == null || nextLevel == null )
            {
                percent = 1;
            }
            else
            {
                float numerator = value - currentLevel.NExp;
                float denom = nextLevel.NExp - currentLevel.NExp;
                percent = numerator / denom;
                // Keeps an exp below the current threshold, or past the next one, inside the 0..1
                // slider range.
                percent = Mathf.Clamp( percent, 0.0f, 1.0f );
            }

            if ( m_uiData != null )
            {
                m_uiData.expProgressLabel_Text = StringFormat.Format( "{0:P1}", percent );
                m_uiData.expSlider_sliderValue = percent;
            }
        }
    }

    /// <summary>
    /// Read by popularityExp and by ChangePopIcon's caller, so it is set before either.
    /// </summary>
    private int m_popularLv = 0;
    /// <summary>
    /// 人气级别
    /// </summary>
    private int popularityLevel
    {
        get
        {
            return m_popularLv;
        }
        set
        {
            m_popularLv = value;
            if ( m_uiData != null )
            {
                m_uiData.popLvLabel_Text = "Lv" + value;
            }

        }
    }

    /// <summary>
    /// Same interpolation as exp, but over NPopularity. When the current or next row is missing,
    /// for example at the top of the table, the bar is full. Example: thresholds 50 and 150 with
    /// value 75 gives 0.25, i.e. 25.0%.
    /// </summary>
    private float popularityExp
    {
        set
        {
            PopularityLevel currentLevel = DataLoader.GetInstance().GetPopularityLevel( popularityLevel );
            PopularityLevel nextLevel = DataLoader.GetInstance().GetPopularityLevel( popularityLevel + 1 );
            float percent;
            if ( currentLevel == null )
            {
                percent = 1;
            }
            else
            {
                if ( nextLevel == null )
                {
                    percent = 1;
                }
                else
                {
                    float numerator = value - currentLevel.NPopularity;
                    float denom = nextLevel.NPopularity - currentLevel.NPopularity;
                    percent = numerator / denom;

                    percent = Mathf.Clamp( percent, 0.0f, 1.0f );

                }
            }

            if ( m_uiData != null )
            {
                m_uiData.popProgressLabel_Text = StringFormat.Format( "{0:P1}", percent );
                m_uiData.popSlider_sliderValue = percent;
            }
        }
    }

    /// <summary>
    /// Read by starLightExp to find its table rows, so it must be set first.
    /// </summary>
    private int m_starLightLv = 0;
    // 星光等级
    private int starLightLevel
    {
        get
        {
            return m_starLightLv;
        }
        set
        {
            m_starLightLv = value;

            if ( m_uiData != null )
            {
                m_uiData.starLvLabel_Text = "Lv" + value;
            }
        }
    }
    /// <summary>
    /// Each row's threshold is the sum of its SingerLvl, DancerLvl and ModelLvl. Example: current
    /// sum 10, next sum 30, value 20 gives (20 - 10) / (30 - 10) = 0.5. A missing row on either
    /// side gives a full bar.
    /// </summary>
    private float starLightExp { set
        {
            StarLevel currentLevel = DataLoader.GetInstance().GetStarLightLevelCfg( starLightLevel );
            StarLevel nextLevel = DataLoader.GetInstance().GetStarLightLevelCfg( starLightLevel + 1 );
            float percent = 0;
            if ( currentLevel != null && nextLevel != null )
            {
                float numerator = value - ( currentLevel.SingerLvl + currentLevel.DancerLvl + currentLevel.ModelLvl );
                float denom = ( nextLevel.SingerLvl + nextLevel.DancerLvl + nextLevel.ModelLvl ) - ( currentLevel.SingerLvl + currentLevel.DancerLvl + currentLevel.ModelLvl );
                percent = numerator / denom;

                percent = Mathf.Clamp( percent, 0.0f, 1.0f );
            }
            else
            {
                percent = 1;
            }
            if ( m_uiData != null )
            {
                m_uiData.starProgressLabel_Text = StringFormat.Format( "{0:P1}", percent );
                m_uiData.starSlider_sliderValue = percent;
            }
        }
    }

    /// <summary>
    /// Swaps the head icon widget for the new icon id on the photo texture and keeps the returned
    /// handle for the next swap and for release. Without a texture the old widget stays.
    /// </summary>
    public string headIcon
    {
        set
        {
            if ( m_uiData == null )
            {
                return;
            }

            if ( m_uiData.photo_UITexture != null )
            {
                headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget( headIconWidget, value, m_uiData.photo_UITexture );
            }
        }
    }

    /// <summary>
    /// Needs both a view and a card. An empty location shows the edit-city prompt. A real location
    /// is shown only when the card is Open or belongs to the viewer; otherwise the same prompt is
    /// shown in its place.
    /// </summary>
    private string city
    {
        set
        {
            if ( m_uiData == null )
            {
                return;
            }

            if ( businessCardInfo == null )
            {
                return;
            }

            if ( string.IsNullOrEmpty( value ) )
            {
                m_uiData.cityLabel_Text = DataLoader.GetInstance().GetMessageTxt( MESSAGE_ID.PLEASE_EDIT_CITY );
                return;
            }

            bool show = businessCardInfo.Open ? true : isSelf;
            m_uiData.cityLabel_Text = !show ? DataLoader.GetInstance().GetMessageTxt( MESSAGE_ID.PLEASE_EDIT_CITY ) : value;
        }
    }

    private string distance
    {
        set
        {
            if ( m_uiData == null )
            {
                return;
            }

            // Null and empty both clear the label; for the viewer's own card the caller passes
            // empty.
            if ( string.IsNullOrEmpty( value ) )
            {
                m_uiData.distanceLabel_Text = string.Empty;
                return;
            }

            m_uiData.distanceLabel_Text = value;
        }
    }

    /// <summary>
    /// 星座。
    /// 
    /// 范围在0~11之间，Constellation0表示白羊座，Constellation1表示金牛座，
    /// Constellation2表示双子座，Constellation3表示巨蟹座，Constellation4表示狮子座，Constellation5表示处女座，
    /// Constellation6表示天枰座，Constellation7表示天蝎座，Constellation8表示射手座，Constellation9表示摩羯座，
    /// Constellation10表示水瓶座，Constellation11表示双鱼座。
    /// </summary>
    /// <value>The constellation.</value>
    private byte constellation
    {
        set
        {
            if ( m_uiData == null )
            {
                return;
            }
            // The index is added to ConstellationMsgIdBase and cast to MESSAGE_ID. For example,
            // value 0 looks up the base id and value 11 looks up base plus 11.
            byte index = value;
            MESSAGE_ID ConstellationMsgID = ( MESSAGE_ID )( ConstellationMsgIdBase + index );
            string constellationName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( ConstellationMsgID );
            m_uiData.constellationLabel_Text = constellationName;
        }

    }
    /// <summary>
    /// Receives a sprite name, not a sex code; setBusinessCardInfoImpl picks the icon name.
    /// </summary>
    private string Sex
    {
        set
        {
            if ( m_uiData != null )
            {
                m_uiData.sexIcon_spriteName = value;
            }
        }
    }

    /// <summary>
    /// Parses the card's birthday string. On failure the label shows an edit prompt on the viewer's
    /// own card, or a not-defined text on others. On success the month and day fill the
    /// BUSINESSCARD_BIRTH template.
    /// </summary>
    private string birthday
    {
        set
        {
            if ( m_uiData == null )
            {
                return;
            }

            string errorString = null;
            string birthdayString = null;

            DateTime birthday;
            birthday = new DateTime( 0 );
            // TryParse overwrites the preset value either way and uses the current culture's date
            // formats.
            bool ret = DateTime.TryParse( value, out birthday );
            if ( !ret )
            {
                birthdayString = errorString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( isSelf ? MESSAGE_ID.BUSINESSCARD_EDITE_BIRTHDAY : MESSAGE_ID.BUSINESSCARD_NODEFINE );
            }
            else
            {
                birthdayString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( MESSAGE_ID.BUSINESSCARD_BIRTH );
                birthdayString = StringFormat.Format( birthdayString, birthday.Month, birthday.Day );

                int age = GlobalValue.ServerSysDateTime.Year - birthday.Year;
                errorString = StringFormat.Format( GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( MESSAGE_ID.BUSINESSCARD_AGE ), age );
            }

            m_uiData.birthday_Text = birthdayString;
        }
    }

    private string popName
    {
        set
        {
            if ( m_uiData != null )
            {
                m_uiData.popName_Text = value.ToString();
            }
        }
    }
    //是否已领荣誉
    private void SetPopBtnEnabled( bool isEnabled )
    {
        if ( m_uiData != null )
        {
            if ( m_uiData.popBtnBg != null )
            {
                BoxCollider collider = m_uiData.popBtnBg.GetComponent<BoxCollider>();
                if ( collider != null )
                {
                    collider.enabled = isEnabled;
                }
            }
        }

    }
    /// <summary>
    /// 收 gift
    /// </summary>
    private long recvGiftCount
    {
        set
        {
            if ( m_uiData != null )
            {
                m_uiData.recvGiftCount_Text = value.ToString();
            }
        }
    }

    /// <summary>
    /// 送出礼物
    /// </summary>
    private int giveGiftCount
    {
        set
        {
            if ( m_uiData != null )
            {
                m_uiData.giveGiftCount_Text = value.ToString();
            }
        }
    }

    /// <summary>
    /// 心情签名。
    /// </summary>
    /// <value>The text mood.</value>
    public string textMood
    {
        set
        {
            if ( m_uiData != null )
            {
                string mood = value;

                if ( string.IsNullOrEmpty( mood ) )
                {
                    mood = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( MESSAGE_ID.DEFAULT_MOOD_MESSAGE );
                }


                m_uiData.signNameLabel_Text = mood;
            }
        }
    }

    /// <summary>
    /// The voice control is visible only when a voice mood exists. SetUIData passes null to hide it
    /// until a card arrives.
    /// </summary>
    private string voiceMood {
        set
        {
            if ( m_uiData == null || m_uiData.voiceCtrl == null )
            {
                return;
            }

            m_uiData.voiceCtrl.gameObject.SetActive( !string.IsNullOrEmpty( value ) );

            if ( string.IsNullOrEmpty( value ) )
            {
                return;
            }

            // Configures the control for a speaker of type Other and marks it played; the voice
            // button later calls Play to replay it.
            m_uiData.voiceCtrl.AutoSize = false;
            m_uiData.voiceCtrl.speakerData = new SpeakerData( value, ESpeakerType.Other );
            m_uiData.voiceCtrl.played = true;
        }
    }

    public IxbeLix.BusinessCardInfo BusinessCardInfo
    {
        get
        {
            return businessCardInfo;
        }
    }

    #region MonoBehaviour
    void Start()
    {

    }
    #endregion

    #region 事件处理

    /// <summary>
    /// Registers two string-keyed UI callbacks and two event-bus handlers. SetUIData calls this,
    /// and RemoveEvent in OnDestroy unregisters the same four.
    /// </summary>
    void AddEvent()
    {
        MonoToScript.GetInstance().RegisterFunction( "BusinessCardPanel:ClickPhoto", OnClickPhoto );
        MonoToScript.GetInstance().RegisterFunction( "BusinessCardPanel:OnClickVoiceBtn", OnClickVoiceBtn );
        EventMgr.Instance.RegisterEvent( EEventType.PhotoAlbum_PhotoActionPraise, OnPhotoActionPraise );
        EventMgr.Instance.RegisterEvent( EEventType.BusinessCardInfo_UpdateBusinessCardInfo, OnUpdateBusinessCard );
    }

    void RemoveEvent()
    {
        MonoToScript.GetInstance().UnregisterFunction( "BusinessCardPanel:ClickPhoto" );
        MonoToScript.GetInstance().UnregisterFunction( "BusinessCardPanel:OnClickVoiceBtn" );
        EventMgr.Instance.UnRegisterEvent( EEventType.PhotoAlbum_PhotoActionPraise, OnPhotoActionPraise );
        EventMgr.Instance.UnRegisterEvent( EEventType.BusinessCardInfo_UpdateBusinessCardInfo, OnUpdateBusinessCard );
    }

    /// <summary>
    /// Releases the head icon widget and unregisters the handlers. Clearing m_uiData turns any
    /// later setter call into a no-op.
    /// </summary>
    void OnDestroy()
    {
        UserHeadIconWidget.ReleaseUserHeadIconWidget( headIconWidget );
        RemoveEvent();
        m_uiData = null;
    }

    /// <summary>
    /// Photo taps are refused with a tip while touch-body mode is active. The first parameter is
    /// the tapped Picture. An empty slot (null) leads to the upload flow; otherwise the detail
    /// panel opens for BusinessCardMgr's showCharId.
    /// </summary>
    void OnClickPhoto( MonoToScriptBase MonoParam )
    {
        if ( TouchBodyMgr.GetInstance().isTouchState )
        {
            MessageBox.Instance.CreateTipIdBox( MESSAGE_ID.CANNOT_OPEN_BECAUSE_IN_TOUCHBODY, 2 );
            return;
        }

        Picture picture = MonoParam.GetProgramParam1() as Picture;

        if ( picture == null )
        {
            ShowUnloadPhotoPanel();
            return;
        }

        PhotoAlbumMgr.Instance.ShowPhotoDetailPanel( BusinessCardMgr.Instance.showCharId, picture );
    }

    /// <summary>
    /// On the viewer's own card, the photo limit is checked first and blocks with a tip when
    /// reached. When the ini key UpLoad/issendpicmsg equals 1 (default 0 when absent), an
    /// upload-click message is also sent. Both branches then open the upload panel for showCharId.
    /// </summary>
    void ShowUnloadPhotoPanel()
    {
        if ( isSelf )
        {
            // Assigned before selfReachMaxCount is read.
            PhotoAlbumMgr.Instance.CharId = BusinessCardMgr.Instance.showCharId;
            if ( PhotoAlbumMgr.Instance.selfReachMaxCount )
            {
                MessageBox.Instance.CreateTipIdBox( MESSAGE_ID.MAX_PHOTO_COUNT_LIMIT, 3 );
                return;
            }

            if ( DataLoader.GetInstance().GetDefaultIniInt( "UpLoad", "issendpicmsg", 0 ) == 1 )
            {
                var msg = new CSClickUploadPicButtonMsg();
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg( msg );
            }
        }

        PhotoAlbumMgr.Instance.ShowPhotoUploadPanel( BusinessCardMgr.Instance.showCharId );
    }

    void OnClickVoiceBtn( MonoToScriptBase MonoParam )
    {
        if ( m_uiData.voiceCtrl != null )
        {
            m_uiData.voiceCtrl.Play();
        }
    }

    class PlayerPhotoSummary
    {
        public UITexture texWidget;
        public GameObject objReward;
        public UserHeadIconWidget headIconWidget;
    }

    /// <summary>
    /// The event parameter is the id of the character whose photo was praised. The count is raised
    /// only when it matches the card shown here and the card is someone else's. The cached
    /// PraiseTotal is incremented locally and pushed to the photo widget without refetching the
    /// card.
    /// </summary>
    void OnPhotoActionPraise( object param )
    {
        long charId = ( long )param;

        if ( charId == CharId && !isSelf && m_uiData != null )
        {
            //对方为自己照片点赞增加点赞数
            if ( m_uiData.photoGroupWidget && businessCardInfo != null )
            {
                businessCardInfo.PraiseTotal += 1;
                m_uiData.photoGroupWidget.praise = businessCardInfo.PraiseTotal;
            }
        }
    }

    /// <summary>
    /// Ignores updates while the panel is inactive, before any card has been shown, or for a
    /// different character. Otherwise the new info replaces the stored card and the whole view is
    /// refreshed.
    /// </summary>
    void OnUpdateBusinessCard( object param )
    {
        IxbeLix.BusinessCardInfo info = ( IxbeLix.BusinessCardInfo )param;

        if ( !base.gameObject.activeInHierarchy || businessCardInfo == null )
        {
            return;
        }

        if ( info == null || info.CharId != CharId )
        {
            return;
        }
        setBusinessCardInfo( info );
    }

    #endregion

    #region Impl

    /// <summary>
    /// 设置UI数据，UI调用
    /// </summary>
    /// <param name="uiData"></param>
    public void SetUIData( BusinessCardUIData uiData )
    {
        m_uiData = uiData;

        if ( m_uiData != null )
        {
            m_uiData.fashionValueLabel_Text = string.Empty;
            m_uiData.playerUIDLabel_Text = string.Empty;
            if ( m_uiData.playerTitle != null )
            {
                BusinessCardInfo renewBusinessCardInfo = null;
                // A null card resets the title widget to its empty state.
                m_uiData.playerTitle.ResetInfo( renewBusinessCardInfo );
            }
            m_uiData.distanceLabel_Text = string.Empty;
            m_uiData.cityLabel_Text = string.Empty;
            m_uiData.birthday_Text = string.Empty;
            voiceMood = null;
            m_uiData.expProgressLabel_Text = string.Empty;
            m_uiData.lvLabel_Text = string.Empty;

            m_uiData.expSlider_sliderValue = 0;
            m_uiData.popProgressLabel_Text = string.Empty;
            m_uiData.popLvLabel_Text = string.Empty;
            m_uiData.popSlider_sliderValue = 0;

            m_uiData.starProgressLabel_Text = string.Empty;
            m_uiData.starLvLabel_Text = string.Empty;
            m_uiData.starSlider_sliderValue = 0;

            if ( m_uiData.photo_UITexture != null )
            {
                // Shader.Find looks the shader up by name and yields null when it is not available
                // at runtime.
                m_uiData.photo_UITexture.shader = Shader.Find( "Unlit/Transparent Colored2" );
            }

            if ( m_uiData.photoGroupWidget != null )
            {
                m_uiData.photoGroupWidget.SetUIData( m_uiData );
            }

            if ( m_uiData.recvGiftGroupWidget != null )
            {
                m_uiData.recvGiftGroupWidget.SetUIData( m_uiData );
            }

            if ( m_uiData.giveGiftGroupWidget != null )
            {
                m_uiData.giveGiftGroupWidget.SetUIData( m_uiData );
            }

            if ( m_uiData.relationGroupWidget != null )
            {
                m_uiData.relationGroupWidget.SetUIData( m_uiData );
            }

            if ( m_uiData.subDragPanel != null )
            {
                // Section details are refreshed when dragging ends rather than on every drag step.
                m_uiData.subDragPanel.onDragFinished = OnPanelDragFinished;
            }
        }

        AddEvent();
    }

    /// <summary>
    /// 设置名片信息，初始化调用或为不存在名片设置默认信息
    /// </summary>
    public void setBusinessCardInfo( IxbeLix.BusinessCardInfo info )
    {
        if ( info == null )
        {
            return;
        }

        businessCardInfo = info;
        setBusinessCardInfoImpl( businessCardInfo );
    }


    /// <summary>
    /// Does nothing without a controlled player or bound view. Order matters: level,
    /// popularityLevel and starLightLevel are each assigned before their exp setter, which reads
    /// them to pick table rows.
    /// </summary>
    private void setBusinessCardInfoImpl( IxbeLix.BusinessCardInfo info )
    {
        ControlPlayer ctrlPlayer = PlayerControl.GetInstance().ControlPlayer;

        if ( null == ctrlPlayer || info == null || m_uiData == null )
        {
            return;
        }

        headIcon = info.HeadIconId;
        playerUID = info.UserId;
        // Sex 0 gives the male icon; any other value gives the female one.
        Sex = info.Sex != 0 ? "Common-FemaleIcon" : "Common-MaleIcon";
        birthday = info.Birthday;
        constellation = info.ConstellationId;

        // Distance is computed only for other players' cards.
        this.distance = !isSelf ? MathUtility.CalculateDistanceString( info ) : string.Empty;

        city = info.Location;
        // Loads the section details immediately rather than waiting for the first drag.
        OnPanelDragFinished();

        if ( m_uiData.completeGroupWidget != null )
        {
            m_uiData.completeGroupWidget.SetCompetion( info.DynamicCount, info.DynamicWinCount, info.TraditionalCount, info.TraditionalWinCount, info.CupTotal );
        }

        m_uiData.fashionValueLabel_Text = info.Fashion.ToString();
        m_uiData.editBtn_Active = isSelf;
        m_uiData.playerReportBtn_Active = isSelf ? false : true;
        textMood = info.MoodMessage;

        voiceMood = info.MoodMessageByVoice;
        SetPopBtnEnabled( isSelf );

        level = info.Level;
        exp = info.Exp;

        // On the viewer's own card, the popularity level and points come from the live controlled
        // player instead of the card.
        PopularityLevel popularity = DataLoader.GetInstance().GetPopularityLevel( isSelf ? ctrlPlayer.ChatPopularityLev : info.PopularityLevel );
        if ( popularity != null )
        {
            // The title uses TitleFemale only when Sex equals 1; every other value uses TitleMale.
            popName = info.Sex != 1 ? popularity.TitleMale : popularity.TitleFemale;
        }

        popularityLevel = isSelf ? ctrlPlayer.ChatPopularityLev : info.PopularityLevel;
        popularityExp = isSelf ? ctrlPlayer.Popularity : info.PopularityTotal;

        // Looks up the icon with the same level that was just assigned.
        ChangePopIcon( popularityLevel );
        starLightLevel = info.StarLightLvl;
        starLightExp = info.StarLights;
        if ( m_uiData != null && m_uiData.photoGroupWidget != null )
        {
            m_uiData.photoGroupWidget.praise = info.PraiseTotal;
        }

        recvGiftCount = info.Charm;
        giveGiftCount = info.Largesse;

        // When cardFashionIds is flagged as set but holds null, the method stops here. That skips
        // the VIP frame, title, gift group and relation updates below.
        if ( info.__isset.cardFashionIds )
        {
            if ( info.CardFashionIds == null )
            {
                return ;
            }
        }

        if ( null != m_uiData.vipHeadIcon )
        {
            // The viewer's own frame comes from the controlled player's data, while others' comes
            // from the card.
            if ( isSelf )
            {
                m_uiData.vipHeadIcon.Reset( DiamondMemberMgr.Instance.GetVipDecalId( PlayerControl.GetInstance().ControlPlayer, FashionSubType.HEAD_ICON_FRAME ) );
            }
            else
            {
                m_uiData.vipHeadIcon.Reset( DiamondMemberMgr.Instance.GetVipDecalId ( info, FashionSubType.HEAD_ICON_FRAME ) );
            }
        }

        if ( m_uiData.playerTitle != null )
        {
            m_uiData.playerTitle.ResetInfo( info );
        }

        if ( m_uiData != null )
        {
            // The gift-giving group is shown only on the viewer's own card.
            m_uiData.giveGiftGroupGO_Active = isSelf;
        }

        if ( m_uiData != null )
        {
            if ( m_uiData.relationGroupWidget != null )
            {
                // Relations are shown and refreshed only when viewing someone else.
                m_uiData.relationGroupWidget.Visible = !isSelf;
                if ( !isSelf )
                {
                    m_uiData.relationGroupWidget.UpdateRelationInfo();
                }
            }
        }
    }

    /// <summary>
    /// Does nothing before a card is set or while the panel is inactive. Each present section loads
    /// details for the stored card's CharId, and the photo section also shows the self-photo tip on
    /// the viewer's own card.
    /// </summary>
    void OnPanelDragFinished()
    {
        if ( businessCardInfo == null )
        {
            return;
        }

        if ( !base.gameObject.activeInHierarchy )
        {
            return;
        }

        if ( m_uiData != null && m_uiData.photoGroupWidget )
        {
            m_uiData.photoGroupWidget.showSelfPhotoTip = isSelf;
            m_uiData.photoGroupWidget.ShowDetail( businessCardInfo.CharId );
        }

        if ( m_uiData != null && m_uiData.recvGiftGroupWidget != null )
        {
            m_uiData.recvGiftGroupWidget.ShowDetail( businessCardInfo.CharId );
        }

        if ( m_uiData != null && m_uiData.giveGiftGroupWidget != null )
        {
            m_uiData.giveGiftGroupWidget.ShowDetail( businessCardInfo.CharId );
        }

        if ( m_uiData != null && m_uiData.rankGroupWidget != null )
        {
            m_uiData.rankGroupWidget.UpdateDate();
        }
    }

    /// <summary>
    /// Indexes VPopularityLevel directly with the level, so level 3 reads element [3]. An empty
    /// icon name leaves both sprites unchanged.
    /// </summary>
    public void ChangePopIcon( int level )
    {
        string icon = DataLoader.GetInstance().mPopularityLevelMap.VPopularityLevel[ level ].Icon;
        if ( !string.IsNullOrEmpty( icon ) )
        {

            m_uiData.popIcon_spriteName = icon;
            m_uiData.popIconAni_spriteName = icon;
        }
    }

    #endregion

}
