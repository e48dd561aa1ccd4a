/*
 * Runs one scripted scene event, picked by VideoEventType, when Play or OnPress(true) is called.
 * The event can move the main camera or another object along a path with iTween, cross-fade a list
 * of animation clips, switch objects on and off, or fade UIWidget components in and out. OnPress
 * starts each action and stores its progress in private fields. Update then carries on the work
 * that spans several frames: the clip list, the fade, and a path move held back behind a first
 * rotation. When Play is given a callback, iTween calls OnMoveEnd when the camera move completes,
 * and OnMoveEnd hands control back to the caller.
 */
using UnityEngine;
using System.Collections;

public partial class SceneEventControl : MonoBehaviour
{
    // 动画片段事件类型
    public enum ESceneEventType
    {
        EVENT_TYPE_NONE,
        EVENT_TYPE_CAM_PATH,     // 移动摄像机
        EVENT_TYPE_ANIM,         // 播放动画
        EVENT_TYPE_VISIBLE,      // 是否可见
        EVENT_TYPE_VISIBLE_UI,   // 和可见一样，加上淡入淡出效果
        EVENT_TYPE_MOVE_OBJECT,  // 移动物体
    };

    /// <summary>
    /// OnPress runs only the branch that matches this value, and Update's fade step checks it too.
    /// The clip sequence and the delayed move in Update run whatever its value.
    /// </summary>
    public ESceneEventType VideoEventType = ESceneEventType.EVENT_TYPE_CAM_PATH;
    private GameObject MainCamera;                              // 主摄像机

    // 参数
    public GameObject PathMoveObject = null;                    // 移动的目标物体
    public string PathName;										// 路径名字 空表示摄像机静止
    public string PathMoveType = "linear";                      // 移动的方式（线性、平滑）
    public float PathMoveTime = 1;                              // 移动的时间
    public float PathMoveSpeed = 0;                             // 移动的速度  当速度大于0时,time无效
    public bool SmoothToFirstNode = false;                      // 平滑移动到路径的第一个点          
    public bool OrientToPath = false;                           // 按路径方向朝向
    public bool RotateToFirstNode = false;                      // 开始旋转到路径的第一个点
    public float RotateFirstNodeTime = 1;                       // 摄像机旋转到第一个点的时间
    public Transform LookTarget = null;                         // 摄像机将要始终面对的位置


    public Vector3[] ManualNodes;                               // 手动添加的点
    public Transform[] PathObjects;                              // 路径点  （可用iTweenEditor生成） 
    public string[] PlayAnim = null;                             // 要播放的动画clip数组
    public string NextAnim = null;                               // 动画播放完，自动接着播放的动画clip
    public GameObject[] BecomeVisible = null;                    // 变得可见的物体
    public GameObject[] BecomeUnvisible = null;                  // 变得不可见的物体
    /// <summary>
    /// Fade length in seconds for EVENT_TYPE_VISIBLE_UI. Update divides elapsed time by it, so a
    /// value of 2 raises alpha by 0.5 each second.
    /// </summary>
    public float UIVisibleTime = 2;                              // 可见或不可见的过程，会有淡入淡出效果


    /// <summary>
    /// -1 means no clip sequence is running. Otherwise it is the PlayAnim index of the clip now
    /// playing, and Update advances it.
    /// </summary>
    private int m_iPlayAnimIndex = -1;

     // 当需要所有可见或不可见的UI淡入淡出时
    private float m_fCurVisibleTime         = -1;// 当前时间
    private Animation m_Animation           = null;

    // 摄像机最后会面对一点的时间
    private float m_fWaitMovePathTime       = 0;
    /// <summary>
    /// Together with m_fWaitMovePathTime, these hold a move that waits behind a rotation to the
    /// first path node; Update clears both once the move has started.
    /// </summary>
    private Hashtable m_WaitMovePathHash    = null;
    private GameObject m_WaitMovePathObj    = null;

    void Awake() 
    {
        m_Animation = GetComponent<Animation>();
        // This lookup happens only here, so a camera tagged MainCamera must exist when Awake runs;
        // if none does, Camera.main is null and this line throws.
        MainCamera = Camera.main.gameObject;
    }
    // Use this for initialization
	void Start () 
    {
	
	}

    //移动摄像机结束的回调
    public delegate void MoveCameraCallback();
    /// <summary>
    /// Play sets this. When it is non-null, the camera branch of OnPress adds iTween completion
    /// keys so that the move ends by calling OnMoveEnd.
    /// </summary>
    MoveCameraCallback MoveEndCallback = null;

    //播放某一段
    public void Play(MoveCameraCallback callback)
    {
        // The callback must be stored before OnPress runs, because OnPress reads it to decide
        // whether to register the completion message.
        MoveEndCallback = callback;
        OnPress(true);
    }

    //移动摄像机结束
    public void OnMoveEnd()
    {
        // iTween reaches this through the oncomplete entry, which names the method as a string
        // sent to this gameObject, so this name must match the string in OnPress.
        MoveEndCallback();
    }

