/*
 * Wraps the basic settings panel under a given UI root, caching its sliders, labels, thumbs, tip
 * object and switch sprites once in the constructor. Every later call only writes to whichever of
 * those were found. If the panel itself is missing, the constructor returns early, every cached
 * reference stays null, and all setters and toggles do nothing. The owner has to call Update
 * repeatedly to keep each volume's label group following its slider thumb.
 */
using IxbeLix;
using UnityEngine;
using System.Runtime.CompilerServices;

public class SysSettingsNormalUI
{
    private GameObject m_MainObj = null;        //<! 声音主界面
    private UISlider m_SliGameVolume = null;    //<! 游戏音量滑块
    private UISlider m_SliEfxVolume = null;     //<! 音效音量滑块
    private UISlider m_SliGraphics = null;      //<! 图形详细度滑块
    private UISlicedSprite[] m_UISwitch = null;     //<! 开关按钮
    private UILabel m_TitleLabel = null;    //<! 标题
    private UILabel m_InfoLabel = null;     //<! 信息文字
    private UILabel m_GameVolumePercent = null; //<! 游戏音量百分比
    private UILabel m_EfxVolumePercent = null;  //<! 效果音量百分比
    private GameObject m_GameVolumeThumber = null;          //<! 游戏音量小拇指
    private GameObject m_EfxVolumeThumber = null;          //<! 音效音量小拇指
    private GameObject m_GameVolumeLabelGroup = null;       //<! 游戏音量文字
    private GameObject m_ExfVolumeLabelGroup = null;        //<! 音效音量文字
    private GameObject m_GraphicsSettingTip = null;         //<! 图形详细度设置提示

    public SysSettingsNormalUI(string strUIRoot)
    {
        // Only this lookup uses the root; every other child is found relative to the panel.
        m_MainObj = GameObject.Find(strUIRoot + "/MainUI/BaseSettingGroup/NormalPanel");
        if (null == m_MainObj)
        {
            return;
        }

        // Each setter checks its own reference for null before writing to it.
        m_SliGameVolume = NGUITools.FindChildComponent<UISlider>(m_MainObj, "GameVolume");
        m_SliEfxVolume = NGUITools.FindChildComponent<UISlider>(m_MainObj, "EfxVolume");
        m_SliGraphics = NGUITools.FindChildComponent<UISlider>(m_MainObj, "Graphics");
        m_TitleLabel = NGUITools.FindChildComponent<UILabel>(m_MainObj, "Title");
        m_InfoLabel = NGUITools.FindChildComponent<UILabel>(m_MainObj, "Info");
        m_GameVolumeThumber = NGUITools.FindChild(m_MainObj, "GameVolume/Thumb");
        m_EfxVolumeThumber = NGUITools.FindChild(m_MainObj, "EfxVolume/Thumb");
        m_GameVolumeLabelGroup = NGUITools.FindChild(m_MainObj, "GameVolume/LabelGroup");
        m_ExfVolumeLabelGroup = NGUITools.FindChild(m_MainObj, "EfxVolume/LabelGroup");
        m_GameVolumePercent = NGUITools.FindChildComponent<UILabel>(m_MainObj, "GameVolume/LabelGroup/Percent");
        m_EfxVolumePercent = NGUITools.FindChildComponent<UILabel>(m_MainObj, "EfxVolume/LabelGroup/Percent");
        m_GraphicsSettingTip = NGUITools.FindChild(m_MainObj, "GraphicsTip");

        // One switch sprite per ESysBaseSwitch, found as Switch0, Switch1 ...
        m_UISwitch = new UISlicedSprite[(int)ESysBaseSwitch.Max];
        for (int i = 0; i < m_UISwitch.Length; ++i)
        {
            m_UISwitch[i] = NGUITools.FindChildComponent<UISlicedSprite>(m_MainObj, "Switch" + i);
        }
    }

    public void SetSwitch(ESysBaseSwitch eSwitch, bool bSet)
    {
        if (m_UISwitch == null)
        {
            return;
        }

        int switchIndex = (int)eSwitch;
        // Indices outside 0 to 9, or slots without a found sprite, are ignored. Otherwise the
        // sprite name switches between the on and off names held by the SysHighLvSettingMgr
        // singleton.
        if (switchIndex < 0 || switchIndex >= 10)
        {
            return;
        }

        if (null == m_UISwitch[switchIndex])
        {
            return;
        }

        m_UISwitch[switchIndex].spriteName = !bSet ? Sington<SysHighLvSettingMgr>.Instance.offSpriteName : Sington<SysHighLvSettingMgr>.Instance.onSpriteName; 
    }

    public void Update()
    {
        if (null != m_GameVolumeLabelGroup && null != m_GameVolumeThumber)
        {
            // The label group takes the thumb's x and z but keeps its own y, so it rides along the
            // slider horizontally.
            m_GameVolumeLabelGroup.transform.localPosition = new Vector3(m_GameVolumeThumber.transform.localPosition.x, m_GameVolumeLabelGroup.transform.localPosition.y, m_GameVolumeThumber.transform.localPosition.z);
        }

        if (null != m_ExfVolumeLabelGroup && null != m_EfxVolumeThumber) 
        {
            m_ExfVolumeLabelGroup.transform.localPosition = new Vector3(m_EfxVolumeThumber.transform.localPosition.x, m_ExfVolumeLabelGroup.transform.localPosition.y, m_EfxVolumeThumber.transform.localPosition.z);
        }
    }

    public float GameVolumeValue
    {
        set
        {
            if (null != m_SliGameVolume)
            {
                // Only moves the slider; the percent label is set separately through
                // GameVolumePercent.
                m_SliGameVolume.sliderValue = value;
            }
        }
    }

    public float EfxVolumeValue
    {
        set
        {
            if (null != m_SliEfxVolume)
            {
                m_SliEfxVolume.sliderValue = value;
            }
        }
    }

    public float GraphicsSliderValue
    {
        set
        {
            if (null != m_SliGraphics)
            {
                m_SliGraphics.sliderValue = value;
            }
        }
    }

    public float GameVolumePercent
    {
        set
        {
            if (null != m_GameVolumePercent)
            {
                // Expects a 0 to 1 fraction: 0.456 shows 46, and Mathf.RoundToInt rounds halves to
                // even, so 0.125 shows 12.
                m_GameVolumePercent.text = Mathf.RoundToInt(value * 100).ToString();
            }
        }
    }

    public float EfxVolumePercent
    {
        set
        {
            if (null != m_EfxVolumePercent)
            {
                // Uses the same conversion as GameVolumePercent, so 1 shows 100.
                m_EfxVolumePercent.text = Mathf.RoundToInt(value * 100).ToString();
            }
        }
    }

    public string TitleLabel
    {
        set
        {
            if (null != m_TitleLabel)
            {
                m_TitleLabel.text = value;
            }
        }
    }
    
    public string InfoLabel
    {
        set
        {
            if (null != m_InfoLabel)
            {
                m_InfoLabel.text = value;
            }
        }
    }

    public void Visble(bool bVis)
    {
        if (null != m_MainObj)
        {
            // Hides or shows the whole panel, including every widget cached from it.
            m_MainObj.SetActive(bVis);
        }
    }

    public void ShowGraphicsSettingTip(bool bShow)
    {
        if (null != m_GraphicsSettingTip)
        {
            // Independent of the graphics slider; nothing here shows or hides the tip on its own.
            m_GraphicsSettingTip.SetActive(bShow);
        }
    }
}
