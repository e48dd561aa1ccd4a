/// <summary>
/// Singleton holding two copies of the room skill settings. One copy holds the room's current
/// values, which are set only from server updates. The other is a local preset cache that is saved
/// to and loaded from ConfigDB. On first joining a room, FirstJionRoomSetting loads the cache,
/// decides whether skills are on, saves that choice and sends the cached settings to the server.
/// The server's reply arrives in Receive_UpdateRoomSkillMsg, which overwrites the current values
/// and fires an update event. The class also maps skill levels and trigger types to display text
/// for two screens.
/// </summary>
public class SelectSkill
{
    /// <summary>
    /// Created on the first GetInstance call and then reused.
    /// </summary>
    static SelectSkill m_instance = null;

    // 当前房间的技能设置
    bool m_IsUseSkill;
    /// <summary>
    /// Room values, written only by SetSkillSetting, which the server update handler calls.
    /// </summary>
    IxbeLix.SkillType m_SkillType;
    IxbeLix.SkillLevelType m_SkillLv;
    IxbeLix.SkillTriggerType m_SkillTriggerType;

    // 预设的技能设置
    bool m_IsUseSkillCache;
    /// <summary>
    /// Preset values, written by UpdateCacheSkillSet and ReadSkillSettingCfg and persisted through
    /// ConfigDB.
    /// </summary>
    IxbeLix.SkillType m_SkillTypeCache;
    IxbeLix.SkillLevelType m_SkillLvCache;
    IxbeLix.SkillTriggerType m_SkillTriggerTypeCache;

