/*
 * Binds a panel's UI components to fields by scanning a root GameObject for UIProgramData exports
 * and matching each export's VariableName against the private *_Name strings. Init fills the
 * backing fields. Each public component property returns its field, or, while the field is null,
 * fetches and caches a fallback from DefaultUIData.GetDefaultObject, so the properties can be read
 * before Init or without it. The *_Active, *_enabled, *_Text, *_spriteName and *_MsgId wrappers
 * and the grid's Reposition method all go through those properties and check for null. Delete
 * destroys the nickname panel object unless it is the fallback.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// 情侣系统改名面板自动生成类
/// </summary>
public class LoverNickNamePanel_UIData
{
    /// <summary>
    /// 改名消耗钻石精灵Icon
    /// </summary>
    private string loverchangeNameCostIcon_Name = "LoverchangeNameCostIcon";
    /// <summary>
    /// 改名消耗钻石精灵Icon
    /// </summary>
    private UISlicedSprite _loverchangeNameCostIcon = null;
    /// <summary>
    /// 改名消耗钻石精灵Icon
    /// </summary>
    public UISlicedSprite loverchangeNameCostIcon
    {
        // Reading this property before Init, or when no export matched, caches the DefaultUIData
        // fallback in the field. A later Init that finds a match overwrites it, because Init
        // writes the backing fields directly and does not go through this getter.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Unity overloads == for its objects, so a component destroyed after binding also
            // compares equal to null here and is replaced by the fallback on the next read.
            if (null == _loverchangeNameCostIcon)
            {
                // The fallback is stored in the field, so it is fetched once and kept until Init
                // reassigns the field or the object it refers to is destroyed.
                _loverchangeNameCostIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _loverchangeNameCostIcon;
        }
    }

    /// <summary>
    /// 情侣改名消耗钻石文本
    /// </summary>
    private string loverNickNameCost_Name = "LoverNickNameCost";
    /// <summary>
    /// 情侣改名消耗钻石文本
    /// </summary>
    private UILabel _loverNickNameCost = null;
    /// <summary>
    /// 情侣改名消耗钻石文本
    /// </summary>
    public UILabel loverNickNameCost
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The field is also null when Init matched the name but the exported component was not
            // a UILabel, because the as cast in Init yields null. In that case the fallback takes
            // its place on first read.
            if (null == _loverNickNameCost)
            {
                _loverNickNameCost = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _loverNickNameCost;
        }
    }

    /// <summary>
    /// 昵称输入框
    /// </summary>
    private string loverNickNameInput_Name = "LoverNickNameInput";
    /// <summary>
    /// 昵称输入框
    /// </summary>
    private UIInput _loverNickNameInput = null;
    /// <summary>
    /// 昵称输入框
    /// </summary>
    public UIInput loverNickNameInput
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverNickNameInput)
            {
                // The typed overload is used so the fallback is a UIInput, which lets the text
                // wrappers below read and write it without a cast.
                _loverNickNameInput = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _loverNickNameInput;
        }
    }

    /// <summary>
    /// 创建预设
    /// </summary>
    private string loverNickNameItemGO_Name = "LoverNickNameItemGO";
    /// <summary>
    /// 创建预设
    /// </summary>
    private GameObject _loverNickNameItemGO = null;
    /// <summary>
    /// 创建预设
    /// </summary>
    public GameObject loverNickNameItemGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverNickNameItemGO)
            {
                // The untyped overload supplies the GameObject fallback. Delete compares against
                // the same overload's result so that this shared object is not destroyed.
                _loverNickNameItemGO = DefaultUIData.GetDefaultObject();
            }
            return _loverNickNameItemGO;
        }
    }

    /// <summary>
    /// 设置信物Grid组
    /// </summary>
    private string loverNickNamePanelGrid_Name = "LoverNickNamePanelGrid";
    /// <summary>
    /// 设置信物Grid组
    /// </summary>
    private UIGrid _loverNickNamePanelGrid = null;
    /// <summary>
    /// 设置信物Grid组
    /// </summary>
    public UIGrid loverNickNamePanelGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverNickNamePanelGrid)
            {
                _loverNickNamePanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _loverNickNamePanelGrid;
        }
    }

    /// <summary>
    /// Each name string is compared with exportData.VariableName using string ==, which is an
    /// ordinal, case-sensitive comparison. An export renamed in the scene without changing its
    /// string leaves the field unbound, and it then falls back to the default.
    /// </summary>
    private string nickNameDragPanel_lover_Name = "NickNameDragPanel_lover";
    private UIDraggablePanel _nickNameDragPanel_lover = null;
    public UIDraggablePanel nickNameDragPanel_lover
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nickNameDragPanel_lover)
            {
                _nickNameDragPanel_lover = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _nickNameDragPanel_lover;
        }
    }

    /// <summary>
    /// Unlike the component entries, this name binds to the GameObject that carries the
    /// UIProgramData, not to an exported component, and it is the object Delete destroys.
    /// </summary>
    private string nickNamePanelGO_Name = "NickNamePanelGO";
    private GameObject _nickNamePanelGO = null;
    public GameObject nickNamePanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nickNamePanelGO)
            {
                _nickNamePanelGO = DefaultUIData.GetDefaultObject();
            }
            return _nickNamePanelGO;
        }
    }

    /// <summary>
    /// 当前等级
    /// </summary>
    private string nowLevel_Name = "NowLevel";
    /// <summary>
    /// 当前等级
    /// </summary>
    private UILabel _nowLevel = null;
    /// <summary>
    /// 当前等级
    /// </summary>
    public UILabel nowLevel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nowLevel)
            {
                _nowLevel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nowLevel;
        }
    }

    /// <summary>
    /// Init may be called more than once. Each call only overwrites fields whose names it finds, so
    /// a field bound earlier, or already filled with the fallback, keeps its value when the new
    /// root lacks that export.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root returns before anything is activated, and every field stays as it was.
        if (null == InRoot)
            return;
        // The root is activated before the scan. It stays active even when the check below returns
        // early because no UIProgramData was found.
        InRoot.SetActive(true);
        // Passing true includes inactive descendants, so exports on disabled children are still
        // bound. The root's own UIProgramData components are included as well.
        UIProgramData[] _AllUIProgram = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == _AllUIProgram || _AllUIProgram.Length < 1)
            return;
        for (int programIndex = 0; programIndex < _AllUIProgram.Length; ++programIndex)
        {
            var program = _AllUIProgram[programIndex];
            // A program with no export array, or an empty one, adds nothing and is skipped.
            if (null == program.ExportData || program.ExportData.Length <= 0)
                continue;
            for(int index = 0;index < program.ExportData.Length; ++index)
            {
                UIExportData exportData = program.ExportData[index];
                if (null == exportData)
                    continue;
                // The checks run in sequence and continue after the first match, so one export
                // binds at most one field. If several exports share a name, the one visited last
                // wins, following the order GetComponentsInChildren returns.
                if(loverchangeNameCostIcon_Name == exportData.VariableName)
                {
                    // For example, an export named "LoverchangeNameCostIcon" whose UIComponent is
                    // a UISlicedSprite is stored here. If its UIComponent is a UILabel instead,
                    // the field becomes null, and the getter later replaces it with the fallback.
                    _loverchangeNameCostIcon = exportData.UIComponent as UISlicedSprite;
                    continue;
                }
                if(loverNickNameCost_Name == exportData.VariableName)
                {
                    _loverNickNameCost = exportData.UIComponent as UILabel;
                    continue;
                }
                if(loverNickNameInput_Name == exportData.VariableName)
                {
                    _loverNickNameInput = exportData.UIComponent as UIInput;
                    continue;
                }
                if(loverNickNameItemGO_Name == exportData.VariableName)
                {
                    // For this name, exportData.UIComponent is ignored. The field takes the
                    // GameObject holding this UIProgramData instead.
                    _loverNickNameItemGO = program.gameObject;
                    continue;
                }
                if(loverNickNamePanelGrid_Name == exportData.VariableName)
                {
                    _loverNickNamePanelGrid = exportData.UIComponent as UIGrid;
                    continue;
                }
                if(nickNameDragPanel_lover_Name == exportData.VariableName)
                {
                    _nickNameDragPanel_lover = exportData.UIComponent as UIDraggablePanel;
                    continue;
                }
                if(nickNamePanelGO_Name == exportData.VariableName)
                {
                    _nickNamePanelGO = program.gameObject;
                    continue;
                }
                if(nowLevel_Name == exportData.VariableName)
                {
                    _nowLevel = exportData.UIComponent as UILabel;
                    continue;
                }
            }
        }
    }

    /// <summary>
    /// Destroys the panel object immediately rather than at the end of the frame. Under Unity's
    /// rules, its children are destroyed with it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Reading nickNamePanelGO here may itself cache the fallback when nothing was bound, and
        // the inequality then keeps that shared object from being destroyed. After destruction the
        // field still holds the destroyed reference. Unity reports that reference as null, so the
        // next read swaps in the fallback.
        if (null != nickNamePanelGO && DefaultUIData.GetDefaultObject() != nickNamePanelGO)
        {
            UnityEngine.Object.DestroyImmediate(nickNamePanelGO);
        }
    }

    /// <summary>
    /// 改名消耗钻石精灵Icon 活动状态
    /// </summary>
    public bool loverchangeNameCostIcon_Active
    {
        // This reports activeSelf, so it can be true while a parent is inactive.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Going through the property rather than the field means that even this read can bind
            // the fallback when nothing was bound yet.
            return null != loverchangeNameCostIcon && loverchangeNameCostIcon.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverchangeNameCostIcon)
            {
                loverchangeNameCostIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 改名消耗钻石精灵Icon 使能状态
    /// </summary>
    public bool loverchangeNameCostIcon_enabled
    {
        // This changes only the component's enabled flag. The GameObject's active state is
        // separate and is handled by the _Active wrapper.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverchangeNameCostIcon && loverchangeNameCostIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverchangeNameCostIcon)
            {
                loverchangeNameCostIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// 改名消耗钻石精灵Icon 精灵名称
    /// </summary>
    public string loverchangeNameCostIcon_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // string.Empty is returned instead of null when the property yields no component, so
            // callers can use the result without a null check.
            if (null != loverchangeNameCostIcon)
            {
                return loverchangeNameCostIcon.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverchangeNameCostIcon)
            {
                loverchangeNameCostIcon.spriteName = value;
            }
        }
    }
    /// <summary>
    /// 情侣改名消耗钻石文本 活动状态
    /// </summary>
    public bool loverNickNameCost_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickNameCost && loverNickNameCost.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNameCost)
            {
                loverNickNameCost.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 情侣改名消耗钻石文本 使能状态
    /// </summary>
    public bool loverNickNameCost_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickNameCost && loverNickNameCost.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNameCost)
            {
                loverNickNameCost.enabled = value;
            }
        }
    }
    /// <summary>
    /// 情侣改名消耗钻石文本 文本
    /// </summary>
    public string loverNickNameCost_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverNickNameCost)
            {
                return loverNickNameCost.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNameCost)
            {
                loverNickNameCost.text = value;
            }
        }
    }
    /// <summary>
    /// 情侣改名消耗钻石文本 字典索引
    /// </summary>
    public int loverNickNameCost_MsgId
    {
        // 0 is returned when there is no component, so callers cannot tell that case apart from a
        // label whose stored MsgId is 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverNickNameCost)
            {
                return loverNickNameCost.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // When the component is missing the write is dropped silently, and a later read
            // returns 0 rather than the value that was set.
            if (null != loverNickNameCost)
            {
                loverNickNameCost.MsgId = value;
            }
        }
    }
    /// <summary>
    /// 昵称输入框 活动状态
    /// </summary>
    public bool loverNickNameInput_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickNameInput && loverNickNameInput.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNameInput)
            {
                loverNickNameInput.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 昵称输入框 使能状态
    /// </summary>
    public bool loverNickNameInput_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickNameInput && loverNickNameInput.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNameInput)
            {
                loverNickNameInput.enabled = value;
            }
        }
    }
    /// <summary>
    /// 昵称输入框 文本
    /// </summary>
    public string loverNickNameInput_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The text comes from the input component itself. When it is missing, the result is
            // string.Empty, the same as an empty field.
            if (null != loverNickNameInput)
            {
                return loverNickNameInput.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNameInput)
            {
                loverNickNameInput.text = value;
            }
        }
    }
    /// <summary>
    /// 创建预设 活动状态
    /// </summary>
    public bool loverNickNameItemGO_Active
    {
        // This GameObject entry has no component to disable, so only the active state is exposed.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Because the value is a GameObject, activeSelf is read on it directly, without going
            // through a component's gameObject.
            return null != loverNickNameItemGO && loverNickNameItemGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNameItemGO)
            {
                loverNickNameItemGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 设置信物Grid组 活动状态
    /// </summary>
    public bool loverNickNamePanelGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickNamePanelGrid && loverNickNamePanelGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNamePanelGrid)
            {
                loverNickNamePanelGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 设置信物Grid组 使能状态
    /// </summary>
    public bool loverNickNamePanelGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickNamePanelGrid && loverNickNamePanelGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickNamePanelGrid)
            {
                loverNickNamePanelGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// 设置信物Grid组 调整排列
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void loverNickNamePanelGrid_Reposition()
    {
        // This only forwards to the grid's Reposition. When the grid is null it does nothing.
        if (null != loverNickNamePanelGrid)
        {
            loverNickNamePanelGrid.Reposition();
        }
    }
    /// <summary>
    ///  活动状态
    /// </summary>
    public bool nickNameDragPanel_lover_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // As with the other _Active getters, this reads activeSelf, so an inactive parent does
            // not make it false.
            return null != nickNameDragPanel_lover && nickNameDragPanel_lover.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != nickNameDragPanel_lover)
            {
                nickNameDragPanel_lover.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    ///  使能状态
    /// </summary>
    public bool nickNameDragPanel_lover_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != nickNameDragPanel_lover && nickNameDragPanel_lover.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != nickNameDragPanel_lover)
            {
                nickNameDragPanel_lover.enabled = value;
            }
        }
    }
    /// <summary>
    ///  活动状态
    /// </summary>
    public bool nickNamePanelGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // This reads the same object that Delete destroys. After Delete, the next read
            // replaces it with the fallback and reports that object's activeSelf.
            return null != nickNamePanelGO && nickNamePanelGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != nickNamePanelGO)
            {
                // Deactivating this object also hides its children, which may include other bound
                // controls.
                nickNamePanelGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 当前等级 活动状态
    /// </summary>
    public bool nowLevel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != nowLevel && nowLevel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != nowLevel)
            {
                nowLevel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 当前等级 使能状态
    /// </summary>
    public bool nowLevel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // If the property yields null, this returns false, the same result as a label that
            // exists but is disabled.
            return null != nowLevel && nowLevel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != nowLevel)
            {
                nowLevel.enabled = value;
            }
        }
    }
    /// <summary>
    /// 当前等级 文本
    /// </summary>
    public string nowLevel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != nowLevel)
            {
                return nowLevel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The text is written straight to the label. When the label is missing the value is
            // dropped, and reads return string.Empty.
            if (null != nowLevel)
            {
                nowLevel.text = value;
            }
        }
    }
    /// <summary>
    /// 当前等级 字典索引
    /// </summary>
    public int nowLevel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != nowLevel)
            {
                // With no label this returns 0, the same as the other MsgId wrapper.
                return nowLevel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != nowLevel)
            {
                nowLevel.MsgId = value;
            }
        }
    }
}
