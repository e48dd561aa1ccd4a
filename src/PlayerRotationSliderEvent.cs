/*
 * Handles press and drag on this widget in two modes, chosen each frame by
 * TouchBodyMgr.isTouchState. Outside touch state, horizontal drag rotates player about the Y axis,
 * or PlayerControl's ControlPlayer when player is null and fallback is enabled. In touch state,
 * OnPress and Update track drag distance and hold time. SendTouchBodyEvent reports body-touch
 * start, timeout, release and force touch by filling the PlayerBodyTouchCtrl on this object and
 * firing TouchBody_PlayerBodyTouch. OnPress(true) resets the per-press state that Update then
 * reads, and OnPress(false) clears the drag flags.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class PlayerRotationSliderEvent : MonoBehaviour
{
    private PlayerControl m_PlayerControl;
    private bool m_bPress;
    private Vector2 m_PressPos;
    private Vector3 m_v3Axis;
    public DancePlayer player;
    /// <summary>
    /// Both accumulated axes of dragDelta must reach this value before a press counts as a
    /// body-stroke drag.
    /// </summary>
    public float clickThreshold;    //拖拽判定距离
    public float m_rotateSpeed;     // 旋转速度
    private Vector2 dragDelta;      //长按时的拖拽距离
    private float m_holdingTime;    //长按的计时器
    /// <summary>
    /// Hold limit for a drag stroke, compared with m_holdingTime in Update.
    /// </summary>
    private float m_touchBodyMaxTime;
    private bool m_isStartDragTouch = false;        //是否开始拖拽摸摸
    private bool m_dragTouchTimeOut = false;        //拖拽摸摸结束
    private bool m_is3DTouch = false;
    private bool m_fallbackToSelfModel = false;
    private BoxCollider m_collider;

    private bool supportsForceTouch;
    /// <summary>
    /// fingerId of the first touch at press time, polled for force while the press lasts.
    /// </summary>
    private int touchId;
    private bool mForceTouch = false;

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Start()
    {
        supportsForceTouch = ForceTouchPlugin.SupportsForceTouch();
        m_PlayerControl = PlayerControl.GetInstance();
        m_v3Axis = new Vector3(0, 1, 0);

        m_collider = gameObject.GetComponent<BoxCollider>();
        if (m_collider != null)
            m_collider.isTrigger = true;

        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (cfg != null)
        {
            // Divided by 1000 because it is compared with m_holdingTime, a sum of Time.deltaTime
            // seconds; without config the limit stays 0, so the first qualifying frame already
            // times out.
            m_touchBodyMaxTime = cfg.TouchCfg.SlideTimeMax / 1000;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update()
    {
        float offsetValue;  // 与上一次坐标偏差值

        if (m_bPress)
        {
			// Force is checked at most once per press: mForceTouch latches after the first reading
			// above half of maxforce, e.g. force 3.5 with maxforce 6.0 triggers because 3.5 > 3.0.
			if (supportsForceTouch && mForceTouch == false && touchId != -1) {
                NativeTouchExtraData extraData = ForceTouchPlugin.GetTouchExtraData(touchId);
                ClientLog.Instance.LogEx("3DTouch----force:" + extraData.force + "maxforce:" + extraData.maxforce);
                if (extraData.force > extraData.maxforce * 0.5f)
                {
                    mForceTouch = true;
                    OnForceTouch();
                }
            }

            // Offsets are measured from m_PressPos. In touch state it stays at the press point, so
            // dragDelta adds the full distance from there every frame; a finger held 10 px right
            // for three frames gives dragDelta.x = 30.
            offsetValue = Input.mousePosition.x - m_PressPos.x;
            float offsetValueY = Input.mousePosition.y - m_PressPos.y;
            dragDelta.x += Mathf.Abs(offsetValue);
            dragDelta.y += Mathf.Abs(offsetValueY);
            if (TouchBodyMgr.GetInstance().isTouchState)
            {
                // Hold time grows only on frames where the object is a body part, both axes have
                // passed the threshold and no timeout has been sent yet.
                if (isTouchBody() && isPressMove() && !m_dragTouchTimeOut)
                {
                    m_holdingTime += Time.deltaTime;
                    // At the limit one timeout event goes out and the latch blocks further events
                    // until release; before that, only the first qualifying frame sends the
                    // drag-start event.
                    if (m_holdingTime >= m_touchBodyMaxTime)
                    {
                        m_dragTouchTimeOut = true;
                        SendTouchBodyEvent(true, true, true, m_is3DTouch);
                    }
                    else
                    {
                        if (m_isStartDragTouch == false)
                        {
                            m_isStartDragTouch = true;
                            SendTouchBodyEvent(true, false, true, m_is3DTouch);
                        }
                    }
                }
            }
            else
            {
                if (null != player)
                {
                    // Rotation is the horizontal offset times frame time times m_rotateSpeed, and
                    // a zero offset skips Rotate. Resetting m_PressPos afterwards makes the next
                    // offset a per-frame delta.
                    if (offsetValue > 0)
                    {
                        player.gameObject.transform.Rotate(m_v3Axis, offsetValue * Time.deltaTime * m_rotateSpeed);
                    }
                    else if (offsetValue < 0)
                    {
                        player.gameObject.transform.Rotate(m_v3Axis, offsetValue * Time.deltaTime * m_rotateSpeed);
                    }
                    m_PressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
                }else if (null != m_PlayerControl.ControlPlayer )
                {
                    // The controlled player is rotated only after SetFallbackToSelf(true);
                    // otherwise a drag does nothing while player is null.
                    if (m_fallbackToSelfModel)
                    {
                        if (offsetValue > 0)
                        {
                            m_PlayerControl.ControlPlayer.gameObject.transform.Rotate(m_v3Axis, offsetValue * Time.deltaTime * m_rotateSpeed);
                        }
                        else if (offsetValue < 0)
                        {
                            m_PlayerControl.ControlPlayer.gameObject.transform.Rotate(m_v3Axis, offsetValue * Time.deltaTime * m_rotateSpeed);
                        }
                        m_PressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
                    }
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnPress(bool bPress)
    {
        m_bPress = bPress;

        if (bPress)
        {
            // Per-press state is reset here because Update accumulates into it; the touch id and
            // force latch are refreshed only when a touch exists.
            m_holdingTime = 0;
            dragDelta = Vector2.zero;
            m_PressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			if (Input.touchCount > 0) {
				touchId = Input.touches [0].fingerId;
				mForceTouch = false;
            }
        }
        else
        {
            // On release a tap or unfinished drag is reported with isPress false; nothing is sent
            // if a force touch was already handled or the timeout event already went out.
            if (!mForceTouch && TouchBodyMgr.GetInstance().isTouchState)
            {
                if (false == m_dragTouchTimeOut)
                {
                    SendTouchBodyEvent(m_isStartDragTouch, m_dragTouchTimeOut, false, false);
                }
                
            }
            //标记为false
            m_dragTouchTimeOut = false;
            m_isStartDragTouch = false;
        }
    }

    /// <summary>
    /// Reports a force press as a non-press event with is3DTouch set, unless the drag already timed
    /// out; OnPress(false) then stays silent because mForceTouch is set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnForceTouch()
    {
        ClientLog.Instance.LogEx("3DTouch----OnForceTouch");
        if (TouchBodyMgr.GetInstance().isTouchState && false == m_dragTouchTimeOut)
        {
            SendTouchBodyEvent(m_isStartDragTouch, m_dragTouchTimeOut, false, true);
        }
    }

    /// <summary>
    /// Among all UI camera hits under the pointer that carry PlayerBodyTouchCtrl, picks the one
    /// whose transform has the smallest z and fires TouchBody_PlayerBodyTouch with it; no event is
    /// fired if none qualifies.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CastBodyTouch()
    {
        List<RaycastHit> hitList = UICamera.RaycastAll(Input.mousePosition);
        if (hitList != null)
        {
            float zCoord = float.MaxValue;
            PlayerBodyTouchCtrl bodyTouchCtrl = null;
            for (int i = 0; i < hitList.Count; ++i)
            {
                RaycastHit hitInfo = hitList[i];
                if (null == hitInfo.transform)
                    continue;
                Vector3 postion = hitInfo.transform.position;
                if (postion.z >= zCoord)
                    continue;
                PlayerBodyTouchCtrl bodyTouch = hitInfo.transform.GetComponent<PlayerBodyTouchCtrl>();
                if (null == bodyTouch)
                    continue;
                zCoord = postion.z;
                bodyTouchCtrl = bodyTouch;
            }
            if (null != bodyTouchCtrl)
                EventMgr.Instance.FireEvent(EEventType.TouchBody_PlayerBodyTouch, bodyTouchCtrl);
        }
    }

    #region 抬手时候，要发出摸摸结束事件，没摸摸的手要发出拖拽摸摸结束事件
    /// <summary>
    /// 对点下和松手的状态发事件
    /// isDragTouch：触发的是否摸摸
    /// dragTimeOut：拖拽摸摸是否已超时
    /// isPress：是否按压
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SendTouchBodyEvent(bool isDragTouch, bool dragTimeOut, bool isPress, bool is3DTouch)
    {
        // Uses the PlayerBodyTouchCtrl on this same object; without one, no event is fired.
        PlayerBodyTouchCtrl bodyTouchCtrl = gameObject.GetComponent<PlayerBodyTouchCtrl>();
        if (bodyTouchCtrl == null)
            return;
        // Flags are written into that component before firing, so listeners read them from the
        // event argument.
        bodyTouchCtrl.dragTimeOut = dragTimeOut;
        bodyTouchCtrl.isPress = isPress;
        bodyTouchCtrl.is3DTouch = is3DTouch;
        //拖拽的统一使用4作为拖拽的值
        bodyTouchCtrl.touchPartId = !isDragTouch ? bodyTouchCtrl.bodyPartId : 4;
        bodyTouchCtrl.isDragTouch = isDragTouch;
        EventMgr.Instance.FireEvent(EEventType.TouchBody_PlayerBodyTouch, bodyTouchCtrl);
    }
    #endregion

    /// <summary>
    /// 长按的时候，滑动屏体一个点被认为是触摸的判定值
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool isPressMove()
    {
        // Both axes must reach the threshold: with clickThreshold 10, dragDelta (50, 0) from a
        // purely horizontal drag returns false.
        return dragDelta.x >= clickThreshold && dragDelta.y >= clickThreshold;
    }

    /// <summary>
    /// 是否摸到身体
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool isTouchBody()
    {
        // Body-part objects are recognised only by this name prefix.
        string goName = gameObject.name.ToLower();
        return goName.StartsWith(PlayerAvatarBodyCtrl.touchCheck);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetFallbackToSelf(bool state)
    {
        // Read only in Update, for the rotation case when player is null.
        m_fallbackToSelfModel = state;
    }
}
