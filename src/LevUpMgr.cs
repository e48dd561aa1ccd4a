/*
 * Queues celebration effects for level, popularity, guild, VIP, synthesis and similar events, and
 * plays them one at a time from the head of a list. AddItem appends an item in the Start state.
 * Each Process call looks only at the head and runs Init, which requests the effect asset. The
 * EffectLoadSucess event then moves the head to ShowEffect and spawns the effect. LevupItem.Update
 * switches to ShowTitle once the configured effect time has passed and writes the title label. The
 * head is torn down when CloseFirstItem marks it Destory, when Init finds no effect list, or when
 * more than 10 seconds have passed since it was queued.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevUpMgr
{
    #region LevupItem

    /// <summary>
    /// Stages of the head item: Start until Init runs, Loading until the asset load event,
    /// ShowEffect for EffectTime seconds, then ShowTitle until it is closed or times out, and
    /// Destory for removal by Process.
    /// </summary>
    public enum EffectState
    {
        Start = 0,      // 启动
        Loading,        // 等待加载
        ShowEffect,     // 等待播放特效
        ShowTitle,      // 等待显示标题
        Destory,        // 销毁

        Max
    }     

    /// <summary>
    /// One queued celebration. Its state is advanced by LevUpMgr.Process, the load event handler
    /// and its own Update, and it changes shared UI held by DynamicUI's PublicUI.
    /// </summary>
    public class LevupItem
    {
        private EffectState m_eStatus = EffectState.Start;
        private ELevKind m_eType;
        private object m_Param = null;
        private int m_nEffectID;
        /// <summary>
        /// Marks the start of the current phase: set when loading finishes and reset when the title
        /// appears. Update measures EffectTime from it.
        /// </summary>
        private float m_fTime = 0.0f;
        /// <summary>
        /// Time the item was queued. Process drops the item once more than 10 seconds have passed
        /// since then.
        /// </summary>
        private float m_fStartTime = 0.0f;
        /// <summary>
        /// Instance created by PlayEffect. It stays null if PlayEffect returned early, and Destory
        /// then skips it.
        /// </summary>
        private GameObject m_objEffect = null;
        private float m_fShowEffectTime = 0.0f;
        private float m_fShowText = 0.0f;
        /// <summary>
        /// Label chosen by ProcessTitle for the item's kind. It stays null for kinds that pick no
        /// label, so SetTitle writes nothing for them.
        /// </summary>
        private UILabel m_Label = null;
        /// <summary>
        /// Shared LevelUpGroup, shown by Init and hidden again by Destory.
        /// </summary>
        private GameObject m_objGroup = null;

        public float EffectTime
        {
            get{ return m_fShowEffectTime; }
        }

        public float ShowTextTime
        {
            get{ return m_fShowText; }
        }

        public float TimeF
        {
            get { return m_fTime; }
            set { m_fTime = value; }
        }

        public int EffectID
        {
            get { return m_nEffectID; }
        }

        public float StartTime
        {
            get { return m_fStartTime; }
            set { m_fStartTime = value; }
        }

        public object Param
        {
            get { return m_Param; }
            set { m_Param = value; }
        }

        public EffectState Status
        {
            get { return m_eStatus; }
            set { m_eStatus = value; }
        }

        public ELevKind LevKind
        {
            get { return m_eType; }
            set { m_eType = value; }
        }

        /// <summary>
        /// Shows the group, reads the effect id and two durations for the kind from the levup ini
        /// section, requests the asset and moves to Loading. A kind not in the switch keeps
        /// EFFECT_ID_MAX and zero durations.
        /// </summary>
        public void Init()
        {
            m_objGroup = DynamicUI.GetInstance().PublicUI.LevelUpGroup;
            if ( null != m_objGroup )
            {
                m_objGroup.SetActive(true);
            }

            EFFECT_ID eID = EFFECT_ID.EFFECT_ID_MAX;

            switch ( m_eType )
            {
                case ELevKind.Lev:      // 升级的
                    eID = EFFECT_ID.EFFECT_ID_LEV_UP;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat( "levup", "lveffecttime", 1.2f );
                    m_fShowText = DataLoader.GetInstance().GetDefaultIniFloat("levup", "showtest", 1.2f);
                    break;                
                case ELevKind.PopularLev:
                    eID = EFFECT_ID.EFFECT_ID_POPULAR_LEVUP;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "popeffecttime", 1.2f);
                    m_fShowText = DataLoader.GetInstance().GetDefaultIniFloat("levup", "showtest", 1.2f);
                    break;
                case ELevKind.CourseComplete:
                    eID = EFFECT_ID.EFFECT_ID_COURSE_COMPLETE;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "coursecompletetime", 3.0f);
                    m_fShowText = 0.1f;
                    break;
                case ELevKind.VipLiveness:
                    eID = EFFECT_ID.EFFECT_ID_VIPLIVENESS;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "viplivenesstime", 1.2f);
                    m_fShowText = DataLoader.GetInstance().GetDefaultIniFloat("levup", "showtest", 1.2f);
                    break;
                case ELevKind.VipLvl:
                    eID = EFFECT_ID.EFFECT_ID_VIPLVLUP;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "viplvltime", 1.2f);
                    m_fShowText = 0.1f;
                    break;
                case ELevKind.GuildLvl:
                    eID = EFFECT_ID.EFFECT_ID_GUILDLVL;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "guildlvltime", 1.2f);
                    m_fShowText = 0.1f;
                    break;  
                case ELevKind.ChangeColorComplete:
                    eID = EFFECT_ID.DIY_COLOR_COMPLETE;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "changecolorefftime" , 3f);
                    m_fShowText = 0.1f;
                    break;
                case ELevKind.SynthSuccess:
                    eID = EFFECT_ID.EFFECT_ID_SYNTH_SUCCESS;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "SynthSuccessEffectTimes", 1.2f);
                    m_fShowText = 0.1f;
                    break;
                case ELevKind.EvolotionSuccess:
                    eID = EFFECT_ID.EFFECT_ID_EVOLUTION_SUCCESS;
                    m_fShowEffectTime = DataLoader.GetInstance().GetDefaultIniFloat("levup", "EvolutionSuccessEffectTimes", 1.2f);
                    m_fShowText = 0.1f;
                    break;
            }

            // Without an effect list the item is marked Destory, so a later Process call removes
            // it without playing the effect or the sound.
            EffectList stEffectList = DataLoader.GetInstance().GetEffectList( ( int )eID );
            if ( null == stEffectList )
            {
                Status = EffectState.Destory;
                return;
            }

            // EffectLoadScuess compares the returned id against the loaded effect id to tell when
            // the head's asset is ready.
            m_nEffectID = EffectTools.Instance.LoadAsset( stEffectList.M_szPKGName, eID, stEffectList.M_szName, false );
            Status = EffectState.Loading;
            SoundTools.PlaySound( SOUND_ID.SOUND_ID_LEVEL_UP , 1f , false );
        }

        /// <summary>
        /// Only the ShowEffect stage is timed here; other stages are changed from outside.
        /// </summary>
        public void Update()
        {
            // In the dance stage this timer is frozen, but Process still applies its 10 second
            // timeout before calling Update.
            if ( StageMgr.Instance.StageType == EStageType.Dance )
            {
                return;
            }

            switch ( Status )
            {
                case EffectState.ShowEffect:
                    {
                        // Example: loading finished at 100.0 with EffectTime 1.2. At 101.3 the
                        // elapsed 1.3 exceeds 1.2, so the title is shown and the stamp moves to
                        // 101.3.
                        if ( Time.realtimeSinceStartup - TimeF > EffectTime )
                        {
                            Status = EffectState.ShowTitle;
                            ProcessTitle();
                            TimeF = Time.realtimeSinceStartup;
                        }
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Undoes Init and PlayEffect: hides the group, destroys the spawned object, releases the
        /// effect id and blanks the label. Process calls it for both closed and timed-out items,
        /// whatever stage they reached.
        /// </summary>
        public void Destory()
        {
            if (m_objGroup != null)
            {
                m_objGroup.SetActive(false);
            }
            if ( null != m_objEffect  )
            {
                GameObject.DestroyImmediate( m_objEffect );
            }
            EffectTools.Instance.Delete( m_nEffectID );
            SetTitle( string.Empty );
        }

        /// <summary>
        /// Picks the label and text from the kind and the server message in Param. If the cast
        /// fails or data is missing, the text stays empty, so a label that was already chosen is
        /// blanked.
        /// </summary>
        public void ProcessTitle()
        {
            if ( null == DynamicUI.GetInstance().PublicUI )
            {
                return;
            }

            string strInfo = string.Empty;

            switch (m_eType)
            {
                case ELevKind.Lev:
                    {
                        m_Label = DynamicUI.GetInstance().PublicUI.LevUpLabel;

                        // For a level message with CurrentLevel 12, the text becomes "Lv 12".
                        IxbeLix.SCLevelUpMsg pMsg = Param as IxbeLix.SCLevelUpMsg;
                        if (null == pMsg)
                        {
                            break;
                        }
                        // 显示当前等级
                        strInfo = "Lv " + pMsg.CurrentLevel.ToString();
                    }
                    break;
                case ELevKind.PopularLev:
                    {
                        m_Label = DynamicUI.GetInstance().PublicUI.TitleLabel;

                        // 显示
                        IxbeLix.SCPopularityLevelUpMsg pMsg = Param as IxbeLix.SCPopularityLevelUpMsg;
                        if (null == pMsg)
                        {
                            break;
                        }

                        PopularityLevel pPopLevelData = DataLoader.GetInstance().GetPopularityLevel(pMsg.CurrentLevel);
                        if (null == pPopLevelData)
                        {
                            break;
                        }

                        if (null == ControlPlayer.UserInfo)
                        {
                            break;
                        }

                        // Sex 0 selects the male title; any other value selects the female one.
                        if (ControlPlayer.UserInfo.Sex == 0)
                        {
                            // 男
                            strInfo = pPopLevelData.TitleMale;
                        }
                        else
                        {
                            strInfo = pPopLevelData.TitleFemale;
                        }

                    }
                    break;
                // Course completion only selects the label, so that label is set to empty text.
                case ELevKind.CourseComplete:
                    {
                        m_Label = DynamicUI.GetInstance().PublicUI.LevUpLabel;
                    }
                    break;
                case ELevKind.VipLiveness:
                    {
                        m_Label = DynamicUI.GetInstance().PublicUI.LevUpLabel;
                        IxbeLix.SCActiveLevelUpMsg pMsg = Param as IxbeLix.SCActiveLevelUpMsg;
                        if (null == pMsg)
                            break;
                        strInfo = "Lv " + pMsg.CurrentLevel.ToString();
                    }
                    break;
                // VIP level leaves the label unset, so no text is written. The same holds for the
                // color, synthesis and evolution kinds, which have no case here.
                case ELevKind.VipLvl:
                    {

                    }
                    break;
                case ELevKind.GuildLvl:
                    {
                        m_Label = DynamicUI.GetInstance().PublicUI.LevUpLabel;
                        IxbeLix.SCGuildLevelUpMsg pMsg = Param as IxbeLix.SCGuildLevelUpMsg;
                        if (null == pMsg)
                            break;
                        strInfo = "Lv " + pMsg.CurrentLevel.ToString();
                    }
                    break;
            }

            SetTitle( strInfo );
        }

        /// <summary>
        /// Skips the write when no label was chosen.
        /// </summary>
        private void SetTitle( string strInfo )
        {
            if ( null != m_Label && null != strInfo )
            {
                m_Label.text = strInfo;
            }
        }

        /// <summary>
        /// Spawns the loaded effect under EffectParent at its local origin with unit scale. It
        /// returns without an object if the UI or the parent is missing or if creation fails.
        /// </summary>
        public void PlayEffect()
        {
            if ( null == DynamicUI.GetInstance().PublicUI )
            {
                return;
            }

            // 设置树状关系
            if ( null == DynamicUI.GetInstance().PublicUI.EffectParent )
            {
                return;
            }

            m_objEffect = EffectTools.Instance.CreateEffectObject( m_nEffectID , true );

            if ( null == m_objEffect )
            {
                return;
            }

            m_objEffect.transform.parent = DynamicUI.GetInstance().PublicUI.EffectParent.transform;
            m_objEffect.transform.localPosition = Vector3.zero;
            m_objEffect.transform.localScale = Vector3.one;
        }
    }

    #endregion

    private List<LevupItem> m_lstItems = new List<LevupItem>();
    /// <summary>
    /// Created once, when the class is first used, so the constructor registers the load handler
    /// only once.
    /// </summary>
    private static readonly LevUpMgr s_Instance = new LevUpMgr();
    public static LevUpMgr Instance { get { return s_Instance; } }

    // The load callback is heard from the start (it was never registered, so an entry never left Loading).
    LevUpMgr()
    {
        EventMgr.Instance.RegisterEvent(EEventType.EffectLoadSucess, EffectLoadScuess);
    }

    /// <summary>
    /// Handles EffectLoadSucess; obj must be a boxed int effect id. Checking only the head is
    /// enough, because Process only ever initializes the head. A non-matching id is ignored, which
    /// leaves the head in Loading until its timeout.
    /// </summary>
    void EffectLoadScuess( object obj )
    {
        if ( null == obj )
        {
            return;
        }

        int nEffcetID = ( int )obj;

        LevupItem pItem = m_lstItems.Count > 0 ? m_lstItems[ 0 ] : null;

        // A null head entry is removed here and the event is dropped.
        if ( null == pItem )
        {
            if ( m_lstItems.Count <= 0 )
            {
                return;
            }
            m_lstItems.RemoveAt( 0 );
            return;
        }

        if ( pItem.EffectID != nEffcetID )
        {

        }
        else
        {
            // TimeF marks the start of the ShowEffect phase, which Update measures against
            // EffectTime.
            pItem.Status = EffectState.ShowEffect;
            pItem.PlayEffect();
            pItem.TimeF = Time.realtimeSinceStartup;
        }
    }

    // 添加项目
    public void AddItem( ELevKind eType, object param )
    {
        // Requests are dropped, not deferred, while the novice guide blocks display or an athletic
        // dance is running.
        if ( !NoviceGuideMgr.instance.IsGuideCanShow() )
        {
            return;
        }

        MusicDanceMain pDance = MusicDanceMain.GetInstance();
        if (null != pDance)
        {
            if (pDance.IsAthletic())
            {
                return;
            }
        }

        LevupItem pItem = new LevupItem();

        pItem.LevKind = eType;
        pItem.Param = param;
        pItem.Status = EffectState.Start;
        // The timeout clock starts at enqueue time, not when the item reaches the head, so time
        // spent waiting behind other items counts.
        pItem.StartTime = Time.realtimeSinceStartup;
        m_lstItems.Add(pItem);
    }

    /// <summary>
    /// Each call advances only the head item, by at most one step.
    /// </summary>
    public void Process()
    {
        if ( null == m_lstItems )
        {
            return;
        }

        if ( m_lstItems.Count <= 0 )
        {
            return;
        }  

        LevupItem pItem = m_lstItems[ 0 ];

        if ( null == pItem )
        {
            m_lstItems.RemoveAt( 0 );
            return;
        }

        // Example: an item queued at 50.0 that reaches the head at 61.0 has waited 11 seconds, so
        // it is destroyed at once without ever being shown.
        if (Time.realtimeSinceStartup - pItem.StartTime > 10.0f)
        {
            pItem.Destory();
            m_lstItems.RemoveAt(0);
            return;
        }
        else
        {
            pItem.Update();
        }

        // This switch runs after Update. A Destory set by Init is therefore handled on the
        // following call, and one set by CloseFirstItem on the next call after it.
        switch ( pItem.Status )
        {
            case EffectState.Start:
                // Init runs only once per item, because it always leaves Start for either Loading
                // or Destory.
                pItem.Init();
                break;
            case EffectState.Destory:
                pItem.Destory();
                m_lstItems.RemoveAt( 0 );
                break;
        }
    }

    // 关闭第一个
    public void CloseFirstItem()
    {
        // 判断第一个
        if ( null == m_lstItems )
        {
            return;
        }

        if ( m_lstItems.Count <= 0 )
        {
            return;
        }

        LevupItem pItem = m_lstItems[ 0 ];

        // A null head is removed immediately instead of being marked.
        if ( null == pItem )
        {
            m_lstItems.RemoveAt( 0 );
            return;
        }

        // Only marks the head; Process does the teardown and removal on its next call.
        pItem.Status = EffectState.Destory;   
    }
}
