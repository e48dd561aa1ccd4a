/*
 * Plays designer-configured tween animations on named children of a UI panel, alternating a
 * forward "design" run with a backward "reset" run. Each run first calls every script function
 * listed in CallFuns with the direction flag. It then resolves each UIDesignParam's target UI,
 * finds the named child under that UI's 2D or 3D root, and replays every UITweener whose group
 * matches. m_iRunState counts runs, so design is accepted only on even counts and reset only on
 * odd ones. The return value is the latest end time of the tweeners started, for callers that wait
 * on the animation.
 */
using UnityEngine;

//记录UI的设计参数
[System.Serializable]
public class UIDesignParam
{
    public string Name = string.Empty;
    public EDesignTarget Target;
    public int TweenGroupId; //UITweener 的 group id。用于区分是哪个UITweener曲线。

    [System.NonSerialized]
    public bool InitedData;
    [System.NonSerialized]
    public float InitDelayTime; //记录插值的初始delay time。
}

[AddComponentMenu("UIExpand/UI Design Control")]
public class UIDesignControl : MonoBehaviour
{
    /***高策划：
     * 请不要破坏下面函数和函数名
     * 页面渐入渐出有专门的处理
     * FadeInMessage
     * FadeOutMessage
     * *************************/

    public bool RunFadeInWhenCreate;
    public UIDesignParam[] DesignParams;
    public string[] CallFuns;

    private int m_iRunState = 0; //0,1,2,3  1,3都是播放Design。
    /// <summary>
    /// Keeps each tweener's delay from the first time it is seen, so repeated runs add fDelayTime
    /// to that value instead of stacking delays.
    /// </summary>
    private System.Collections.Generic.Dictionary<UITweener, float> m_dicInitDelayTime = new System.Collections.Generic.Dictionary<UITweener, float>();

    private void Awake()
    {
        if (this.RunFadeInWhenCreate)
        {
            // Starting at 1 makes the first accepted call a reset, such as the one triggered by
            // the fade-in message.
            this.m_iRunState = 1;
        }
    }


    //运行设计动效配置
    public float RunDesignCommand()
    {
        // Sequence of states: 0 allows design and becomes 1, then reset becomes 2, then design
        // becomes 3, and so on.
        if (0 != m_iRunState % 2)
        {
            return 0;
        }

        return RunCommand(0, true);
    }

    //运行还原动效配置
    public float RunResetCommand(float fDelayTime)
    {
        if (1 != m_iRunState % 2)
        {
            return 0;
        }
        return RunCommand(fDelayTime, false);
    }

    private float RunCommand(float fDelayTime, bool bForward)
    {
        // Incremented before any early return, so the state flips even when DesignParams is empty.
        m_iRunState++;
        if (null != this.CallFuns && this.CallFuns.Length > 0)
        {
            for (int i = 0; i < this.CallFuns.Length; i++)
            {
                // Each name is called through MonoToScript with a null argument and the direction
                // flag; the result is ignored.
                MonoToScript.GetInstance().CallFunctionParam1(CallFuns[i], null, bForward);
            }

        }

        if (null == this.DesignParams || this.DesignParams.Length < 1)
        {
            return 0;
        }

        GUIBase oRootUI = null;
        GUIBase oSelfUI = null;
        GUIBase oCurrentUI = null;

        float fMaxDelayTime = 0;
        int p, count = this.DesignParams.Length;
        UIDesignParam oPara;

        for (p = 0; p < count; p++)
        {
            oPara = this.DesignParams[p];
            if (null == oPara)
            {
                continue;
            }
            if (EDesignTarget.RootUI == oPara.Target)
            {
                // The root UI and the self UI are each looked up once per run and reused by later
                // params with the same target.
                if (null == oRootUI)
                {
                    oRootUI = DynamicUI.GetInstance().GetCurrentRootUIBase();
                }
                oCurrentUI = oRootUI;
            }
            else if (EDesignTarget.Self == oPara.Target)
            {
                if (null == oSelfUI)
                {
                    oSelfUI = DynamicUI.GetInstance().FindUIBaseFromChildCtrl(this.transform);
                }
                oCurrentUI = oSelfUI;
            }
            else
            {
                continue;
            }

            if (null == oCurrentUI)
            {
                continue;
            }
            if (!oCurrentUI.IsCreate())
            {
                continue;
            }
            
            // The child is looked up by the path "root name/param name"; the 3D root is tried only
            // when the UI has a 3D object.
            string fullTargetObjName = oCurrentUI.getRootUI() + "/" + oPara.Name;
            GameObject oTarget = GameObject.Find(fullTargetObjName);
            if (null == oTarget)
            {
                GameObject obj3D = oCurrentUI.GetUIObject3D();
                if (null != obj3D)
                {
                    fullTargetObjName = oCurrentUI.GetRootUI3D() + "/" + oPara.Name;
                    oTarget = GameObject.Find(fullTargetObjName);
                }
            }
            if (null == oTarget)
            {
                continue;
            }
            UITweener[] myTweens = oTarget.GetComponents<UITweener>();
            if (null == myTweens || myTweens.Length < 1)
            {
                continue;
            }

            int iTween = myTweens.Length;
            UITweener oTween;
            for (int j = 0; j < iTween; j++)
            {
                oTween = myTweens[j];
                // Every tweener on the object with this group id is played, not just the first.
                if (oTween.tweenGroup == oPara.TweenGroupId)
                {
                    if (!oPara.InitedData)
                    {
                        oPara.InitedData = true;
                        oPara.InitDelayTime = oTween.delay;
                    }
                    float fInitDelay;
                    if (!m_dicInitDelayTime.TryGetValue(oTween, out fInitDelay))
                    {
                        fInitDelay = oTween.delay;
                        m_dicInitDelayTime.Add(oTween, fInitDelay);
                    }
                    // Example: original delay 0.2 and fDelayTime 0.5 give a delay of 0.7; with
                    // duration 0.3 this tweener ends at 1.0.
                    oTween.delay = fInitDelay + fDelayTime;
                    fMaxDelayTime = Mathf.Max(fMaxDelayTime, oTween.delay + oTween.duration);

                    oTween.PlayAndReset(bForward);
                }
            }
        }
        return fMaxDelayTime;
    }

    private void OnFadeInMessage(float fDelayTime)
    {
        this.RunResetCommand(fDelayTime);
    }
}
