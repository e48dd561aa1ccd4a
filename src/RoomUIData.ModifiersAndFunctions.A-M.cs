/*
 * Wraps each of the room panel's UI references in a null-guarded property or method, so callers
 * can show, hide, enable, relabel or re-sprite an element without checking the reference first.
 * Each getter reads the live object and falls back to false, string.Empty or 0 when the reference
 * is null. Each setter writes through only when the reference is present and otherwise does
 * nothing. No values are cached here, so every read reflects the object's current state at call
 * time. Every accessor and the one method carry NoInlining, so each stays a real call that the JIT
 * does not fold into its caller.
 */
using UnityEngine;

/// <summary>
/// 房间界面面板
/// </summary>
public partial class RoomUIData
{
    /// <summary>
    /// 成就按键
    /// </summary>
    public bool achievementBtn_Active
    {
        // The _Active properties work on the whole GameObject, not on one component. The getter
        // reads activeSelf, which is the object's own flag, so it can report true while an
        // inactive parent keeps the element off screen.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so a null reference yields false without touching gameObject.
            // A hidden element and a missing one therefore read the same.
            return null != achievementBtn && achievementBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // A null reference turns the setter into a silent no-op. For example, after
            // achievementBtn_Active = true with achievementBtn null, reading the property back
            // still gives false, so callers cannot assume the write took effect.
            if (null != achievementBtn)
            {
                // SetActive switches the GameObject and, with it, every component and child under
                // it. The _enabled properties further down differ: each toggles only its own
                // component.
                achievementBtn.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 活动预览面板
    /// </summary>
    public bool ActAreaObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads only the preview object's own flag. Whether it is actually visible also
            // depends on its parents, which this check does not consult.
            return null != ActAreaObj && ActAreaObj.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // The getter and setter share the same null test, so they always agree on whether
            // ActAreaObj counts as present.
            if (null != ActAreaObj)
            {
                ActAreaObj.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 活动面板
    /// </summary>
    public bool ActAreaPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // ActAreaPanel and ActAreaObj have separate wrappers. Toggling one never changes the
            // other's activeSelf, even if one sits under the other, because SetActive writes only
            // the target's own flag.
            return null != ActAreaPanel && ActAreaPanel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActAreaPanel)
            {
                ActAreaPanel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 活动按钮
    /// </summary>
    public bool ActBtnObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reports the button object's own flag at the moment of the call; nothing here
            // remembers earlier writes.
            return null != ActBtnObj && ActBtnObj.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Writing the value the object already has is harmless: SetActive with the current
            // state changes nothing, so refresh code may set this repeatedly.
            if (null != ActBtnObj)
            {
                ActBtnObj.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 活动副本
    /// </summary>
    public bool ActCopyObject_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Returns false both when the object is inactive and when ActCopyObject is null; a
            // caller that needs to tell these apart must check the reference itself.
            return null != ActCopyObject && ActCopyObject.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActCopyObject)
            {
                // This is the only place in this file that changes ActCopyObject's active state;
                // its other members are not touched.
                ActCopyObject.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 活动按钮组
    /// </summary>
    public bool ActGroupGrid_Active
    {
        // ActGroupGrid has three wrappers. _Active hides or shows the whole object, _enabled
        // switches only the grid component, and ActGroupGrid_Reposition calls into the component.
        // All three skip the work when the reference is null.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ActGroupGrid && ActGroupGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActGroupGrid)
            {
                ActGroupGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 活动按钮组
    /// </summary>
    public bool ActGroupGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads the component's enabled flag alone. It can be true while the GameObject is
            // inactive, and in that case the component is not running even though this property
            // reports it as enabled.
            return null != ActGroupGrid && ActGroupGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActGroupGrid)
            {
                // Enabling the component does not activate its GameObject. To bring back a grid
                // whose object is inactive, ActGroupGrid_Active must also be set to true.
                ActGroupGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// 活动按钮组
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public void ActGroupGrid_Reposition()
    {
        // Guarded like the properties, so calling this before the grid reference is assigned does
        // nothing, and no null dereference of ActGroupGrid can occur here.
        if (null != ActGroupGrid)
        {
            // Hands off entirely to the grid's own Reposition with no arguments. Any effect on the
            // grid's children comes from that method, not from this wrapper.
            ActGroupGrid.Reposition();
        }
    }
    /// <summary>
    /// 返回游戏活动按钮图标
    /// </summary>
    public bool ActIcon_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // ActIcon has three wrappers: _Active for the object, _enabled for the component and
            // _spriteName for the picture. Each reads or writes one member, independently of the
            // other two.
            return null != ActIcon && ActIcon.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActIcon)
            {
                ActIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 返回游戏活动按钮图标
    /// </summary>
    public bool ActIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The enabled flag and the object's active flag are separate. An icon can read enabled
            // here yet stay unseen because ActIcon_Active is false.
            return null != ActIcon && ActIcon.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActIcon)
            {
                ActIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// 返回游戏活动按钮图标
    /// </summary>
    public string ActIcon_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // When ActIcon is null the getter returns string.Empty instead of throwing, so code
            // that compares sprite names sees a mismatch rather than an exception.
            return null != ActIcon ? ActIcon.spriteName : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActIcon)
            {
                // Writes the name straight to the icon. With ActIcon null, ActIcon_spriteName =
                // "x" is dropped and the next read returns string.Empty, not "x".
                ActIcon.spriteName = value;
            }
        }
    }
    /// <summary>
    /// 活动主界面按钮
    /// </summary>
    public bool ActivityBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Same activeSelf rule as the other _Active getters: a parent being inactive does not
            // change what this returns.
            return null != ActivityBtn && ActivityBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActivityBtn)
            {
                ActivityBtn.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 限时活动提示光圈
    /// </summary>
    public bool ActivityTips_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads activeSelf at call time with no cached copy, so it also reflects changes made
            // directly on the GameObject by other code.
            return null != ActivityTips && ActivityTips.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActivityTips)
            {
                // Showing or hiding the tip here does not affect ActivityBtn; the two are switched
                // by separate calls.
                ActivityTips.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 返回游戏活动按钮标题
    /// </summary>
    public bool ActLabelName_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // ActLabelName has four wrappers: _Active, _enabled, _Text and _MsgId. Each reaches a
            // different member of the same label.
            return null != ActLabelName && ActLabelName.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActLabelName)
            {
                ActLabelName.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 返回游戏活动按钮标题
    /// </summary>
    public bool ActLabelName_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ActLabelName && ActLabelName.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActLabelName)
            {
                // Disabling only the label component leaves its GameObject, and anything else on
                // it, active.
                ActLabelName.enabled = value;
            }
        }
    }
    /// <summary>
    /// 返回游戏活动按钮标题
    /// </summary>
    public string ActLabelName_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Text and MsgId are separate wrappers on the same label. Neither wrapper touches the
            // other member, so this code adds no link between them.
            return null != ActLabelName ? ActLabelName.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActLabelName)
            {
                // With ActLabelName null the assigned text is discarded, and a later read gives
                // string.Empty, not the text written.
                ActLabelName.text = value;
            }
        }
    }
    /// <summary>
    /// 返回游戏活动按钮标题
    /// </summary>
    public int ActLabelName_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // A null label reads as 0, which is also a possible MsgId. A result of 0 therefore
            // does not by itself show whether the label exists.
            return null != ActLabelName ? ActLabelName.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActLabelName)
            {
                // Assigning MsgId on a null label is dropped like every other write here. For
                // example, writing 25 and then reading gives 0.
                ActLabelName.MsgId = value;
            }
        }
    }
    /// <summary>
    /// 活动按钮没有开启时锁显示
    /// </summary>
    public bool ActLock_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reports whether the lock object itself is flagged active. Its parents' state is not
            // included.
            return null != ActLock && ActLock.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActLock)
            {
                // The lock is switched independently of ActBtnObj and ActIcon. Each element has
                // its own wrapper, so callers must set every element they want changed.
                ActLock.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 游戏活动事件出发
    /// </summary>
    public bool ActMonoEvent_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // ActMonoEvent has both an object-level and a component-level wrapper; they read
            // different flags and can disagree.
            return null != ActMonoEvent && ActMonoEvent.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActMonoEvent)
            {
                ActMonoEvent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 游戏活动事件出发
    /// </summary>
    public bool ActMonoEvent_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Setting _enabled to false leaves the GameObject and its other components active,
            // while setting _Active to false deactivates all of them.
            return null != ActMonoEvent && ActMonoEvent.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActMonoEvent)
            {
                // Re-enabling the component has no visible effect while its GameObject is
                // inactive; ActMonoEvent_Active must also be true.
                ActMonoEvent.enabled = value;
            }
        }
    }
    /// <summary>
    /// 动态活动区域标题
    /// </summary>
    public bool ActPanelTitle_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // ActPanelTitle follows the same four-wrapper layout as ActLabelName, each with its
            // own null check.
            return null != ActPanelTitle && ActPanelTitle.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActPanelTitle)
            {
                ActPanelTitle.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 动态活动区域标题
    /// </summary>
    public bool ActPanelTitle_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The component's enabled flag is read alone and can be true while the title's object
            // is inactive.
            return null != ActPanelTitle && ActPanelTitle.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActPanelTitle)
            {
                ActPanelTitle.enabled = value;
            }
        }
    }
    /// <summary>
    /// 动态活动区域标题
    /// </summary>
    public string ActPanelTitle_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // A missing title reads as string.Empty, and writes to a missing title are discarded,
            // so text set before the reference exists is not kept.
            return null != ActPanelTitle ? ActPanelTitle.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActPanelTitle)
            {
                ActPanelTitle.text = value;
            }
        }
    }
    /// <summary>
    /// 动态活动区域标题
    /// </summary>
    public int ActPanelTitle_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reading MsgId before the title reference exists gives 0 rather than an exception.
            return null != ActPanelTitle ? ActPanelTitle.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ActPanelTitle)
            {
                // Only MsgId is written here; the title's text and active state are left as they
                // are.
                ActPanelTitle.MsgId = value;
            }
        }
    }
    /// <summary>
    /// 勋章按钮介绍
    /// </summary>
    public bool badgeBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Returns false when badgeBtn is null, so a caller cannot tell a hidden button from a
            // missing one through this property.
            return null != badgeBtn && badgeBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != badgeBtn)
            {
                badgeBtn.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 通知公告按钮
    /// </summary>
    public bool BillboradBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BillboradBtn && BillboradBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BillboradBtn)
            {
                // SetActive reaches every child of the button's GameObject, so any children under
                // it are shown or hidden together with it.
                BillboradBtn.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 游戏所属分组介绍
    /// </summary>
    public bool BtnGameGroupInfo_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads only the info button's own flag, and never throws when the reference is
            // absent.
            return null != BtnGameGroupInfo && BtnGameGroupInfo.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BtnGameGroupInfo)
            {
                BtnGameGroupInfo.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 新手城跳过按钮
    /// </summary>
    public bool BtnGameGroupScene_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != BtnGameGroupScene && BtnGameGroupScene.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != BtnGameGroupScene)
            {
                // Shown or hidden independently of BtnGameGroupInfo; neither wrapper reads the
                // other's state.
                BtnGameGroupScene.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 倒计时界面
    /// </summary>
    public bool CountDownObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Only the countdown object's own flag is read, so a countdown hidden through an
            // inactive parent still reports true here.
            return null != CountDownObj && CountDownObj.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != CountDownObj)
            {
                // Deactivating the countdown's GameObject also stops every component on it, not
                // just the visible parts.
                CountDownObj.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 对话框_台词
    /// </summary>
    public bool DialogBox_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DialogBox && DialogBox.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DialogBox)
            {
                DialogBox.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 对话框_台词
    /// </summary>
    public bool DialogBox_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads the component flag only. An inactive dialog box can still report true here.
            return null != DialogBox && DialogBox.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DialogBox)
            {
                // Turning DialogBox_enabled off leaves the GameObject active, so its children and
                // other components keep running; DialogBox_Active is the way to hide the whole
                // box.
                DialogBox.enabled = value;
            }
        }
    }
    /// <summary>
    /// 动态活动区域的精灵头像
    /// </summary>
    public bool DialoguePhoto_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DialoguePhoto && DialoguePhoto.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DialoguePhoto)
            {
                DialoguePhoto.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 动态活动区域的精灵头像
    /// </summary>
    public bool DialoguePhoto_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Component flag and object flag are separate for the photo as well; both must be true
            // for it to be active and enabled.
            return null != DialoguePhoto && DialoguePhoto.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DialoguePhoto)
            {
                DialoguePhoto.enabled = value;
            }
        }
    }
    /// <summary>
    /// 动态活动区域的精灵头像
    /// </summary>
    public string DialoguePhoto_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // A null photo reads as string.Empty, the same fallback ActIcon_spriteName uses.
            return null != DialoguePhoto ? DialoguePhoto.spriteName : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != DialoguePhoto)
            {
                // Setting a new sprite name neither activates nor enables the photo. A hidden or
                // disabled photo stays that way until DialoguePhoto_Active or
                // DialoguePhoto_enabled is also set.
                DialoguePhoto.spriteName = value;
            }
        }
    }
    /// <summary>
    /// 获得钻石的火花光效
    /// </summary>
    public bool EndDiamondFirer_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EndDiamondFirer && EndDiamondFirer.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndDiamondFirer)
            {
                // Each effect wrapper changes only its own object. Showing EndDiamondFirer does
                // not touch EndDiamondFireSounder, so the visual and its sound take separate
                // calls.
                EndDiamondFirer.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 获得钻石的火花音效
    /// </summary>
    public bool EndDiamondFireSounder_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EndDiamondFireSounder && EndDiamondFireSounder.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndDiamondFireSounder)
            {
                // Switching the sounder's GameObject also switches every component on it; the
                // _enabled wrapper below changes just one component.
                EndDiamondFireSounder.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 获得钻石的火花音效
    /// </summary>
    public bool EndDiamondFireSounder_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reports the component flag only, independent of whether the sounder's GameObject is
            // active.
            return null != EndDiamondFireSounder && EndDiamondFireSounder.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndDiamondFireSounder)
            {
                EndDiamondFireSounder.enabled = value;
            }
        }
    }
    /// <summary>
    /// 获得金币的火花音效
    /// </summary>
    public bool EndFireSound_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EndFireSound && EndFireSound.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndFireSound)
            {
                // OnEnable-style callbacks run only when an object goes from inactive to active.
                // Setting EndFireSound_Active to true twice therefore does not re-trigger them;
                // the caller must write false before true.
                EndFireSound.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 获得金币的火花音效
    /// </summary>
    public bool EndFireSound_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EndFireSound && EndFireSound.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndFireSound)
            {
                // Disabling this component leaves the GameObject active, so other components on
                // the same object are unaffected.
                EndFireSound.enabled = value;
            }
        }
    }
    /// <summary>
    /// 获得金币的火花光效
    /// </summary>
    public bool EndGoldFirer_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The gold spark and the diamond spark have separate wrappers and can be active at the
            // same time.
            return null != EndGoldFirer && EndGoldFirer.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndGoldFirer)
            {
                EndGoldFirer.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 动态活动获得金币音效
    /// </summary>
    public bool EndGoldFireSound_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EndGoldFireSound && EndGoldFireSound.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndGoldFireSound)
            {
                // Follows the same SetActive rule as the other sound objects: writing a value the
                // object already has changes nothing.
                EndGoldFireSound.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 动态活动获得金币音效
    /// </summary>
    public bool EndGoldFireSound_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != EndGoldFireSound && EndGoldFireSound.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != EndGoldFireSound)
            {
                // A null reference leaves nothing to disable, and the write is dropped without
                // notice.
                EndGoldFireSound.enabled = value;
            }
        }
    }
    /// <summary>
    /// 房间好友按钮
    /// </summary>
    public bool friendBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads the friend button object's own flag at call time.
            return null != friendBtn && friendBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != friendBtn)
            {
                friendBtn.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 房间公會按鈕
    /// </summary>
    public bool guildBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != guildBtn && guildBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != guildBtn)
            {
                // Hiding the guild button does not touch GuildRedTips unless the tip is its child,
                // and even then only the tip's visibility changes, never its activeSelf.
                guildBtn.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 公會申請好友提示
    /// </summary>
    public bool GuildRedTips_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Nothing here derives the red tip from any other state. Its flag changes only when
            // GuildRedTips_Active is written or the object is changed directly.
            return null != GuildRedTips && GuildRedTips.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != GuildRedTips)
            {
                GuildRedTips.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 小助手界面按钮
    /// </summary>
    public bool helpFariyBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Uses the same null guard as every other getter, so it is callable before
            // helpFariyBtn is assigned.
            return null != helpFariyBtn && helpFariyBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != helpFariyBtn)
            {
                helpFariyBtn.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 房间显示所在线路组
    /// </summary>
    public bool LineID_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // LineID, like ActLabelName, has _Active, _enabled, _Text and _MsgId wrappers, each
            // with its own null check.
            return null != LineID && LineID.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != LineID)
            {
                LineID.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// 房间显示所在线路组
    /// </summary>
    public bool LineID_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != LineID && LineID.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != LineID)
            {
                // Disabling the LineID component keeps its GameObject active, so siblings and
                // children are not hidden.
                LineID.enabled = value;
            }
        }
    }
    /// <summary>
    /// 房间显示所在线路组
    /// </summary>
    public string LineID_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // A null LineID reads as string.Empty, so a blank result does not prove that a label
            // exists.
            return null != LineID ? LineID.text : string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != LineID)
            {
                LineID.text = value;
            }
        }
    }
    /// <summary>
    /// 房间显示所在线路组
    /// </summary>
    public int LineID_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Returns 0 when LineID is null, which matches a real MsgId of 0 and cannot be told
            // apart from it here.
            return null != LineID ? LineID.MsgId : 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != LineID)
            {
                // Only the MsgId member is written; the text wrapper above is not updated from it
                // by this code.
                LineID.MsgId = value;
            }
        }
    }
    /// <summary>
    /// 房间邮箱按钮
    /// </summary>
    public bool mailBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reports the mail button object's own flag, or false when mailBtn is null.
            return null != mailBtn && mailBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mailBtn)
            {
                // SetActive is a Unity API call and must be made from Unity's main thread, like
                // every other write in this class that goes through SetActive.
                mailBtn.gameObject.SetActive(value);
            }
        }
    }
}
