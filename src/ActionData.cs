/*
 * A serializable record of one timed movie-editor action, holding the target, action type, start
 * time in seconds and the parameters that different action types read: movement, rotation, camera,
 * effects, story, initial placement and item or ball-throw settings. GetAction turns actionType
 * into a fresh BaseAction subclass instance, GetActionIDList gathers the animation IDs this record
 * refers to, and GetTimeForStartToEnd works out a travel duration from the two move points and
 * moveSpeed.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The attribute lets Unity serialize every public field below, so these values can be edited and
/// stored as data instead of being set in code.
/// </summary>
[System.Serializable]
public class ActionData
{
    /// <summary>
    /// 指向哪个目标
    /// 动作,目标不会改变
    /// </summary>
    public GameObject target;

    /// <summary>
    /// 动作枚举
    /// </summary>
    public EActionNameEnum actionType;

    public int enumIndex;

    /// <summary>
    /// 开始播放的时刻
    /// 单位是秒
    /// </summary>
    public float actionStartTime;

    /// <summary>
    /// 如果是调用动画的话保存动画ID
    /// </summary>
    public int actionID;

    /// <summary>
    /// 移动的速度,单位m/s
    /// </summary>
    public float moveSpeed;

    /// <summary>
    /// 移动开始的地点
    /// </summary>
    public Transform startPoint;

    /// <summary>
    ///  终点
    /// </summary>
    public Transform endPoint;

    /// <summary>
    /// 这个动作执行完毕后调用的动画
    /// </summary>
    public int moveEndActionID;

    /// <summary>
    /// 是否进行朝向的运算
    /// </summary>
    public bool isUseRotation;

    /// <summary>
    /// 朝向位置
    /// </summary>
    public float rotationValue;

    /// <summary>
    /// 转动的用时
    /// </summary>
    public float rotationTime;

    /// <summary>
    /// 分段动作组名字
    /// </summary>
    public string groupName;

    /// <summary>
    /// 分段动作的名字
    /// </summary>
    public string name;
    
    /// <summary>
    /// 用时
    /// </summary>
    public float cameraTime;

    /// <summary>
    ///  偏移
    /// </summary>
    public Vector3 offsetPos;

    ///目标节点在自己身上的序号
    public int targetIndex = 1;

    //effect
    //数据
    public string effectID;
    public float effectDurTime;
    public Vector3 effectPos;
    public Vector3 effectRot;
    public Vector3 effectScale;

    /// 挂Effect到哪个节点上
    public Transform effectRootTran;

    /// <summary>
    /// 剧情的编号
    /// </summary>
    public int storyID;

    /// <summary>
    /// 剧情的用时
    /// </summary>
    public float storyTime;

    /// <summary>
    /// 进入下一步的名逻辑字
    /// </summary>
    public int nextStepId;

    /// <summary>
    /// 初始位置的节点
    /// </summary>
    public Transform initTran;

    /// <summary>
    /// 包含有prefab的物体
    /// </summary>
    public GameObject editForLoadObj;
    /// <summary>
    /// 对应于配置文件的那个角色
    /// </summary>
    public int avataID ;

    //道具相关 道具动作-----------------------
    public Vector3 loadItem_Pos;
    public Vector3 loadItem_Rot;
    public int loadItem_ItemOwnerKey;
    public int deletItem_ItemOwnerKey;
    public float waitTimeForThrowBall;
    public Vector3 offsetWithTarget;
    public float throw_FromThrowWaitTimeForToJump;
    public int jumpActionID;
    public float waitTimeForTakeBall;
    public float waitTimeForIdle;
    public int idleActionID;
    public int piapiaActionID;
    //投篮动作
    public int ballOwnerKey;
    public float throw_ballTime;
    public float throw_angle;
    public float throw_limitAngle;
    public float rotateSpeed;
    public float rotateTime;
    public int throw_targetIndex;
    public string boneName;
    //---------------------------------------

    public List<int> GetActionIDList()
    {
        // Zero means "no animation" for both ID fields. The list keeps the order actionID then
        // moveEndActionID and does not remove duplicates. For example, actionID 5 and
        // moveEndActionID 0 gives [5], and both zero gives an empty list rather than null.
        List<int> outList = new List<int>();
        if (actionID != 0)
        {
            outList.Add(actionID);
        }
        if (moveEndActionID != 0)
        {
            outList.Add(moveEndActionID);
        }

        return outList;

    }
    /// <summary>
    /// 根据动作类型获取动作
    /// </summary>
    public BaseAction GetAction()
    {
        // The variable stays null when actionType has no matching case, so callers receive null
        // after the error is logged.
        BaseAction action = null;
        
        // Each case only constructs an instance of the type. None of this record's fields are
        // copied into it here. A new enum value needs its own case, or it falls through to the
        // default branch.
        switch (actionType)
        {
            case EActionNameEnum.MoveToTarget:
                {
                    action = new Action_MoveToTarget();
                    break;
                }
            case EActionNameEnum.PlayAction:
                {
                    action = new Action_PlayAction();
                    break;
                }
            case EActionNameEnum.Rotation:
                {
                    action = new Action_Rotation();
                    break;
                }
            case EActionNameEnum.Camera:
                {
                    action = new Action_Camera();
                    break;
                }
            case EActionNameEnum.PlayEffect:
                {
                    action = new Action_PlayEffect();
                    break;
                }
            case EActionNameEnum.Pause:
                {
                    action = new Action_Pause();
                    break;
                }
            case EActionNameEnum.PlayStory:
                {
                    action = new Action_PlayStory();
                    break;
                }
            // The enum member and class names differ here and in the LoadItemToBone and
            // LoadEffectToBone cases, so match cases by enum value, not by name.
            case EActionNameEnum.InitTran:
                {
                    action = new Action_Init();
                    break;
                }
            case EActionNameEnum.ChangeStep:
                {
                    action = new Action_ChangeStep();
                    break;
                }
            case EActionNameEnum.LoadItemToBone:
                {
                    action = new Action_BindingItemToBone();
                    break;
                }
            case EActionNameEnum.DeletItem:
                {
                    action = new Action_DeletItem();
                    break;
                }
            case EActionNameEnum.ThrowBall:
                {
                    action = new Action_ThrowBall();
                    break;
                }
            case EActionNameEnum.LoadEffectToBone:
                {
                    action = new Action_BindEffectAndPlay();
                    break;
                }
            default:
                {
                    // The unhandled enum value is appended to the message so the log shows which
                    // type is missing.
                    UnityEngine.Debug.LogError("电影编辑器-动作 并不具备对应的创建对象的操作" + actionType);
                    break;
                }
        }

        return action;
    }

    /// <summary>
    /// Returns 0 whenever a point is unassigned or the speed is zero or negative, which also
    /// prevents division by zero.
    /// </summary>
    public float GetTimeForStartToEnd()
    {
        if (startPoint == null)
        {
            return 0f;
        }
        if (endPoint == null )
        {
            return 0f;
        }
        if (moveSpeed <= 0)
        {
            return 0f;
        }
        Vector3 vecDis = endPoint.position - startPoint.position;
        // Uses full 3D distance including height. For example, start (0,0,0), end (3,0,4) and
        // speed 2 give 5 / 2 = 2.5 seconds.
        return vecDis.magnitude / moveSpeed;
    }
}