    // 按下事件
    void OnPress(bool isPressed)
    {
        // Every branch acts only when isPressed is true; a release does nothing.
        if (VideoEventType == ESceneEventType.EVENT_TYPE_CAM_PATH)
        {
            if (isPressed)
            {
                // These are the move options shared by all path sources; the path itself is added
                // below once a source is chosen.
                Hashtable hash = iTween.Hash("OrientToPath", OrientToPath, "easetype", PathMoveType, "MoveToPath", SmoothToFirstNode);
                if (PathMoveSpeed > 0)
                    hash.Add("speed", PathMoveSpeed);
                else
                    hash.Add("time", PathMoveTime);

                if (null != LookTarget)
                {
                    hash.Add("looktarget", LookTarget);
                }

                if (MoveEndCallback != null)
                {
                    hash.Add("oncomplete", "OnMoveEnd");
                    hash.Add("oncompletetarget", gameObject);
                    hash.Add("oncompleteparams", this);
                }

                // When several sources are set, PathName wins over PathObjects, and PathObjects
                // wins over ManualNodes.
                if (null != MainCamera)
                {
                    // 添加从点A到点B平华移动
                    if (PathName.Length > 0)
                    {
                        // A non-empty PathName claims this branch even when the named path has no
                        // points, in which case nothing moves and the other two sources are not
                        // tried.
                        Vector3[] points = iTweenPath.GetPath(PathName);
                        if (points.Length > 0)
                        {
                            hash.Add("path", points);
                            iTween.MoveTo(MainCamera, hash);
                        }
                    }
                    else if (PathObjects.Length > 0)
                    {
                        hash.Add("path", PathObjects);

                        // 如果移动前旋转
                        if (RotateToFirstNode && PathObjects.Length > 0)
                        {
                            Vector3 vRotation = PathObjects[0].eulerAngles;
                            iTween.RotateTo(MainCamera, vRotation, RotateFirstNodeTime);
                            // The move is deferred rather than started. The camera first turns to
                            // the first node's euler angles, and Update calls MoveTo with the
                            // stored hash after RotateFirstNodeTime seconds.
                            m_fWaitMovePathTime = RotateFirstNodeTime;
                            m_WaitMovePathObj = MainCamera;
                            m_WaitMovePathHash = hash;
                        }
                        else
                        {
                            iTween.MoveTo(MainCamera, hash);
                        }
                    }
                    else if(ManualNodes.Length > 0)
                    {
                        hash.Add("path", ManualNodes);
                        iTween.MoveTo(MainCamera, hash);
                    }
                }
            }
        }
        else if (VideoEventType == ESceneEventType.EVENT_TYPE_MOVE_OBJECT)
        {
            // This uses the same options and source order as the camera branch, but applies them
            // to PathMoveObject, and it adds no oncomplete keys, so Play's callback is not called
            // for this type.
            if (isPressed)
            {
                Hashtable hash = iTween.Hash(
                 "OrientToPath", OrientToPath,
                 "easetype", PathMoveType,
                 "MoveToPath", SmoothToFirstNode);

                if (PathMoveSpeed > 0)
                    hash.Add("speed", PathMoveSpeed);
                else
                    hash.Add("time", PathMoveTime);

                if (null != LookTarget)
                {
                    hash.Add("looktarget", LookTarget);
                }

                // Nothing happens on press when no PathMoveObject is assigned.
                if (null != PathMoveObject)
                {
                    if (PathName.Length > 0)
                    {
                        Vector3[] pathPoints = iTweenPath.GetPath(PathName);
                        if (pathPoints.Length > 0)
                        {

                            hash.Add("path", pathPoints);

                            iTween.MoveTo(PathMoveObject, hash);
                        }
                    }
                    else if (PathObjects.Length > 0)
                    {
                        hash.Add("path", PathObjects);

                        // 如果移动前旋转
                        if (RotateToFirstNode && PathObjects.Length > 0)
                        {
                            Vector3 vRotation = PathObjects[0].eulerAngles;
                            iTween.RotateTo(PathMoveObject, vRotation, RotateFirstNodeTime);
                            m_fWaitMovePathTime = RotateFirstNodeTime;
                            m_WaitMovePathObj = PathMoveObject;
                            m_WaitMovePathHash = hash;
                        }
                        else
                        {
                            iTween.MoveTo(PathMoveObject, hash);
                        }

                    }
                    else if (ManualNodes.Length > 0)
                    {
                        hash.Add("path", ManualNodes);
                        iTween.MoveTo(PathMoveObject, hash);
                    }
                }
            }
        }
        else if (VideoEventType == ESceneEventType.EVENT_TYPE_ANIM)
        {
			if( isPressed )
			{
				// An empty PlayAnim starts nothing. Otherwise the first clip cross-fades in over
				// 0.5 seconds and Update plays the rest in order.
				if( PlayAnim.Length > 0 )
				{
					m_iPlayAnimIndex = 0;
					if( null != m_Animation )
					{
						m_Animation.CrossFade(PlayAnim[m_iPlayAnimIndex], 0.5f);
					}
				}
			}
        }
        else if (VideoEventType == ESceneEventType.EVENT_TYPE_VISIBLE)
        {
            if (isPressed)
            {
                // This is an instant switch with no fade: listed objects are switched on first,
                // then the others are switched off.
                int nCount = BecomeVisible.Length;
                for (int i = 0; i < nCount; i++)
                {
                    BecomeVisible[i].SetActive(true);
                }

                nCount = BecomeUnvisible.Length;
                for (int i = 0; i < nCount; i++)
                {
                    BecomeUnvisible[i].SetActive(false);
                }
            }
        }
        else if (VideoEventType == ESceneEventType.EVENT_TYPE_VISIBLE_UI)
        {
            if (isPressed)
            {
                // Resetting the time to 0 starts Update's fade. Visible objects are switched on at
                // alpha 0 so they fade in from transparent, while BecomeUnvisible is left alone
                // until Update fades it.
                m_fCurVisibleTime = 0;
                int nCount = BecomeVisible.Length;
                for (int i = 0; i < nCount; i++)
                {
                    BecomeVisible[i].SetActive(true);
                    RecursiveSetUIAlpha(BecomeVisible[i], 0.0f);
                }
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        // 动画顺序播放列表
        if( m_iPlayAnimIndex != -1 )
        {
            // The sequence advances only after the current clip stops playing. For example, with
            // two clips, index 0 plays, then 1, then index 2 reaches Length, so NextAnim
            // cross-fades in and the index returns to -1.
            if( null != m_Animation && !m_Animation.isPlaying )
            {
                m_iPlayAnimIndex ++;
                if( m_iPlayAnimIndex >= PlayAnim.Length )
                {
                    m_iPlayAnimIndex = -1;
                    m_Animation.CrossFade(NextAnim, 0.5f);
                }
                else
                {
                    m_Animation.CrossFade(PlayAnim[m_iPlayAnimIndex], 0.5f);
                }
            }
        }

        // m_fCurVisibleTime starts at -1 here, so the fade runs only after a press resets it.
        if( VideoEventType == ESceneEventType.EVENT_TYPE_VISIBLE_UI )
        {
            // 对于淡入淡出的物体
            if( m_fCurVisibleTime > -0.001f )
            {
                // The -0.001 test separates a running fade (0 or more) from idle (-1). Alpha is
                // elapsed time over UIVisibleTime: with UIVisibleTime 2 and 0.5 seconds elapsed,
                // visible widgets get 0.25 and fading widgets get 0.75.
                m_fCurVisibleTime += Time.deltaTime;
                if( m_fCurVisibleTime < UIVisibleTime )
                {
                    int nCount = BecomeVisible.Length;
                    for( int i = 0; i < nCount; i ++ )
                    {
                        RecursiveSetUIAlpha(BecomeVisible[i], m_fCurVisibleTime / UIVisibleTime);
                    }

                    nCount = BecomeUnvisible.Length;
                    for( int i = 0; i < nCount; i ++ )
                    {
                        // 透明度渐变到0
                        RecursiveSetUIAlpha(BecomeUnvisible[i], 1 - m_fCurVisibleTime / UIVisibleTime);
                    }
                }
                else
                {
                    // When the time is reached, the fade ends on exact values: visible widgets are
                    // set to full alpha, and fading objects are switched off and left at alpha 0.
                    m_fCurVisibleTime = -1;

                    int nCount = BecomeVisible.Length;
                    for( int i = 0; i < nCount; i ++ )
                    {
                        RecursiveSetUIAlpha(BecomeVisible[i], 1);
                    }

                    nCount = BecomeUnvisible.Length;
                    for( int i = 0; i < nCount; i ++ )
                    {
                        BecomeUnvisible[i].SetActive(false);
                        RecursiveSetUIAlpha(BecomeUnvisible[i], 0);
                    }
                }
            }
        }

        // 当设置了满足后朝着某一位置或物体
        // 当摄像机移动一点后
        if( m_fWaitMovePathTime > 0 )
        {
            // This counts down the delay set when a rotation to the first node began. When it
            // reaches zero, the stored move runs once and the stored references are dropped, so it
            // cannot run again.
            m_fWaitMovePathTime -= Time.deltaTime;
            if( m_fWaitMovePathTime <= 0 )
            {
                if( null != m_WaitMovePathObj && null != m_WaitMovePathHash )
                {
                    iTween.MoveTo(m_WaitMovePathObj, m_WaitMovePathHash);
                }
                m_WaitMovePathHash = null;
                m_WaitMovePathObj = null;
            }
        }
    }

    // Sets the alpha of every widget under obj, its own and inactive children's included.
    public static void RecursiveSetUIAlpha(GameObject obj, float fAlpha)
    {
        // A null object returns with no change.
        if (null == obj)
        {
            return;
        }
        UIWidget[] widgets = obj.GetComponentsInChildren<UIWidget>(true);
        for (int i = 0; i < widgets.Length; i++)
        {
            widgets[i].alpha = fAlpha;
        }
    }
}
