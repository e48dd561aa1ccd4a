/*
 * A tab button that, when clicked, asks the nearest parent UITabCrtl to select it.
 * OnSelectedState, OnNormalState and OnDisableState record the new state in nowState and pass it
 * to the child UIStateContents and TabEffectBase components that RefreshChild collected. In play
 * mode they also show or hide VisableTarget and rescale ScaleTarget relative to the scale recorded
 * in Awake. The Disable state sticks: selected and normal calls are ignored until
 * OnDisableState(false) is called. Clicks are throttled by a time window and can be dropped after
 * a drag.
 */
using System.Collections.Generic;
using UnityEngine;

public class UITabcrtlContents : MonoBehaviour
{
    private UITabCrtl m_TabCrtl;
    private UIButtonMessage m_BtnMsg;
    /// <summary>
    /// Filled by RefreshChild. Each entry gets a select or deselect notification carrying this
    /// GameObject.
    /// </summary>
    private List<TabEffectBase> m_listEffectBase = new List<TabEffectBase>();
    private List<UIStateContents> m_listChildStates = new List<UIStateContents>();
    private UIStateContents.State nowState;
    public bool DefaultDisable;
    public int DisableMsgId;
    public int MaxChildLevel;
    public bool SelfLevelIsChild;
    public bool NoSendClickAfterDrag;
    [HideInInspector]
    public bool isForceClick;
    public float NormalScale;
    public float SelectedScale;
    public GameObject ScaleTarget;
    public GameObject VisableTarget;
    [HideInInspector]
    public CtrlObjShowCondition targetShowCondition;
    /// <summary>
    /// Selected and normal scales multiply this Awake-time value, so repeated state changes never
    /// compound.
    /// </summary>
    private Vector3 OldScale;
    public float ClickLimitTime;
    private float m_fClickLimitTime;
    /// <summary>
    /// Time.time before which further clicks are ignored.
    /// </summary>
    private float m_fLastClickTime;
    private bool m_IsDisable;
    /// <summary>
    /// Set by OnDrag and cleared when a new press begins, so it reflects only the current press.
    /// </summary>
    private bool mThisTimeDrag;

    private void Awake()
    {
        if (null == ScaleTarget)
        {
            // Because of this default, the else branches that scale this object run only if
            // ScaleTarget is later set to null or destroyed.
            ScaleTarget = base.gameObject;
        }
        if (null != VisableTarget)
        {
            VisableTarget.SetActive(false);
        }
        if (null == m_BtnMsg)
        {
            m_BtnMsg = base.gameObject.GetComponent<UIButtonMessage>();
        }
        // Read from this object even when ScaleTarget is a different object.
        OldScale = base.gameObject.transform.localScale;
        RefreshChild();
    }

    private void Start()
    {
        // A negative ClickLimitTime selects the default. Zero turns throttling off, because
        // OnClick only throttles when the limit is greater than 0.
        m_fClickLimitTime = ((!(ClickLimitTime < 0f)) ? ClickLimitTime : CommonHeader.DEFAULT_CLICK_LIMIT_TIME);
        m_fLastClickTime = 0f;
        // Rebuilt again after every object's Awake has run, so the lists match the hierarchy at
        // that point.
        RefreshChild();
        if (DefaultDisable)
        {
            // Runs after the lists are built, so the disable also reaches the children.
            OnDisableState(true);
        }
    }

    public bool IsDisable
    {
        get
        {
            return m_IsDisable;
        }
        set
        {
            m_IsDisable = value;
        }
    }

    public UIStateContents.State NowState
    {
        get
        {
            return nowState;
        }
    }

    /// <summary>
    /// With SelfLevelIsChild, the search starts at the parent and goes one level deeper, which
    /// keeps the same depth below this object. Only the other branch adds this object's own
    /// components explicitly.
    /// </summary>
    public void RefreshChild()
    {
        m_listEffectBase.Clear();
        m_listChildStates.Clear();
        m_TabCrtl = NGUITools.FindInParents<UITabCrtl>(base.gameObject);
        if (SelfLevelIsChild && null != base.transform.parent)
        {
            m_listEffectBase = NGUITools.FindSpecifiedLevelChildComponents<TabEffectBase>(base.transform.parent.gameObject, MaxChildLevel + 1);
            m_listChildStates = NGUITools.FindSpecifiedLevelChildComponents<UIStateContents>(base.transform.parent.gameObject, MaxChildLevel + 1);
            return;
        }
        m_listEffectBase = NGUITools.FindSpecifiedLevelChildComponents<TabEffectBase>(base.gameObject, MaxChildLevel);
        m_listChildStates = NGUITools.FindSpecifiedLevelChildComponents<UIStateContents>(base.gameObject, MaxChildLevel);
        TabEffectBase component = GetComponent<TabEffectBase>();
        if (null != component)
        {
            m_listEffectBase.Add(component);
        }
        UIStateContents component2 = GetComponent<UIStateContents>();
        if (null != component2)
        {
            m_listChildStates.Add(component2);
        }
    }

    public void CheckDuplicateTabEffect(ref List<TabEffectBase> ParentEffectList)
    {
        if (ParentEffectList == null || ParentEffectList.Count < 1)
        {
            return;
        }
        // Iterates backwards so that RemoveAt doesn't shift entries that have not been checked
        // yet.
        for (int num = ParentEffectList.Count - 1; num >= 0; num--)
        {
            if (m_listEffectBase.Contains(ParentEffectList[num]))
            {
                ParentEffectList.RemoveAt(num);
            }
        }
    }

