/*
 * Handles input events from the system settings screen, turning clicks and slider moves into
 * writes on the shared SysSettingsLogic data and into refreshes of the settings UI held by
 * DynamicUI. Slider change handlers store the new value and set a title and info message. The
 * arrow-button handlers only compute a stepped, clamped value and push it to the UI slider,
 * without writing the data themselves. Toggle handlers invert a stored switch, pick messages for
 * the new state and mirror it on the normal panel. Calls on the settings UI are guarded by null
 * checks, so data writes still happen when that UI is absent.
 */
using UnityEngine;
public class SysSettingsEvent : MonoBehaviour
{
    public ESysSettingsType eType;
    /// <summary>
    /// Table to select when OnClickTopTableSetting runs.
    /// </summary>
    public ESysTopTableType topTableType;

    public ESysBaseSwitch mSwitch = ESysBaseSwitch.Max;
    /// <summary>
    /// Earliest real time at which OnCheckUpdate may run again. It starts at 0, so the first check
    /// is never blocked.
    /// </summary>
    private float mLastCheckTime;
    void OnClose()
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    void OnOpenImpromptu()
    {
        RandomTaskManager.getInstance().openAndCloseHandler();
    }

    void SwitchType()
    {
        SysSettingsLogic.Instance.SwitchType(eType);
    }

