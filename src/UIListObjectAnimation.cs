/*
 * Plays an entrance animation on an item inside a grid, staggered by the item's index. The
 * parameterless Play finds the parent grid and asks it for this object's index by name. The
 * indexed Play records the item's resting transform, pushes it away by the configured offsets and
 * starts tweens back to rest. Rotation loops with no end of its own. The position and scale finish
 * callbacks restore the recorded values and stop the rotation. The recorded transform is shared
 * between Play and those callbacks.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Internal/ListObjectAnimation")]
public class UIListObjectAnimation : MonoBehaviour
{
    /// <summary>
    /// 动画类型
    /// </summary>
    public enum EListObjAnim
    {
        Move,
        MoveAndScale,
        MoveAndRotation,
        ScaleAndRotation,
        MoveAndScaleAndRotation,
    }

    public EListObjAnim Type;                       // 动画类型
    public bool PlayAwake = false;                  // 是否自动播放
    public Vector3 MoveOffet;                       // 移动偏移量
    public Vector3 ScaleOffet;                      // 缩放偏移量
    /// <summary>
    /// Passed as the duration of one full rotation tween, in seconds.
    /// </summary>
    public float RotationSpeed;                     // 旋转每圈速度/秒
    public float BeginAlpha;                        // 开始的透明度
    /// <summary>
    /// Each item waits Delay + index × DelayOffset. With Delay 0.1 and DelayOffset 0.05, the item
    /// at index 3 starts after 0.25 seconds.
    /// </summary>
    public float Delay;                             // 延迟
    public float DelayOffset;                       // 延迟偏移
    /// <summary>
    /// Duration of the position and scale tweens.
    /// </summary>
    public float Time;                              // 生存时间

    private UIGrid Grid;                            // Grid
    private Vector3 OldPos = Vector3.zero;          // 缓存坐标
    private Vector3 OldScale = Vector3.zero;        // 缓存缩放
    private Quaternion OldRotation= Quaternion.identity;     // 缓存旋转
    /// <summary>
    /// Kept so the finish callbacks can stop the looping rotation.
    /// </summary>
    private TweenRotation tweenRotation;            // TweenRotation动画
    void Awake()
    {
        // The grid is searched at Awake, so the item must already be under its grid for this to
        // animate.
        if (PlayAwake)
        {
            Play();
        }
    }

    public void Play()
    {
        if(null == Grid)
        {
            Grid = NGUITools.FindInParents<UIGrid>(gameObject);
        }

        if(null != Grid)
        {
            // The index is looked up by this object's name.
            int iIndex = Grid.GetObjectIndex(name);
            Play(iIndex);
        }
    }

    public void Play(int iIndex)
    {
        if (null == Grid)
        {
            Grid = NGUITools.FindInParents<UIGrid>(gameObject);
        }

        if (null != Grid)
        {
            // The resting transform is captured before any offset is applied; the finish callbacks
            // put these values back. Calling Play again while a tween is running keeps the values
            // captured by the earlier call.
            TweenPosition tp = gameObject.GetComponent<TweenPosition>();
            TweenScale ts = gameObject.GetComponent<TweenScale>();
            bool bRunning = (null != tp && tp.enabled) || (null != ts && ts.enabled) || (null != tweenRotation && tweenRotation.enabled);
            if (!bRunning)
            {
                OldPos = gameObject.transform.localPosition;
                OldScale = gameObject.transform.localScale;
                OldRotation = gameObject.transform.localRotation;
            }

            if(Type == EListObjAnim.Move)
            {
                // The item jumps to rest plus MoveOffet, then tweens back to the recorded
                // position.
                gameObject.transform.localPosition = new Vector3(OldPos.x + MoveOffet.x, OldPos.y + MoveOffet.y, OldPos.z + MoveOffet.z);
                TweenPosition.Begin(gameObject, Time, (Delay + iIndex * DelayOffset), OldPos, TweenPositionFinish);
            }
            else if(Type == EListObjAnim.MoveAndScale)
            {
                gameObject.transform.localPosition = new Vector3(OldPos.x + MoveOffet.x, OldPos.y + MoveOffet.y, OldPos.z + MoveOffet.z);
                TweenPosition.Begin(gameObject, Time, (Delay + iIndex * DelayOffset), OldPos, TweenPositionFinish);
                // Scale is zeroed first. The tween then runs from OldScale multiplied per axis by
                // ScaleOffet back to OldScale. For example, (1,1,1) with offset (0.5,0.5,1) starts
                // at (0.5,0.5,1).
                gameObject.transform.localScale = Vector3.zero;
                TweenScale.Begin(gameObject, Time, (Delay + iIndex * DelayOffset), new Vector3(OldScale.x * ScaleOffet.x, OldScale.y * ScaleOffet.y, OldScale.z * ScaleOffet.z), OldScale, TweenScaleFinish);
            }
            else if(Type == EListObjAnim.MoveAndRotation)
            {
                gameObject.transform.localPosition = new Vector3(OldPos.x + MoveOffet.x, OldPos.y + MoveOffet.y, OldPos.z + MoveOffet.z);
                TweenPosition.Begin(gameObject, Time, (Delay + iIndex * DelayOffset), OldPos, TweenPositionFinish);
                // Each axis sweeps from 180 to -180 over RotationSpeed seconds and repeats. There
                // is no callback here, so this only stops when the position or scale tween
                // finishes.
                tweenRotation = TweenRotation.Begin(gameObject, RotationSpeed, (Delay + iIndex * DelayOffset), new Vector3(180, 180, 180), new Vector3(-180, -180, -180), false);
                tweenRotation.style = UITweener.Style.Loop;
            }
            else if(Type == EListObjAnim.ScaleAndRotation)
            {
                // No position tween here, so only the scale finish stops the rotation.
                gameObject.transform.localScale = Vector3.zero;
                TweenScale.Begin(gameObject, Time, (Delay + iIndex * DelayOffset), new Vector3(OldScale.x * ScaleOffet.x, OldScale.y * ScaleOffet.y, OldScale.z * ScaleOffet.z), OldScale, TweenScaleFinish);
                tweenRotation = TweenRotation.Begin(gameObject, RotationSpeed, (Delay + iIndex * DelayOffset), new Vector3(180, 180, 180), new Vector3(-180, -180, -180), false);
                tweenRotation.style = UITweener.Style.Loop;
            }
            else if(Type == EListObjAnim.MoveAndScaleAndRotation)
            {
                gameObject.transform.localPosition = new Vector3(OldPos.x + MoveOffet.x, OldPos.y + MoveOffet.y, OldPos.z + MoveOffet.z);
                TweenPosition.Begin(gameObject, Time, (Delay + iIndex * DelayOffset), OldPos, TweenPositionFinish);
                gameObject.transform.localScale = Vector3.zero;
                TweenScale.Begin(gameObject, Time, (Delay + iIndex * DelayOffset), new Vector3(OldScale.x * ScaleOffet.x, OldScale.y * ScaleOffet.y, OldScale.z * ScaleOffet.z), OldScale, TweenScaleFinish);
                tweenRotation = TweenRotation.Begin(gameObject, RotationSpeed, (Delay + iIndex * DelayOffset), new Vector3(180, 180, 180), new Vector3(-180, -180, -180), false);
                tweenRotation.style = UITweener.Style.Loop;
            }
        }
    }

    /// <summary>
    /// Puts back the exact recorded position, then disables the rotation and restores the recorded
    /// rotation. In the combined types, whichever of position or scale finishes first ends the
    /// rotation.
    /// </summary>
    public void TweenPositionFinish(UITweener tween)
    {
        // 移动动画结束回滚位置
        gameObject.transform.localPosition = OldPos;

		if (null != tweenRotation)
		{
				tweenRotation.enabled = false;
				gameObject.transform.localRotation = OldRotation;
		}
    }
    public void TweenScaleFinish(UITweener tween)
    {
        // Same restoring as the position callback, applied to scale.
        gameObject.transform.localScale = OldScale;

		if (null != tweenRotation)
		{
			tweenRotation.enabled = false;
			gameObject.transform.localRotation = OldRotation;
		}
    }
}