    /// <summary>
    /// The throttle runs first, so a click on a disabled tab still uses up the window. isForceClick
    /// skips the throttle and the drag check but not the disabled check. Example: with a 0.5 limit,
    /// a click at t=10 sets the window end to 10.5. A click at 10.3 is ignored, and one at 10.6 is
    /// accepted.
    /// </summary>
    private void OnClick()
    {
        if (!isForceClick && m_fClickLimitTime > 0f)
        {
            if (m_fLastClickTime > Time.time)
            {
                return;
            }
            m_fLastClickTime = Time.time + m_fClickLimitTime;
        }
        if (nowState == UIStateContents.State.Disable)
        {
            // A DisableMsgId of 0 means no tip is shown.
            if (DisableMsgId != 0)
            {
                MessageBox.Instance.CreateTipIdBox(DisableMsgId, 2f);
            }
            return;
        }
        if (!isForceClick && NoSendClickAfterDrag && mThisTimeDrag)
        {
            return;
        }
        if (!(null == m_TabCrtl))
        {
            m_TabCrtl.Select(this);
        }
    }

    private void OnPress(bool isPressed)
    {
        if (isPressed)
        {
            mThisTimeDrag = false;
        }
    }

    private void OnDrag(Vector2 delta)
    {
        mThisTimeDrag = true;
    }

    public void OnSelectedState()
    {
        if (nowState == UIStateContents.State.Disable)
        {
            return;
        }
        nowState = UIStateContents.State.Selected;
        if (null != m_BtnMsg)
        {
            m_BtnMsg.enabled = true;
        }
        // Children marked manualControl are skipped and manage their own state.
        for (int i = 0; i < m_listChildStates.Count; i++)
        {
            if (null != m_listChildStates[i] && !m_listChildStates[i].manualControl)
            {
                m_listChildStates[i].OnSelectedState();
            }
        }
        for (int j = 0; j < m_listEffectBase.Count; j++)
        {
            if (null != m_listEffectBase[j])
            {
                m_listEffectBase[j].OnSelectTabButton(base.gameObject);
            }
        }
        // Outside play mode, only the state, children and effects are updated. Visibility and
        // scale are left as they are.
        if (!Application.isPlaying)
        {
            return;
        }
        if (null != VisableTarget)
        {
            // With no condition, the target is always shown. A condition that returns false leaves
            // the target's active state unchanged.
            if (targetShowCondition == null)
            {
                VisableTarget.SetActive(true);
            }
            else if (targetShowCondition(this))
            {
                VisableTarget.SetActive(true);
            }
        }
        if (null != ScaleTarget)
        {
            // Example: OldScale (1,1,1) with SelectedScale 1.2 gives (1.2,1.2,1.2).
            ScaleTarget.transform.localScale = new Vector3(OldScale.x * SelectedScale, OldScale.y * SelectedScale, OldScale.z * SelectedScale);
        }
        else
        {
            base.gameObject.transform.localScale = new Vector3(OldScale.x * SelectedScale, OldScale.y * SelectedScale, OldScale.z * SelectedScale);
        }
    }

    public void OnNormalState()
    {
        if (nowState == UIStateContents.State.Disable)
        {
            return;
        }
        nowState = UIStateContents.State.Normal;
        if (null != m_BtnMsg)
        {
            m_BtnMsg.enabled = true;
        }
        for (int i = 0; i < m_listChildStates.Count; i++)
        {
            if (null != m_listChildStates[i] && !m_listChildStates[i].manualControl)
            {
                m_listChildStates[i].OnNormalState();
            }
        }
        for (int j = 0; j < m_listEffectBase.Count; j++)
        {
            if (null != m_listEffectBase[j])
            {
                m_listEffectBase[j].OnDeselectTabButton(base.gameObject);
            }
        }
        if (!Application.isPlaying)
        {
            return;
        }
        if (null != VisableTarget)
        {
            // Hidden unconditionally; the show condition only applies when selecting.
            VisableTarget.SetActive(false);
        }
        if (null != ScaleTarget)
        {
            ScaleTarget.transform.localScale = new Vector3(OldScale.x * NormalScale, OldScale.y * NormalScale, OldScale.z * NormalScale);
        }
        else
        {
            base.gameObject.transform.localScale = new Vector3(OldScale.x * NormalScale, OldScale.y * NormalScale, OldScale.z * NormalScale);
        }
    }

    /// <summary>
    /// Re-enabling moves the tab to Normal only if it was disabled, and it doesn't notify the
    /// effects or apply NormalScale. Children that are already Selected are left alone when
    /// re-enabling but are disabled regardless when disabling.
    /// </summary>
    public void OnDisableState(bool bDisable)
    {
        if (bDisable)
        {
            nowState = UIStateContents.State.Disable;
        }
        else if (nowState == UIStateContents.State.Disable)
        {
            nowState = UIStateContents.State.Normal;
        }
        for (int i = 0; i < m_listChildStates.Count; i++)
        {
            if (null != m_listChildStates[i] && !m_listChildStates[i].manualControl && (m_listChildStates[i].NowState != UIStateContents.State.Selected || bDisable))
            {
                m_listChildStates[i].OnDisableState(bDisable);
            }
        }
        if (null != m_BtnMsg)
        {
            m_BtnMsg.enabled = !bDisable;
        }
        if (!Application.isPlaying)
        {
            return;
        }
        if (null != VisableTarget)
        {
            VisableTarget.SetActive(false);
        }
        // Restores the Awake scale on this object itself, not on ScaleTarget.
        base.gameObject.transform.localScale = new Vector3(OldScale.x, OldScale.y, OldScale.z);
    }

    /// <summary>
    /// Called by OnSelectedState to decide whether VisableTarget is shown.
    /// </summary>
    public delegate bool CtrlObjShowCondition(UITabcrtlContents tabCont);
}
