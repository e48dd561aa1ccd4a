/*
 * Flies the direct children of this object one after another to FlyTarget's world position with
 * NGUI tweens. It can also shrink and rotate them, play a sound at the start and play an effect on
 * each child. Play or PlayAtStart sets StartTime; Update acts once after that time passes,
 * schedules all tweens with staggered delays and sets CallBackTime to the expected end. A later
 * Update then invokes the finish callback once.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[ExecuteInEditMode]
public class UIObjectFly : MonoBehaviour 
{
    public float TotalFlyTime               = 0f;           //全部时间
	public float SingleMaxFlyTime           = 0f;           //单个最大飞行时间
	public float Delay                      = 0f;           //延迟时间
    public string IgnoreChildKey            = null;         //忽略子节点的关键字（节点名称包含）
	public string Sound 				    = null;	        //播放音效
	public string Effect 				    = null;	        //开始特效
    public bool PlayAtStart                 = false;        //自动播放
    public bool ScaleToZero                 = false;        //缩放为0
    public bool WithRotate                  = false;        //处于旋转状态
    public GameObject FlyTarget              = null;         //目标物体
    private float  StartTime                = 0f;           //开始时间

    public delegate void AllFinishCallBack(object objParam);//所有动作结束回调
    /// <summary>
    /// Because this starts at zero, the callback cannot fire before a fly has been scheduled; -1
    /// marks it as already fired.
    /// </summary>
    private float CallBackTime               = 0f;
    private AllFinishCallBack FinishCallBack = null;
    private System.Object     CallBackParam  = null;

    #region Mono
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake ()
    {
        Init();
    }
    #endregion

    #region 创建

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Init()
    {
        if (PlayAtStart)
            StartTime = Time.time + Delay;
        else
            StartTime = -1f;
    }

    #endregion

#region 动态修改
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update()
{
	if(null != FlyTarget && StartTime > 0f && StartTime <= Time.time)
	{
		// StartTime is reset first so the batch is scheduled only once per Play.
		StartTime = -1f;

		if(!string.IsNullOrEmpty(Sound))
		{
            SoundTools.PlaySound(Sound, 1.0f, false);
		}

		bool bPlayEffect = !string.IsNullOrEmpty(Effect);
		
		bool bIgnoreChild = !string.IsNullOrEmpty(IgnoreChildKey);
        int iChildCount = transform.childCount;
		GameObject go = null;
		//获取要播放的列表
		List<GameObject> ObjectList = new List<GameObject>();
		for(int i = 0; i < iChildCount; i++)
		{
			Transform tmpTrans = transform.GetChild(i);
			// Children whose name contains the key are skipped; for example, the key "bg" skips
			// "bg_frame".
			if(bIgnoreChild && tmpTrans.name.Contains(IgnoreChildKey))
				continue;
				
			ObjectList.Add(tmpTrans.gameObject);
		}

		//播放
		if(ObjectList.Count > 0)
		{
            CallBackTime = Time.time;
            // TotalFlyTime is split evenly and capped by SingleMaxFlyTime; for example, a total of
            // 2, 4 children and a cap of 0.3 give min(0.3, 0.5) = 0.3.
            float fTime = Mathf.Min(SingleMaxFlyTime, TotalFlyTime / ObjectList.Count);
			float fDelay = 0f;
            iChildCount = ObjectList.Count;
            for (int i = 0; i < iChildCount; i++ )
			{
				go = ObjectList[i];
                TweenPosition.Begin(go, fTime, fDelay, FlyTarget.transform.position, true, false);

                if (ScaleToZero)
                    TweenScale.Begin(go, fTime, fDelay, Vector3.zero, false);
				
                if (WithRotate)
                    TweenRotation.Begin(go, fTime, fDelay, new Quaternion(0, 0, 180, 1),false);
                
                //特效
                if (bPlayEffect)
				{
                    EffLoadParam tParam = new EffLoadParam(10f, true, go.transform);
                    EffectTools.Instance.AutoPlayAndDel(Effect, tParam);
				}
				
                CallBackTime += fTime;
                // Each child's tween starts when the previous one ends, so with 4 children at 0.3
                // s the delays are 0, 0.3, 0.6 and 0.9, and CallBackTime lands 1.2 s after
                // scheduling.
                fDelay       += fTime;
			}
		}
	}	
	
	// The strict comparison fires the callback on the first frame after the last tween's expected
	// end.
	if( FinishCallBack != null && CallBackTime > 0f && CallBackTime < Time.time)
	{
		CallBackTime = -1f;
		// CallBackTime is cleared before the call so the callback runs only once.
		FinishCallBack(CallBackParam);
	}

}
#endregion

#region 外部接口
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Play(float fTotalTime, float fDelay = 0f, float fSingleMaxFlyTime = float.MaxValue, AllFinishCallBack CallBack = null, object CallParam = null)
	{
		TotalFlyTime = fTotalTime;
		Delay = fDelay;
		SingleMaxFlyTime = fSingleMaxFlyTime;
		StartTime = Time.time + Delay;
		FinishCallBack = CallBack;
		CallBackParam = CallParam;
	}
#endregion
}