    public void OnClickTopTableSetting()
    {
        // Selection is skipped silently when the settings UI isn't present.
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SelectTable(topTableType);
        }
    }

    void OnMusicSliderChange(float fValue)
    {
        SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.MUSIC_TITLE);
        SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.MUSIC_INFO);
        // The slider value is stored as given, then the percent label is refreshed from that same
        // value.
        SysSettingsLogic.Instance.SysSettingData.MusicVolume = fValue;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetGameVolumePercentText(fValue);
        }
    }

    void OnMusicSliderButtonLeft()
    {
        // Steps the stored volume down by 0.1 and clamps at 0, so 0.05 becomes -0.05 and then 0.
        // Only the slider is moved here; MusicVolume itself is not written in this method.
        float fValue = SysSettingsLogic.Instance.SysSettingData.MusicVolume;
        fValue -= 0.1f;
        if (fValue < 0.0f)
            fValue = 0.0f;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetGameVolumeSliderValue(fValue);
        }
    }

    void OnMusicSliderButtonRight()
    {
        float fValue = SysSettingsLogic.Instance.SysSettingData.MusicVolume;
        // Same step upward, clamped at 1, so 0.95 becomes 1.05 and then 1.0.
        fValue += 0.1f;
        if (fValue > 1.0f)
            fValue = 1.0f;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetGameVolumeSliderValue(fValue);
        }
    }

    void OnVoiceSliderChange(float fValue)
    {
        SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.SOUND_TITLE);
        SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.SOUND_INFO);
        SysSettingsLogic.Instance.SysSettingData.SoundVolume = fValue;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetEfxVolumePercentText(fValue);
        }
    }

    void OnVoiceSliderButtonLeft()
    {
        // Mirrors the music buttons for SoundVolume; only the effects slider is set.
        float fValue = SysSettingsLogic.Instance.SysSettingData.SoundVolume;
        fValue -= 0.1f;
        if (fValue < 0.0f)
            fValue = 0.0f;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetEfxVolumeSliderValue(fValue);
        }
    }

    void OnVoiceSliderButtonRight()
    {
        float fValue = SysSettingsLogic.Instance.SysSettingData.SoundVolume;
        fValue += 0.1f;
        if (fValue > 1.0f)
            fValue = 1.0f;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetEfxVolumeSliderValue(fValue);
        }
    }

    void OnGraphicSliderChange(float fValue)
    {
        SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.GRAPHICS_TITLE);
        SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.GRAPHICS_INFO);
        // Maps a slider value in 0..1 onto levels 0 to 2, so 0.6 gives 1.2, which rounds to 1.
        int qualityLevel = Mathf.RoundToInt(fValue * 2);
        SysSettingsLogic.Instance.SysSettingData.GraphicsQuality = qualityLevel;
    }

    void OnGraphicsSliderButtonLeft()
    {
        // Converts the stored level back to slider space by dividing by 2, then moves one step of
        // 0.5. Level 2 gives 1.0 and then 0.5.
        float fValue = SysSettingsLogic.Instance.SysSettingData.GraphicsQuality / 2.0f;
        float fLength = 1.0f / 2.0f; //除以总级数，得到每级的步长
        fValue -= fLength;
        if (fValue < 0.0f)
            fValue = 0.0f;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetGraphicsSliderValue(fValue);
        }
    }

    void OnGraphicsSliderButtonRight()
    {
        // Level 1 gives 0.5 and then 1.0; level 2 would give 1.5 and is clamped to 1.0.
        float fValue = SysSettingsLogic.Instance.SysSettingData.GraphicsQuality / 2.0f;
        float fLength = 1.0f / 2.0f; //除以总级数，得到每级的步长
        fValue += fLength;
        if (fValue > 1.0f)
            fValue = 1.0f;
        if (DynamicUI.GetInstance().SysSettingsUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.SetGraphicsSliderValue(fValue);
        }
    }

    void OnGroundCountSliderChange(float fValue)
    {
        // Stored unmodified; the UI then recomputes its ground player display from the data.
        SysSettingsLogic.Instance.SysSettingData.GroundShowCountSil = fValue;
        GUISysSettings _Ins = DynamicUI.GetInstance().SysSettingsUI;
        if (_Ins != null)
        {
            _Ins.UpdateGroundPlayerSil();
        }
    }  

    void OnClickBatchDownload()
    {
        // Reads the current switch and inverts it; the new state b drives the stored data, the
        // message pair and the panel toggle.
        bool b = !SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.BatchMusicDownload);
        SysSettingsLogic.Instance.SysSettingData.SetSwitch(ESysBaseSwitch.BatchMusicDownload, b);
        if (b)
        {
            SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.BATCH_TITLE);
            SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.BATCH_ON);
        }
        else
        {
            SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.BATCH_TITLE);
            SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.BATCH_OFF);
        }
        // NormalUI is checked as well, since it can be null even when the settings UI exists.
        if (DynamicUI.GetInstance().SysSettingsUI != null && DynamicUI.GetInstance().SysSettingsUI.NormalUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.NormalUI.SetSwitch(ESysBaseSwitch.BatchMusicDownload, b);
        } 
    }
    void OnClickWeb()
    { 
        // Same toggle pattern as batch download, but here the title differs between on and off as
        // well as the info.
        bool b = !SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Web);
        SysSettingsLogic.Instance.SysSettingData.SetSwitch(ESysBaseSwitch.Web, b);
        if (b)
        {
            SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.WEB_TITLE_OPEN);
            SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.WEB_INFO_OPEN);
        }
        else
        {
            SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.WEB_TITLE_CLOSE);
            SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.WEB_INFO_CLOSE);
        }
        if (DynamicUI.GetInstance().SysSettingsUI != null && DynamicUI.GetInstance().SysSettingsUI.NormalUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.NormalUI.SetSwitch(ESysBaseSwitch.Web, b);
        } 
    }
    void OnClickPower()
    {
        // Same toggle pattern, applied to the Power switch.
        bool b = !SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Power);
        SysSettingsLogic.Instance.SysSettingData.SetSwitch(ESysBaseSwitch.Power, b);
        if (b)
        {
            SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.POWER_TITLE_OPEN);
            SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.POWER_INFO_OPEN);
        }
        else
        {
            SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.POWER_TITLE_CLOSE);
            SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.POWER_INFO_CLOSE);
        }
        if (DynamicUI.GetInstance().SysSettingsUI != null && DynamicUI.GetInstance().SysSettingsUI.NormalUI != null)
        {
            DynamicUI.GetInstance().SysSettingsUI.NormalUI.SetSwitch(ESysBaseSwitch.Power, b);
        } 
    }

    void OnCheckUpdate()
    {
        // Throttles manual checks: after a request, the next one is refused for 5 seconds of real
        // time, which keeps advancing even when Time.timeScale is 0. For example, a call at 10s
        // sets the gate to 15s, so a call at 12s returns early.
        if (mLastCheckTime > Time.realtimeSinceStartup)
        {
            return;
        }
        mLastCheckTime = Time.realtimeSinceStartup + 5.0f;
        ConfigUpdate.Instance.ManualCheckUpdate(); 
    }

    void OnClickOpenWall()
    {
       
    }
}
