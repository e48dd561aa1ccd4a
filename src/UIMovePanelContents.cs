/*
 * Slides a UIPanel between its starting local position and MovePos while moving its clip center by
 * the opposite amount, so the clip window stays fixed and the contents slide through it. Awake
 * captures the start position and clip center and derives the end clip center. Play picks the
 * direction and starts the timer. Update waits Delay seconds, interpolates linearly over Interval
 * seconds, then snaps to the exact end state and stops.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

[ExecuteInEditMode]
public class UIMovePanelContents : MonoBehaviour {
    public UIPanel Panel = null;
    public float Delay = 0.3f;
    public float Interval = 0.1f;
    public Vector3 MovePos;
    public bool InitFrom = false;

    private float mTick = 0f;

    private Vector2 mInitCenter = Vector2.zero;
    private Vector2 mMoveCenter = Vector2.zero;
    private Vector3 mInitPos = Vector3.zero;
    private bool mPlay = false;
    private bool mForword = true;

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake()
    {
        if (null == Panel)
        {
            Panel = gameObject.GetComponent<UIPanel>();
        }

        if (null != Panel)
        {
            mInitCenter = Panel.clipCenter;
            mInitPos = Panel.gameObject.transform.localPosition;
            // The end clip center is offset from the start center by the negative xy move; for
            // example, start position (0,0), MovePos (100,0) and center (0,0) give (-100,0).
            mMoveCenter = mInitCenter - new Vector2(MovePos.x - mInitPos.x, MovePos.y - mInitPos.y);
        }
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    void OnDestroy()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update()
    {
        if (!mPlay)
        {
            return;
        }

        mTick += Time.deltaTime;

        if (mTick >= Delay)
        {
            // The rate runs from 0 to 1 across Interval; with Delay 0.3 and Interval 0.1, a tick
            // of 0.35 gives 0.5.
            float fMoveRate = (mTick - Delay) / Interval;
            float MoveX = (mForword ? MovePos.x - mInitPos.x : mInitPos.x - MovePos.x);
            float MoveY = (mForword ? MovePos.y - mInitPos.y : mInitPos.y - MovePos.y);
            Vector3 InitPos = mForword ? mInitPos : MovePos;
            Vector2 InitCenter = mForword ? mInitCenter : mMoveCenter;
            // The z coordinate always stays at the starting z, even when moving backward from
            // MovePos.
            Panel.gameObject.transform.localPosition = new Vector3(InitPos.x + MoveX * fMoveRate, InitPos.y + MoveY * fMoveRate, mInitPos.z);
            Panel.clipCenter = new Vector2(InitCenter.x - MoveX * fMoveRate, InitCenter.y - MoveY * fMoveRate);
        }

        // Snapping to the exact end state is needed because the last frame's rate can exceed 1.
        if (mTick >= (Delay + Interval))
        {
            Panel.gameObject.transform.localPosition = (mForword ? MovePos : mInitPos);
            Panel.clipCenter = (mForword ? mMoveCenter : mInitCenter);
            mPlay = false;
            mTick = 0f;
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Play(bool Forword)
    {
        mForword = Forword;
        mTick = 0f;
        mPlay = true;

        // Without InitFrom, the panel stays where it is until Delay elapses, and then it jumps
        // onto the interpolated path.
        if (InitFrom)
        {
            if (null != Panel)
            {
                Panel.gameObject.transform.localPosition = (mForword ? mInitPos : MovePos);
                Panel.clipCenter = (mForword ? mInitCenter : mMoveCenter);
            }
        }
    }

}
