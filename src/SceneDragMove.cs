/*
 * Drags the main camera sideways by touch or mouse, or drags this object if there is no main
 * camera. A drag either moves it along X or turns it around the up axis, clamped to a range picked
 * from the screen's aspect ratio. Start picks the transform and the range, loads the gravity
 * settings and finds or creates the rotation center point, so it must run before Update. Each
 * Update reads the pointer and keeps a per-frame horizontal delta while pressed, then applies the
 * drag. It then turns the camera around the center point toward an angle taken from the device's
 * tilt.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SceneDragMove : MonoBehaviour
{
    /// <summary>
    /// Each range holds the minimum and maximum X position in Move mode, or the yaw in degrees in
    /// Rotate mode. The gravity rotation also uses the chosen range as its X position bounds.
    /// </summary>
    public Vector2 Range3_2 = new Vector2(-17, 7);
    public Vector2 Range4_3 = new Vector2(-15, 15);
    public Vector2 Range16_9 = new Vector2(-18, 18);
    public Vector2 Range16_10 = new Vector2(-20, 20);
    public Vector2 Range16_96 = new Vector2(-10, 10);

    public enum DragMoveType
    {
        Move,
        Rotate,
    }

    public float Speed = 1.0f;
    public DragMoveType DragType = DragMoveType.Move;

    /// <summary>
    /// This is the last pointer X. It is updated every frame while pressed, so mDeltaPos holds one
    /// frame's movement in pixels.
    /// </summary>
    private float mPressPosX = 0.0f;
    private float mDeltaPos = 0.0f;
    private bool mPressed = false;
    private float mMinValue;
    private float mMaxValue;
    /// <summary>
    /// The up axis. Rotate uses it in local space for the drag rotation, and RotateAround uses it
    /// in world space for the gravity rotation.
    /// </summary>
    private Vector3 mAxis = Vector3.up;
    private int mUI2DLayer;
    private RaycastHit mHit;
    private Transform mCachedTransform = null;

    /// <summary>
    /// Aspect ratios in the same order as the ranges: 3:2, 4:3, 16:9, 16:10 (1.6) and 16:9.6.
    /// </summary>
    private float[] ScreenRates = new float[5] { 1.5f, 1.333333f, 1.777777f, 1.6f, 1.666666f };
    private Vector3 mCameraPosRang;

    private void Start()
    {
        // Falls back to this object's own transform when there is no main camera.
        if (null == Camera.main)
        {
            mCachedTransform = transform;
        }
        else
        {
            mCachedTransform = Camera.main.transform;
        }
        Vector3 euler = mCachedTransform.rotation.eulerAngles;

        mUI2DLayer = GlobalFunction.GetLayer("UI2DLayer");

        // For example, a 1920x1080 screen gives 1.777, which is closest to index 2, so the range
        // becomes Range16_9 (-18, 18).
        float curScreenRate = Screen.width / (float)Screen.height;
        // The large starting offset makes the first ratio always win. Because the test is a strict
        // less-than, a tie keeps the earlier index.
        float miniRateOffset = 10000f;
        int nearestIndex = 0;
        for (int i = 0; i < 5; ++i)
        {
            float ratioOffset = Mathf.Abs(ScreenRates[i] - curScreenRate);
            if (ratioOffset < miniRateOffset)
            {
                miniRateOffset = ratioOffset;
                nearestIndex = i;
            }
        }

        Vector2 adaptAngleRange = Range16_9;
        if (nearestIndex == 0)
        {
            adaptAngleRange = Range3_2;
        }
        else if(nearestIndex == 1)
        {
            adaptAngleRange = Range4_3;
        }
        else if (nearestIndex == 2)
        {
            adaptAngleRange = Range16_9;
        }
        else if (nearestIndex == 3)
        {
            adaptAngleRange = Range16_10;
        }
        else if(nearestIndex == 4)
        {
            adaptAngleRange = Range16_96;
        }
        mMinValue = adaptAngleRange.x;
        mMaxValue = adaptAngleRange.y;

        mCameraPosRang = mCachedTransform.position;

        // The config values replace the gravity defaults below only when the config and its
        // gravity section exist.
        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (cfg != null && cfg.MapGravityCfg != null)
        {
            m_RotaRangeLeft = cfg.MapGravityCfg.MapGravityAngleLeft;
            m_RotaRangeRight = cfg.MapGravityCfg.MapGravityAngleRight;
            // The speed becomes a per-second share of the gap that closes in UpdateCameraAngle.
            // For example, a speed of 100 gives 10, which is a share of 0.16 at 0.016 s per frame.
            // A speed of 0 gives infinity, which the share cap turns into an instant snap.
            m_RotaTimeLR = (1.0f / cfg.MapGravityCfg.MapGravitySpeedX) * 1000;
            m_RotaRadius = cfg.MapGravityCfg.MapGravityDistance;
        }

        m_CurRotaAngleX = 0.0f;
        // Reuses an existing child with this name, so repeated starts keep a single center point
        // under the transform.
        Transform find_center_point = mCachedTransform.FindChild(m_CenterPointName);
        if (find_center_point == null)
        {
            m_RotaCenterPoint = new GameObject();
            m_RotaCenterPoint.name = m_CenterPointName;
            m_RotaCenterPoint.transform.parent = mCachedTransform;
            // A new center point is placed m_RotaRadius ahead along the transform's local Z axis.
            m_RotaCenterPoint.transform.localPosition = new Vector3(0, 0, m_RotaRadius);
        }
        else
        {
            m_RotaCenterPoint = find_center_point.gameObject;
        }
    }

    void Update()
    {
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
        {
            // Only finger 0 is tracked, and the loop stops after handling it.
            for (int i = 0; i < Input.touchCount; ++i)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.fingerId != 0) continue;

                bool down = touch.phase == TouchPhase.Began;
                bool up = touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;

                if (down)
                {
                    bool bOverUI = false;

                    // A touch that begins on a collider in the UI2D layer does not start a drag.
                    if (UICamera.Raycast(touch.position, ref mHit) && null != mHit.collider && mHit.collider.gameObject.layer == mUI2DLayer)
                    {
                        bOverUI = true;
                    }
                    if (!bOverUI)
                    {
                        mPressed = true;

                        mPressPosX = touch.position.x;
                    }
                }
                else if(up)
                {
                    mPressed = false;
                }

                // In the press frame the delta is 0, because mPressPosX was just set to the same
                // X.
                if (mPressed)
                {
                    mDeltaPos = touch.position.x - mPressPosX;
                    mPressPosX = touch.position.x;
                }
                break;
            }
        }
        else
        {
            // A drag starts when the ray hits nothing in the UI2D layer. It also starts when the
            // hit object is one the active function guide treats as a virtual 3D click.
            if (Input.GetMouseButtonDown(0))
            {
                // 可移动区域   忽略点击底部UI按钮时拖动地图
                bool canmove = false;

                // 所点击的ui不是按钮或为隐藏UI
                if ((UICamera.Raycast(Input.mousePosition, ref mHit)) && (null != mHit.collider) && (mHit.collider.gameObject.layer == mUI2DLayer))
                {
                    if (DynamicUI.GetInstance().FunctionGuideUI.IsShow() && DynamicUI.GetInstance().FunctionGuideUI.IsVirtualClick3DObj(mHit.collider.gameObject))
                    {
                        canmove = false;
                    }
                    else
                    {
                        canmove = true;
                    }
                }

                if (!canmove)
                {
                    mPressed = true;

                    mPressPosX = Input.mousePosition.x;
                }
            }
            else if (Input.GetMouseButtonUp(0))
            {
                mPressed = false;
            }

            if (mPressed)
            {
                mDeltaPos = Input.mousePosition.x - mPressPosX;
                mPressPosX = Input.mousePosition.x;
            }
        }

        // 拖动地图
        if (mPressed)
        {
            if (DragType == DragMoveType.Move)
            {
                Vector3 pos = mCachedTransform.position;
                // The delta is subtracted, so dragging right moves left. For example, a 10-pixel
                // delta at 0.02 s with speed 1 moves -0.2, then clamps to the range.
                pos.x = pos.x - mDeltaPos * UnityEngine.Time.deltaTime * Speed;
                if (pos.x < mMinValue)
                {
                    pos.x = mMinValue;
                }
                else if (pos.x > mMaxValue)
                {
                    pos.x = mMaxValue;
                }

                mCachedTransform.position = pos;
            }
            else
            {
                mCachedTransform.Rotate(mAxis, mDeltaPos * UnityEngine.Time.deltaTime * Speed);
                Quaternion qua = mCachedTransform.rotation;
                Vector3 euler = qua.eulerAngles;
                // eulerAngles.y is in [0, 360). Mapping it to a signed angle lets a range like
                // (-17, 7) clamp correctly. For example, 350 becomes -10, stays in range and goes
                // back to 350.
                if (euler.y > 180.0f)
                {
                    euler.y = euler.y - 360.0f;
                }

                euler.y = Mathf.Clamp(euler.y, mMinValue, mMaxValue);

                if (euler.y < 0.0f)
                {
                    euler.y = euler.y + 360.0f;
                }

                mCachedTransform.rotation = Quaternion.Euler(euler);
            }
        }

        // The gravity update runs every frame, whether or not the pointer is pressed.
        UpdateCameraOnGravitySensor();
    }

    #region Gravity Sensor
    /// <summary>
    /// These defaults are used only when the config has no gravity section.
    /// </summary>
    float m_RotaRangeLeft = -8.0f;
    float m_RotaRangeRight = 8.0f;
    float m_RotaTimeLR = 1000.0f;
    float m_RotaRadius = 30;		//旋转半径
    float m_CurRotaAngleX = 0.0f;   //当前x轴角度
    GameObject m_RotaCenterPoint = null;	//旋转中心点
    string m_CenterPointName = "CameraCenterPoint";

    void UpdateCameraOnGravitySensor()
    {
        // Tilt is ignored while either guide is running.
        if (FunctionGuideMgr.Instance.isRuning)
            return;
        if (NoviceGuideMgr.instance.IsPlayingGuide())
            return;
        float curX = GravitySensorManager.GetInstance().GetCurGravityX();
        // Positive tilt scales by the left range, negative tilt by the right. For example, with
        // the defaults, 0.5 gives -4 and -0.5 gives -4.
        float endX = curX > 0 ? curX * m_RotaRangeLeft : curX * m_RotaRangeRight;
        UpdateCameraAngle(endX);
    }

    void UpdateCameraAngle(float endAngleX)
    {
        bool bMoreSmall = m_CurRotaAngleX < endAngleX;
        // Each frame moves the angle by a share of the gap to the target; the share is capped
        // at the whole gap, so the step never passes the target.
        float rotaShare = Mathf.Min(1.0f, m_RotaTimeLR * Time.deltaTime);
        float deltaAngle = (endAngleX - m_CurRotaAngleX) * rotaShare;

        // When the share reaches 1, the angle jumps straight to the target and deltaAngle equals
        // the whole gap.
        m_CurRotaAngleX = rotaShare >= 1.0f ? endAngleX : m_CurRotaAngleX + deltaAngle;
        // If the new angle has passed the target, the step is undone and no rotation is applied
        // this frame.
        if (bMoreSmall && m_CurRotaAngleX > endAngleX)
        {
            m_CurRotaAngleX -= deltaAngle;
            return;
        }

        if (!bMoreSmall && m_CurRotaAngleX < endAngleX)
        {
            m_CurRotaAngleX -= deltaAngle;
            return;
        }

        //左右旋转
        if (mCachedTransform != null)
        {
            Transform _trans = mCachedTransform.transform;
            _trans.RotateAround(m_RotaCenterPoint.transform.position, mAxis, deltaAngle);
            Vector3 pos = _trans.position;
            if(pos.x < mMinValue)
            {
                _trans.RotateAround(m_RotaCenterPoint.transform.position, mAxis, -1 * deltaAngle);
                m_CurRotaAngleX -= deltaAngle;
                return;
            }

            if(pos.x > mMaxValue)
            {
                _trans.RotateAround(m_RotaCenterPoint.transform.position, mAxis, -1 * deltaAngle);
                m_CurRotaAngleX -= deltaAngle;
                return;
            }
        }
    }
    #endregion
}
