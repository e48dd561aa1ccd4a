/*
 * Holds the game's system settings: music and sound volume, a graphics quality level, a ground
 * show fraction and a set of on/off switches, saved as one delimited string through ConfigDB. A
 * single static instance owns one SettingData. Init reads the saved string, the property setters
 * push each change straight into sound, rendering or frame-rate code, and OnCloseSysUI writes
 * everything back. Init_DefaultIni works out the upper ground show count from total device memory,
 * and GroundShowCount then scales that range by the saved fraction. The other methods open, close
 * and label the settings UI and tell the server whether world chat should be received.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class SysSettingsLogic
{
    #region CONST VAR
    /// <summary>
    /// Upper bound for GraphicsQuality; the setter clamps into 0..2, which the Is*GraphicsQuality
    /// checks read as low, middle and high.
    /// </summary>
    public const Int32 MAX_GRAPHICS_QUALITY = 2;
    #endregion
    #region External
    /// <summary>
    /// Init_DefaultIni loads these from the GroundRoom ini section and keeps the current value when
    /// a key is absent.
    /// </summary>
    public Single GroundShowCountHightMax;
    public Single GroundShowCountLowMax;
    /// <summary>
    /// Not read from the ini; Init_DefaultIni computes it from memory size, and it stays 0 until
    /// that method runs.
    /// </summary>
    public Single GroundShowCountMax;
    public Single GroundShowMemoryHightMax;
    public Single GroundShowMemoryLowMax;
    public Single GroundShowCountMin;
    #endregion
    #region internal
    /// <summary>
    /// Created with the instance, so SysSettingData is never null here; it holds saved values only
    /// after Init calls ReadConfig.
    /// </summary>
    private SettingData m_SetttingData = new SettingData();
    private bool m_bInit;
    /// <summary>
    /// SetTitle and SetInfo remember the last id they showed and skip a repeat, so each label is
    /// only rewritten when its id changes.
    /// </summary>
    private MESSAGE_ID m_eTitleID;
    private MESSAGE_ID m_eInfoID;
    private Int32 m_iSelVipResId;
    /// <summary>
    /// Each Get*HomeUrl method loads its URL from the ini only while the matching field equals
    /// String.Empty.
    /// </summary>
    private String m_facebook_HomeUrl;
    private String m_baha_HomeUrl;
    private String m_ralvilor_HomeUrl;
    #endregion
    #region EDITOR VAR

    #endregion
    /// <summary>
    /// Holds the values kept in the saved config string. The volume and quality setters apply a
    /// change at once, but ReadConfig also writes the backing fields directly.
    /// </summary>
    public class SettingData
    {
        private Single m_fMusicVolume;
        private Single m_fSoundVolume;
        private Int32 m_iGraphicsQuality;
        /// <summary>
        /// A Single that GroundShowCount uses to scale the range between GroundShowCountMin and
        /// GroundShowCountMax.
        /// </summary>
        private Single m_iGroundShowCount;

        /// <summary>
        /// One bit for each ESysBaseSwitch value below Max, indexed by the enum's integer value;
        /// every bit starts false.
        /// </summary>
        private System.Collections.BitArray m_SettingArray = new System.Collections.BitArray((Int32)ESysBaseSwitch.Max);
        #region External
        public Single MusicVolume
        {
            get
            {
                return m_fMusicVolume;
            }
            set
            {
                m_fMusicVolume = value;

                // Music volume goes through SoundTools.SetMusicVolumeBySysSetting, while sound
                // volume below is assigned to SoundTools.SoundVolume directly.
                SoundTools.SetMusicVolumeBySysSetting(m_fMusicVolume);
            }
        }
        public Single SoundVolume
        {
            get
            {
                return m_fSoundVolume;
            }
            set
            {
                m_fSoundVolume = value;
                SoundTools.SoundVolume = m_fSoundVolume;
            }
        }
        public Int32 GraphicsQuality
        {
            get
            {
                return m_iGraphicsQuality;
            }

            set
            {
                // The value is clamped before the comparison, so setting 5 while already at 2
                // counts as unchanged and does not reset the shader.
                Int32 nValue = Mathf.Clamp(value, 0, MAX_GRAPHICS_QUALITY);
                Boolean bIsSame = (m_iGraphicsQuality == nValue);
                m_iGraphicsQuality = nValue;
                if (!bIsSame)
                {
                    // The player's material shader is reset only when the quality really changed
                    // and a controlled player exists.
                    if (null != PlayerControl.GetInstance().ControlPlayer)
                    {
                        PlayerControl.GetInstance().ControlPlayer.ResetMaterialShader();
                    }
                }
            }
        }
        public Single GroundShowCountSil
        {
            get
            {
                return m_iGroundShowCount;
            }
            set
            {
                m_iGroundShowCount = value;
            }
        }
        #endregion

        #region External
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean IsSwitch(ESysBaseSwitch eType)
        {
            return m_SettingArray.Get((Int32)eType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSwitch(ESysBaseSwitch eType, Boolean bSwitch)
        {
            // The bit is stored before the side effects run, so GetCurrFps, called below for
            // Power, already sees the new value.
            m_SettingArray.Set((Int32)eType, bSwitch);
            switch (eType)
            {
                case ESysBaseSwitch.Power:
                    // With FPS display on, the frame rate is pinned to 200; otherwise GetCurrFps
                    // gives 24 when Power is on and 30 when it is off.
                    if (CommonDefines.VersionShowFPS())
                    {
                        Application.targetFrameRate = 200;
                    }
                    else
                    {
                        Int32 nFrameRate = SysSettingsLogic.Instance.GetCurrFps();
                        Application.targetFrameRate = nFrameRate;
                    }
                    break;
                case ESysBaseSwitch.Web:
                    // The meaning is inverted: Web on means world chat is not received, so
                    // SendChatPower gets !bSwitch.
                    SysSettingsLogic.Instance.SendChatPower(!bSwitch);
                    break;
                case ESysBaseSwitch.BatchMusicDownload:
                    if (bSwitch)
                    {
                        // Turning batch download on starts one download; turning it off does
                        // nothing here.
                        MusicMgr.Instance.DownloadOne();
                    }
                    break;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveConfig()
        {
            // Each entry is written as "key:value;" with a single-digit key. The switch entry
            // holds the bit count and then one 0 or 1 per bit, each followed by a comma; with
            // three bits that gives "2:3,1,0,1,;".
            String szSave = String.Empty;
            szSave += "0:";
            szSave += MusicVolume;
            szSave += ";";
            szSave += "1:";
            szSave += SoundVolume;
            szSave += ";";
            szSave += "2:";
            szSave += m_SettingArray.Length;
            szSave += ",";
            for (Int32 i = 0; i < m_SettingArray.Length; ++i)
            {
                if (m_SettingArray.Get(i))
                {
                    szSave += "1,";
                }
                else
                {
                    szSave += "0,";
                }
            }
            szSave += ";";
            szSave += "3:";
            szSave += GraphicsQuality;
            szSave += ";";
            szSave += "4:";
            szSave += GroundShowCountSil;
            szSave += ";";
            ConfigDB.SaveSysSetting(szSave);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReadConfig()
        {
            String temp;
            // Splitting on ';' yields one entry per setting; the empty piece after the final ';'
            // is skipped by the checks below.
            String[] strArray = ConfigDB.ReadSysSetting().Split(";".ToCharArray());

            for (Int32 i = 0; i < strArray.Length; )
            {
                temp = strArray[i];
                i++;
                if (String.IsNullOrEmpty(temp))
                {
                    continue;
                }

                // An entry needs a digit at index 0 and ':' at index 1, so only keys 0 to 9 can be
                // read.
                if (temp.Length < 2)
                {
                    continue;
                }

                if (temp[1] != ':')
                {
                    continue;
                }


                Int32 nType = 0;
                if (!Int32.TryParse(temp[0].ToString(), out nType))
                {
                    continue;
                }
                // The digit is cast with no range check; values with no matching case fall to
                // default and are ignored.
                ESysSettingStruct eType = (ESysSettingStruct)nType;



                switch (eType)
                {
                    case ESysSettingStruct.GraphicsQuality:
                        temp = temp.Substring(2, temp.Length - 2);
                        // The value is parsed straight into the field, which skips the clamp and
                        // the shader reset; a failed parse leaves it 0.
                        Int32.TryParse(temp, out m_iGraphicsQuality);
                        break;
                    case ESysSettingStruct.EffectVolumme:
                        temp = temp.Substring(2, temp.Length - 2);
                        // TryParse fills the field first, then the property is set again so the
                        // volume reaches SoundTools. On failure the field becomes 0 and nothing is
                        // pushed.
                        if (Single.TryParse(temp, out m_fSoundVolume))
                        {
                            SoundVolume = m_fSoundVolume;
                        }
                        break;
                    case ESysSettingStruct.MusicVolume:
                        temp = temp.Substring(2, temp.Length - 2);
                        // Same pattern as the sound volume: parse into the field, then go through
                        // the property.
                        if (Single.TryParse(temp, out m_fMusicVolume))
                        {
                            MusicVolume = m_fMusicVolume;
                        }
                        break;
                    case ESysSettingStruct.Sys_Attr:
                        // The first value is the saved bit count. The entry is applied only when
                        // that count is no larger than the current array; otherwise the whole
                        // entry is dropped.
                        Int32 nAll = 0;
                        temp = temp.Substring(2, temp.Length - 2);
                        String[] strlist = temp.Split(new[] { ',' });
                        if (strlist.Length < 1)
                        {
                            break;
                        }
                        if (!Int32.TryParse(strlist[0], out nAll))
                        {
                            break;
                        }
                        if (nAll <= m_SettingArray.Count)
                        {
                            Int32 nValue = -1;
                            for (Int32 c = 1; c < strlist.Length; c++)
                            {
                                // The empty token left by the trailing comma fails to parse and is
                                // skipped.
                                if (!Int32.TryParse(strlist[c], out nValue))
                                {
                                    continue;
                                }
                                // Bit 9 is always loaded as false, whatever was saved.
                                if (c - 1 == 9)
                                {
                                    m_SettingArray.Set((c - 1), false);
                                }
                                else
                                {
                                    // Bits are written straight into the array, so SetSwitch's
                                    // side effects (frame rate, chat message, download) do not run
                                    // on load.
                                    m_SettingArray.Set((c - 1), (1 == nValue));
                                }
                            }
                        }
                        break;
                    case ESysSettingStruct.GroundShowCount:
                        temp = temp.Substring(2, temp.Length - 2);
                        // A failed parse sets the fraction to 0.
                        Single.TryParse(temp, out m_iGroundShowCount);
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion
    }
    #region CONST VAR

    /// <summary>
    /// One default per switch index, listed in index order.
    /// </summary>
    private static Boolean[] DefaultBaseSwitch = new[]
    {
        false,//eSwitch_Web
        true,//eSwitch_Power_High
        true,//eSwitch_FreeKick//是否屏蔽免杀
        true,//eSwitch_MakeUp
        false,//eSwitch_WorldChat//ESysBaseSwitch.Web
        true,//ESysBaseSwitch.WorldChat_Help
        false,//批量下载
        false,//强制重新下载模型
        true,//ESysBaseSwitch.SmallAvatar   【是否显示默认头像头盔】
        false,//ESysBaseSwitch.ShowAllAvatarOutfit                    【是否显示部分部位的外装 2.7（需求）增加的】
    };
    #endregion
    #region internal
    private static readonly SysSettingsLogic g_Instance = new SysSettingsLogic();
    #endregion

    #region External
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Single GroundShowCountVal()
    {
        // The width of the count range that the saved fraction scales.
        return GroundShowCountMax - GroundShowCountMin;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Int32 GroundShowCount()
    {
        // The two parts are rounded separately. Example: Min 10, Max 50 and fraction 0.5 give 10 +
        // round(40 × 0.5) = 30.
        return Mathf.RoundToInt(GroundShowCountMin) + Mathf.RoundToInt(GroundShowCountVal() * SysSettingsLogic.Instance.SysSettingData.GroundShowCountSil);
    }
    #endregion
    
    #region External
    public static SysSettingsLogic Instance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return g_Instance;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init()
    {
        m_bInit = true;
        // Only reads the saved string; Init_DefaultIni runs separately and is what sets
        // GroundShowCountMax.
        m_SetttingData.ReadConfig();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init_DefaultIni()
    {
        GroundShowCountHightMax = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "GroundShowCountHightMax", GroundShowCountHightMax);
        GroundShowCountLowMax = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "GroundShowCountLowMax", GroundShowCountLowMax);
        GroundShowMemoryHightMax = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "GroundShowMemoryHightMax", GroundShowMemoryHightMax);
        GroundShowMemoryLowMax = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "GroundShowMemoryLowMax", GroundShowMemoryLowMax);
        GroundShowCountMin = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "GroundShowCountMin", GroundShowCountMin);

        // Total memory is divided by 1024, then clamped between GroundShowMemoryLowMax and
        // GroundShowMemoryHightMax.
        Single MemSize = PlatformControl.GetTotalMemory() / 1024.0f;
        MemSize = MemSize > GroundShowMemoryHightMax ? GroundShowMemoryHightMax : MemSize;
        MemSize = MemSize < GroundShowMemoryLowMax ? GroundShowMemoryLowMax : MemSize;

        // Linear interpolation between the count bounds. Example: memory bounds 1024..4096, count
        // bounds 20..80 and memory 2560 give 20 + 1536 / 3072 × 60 = 50.
        GroundShowCountMax = GroundShowCountLowMax + (MemSize - GroundShowMemoryLowMax) / (GroundShowMemoryHightMax - GroundShowMemoryLowMax) * (GroundShowCountHightMax - GroundShowCountLowMax);
    }
    public Boolean IsInit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_bInit;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public String GetFacebookHomeUrl()
    {
        String szGroups = "RalvilorShareImage";
        // The region check picks the key FacebookHome_TW or FacebookHome_HK in the
        // RalvilorShareImage group.
        String szDefaultValue = CommonDefines.IsTWVersion() ? "FacebookHome_TW" : "FacebookHome_HK";
        if (m_facebook_HomeUrl == String.Empty)
        {
            m_facebook_HomeUrl = DataLoader.GetInstance().GetDefaultIniString(szGroups, szDefaultValue, m_facebook_HomeUrl);
        }

        return m_facebook_HomeUrl;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public String GetBaHaHomeUrl()
    {
        String szGroups = "RalvilorShareImage";
        String szDefaultValue = "BaHaHome";
        if (m_baha_HomeUrl == String.Empty)
        {
            m_baha_HomeUrl = DataLoader.GetInstance().GetDefaultIniString(szGroups, szDefaultValue, m_baha_HomeUrl);
        }

        return m_baha_HomeUrl;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public String GetHomePageUrl()
    {
        String szGroups = "RalvilorShareImage";
        String szDefaultValue = "RalvilorHomePage";
        if (m_ralvilor_HomeUrl == String.Empty)
        {
            m_ralvilor_HomeUrl = DataLoader.GetInstance().GetDefaultIniString(szGroups, szDefaultValue, m_ralvilor_HomeUrl);
        }

        return m_ralvilor_HomeUrl;
    }
    public Boolean LimitWeb
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reports the Web switch; because of the inversion in SetSwitch, true means world chat
            // is blocked.
            return (null != SysSettingData) && (SysSettingData.IsSwitch(ESysBaseSwitch.Web));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SysSettingData)
            {
                SysSettingData.SetSwitch(ESysBaseSwitch.Web, value);
            }
        }
    }
    public SettingData SysSettingData
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_SetttingData;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Int32 GetCurrFps()
    {
        // 24 with Power on, 30 otherwise; SetSwitch reads this for Power when FPS display is off.
        if (m_SetttingData.IsSwitch(ESysBaseSwitch.Power))
        {
            return 24;
        }
        return 30;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SwitchType(ESysSettingsType eType)
    {
        switch (eType)
        {
            // About shows a tip and then still passes on to the UI. The listed types also reach
            // the UI, and any other type returns early.
            case ESysSettingsType.About:
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2f);
                break;
            case ESysSettingsType.Vip:
            case ESysSettingsType.Normal:
            case ESysSettingsType.OfficialForum:
            case ESysSettingsType.OfficialWeb:
            case ESysSettingsType.Help:
                break;
            default:
                return;
        }

        if (null != DynamicUI.GetInstance().SysSettingsUI)
        {
            DynamicUI.GetInstance().SysSettingsUI.SwitchSettingsType(eType);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnCloseSysUI()
    {
        // Settings are saved here, when the settings UI is closed.
        m_SetttingData.SaveConfig();
        SysHighLvSwitchEvent.ClearAllEventReference();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OpenSysUI()
    {
        // Every other dynamic UI is destroyed before the settings UI is created as a popup;
        // without DynamicUI nothing happens.
        if (null != DynamicUI.GetInstance())
        {
            DynamicUI.GetInstance().DestroyAllUI();
        }
        else
        {
            return;
        }
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SYSSETTINGS, GUIBase.EUIShowType.PopMain);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PublicUIParam()
    {
        // Registers a callback that destroys the settings UI when the public UI calls it.
        PublicUIMgr.Instance.SetPublicUIParam(delegate
        {
            Return();
        });
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Return()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.SYSSETTINGS);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTitle(MESSAGE_ID id)
    {
        if (m_eTitleID == id)
        {
            return;
        }
        m_eTitleID = id;

        String str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(id);

        if (null != DynamicUI.GetInstance().SysSettingsUI &&
            null != DynamicUI.GetInstance().SysSettingsUI.NormalUI)
        {
            DynamicUI.GetInstance().SysSettingsUI.NormalUI.TitleLabel = str;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateDownloadInfo()
    {
        // Forces the batch info text to refresh: setting m_eInfoID to MAX gets past SetInfo's
        // repeat check, so the download count is formatted again.
        if (m_eInfoID != MESSAGE_ID.BATCH_ON)
        {
            return;
        }
        m_eInfoID = MESSAGE_ID.MAX;
        SetInfo(MESSAGE_ID.BATCH_ON);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetInfo(MESSAGE_ID id)
    {
        if (m_eInfoID == id)
        {
            return;
        }
        m_eInfoID = id;

        String str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(id);

        if (m_eInfoID == MESSAGE_ID.BATCH_ON && !String.IsNullOrEmpty(str))
        {
            // Example: NeedDownloadCount 10 gives num 35840, so the format gets 10, (int)(35840 /
            // 100 / 60) = 5 and (int)(35840 / 50 / 60) = 11.
            float num = MusicMgr.Instance.NeedDownloadCount * 3.5f * 1024f;
            str = StringFormat.Format(str, MusicMgr.Instance.NeedDownloadCount, (int)(num / 100f / 60f), (int)(num / 50f / 60f));
        }

        if (null != DynamicUI.GetInstance().SysSettingsUI &&
            null != DynamicUI.GetInstance().SysSettingsUI.NormalUI)
        {
            DynamicUI.GetInstance().SysSettingsUI.NormalUI.InfoLabel = str;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendChatPower(Boolean bCanRecvChat)
    {
        ClientLog.Instance.LogEx("Recv World Chat Msg : " + bCanRecvChat);
        IxbeLix.CSSettingsMsg msg = new IxbeLix.CSSettingsMsg();

        Int16 nValue = 0;
        // Bit 0 of CharSwitch is set when chat should not be received; otherwise the value is 0.
        if (!bCanRecvChat)
        {
            nValue |= 1;
        }
        msg.CharSwitch = nValue;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    #region High Functions
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Boolean IsLowGraphicsQuality()
    {
        // The stored value is kept clamped only when set through the property; a value ReadConfig
        // loaded directly may match none of the three checks.
        return (0 == SysSettingData.GraphicsQuality);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Boolean IsMiddleGraphicsQuality()
    {
        return (1 == SysSettingData.GraphicsQuality);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Boolean IsHighGraphicsQuality()
    {
        return (2 == SysSettingData.GraphicsQuality);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetGraphicsQuality(Int32 iQuality)
    {
        // Goes through the property, so the value is clamped and the shader reset runs when it
        // changes.
        SysSettingData.GraphicsQuality = iQuality;
    }
    #endregion
    #endregion
}
