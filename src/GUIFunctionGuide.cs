/*
 * Runs the on-screen function-guide overlay: a mask, a pointing hand and an optional tip label
 * placed over one target widget or 3D scene object. Each Update hides everything while a novice
 * guide is playing. Otherwise it picks the UI to search, asks GetCanShowDirect for the first
 * configured step whose target is usable, and stores the result in
 * FunctionGuideMgr.Instance.curShowData, which IsVirtualClick3DObj and OnClickMaskBgCenter read
 * back. ShowGuideObject then measures the target with CalculatePosAndSize and places the widgets
 * through UpdateGuidePos. A click on the mask centre forwards OnForceClick to the target and then
 * notifies the manager.
 */
using System.Collections.Generic;


using System;

using System;
using System.Collections.Generic;
using UnityEngine;

using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIFunctionGuide : GUIBase
{
    /// <summary>
    /// preTime and timer throttle the search in Update: while timer is below preTime, the last
    /// selection is only redrawn.
    /// </summary>
    float preTime = 0f;
    float timer = 0f;

    /// <summary>
    /// Hand local position captured in OnInitMainUI; UpdateGuidePos copies its z into the hand
    /// before choosing the final depth.
    /// </summary>
    Vector3 m_InitHandPos = new Vector3();

    FunctionDirectUIData m_UIData = new FunctionDirectUIData();

    /// <summary>
    /// True only when clickObj is the mask background and the current guide target sits on the
    /// Scene3DUI layer. False when there is no current data or target.
    /// </summary>
    public bool IsVirtualClick3DObj(GameObject clickObj)
    {
        if (null != FunctionGuideMgr.Instance.curShowData && null != FunctionGuideMgr.Instance.curShowData.m_ClickTarget)
        {
            int targetClickObjLayer = FunctionGuideMgr.Instance.curShowData.m_ClickTarget.layer;

            if (null != FunctionGuideMgr.Instance.curShowData && m_UIData.mMaskBg == clickObj)
            {
                return targetClickObjLayer.Equals(GlobalFunction.GetLayer("Scene3DUI"));
            }
        }

        return false;
    }
    public override void OnDestroyUI()
    {
    }

    /// <summary>
    /// Binds the widgets to the loaded UI object and starts with all of them hidden, then remembers
    /// the hand's starting local position.
    /// </summary>
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);

        VisableAllUIWidget(false);

        if (null != m_UIData.mHand)
        {
            m_InitHandPos = m_UIData.mHand.transform.localPosition;
        }
    }

    public override void Update()
    {
        base.Update();

        // A playing novice guide takes priority: the overlay stays hidden and curShowData is left
        // as it was.
        if (NoviceGuideMgr.instance.IsPlayingGuide())
        {
            VisableAllUIWidget(false);

            return;
        }

        // timer grows by frame time; while it is under preTime the previous data is redrawn and no
        // new search runs.
        timer += Time.deltaTime;
        if (timer < preTime)
        {
            ShowGuideObject(FunctionGuideMgr.Instance.curShowData);

            return;
        }

        timer = 0f;

        // The level lookup in GetCanShowDirect needs a controlled player, so nothing is recomputed
        // without one and curShowData keeps its previous value.
        if (null == PlayerControl.GetInstance().ControlPlayer)
        {
            return;
        }

        List<int> curShowUIList = new List<int>();

        // -1 means only the root UI is shown; the main game UI is then tried first, followed by
        // whatever GetCurShowUI returns. Otherwise only the topmost non-root UI is searched.
        // Example: root only gives the list [GAMEMAIN, GetCurShowUI()].
        int curShowUINotContainsRootUI = DynamicUI.GetInstance().GetCurShowUINotContainsRootUI();
        if (-1 == curShowUINotContainsRootUI)
        {
            curShowUINotContainsRootUI = DynamicUI.GetInstance().GetCurShowUI();
            curShowUIList.Add((int)GUIDefines.UI_ASSET_ID.GAMEMAIN);
        }
        curShowUIList.Add(curShowUINotContainsRootUI);

        // Cleared before the search so that a frame with no matching step leaves no stale target
        // behind.
        FunctionGuideMgr.Instance.curShowData = null;

        // The first UI in list order that yields a showable step wins.
        foreach (int curUI in curShowUIList)
        {
            GameObject targetObject = null;
            FunctionDirect curDirect = GetCanShowDirect(curUI, ref targetObject);
            if (null != curDirect)
            {
                FunctionData data = new FunctionData();
                data.startGuideID = curDirect.DirectSetpID;
                data.m_CurDirectStep = curDirect;
                data.m_ClickTarget = targetObject;
                data.uiID = curUI;

                FunctionGuideMgr.Instance.curShowData = data;

                break;
            }
        }

        // Widgets are shown only if a step was found; ShowGuideObject then refines visibility from
        // the target's active state.
        VisableAllUIWidget(null != FunctionGuideMgr.Instance.curShowData);
        ShowGuideObject(FunctionGuideMgr.Instance.curShowData);
    }

    /// <summary>
    /// Loads the steps configured for the player's level and this UI, and returns the first whose
    /// target resolves and is active, on screen and inside its panel's clip area. targetObject
    /// keeps the last resolved target, and the caller uses it only when a step is returned.
    /// </summary>
    FunctionDirect GetCanShowDirect(int curUI,ref GameObject targetObject)
    {
        List<FunctionDirect> cfg = DataLoader.GetInstance().GetFunctionDirectByLevelAndUIID(PlayerControl.GetInstance().ControlPlayer.Level,curUI, -1);

        if (null == cfg || cfg.Count == 0)
        {
            return null;
        }

        for (int i = 0; i < cfg.Count; i++)
        {
            FunctionDirect curDirect = cfg[i];
            if (null == curDirect)
            {
                continue;
            }

            GuiNoviceGuide.GetUITargetObjByName(curDirect.WidgetName, curDirect.BoyItemID, curDirect.GirlItemID, ref targetObject);

            if (null == targetObject)
            {
                continue;
            }

            // All three checks must hold; a target that is hidden, off screen or scrolled out of
            // its panel moves on to the next configured step.
            if (targetObject.activeInHierarchy && CheckObjIsInScreen(targetObject) && CheckObjIsInPanel(targetObject))
            {
                return curDirect;
            }
        }

        return null;
    }

    // 检测目标对象是否在截取范围内
    bool CheckObjIsInPanel(GameObject obj)
    {
        if (null == obj)
        {
            return false;
        }

        // Uses the first UIWidget on the object or its children; with no widget or no panel there
        // is nothing to clip against, so the object counts as inside.
        UIWidget uiWidget = obj.GetComponentInChildren<UIWidget>();
        if (null == uiWidget)
        {
            return true;
        }

        if (null == uiWidget.panel)
        {
            return true;
        }

        // Tests only the object's own world position against the clip area, not its full bounds.
        return uiWidget.panel.IsInClipRange(obj.transform.position);
    }

    // 检测目标对象是否在屏幕可视范围内
    bool CheckObjIsInScreen(GameObject obj)
    {
        if (null == obj)
        {
            return false;
        }

        // Only objects on UI2DLayer are tested; any other layer counts as on screen.
        if (!obj.layer.Equals(GlobalFunction.GetLayer("UI2DLayer")))
        {
            return true;
        }

        // Projected with the 2D UI camera; a point exactly on an edge counts as off screen.
        // Example: on a 1920-wide screen, x = 1920 fails.
        Vector3 screenPos = GlobalScriptInstanceMgr.Instance._UI2DCamera.WorldToScreenPoint(obj.transform.position);
        if (screenPos.x > 0 && screenPos.y > 0 && screenPos.x < Screen.width && screenPos.y < Screen.height)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Toggles the message group, mask and hand together; the top tip is handled separately in
    /// ShowGuideObject and UpdateGuidePos.
    /// </summary>
    public void VisableAllUIWidget(bool isShow)
    {
        m_UIData.mMsgGroup_Active = isShow;
        m_UIData.mMaskBg_Active = isShow;
        m_UIData.mHand_Active = isShow;
    }

    /// <summary>
    /// Hides everything when there is no step. A missing target is looked up again by widget name
    /// and written back into data, so later redraws reuse it.
    /// </summary>
    public void ShowGuideObject(FunctionData data)
    {
        if (null == data || null == data.m_CurDirectStep)
        {
            VisableAllUIWidget(false);

            return;
        }

        if (null == data.m_ClickTarget)
        {
            GuiNoviceGuide.GetUITargetObjByName(data.m_CurDirectStep.WidgetName, data.m_CurDirectStep.BoyItemID, data.m_CurDirectStep.GirlItemID, ref data.m_ClickTarget);

            if (null == data.m_ClickTarget)
            {
                ClientLog.Instance.LogError("this is function guide not find target  targetId : " + data.m_CurDirectStep.DirectSetpID);
                VisableAllUIWidget(false);

                return;
            }
        }

        Vector3 vMaskPos = Vector3.zero;
        Vector3 vMaskSize = Vector3.zero;
        CalculatePosAndSize(data, ref vMaskPos, ref vMaskSize);

        // NoteDirection 0 means no tip; 1 anchors it at the left message position and any other
        // value at the right one.
        bool isTopTip = (0 != data.m_CurDirectStep.NoteDirection);
        bool targetActive = data.m_ClickTarget.activeInHierarchy;
        // An inactive target keeps the data but hides tip, hand and mask.
        m_UIData.mTopTip_Active = isTopTip && targetActive;
        m_UIData.mHand_Active = targetActive;
        m_UIData.mMaskBg_Active = targetActive;

        UpdateGuidePos(data.m_ClickTarget, data.m_CurDirectStep, vMaskPos, vMaskSize, targetActive);

        if (isTopTip)
        {
            m_UIData.mTopTipLabel_Text = data.m_CurDirectStep.NoteMessage;

            if (null != m_UIData.mTopTipBg)
            {
                UILabel label = m_UIData.mTopTipLabel;
                Vector3 curScale = m_UIData.mTopTipBg.transform.localScale;
                // Stretches the tip background vertically to the label's relative text height plus
                // one, times the label's y scale. Example: relative height 2 and label y scale 24
                // give 3 × 24 = 72.
                curScale.y = (label.textRelativeSize.y + 1) * label.cachedTransform.localScale.y;
                m_UIData.mTopTipBg.transform.localScale = curScale;
            }
        }
    }

    /// <summary>
    /// Returns the eight world-space corners of the collider box: indices 0-3 form the bottom face
    /// (y at -size/2) and 4-7 the top face, each face ordered +x+z, -x+z, -x-z, +x-z. Null when the
    /// collider or its transform is missing.
    /// </summary>
    Vector3[] GetBoxColliderVertexPositions(BoxCollider boxcollider)
    {
        if (null == boxcollider || null == boxcollider.transform)
        {
            return null;
        }

        var vertices = new Vector3[8];
        vertices[0] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(boxcollider.size.x, -boxcollider.size.y, boxcollider.size.z) * 0.5f);

        vertices[1] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(-boxcollider.size.x, -boxcollider.size.y, boxcollider.size.z) * 0.5f);
        vertices[2] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(-boxcollider.size.x, -boxcollider.size.y, -boxcollider.size.z) * 0.5f);
        vertices[3] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(boxcollider.size.x, -boxcollider.size.y, -boxcollider.size.z) * 0.5f);
        vertices[4] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(boxcollider.size.x, boxcollider.size.y, boxcollider.size.z) * 0.5f);

        vertices[5] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(-boxcollider.size.x, boxcollider.size.y, boxcollider.size.z) * 0.5f);
        vertices[6] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(-boxcollider.size.x, boxcollider.size.y, -boxcollider.size.z) * 0.5f);
        vertices[7] = boxcollider.transform.TransformPoint(boxcollider.center + new Vector3(boxcollider.size.x, boxcollider.size.y, -boxcollider.size.z) * 0.5f);

        return vertices;
    }

    /// <summary>
    /// For Scene3DUI targets the collider corners are turned into an NGUI size and centre by
    /// GetNGUISizeFromScenePosition; without a BoxCollider both stay zero. For other targets the
    /// widget bounds and the largest collider bounds are merged into one box.
    /// </summary>
    private void CalculatePosAndSize(FunctionData data, ref Vector3 vMaskPos, ref Vector3 vMaskSize)
    {
        vMaskPos = Vector3.zero;
        vMaskSize = Vector3.zero;

        Bounds objBounds = new Bounds();
        Bounds objBounds2 = new Bounds();
        if (data.m_ClickTarget.layer == GlobalFunction.GetLayer("Scene3DUI"))
        {
            BoxCollider boxCollider = data.m_ClickTarget.GetComponent<BoxCollider>();
            if (null != boxCollider)
            {
                data.m_SceneObjectBox = boxCollider;

                Vector3[] vertices = GetBoxColliderVertexPositions(boxCollider);

                Vector3 newcenter = Vector3.zero;

                vMaskSize = GlobalFunction.GetNGUISizeFromScenePosition(vertices, ref newcenter, true);
                vMaskPos = newcenter;
            }

            return;
        }

        objBounds = NGUIMath.CalculateAbsoluteWidgetBounds(data.m_ClickTarget.transform, typeof(UILabel));
        objBounds2 = GlobalFunction.CalculateBoxColliderMaxSize(data.m_ClickTarget.transform);

        // Union of both boxes: a Bounds starting at vMin with zero size, grown to include vMax.
        // Example: mins (0,0) and (-1,1) with maxes (2,2) and (1,3) give min (-1,0), max (2,3),
        // size (3,3).
        Vector3 vMin = Vector3.Min(objBounds.min, objBounds2.min);
        Vector3 vMax = Vector3.Max(objBounds.max, objBounds2.max);
        objBounds2 = new Bounds(vMin, Vector3.zero);
        objBounds2.Encapsulate(vMax);

        vMaskSize = objBounds2.size;

        // World size is divided by the UI root scale to get local units; z is set to 1 since this
        // size becomes the mask's localScale. Example: width 0.5 at root scale 0.0025 gives 200.
        UIRoot root = GlobalScriptInstanceMgr.Instance._UIRoot;
        if (null != root)
        {
            Vector3 scal = root.transform.localScale;
            vMaskSize.Set(vMaskSize.x / scal.x, vMaskSize.y / scal.y, 1.0f);
        }

        // World-space centre; UpdateGuidePos assigns it to world positions.
        vMaskPos = objBounds2.center;
    }

    /// <summary>
    /// Matches this UI's z to the shown UI, then moves and scales the mask to the target box. It
    /// puts the hand on the box centre at a depth that depends on the target's layer, and finally
    /// aligns the mask and tip depth with the hand.
    /// </summary>
    private void UpdateGuidePos(GameObject target, FunctionDirect pGuideInfo, Vector3 vPos, Vector3 vSize, bool bTargetActive = true)
    {
        if (null == pGuideInfo)
        {
            return;
        }

        int curUIID = DynamicUI.GetInstance().GetCurShowUI();
        GUIBase uiBase = DynamicUI.GetInstance().GetUIBase((GUIDefines.UI_ASSET_ID)curUIID);

        if (null != uiBase)
        {
            if (null != uiBase.GetUIObject())
            {
                // Only z is copied from the shown UI, so the overlay shares its depth while
                // keeping its own x and y.
                Vector3 uiLocalPos = m_UIObject.transform.localPosition;
                Vector3 uiPos = uiBase.GetUIObject().transform.localPosition;
                uiLocalPos.z = uiPos.z;
                m_UIObject.transform.localPosition = uiLocalPos;
            }
        }

        if (null != m_UIData.mMaskBg)
        {
            Transform bg = m_UIData.mMaskBg.transform;
            // The mask keeps its own world z; only x and y follow the target box.
            Vector3 v = new Vector3(vPos.x, vPos.y, bg.position.z);
            bg.position = v;

            bg.localScale = vSize;
        }

        {
            m_UIData.mHand_Active = bTargetActive;
            // The hand is first placed on the target to record its local z in srcHandPos, then
            // moved to the box centre.
            m_UIData.mHand.transform.position = target.transform.position;
            Vector3 srcHandPos = m_UIData.mHand.transform.localPosition;

            m_UIData.mHand.transform.position = vPos;
            vPos = m_UIData.mHand.transform.localPosition;
            vPos.z = m_InitHandPos.z;
            m_UIData.mHand.transform.localPosition = vPos;

            // 2D targets put the hand 320 below the local z it had on the target (target z 0 gives
            // -320); Scene3DUI targets use a fixed z of 6000.
            if (target.layer != GlobalFunction.GetLayer("Scene3DUI"))
            {
                vPos.z = srcHandPos.z - 320;
                m_UIData.mHand.transform.localPosition = vPos;
            }
            else
            {
                vPos.z = 6000f;
                m_UIData.mHand.transform.localPosition = vPos;
            }
        }

        // The mask takes the hand's final local z so both sit at the same depth.
        Vector3 maskLocalPos = m_UIData.mMaskBg.transform.localPosition;
        maskLocalPos.z = m_UIData.mHand.transform.localPosition.z;
        m_UIData.mMaskBg.transform.localPosition = maskLocalPos;

        if (pGuideInfo.NoteDirection != 0 && null != m_UIData.mTopTip)
        {
            Transform pNoteTips = m_UIData.mTopTip.transform;

            Vector3 vPosition = Vector3.zero;
            if (null != m_UIData.mHandLeftMsgPos && null != m_UIData.mHandRightMsgPos)
            {
                // If either anchor is missing, x and y of the tip stay at the world origin.
                vPosition = pGuideInfo.NoteDirection == 1 ? m_UIData.mHandLeftMsgPos.transform.position : m_UIData.mHandRightMsgPos.transform.position;
            }
            m_UIData.mTopTip_Active = bTargetActive;
            vPosition.z = pNoteTips.position.z;
            pNoteTips.position = vPosition;

            Vector3 localPosition;
            // Per-step offsets are added in local units after anchoring. Example: correction (10,
            // -5) moves the tip from (100, 50) to (110, 45).
            if (0 != pGuideInfo.NoteMessageCorrectionX || 0 != pGuideInfo.NoteMessageCorrectionY)
            {
                localPosition = pNoteTips.localPosition;
                localPosition.x = localPosition.x + pGuideInfo.NoteMessageCorrectionX;
                localPosition.y = localPosition.y + pGuideInfo.NoteMessageCorrectionY;
                pNoteTips.localPosition = localPosition;
            }

            // The tip finally takes the hand's local z.
            localPosition = pNoteTips.localPosition;
            Vector3 pHandPos = m_UIData.mHand.transform.localPosition;
            localPosition.z = pHandPos.z;
            pNoteTips.localPosition = localPosition;
        }
    }

    /// <summary>
    /// Bound by the name string in the attribute. With no current data, or with a missing or
    /// inactive target, the details are logged and the click goes nowhere; otherwise the target
    /// receives OnForceClick (no receiver required) before the manager's OnClick runs.
    /// </summary>
    [MonoToScriptFunAttribute("GUIFunctionGuide.OnClickMaskBgCenter")]
    void OnClickMaskBgCenter(MonoToScriptBase MonoParam)
    {
        FunctionData cur = FunctionGuideMgr.Instance.curShowData;
        if (null == cur || null == cur.m_ClickTarget || !cur.m_ClickTarget.activeInHierarchy)
        {
            ClientLog.Instance.LogErrorEx("this is function guide null data:     数据体：" + (null == cur));
            if (null != cur)
            {
                if (null != cur.m_CurDirectStep)
                {
                    ClientLog.Instance.LogErrorEx("this is function guide null data:   data is :" + cur.m_CurDirectStep.NoteDirection);
                }
                ClientLog.Instance.LogErrorEx("this is function guide null data:     点击目标：" + (null == cur.m_ClickTarget));
            }

            return;
        }

        cur.m_ClickTarget.SendMessage("OnForceClick", SendMessageOptions.DontRequireReceiver);

        FunctionGuideMgr.Instance.OnClick();

        return;
    }
}
