using UnityEngine;
using System.Collections.Generic;
using IxbeLix;
/// <summary>
/// ∏ﬂº∂…Ë÷√µƒ◊‘“ÂøÿºÏ≤‚ ¬º˛
/// </summary>
public class SysHighLvSwitchEvent : MonoBehaviour
{
    /// <summary>
    /// ±£¥Ê‘⁄  ˝◊È÷–µƒŒª÷√µƒ√˚◊÷¡¡µ∆µƒ1Œª÷√¿˙∏¯◊˜”√œ‘ æ¡¡ªÚ’þ”√“˛≤ÿ¡¡µ∆
    /// </summary>
    [Header("By-SamLee")]
    public OptionsType highLvSwitchType;
    /// <summary>
    /// π‚µΩ±±æ∞µ◊≤ÿµƒUISprite
    /// </summary>
    public UISprite switchBack;
    /// <summary>
    /// º§ªÓ∏∏Ω⁄µ„£¨”√”⁄ø™∆Ù πµ√±ª◊˜◊”ºÏ≤‚µƒœÓ“ÚŒ™∑«◊‘º∫£®±»∂‘Ã◊∏´∞¸£©
    /// </summary>
    public GameObject parent;

    public static List<SysHighLvSwitchEvent> allSettingEvent = new List<SysHighLvSwitchEvent>(14);
    #region FUNCTIONALITY
    /// <summary>
    /// 注册到设置事件列表
    /// </summary>
    void Awake()
    {
        // Every instance registers on wake, so the shared list grows with each loaded switch until
        // it is cleared.
        allSettingEvent.Add(this);
    }
    /// <summary>
    /// 回收方法
    /// </summary>
    public static void ClearAllEventReference()
    {
        // Clearing drops every registered switch, so lookups by type return null until new
        // instances wake.
        allSettingEvent.Clear();
    }
    /// <summary>
    /// 根据类型查找设置事件
    /// </summary>
    public static SysHighLvSwitchEvent GetSettingEventMonoByType(OptionsType type)
    {
        // Returns the first registered match, or null when none has this type.
        return allSettingEvent.Find(p => p.highLvSwitchType == type);
    }
    /// <summary>
    /// œÏ”¶UI ÷ª˙points…œµƒ◊‘“ÂøÿºÏø™πÿµƒ—°œÓ
    /// </summary>
    public void OnClickSwitchButton()
    {
        Sington<SysHighLvSettingMgr>.Instance.ChangeHighLvSwitchState(this);

    }
    /// <summary>
    /// œ‘“˛µ±«∞◊‘“ÂøÿºÏ‘⁄UIµƒSetting◊Ó∂‘”¶œÓ
    /// </summary>
    public void VisableRoot(bool state)
    {
        // With no parent set, visibility is left unchanged.
        if (parent!=null)
        {
            parent.SetActive(state);
        }
    }
    #endregion
}
