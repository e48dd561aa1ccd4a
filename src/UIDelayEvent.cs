/*
 * Calls the sibling MonoToScriptBase's NGUICallNoParam once after a delay counted from Start or
 * from a Play call. The component disables itself while idle, so Update only runs during a pending
 * countdown.
 */
using UnityEngine;

// 延迟调用某个方法

/// <summary>
/// 延迟调用某个方法
/// 场合1.启动loading页面到菜单界面需要 隔10几秒 才播放音乐.
/// </summary>
[RequireComponent(typeof(MonoToScriptBase))]
public class UIDelayEvent : MonoBehaviour
{
    //播放延迟时间.单位秒. start时启动
    public float DelayTime;
    //是否在start时启动. 否则使用Play()函数来引发
    public bool PlayAtStart = true;
    float m_fDelayTime;
    //调用函数 脚本
    MonoToScriptBase CallScript;

    void Start()
    {
        CallScript = GetComponent<MonoToScriptBase>();
        if ( PlayAtStart )
        {
            enabled = true;// 启动该脚本.
            m_fDelayTime = Time.time + DelayTime; //启动时间.

        }
        else
        {
            m_fDelayTime = 0.0f;
            enabled = false;
        }
    }

    void Update()
    {//延迟调用 计时时间到 就关掉.
        // A zero deadline means nothing is pending. Clearing it and disabling before the call
        // keeps the call to one per start.
        if (0.0f < m_fDelayTime && Time.time > m_fDelayTime)
        {
            m_fDelayTime = 0.0f;
            enabled = false;
            if (null != CallScript)
                CallScript.NGUICallNoParam();
        }
    }

    // 启动启动延迟调用.
    public void Play()
    {
        m_fDelayTime = Time.time + DelayTime;
        enabled = true;
    }

    public void Play( float fDelay )
    {
        // This overwrites DelayTime, so later parameterless Play calls reuse this delay.
        DelayTime = fDelay;
        m_fDelayTime = Time.time + DelayTime;
        enabled = true;
    }
}