    public static SelectSkill GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new SelectSkill();
        }

        return m_instance;
    }

    public bool GetIsUseSkill()
    {
        return m_IsUseSkill;
    }

    public IxbeLix.SkillType GetSkillType()
    {
        return m_SkillType;
    }

    public IxbeLix.SkillLevelType GetSkillLv()
    {
        return m_SkillLv;
    }

    public IxbeLix.SkillTriggerType GetSkillTriggerType()
    {
        return m_SkillTriggerType;
    }

    public bool GetIsUseSkillCache()
    {
        return m_IsUseSkillCache;
    }

    public IxbeLix.SkillType GetSkillTypeCache()
    {
        return m_SkillTypeCache;
    }

    public IxbeLix.SkillLevelType GetSkillLvCache()
    {
        return m_SkillLvCache;
    }

    public IxbeLix.SkillTriggerType GetSkillTriggerTypeCache()
    {
        return m_SkillTriggerTypeCache;
    }

    public string GetSkillLvNameStr(int lv)
    {
        // A level outside 0 to 5 leaves the ID at MESSAGE_ID.MAX, so the loader's text for that ID
        // is returned.
        MESSAGE_ID ID = MESSAGE_ID.MAX;
        switch (lv)
        {
            case 0:
                ID = MESSAGE_ID.SKILL_LV0;
            break;
            case 1:
                ID = MESSAGE_ID.SKILL_LV1;
            break;
            case 2:
                ID = MESSAGE_ID.SKILL_LV2;
            break;
            case 3:
                ID = MESSAGE_ID.SKILL_LV3;
            break;
            case 4:
                ID = MESSAGE_ID.SKILL_LV4;
            break;
            case 5:
                ID = MESSAGE_ID.SKILL_LV5;
            break;
        }

        string lvNameStr = DataLoader.GetInstance().GetMessageTxt(ID);
        return lvNameStr;
    }

    // 用于筛选界面的 ---> --> -> > =（特殊的Combo）|（star平衡图）特殊技能！！！
    public string GetSkillTriggerNameStrTwo(IxbeLix.SkillTriggerType eType)
    {
        // Starts empty, so SKILL_TRIGGER_NONE and any value not listed return an empty string.
        // This variant uses the message IDs ending in TWO, while GetSkillTriggerNameStr uses the
        // plain IDs for the same three types.
        string triggerStr = string.Empty;
        switch (eType)
        {
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_RAND:
                triggerStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SKILL_RANDOMTRIGGERTYPETWO);
                break;
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_ALL:
                triggerStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SKILL_ALLTRIGGERTYPETWO);
                break;
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_PLAYER:
                triggerStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SKILL_TRIGGERTYPETWO);
                break;
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_NONE:
                break;
        }

        return triggerStr;
    }

    // 用于角色面板的 ---> _ —
    public string GetSkillTriggerNameStr(IxbeLix.SkillTriggerType eType)
    {
        // Same mapping as the variant above, with the same empty result for NONE and unlisted
        // values.
        string triggerStr = string.Empty;
        switch (eType)
        {
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_RAND:
                triggerStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SKILL_RANDOMTRIGGERTYPE);
                break;
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_ALL:
                triggerStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SKILL_ALLTRIGGERTYPE);
                break;
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_PLAYER:
                triggerStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SKILL_TRIGGERTYPE);
                break;
            case IxbeLix.SkillTriggerType.SKILL_TRIGGER_NONE:
                break;
        }

        return triggerStr;
    }

    public void SetSkillSetting(
            bool isUseSkill,
            IxbeLix.SkillType eSkillType,
            IxbeLix.SkillLevelType skillLv,
            IxbeLix.SkillTriggerType eSkillTriggerType
            )
    {
        // Only the room values change; the cache and ConfigDB are untouched and nothing is sent.
        m_IsUseSkill = isUseSkill;
        m_SkillType = eSkillType;
        m_SkillLv = skillLv;
        m_SkillTriggerType = eSkillTriggerType;
    }

    public void OpenSelectSkill()
    {
        MatchRoom.Instance.SelectMusic();
    }

    // 更新技能设置（本地）
    public void UpdateCacheSkillSet(
        bool isUseSkill,
        IxbeLix.SkillType eSkillType,
        int skillLv,
        IxbeLix.SkillTriggerType eSkillTriggerType
        )
    {
        m_IsUseSkillCache = isUseSkill;
        m_SkillTypeCache = eSkillType;
        // The level arrives as an int and is cast without a range check, so any int is stored.
        m_SkillLvCache = (IxbeLix.SkillLevelType)skillLv;
        m_SkillTriggerTypeCache = eSkillTriggerType;

        // Every cache update is written to ConfigDB straight away.
        SaveSkillSettingCfg();        
    }

    // 保存技能设置到本地cfg
    public void SaveSkillSettingCfg()
    {
        // Writes the cache values, not the room values.
        ConfigDB.SetSkillType((int)m_SkillTypeCache);
        ConfigDB.SetSkillTriggerType((int)m_SkillTriggerTypeCache);
        ConfigDB.SetSkillLv((int)m_SkillLvCache);
        ConfigDB.SetSkillState(m_IsUseSkillCache);
    }

    // 从本地读取最近一次的技能设置
    public void ReadSkillSettingCfg()
    {
        m_SkillTypeCache = (IxbeLix.SkillType)ConfigDB.GetSkillType();
        m_SkillTriggerTypeCache = (IxbeLix.SkillTriggerType)ConfigDB.GetSkillTriggerType();
        m_SkillLvCache = (IxbeLix.SkillLevelType)ConfigDB.GetSkillLv();
        m_IsUseSkillCache = ConfigDB.GetSkillState();
    }

    #region Net Method

    /// <summary>
    /// 第一次进房间的时候，要发送当前的技能配置
    /// </summary>
    public void FirstJionRoomSetting()
    {
        // Loads the cache first, so the type, level and trigger sent below are the last saved
        // ones.
        ReadSkillSettingCfg();

        // If ConfigDB has no saved on/off key, the flag comes from SkillDefaultSwitch in the base
        // config (1 means on) and stays off when that config is missing. Otherwise the saved flag
        // is used.
        bool isInitData = (ConfigDB.IsHaveUseSkillKey() == false);
        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
        bool isUserSkill = false;
 
        if (isInitData)
        {
            SkillCfg skillCfg = null;
            if (cfg != null) 
            {
                skillCfg = cfg.SkillCfg;
                if (skillCfg != null)
                {
                    isUserSkill = (skillCfg.SkillDefaultSwitch == 1 ? true : false);
                }    
            }
        }
        else
        {
            isUserSkill = m_IsUseSkillCache;
        }

        // This stores the chosen flag in the cache and ConfigDB, so later joins take the saved
        // branch. Send_RoomSkillSetting then reads that cache.
        Send_SetRoomSkillMsg(isUserSkill, m_SkillTypeCache, (int)m_SkillLvCache, m_SkillTriggerTypeCache);
        Send_RoomSkillSetting();
    }

    /// <summary>
    /// 发送 更改房主的技能设置
    /// </summary>
    public void Send_SetRoomSkillMsg(
            bool isUseSkill,
            IxbeLix.SkillType eSkillType,
            int skillLv,
            IxbeLix.SkillTriggerType eSkillTriggerType
            )
    {
        UpdateCacheSkillSet(isUseSkill, eSkillType, skillLv, eSkillTriggerType);
    }

    public void Send_RoomSkillSetting()
    {
        bool isUseSkill = m_IsUseSkillCache;

        // 新手引导中的选歌，强制不开启技能
        if (NoviceGuideMgr.instance.IsPlayingGuide())
        {
            // Only the value sent is overridden; the cached flag keeps its setting.
            isUseSkill = false;
        }

        IxbeLix.CSSetRoomSkillMsg msg = new IxbeLix.CSSetRoomSkillMsg();
        msg.IsUseSkill = isUseSkill;
        // Enum values are narrowed to byte for the message.
        msg.SkillType = (byte)m_SkillTypeCache;
        msg.SkillLevel = (byte)m_SkillLvCache;
        msg.SkillTriggerType = (byte)m_SkillTriggerTypeCache;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 接收 服务端发送的技能设置
    /// </summary>
    public void Receive_UpdateRoomSkillMsg(Thrift.Protocol.TBase msg)
    {
        if (msg == null) return;

        IxbeLix.SCUpdateRoomSkillMsg UpdateRoomSkillMsg = (IxbeLix.SCUpdateRoomSkillMsg)msg;
        if (UpdateRoomSkillMsg == null) return;

        SetSkillSetting (
            UpdateRoomSkillMsg.IsUseSkill,
            (IxbeLix.SkillType)UpdateRoomSkillMsg.SkillType,
            (IxbeLix.SkillLevelType)UpdateRoomSkillMsg.SkillLevel,
            (IxbeLix.SkillTriggerType)UpdateRoomSkillMsg.SkillTriggerType
            );

        // Listeners get no payload and read the new values through the getters.
        EventMgr.Instance.FireEvent(EEventType.Update_skillRoomSetting, null);
    }

    #endregion
}
