/*
 * Drives an activity button's markers (new, hot, tip), its countdown timer and one attached
 * effect. Setup first hides new, hot and the timer. It then shows at most one of new or hot based
 * on ButtonState, unless the tip marker is already showing, which it never changes itself. Finally
 * it replaces the previously played effect and restarts the countdown if the state asks for one.
 * BHasAnyTip reports whether any marker is visible or the countdown is running, and OnDestroy
 * removes any effect still tracked.
 */
using UnityEngine;

/// <summary>
/// 按钮状态,new, hot, 倒计时中
/// 有一个是显示的，算有小红点
/// 巡音策划版本添加一个红点显示
/// </summary>
public class ActivityBtnState : MonoBehaviour
{
    public GameObject m_goNew;
    public GameObject m_goHot;
    public GameObject m_goTip;//红点，分享功能中，已分享但服务器未返回消息的提示
    public BtnTimeCount m_btnTimeCount;

    /// <summary>
    /// Id returned by EffectTools for the currently attached effect; zero means none, so Setup and
    /// OnDestroy delete only when it is nonzero.
    /// </summary>
    int m_effectId;

    public bool BCounting
    {
        get
        {
            return m_btnTimeCount != null && m_btnTimeCount.BCountDown;
        }

    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// 是否有按钮状态提示显示开启显示
    /// </summary>
    public bool BHasAnyTip
    {
        // Since && binds tighter than ||, each marker counts only if its reference exists and it
        // is active; a missing reference counts as hidden.
        get
        {
            //不优雅的做法，但是需求就是这么坑爹！
            if (m_goNew && m_goNew.activeSelf || m_goHot && m_goHot.activeSelf || m_goTip && m_goTip.activeSelf || BCounting)
            {
                return true;
            }
            return false;
        }

    }

    /// <summary>
    /// 根据配置打开相关状态，不会连续调用打开多个提示，服务器数据可能是剩余时间-1在判断。
    /// </summary>
    /// <param name="state">活动图标状态</param>
    public void Setup(IxbeLix.ActivityIconState state)
    {
        if (m_goNew != null)
        {
            m_goNew.SetActive(false);
        }
        if (m_goHot != null)
        {
            m_goHot.SetActive(false);
        }
        if (m_btnTimeCount != null)
        {
            m_btnTimeCount.gameObject.SetActive(false);
            m_btnTimeCount.Stop();
        }
        // With a null state, the markers stay hidden from the reset above and the effect and
        // countdown steps are skipped, so any previously played effect is left as it was.
        if (state == null)
        {
            return;
        }
        switch (state.ButtonState)
        {
            case 2:
                {
                    // An active tip marker takes precedence, so new and hot stay hidden from the
                    // reset; for example, ButtonState 2 with the tip showing displays neither.
                    if (null != m_goTip && m_goTip.activeSelf)
                    {
                        break;
                    }
                    if (m_goNew != null)
                    {
                        m_goNew.SetActive(false);
                    }
                    if (m_goHot != null)
                    {
                        m_goHot.SetActive(true);
                    }
                    break;
                }
            case 1:
                {
                    if (null != m_goTip && m_goTip.activeSelf)
                    {
                        break;
                    }
                    if (m_goNew != null)
                    {
                        m_goNew.SetActive(true);
                    }
                    if (m_goHot != null)
                    {
                        m_goHot.SetActive(false);
                    }
                    break;
                }
            default://不是有效显示状态
                {
                    if (null != m_goTip && m_goTip.activeSelf)
                    {
                        break;
                    }
                    if (m_goNew != null)
                    {
                        m_goNew.SetActive(false);
                    }
                    if (m_goHot != null)
                    {
                        m_goHot.SetActive(false);
                    }
                    break;
                }
        }
        //新特效显示，new，hot与通用的，特殊的，都有。
        if (m_effectId != 0)
        {
            // The earlier effect is deleted before another may start, so repeated Setup calls do
            // not stack effects on the button.
            EffectTools.Instance.Delete(m_effectId);
            m_effectId = 0;
        }
        if (state.ButtonEffectID > 0)
        {
            m_effectId = EffectTools.Instance.AutoPlayAndDel(state.ButtonEffectID, new EffLoadParam(float.MaxValue, true,transform));
        }

        if (m_btnTimeCount != null)
        {
            //倒计时任何时间都存在
            if (state.CountDown == 1 && state.RemainSeconds > 0)
            {
                // The timer runs only when CountDown is 1 and RemainSeconds is positive;
                // RemainSeconds 0 hides and stops it.
                m_btnTimeCount.gameObject.SetActive(true);
                m_btnTimeCount.Play(state.ActivityUiName, state.RemainSeconds);
            }
            else
            {
                m_btnTimeCount.gameObject.SetActive(false);
                m_btnTimeCount.Stop();
            }
        }

    }

    void OnDestroy()
    {
        if( m_effectId != 0 )
        {
            EffectTools.Instance.Delete(m_effectId);
            m_effectId = 0;
        }
    }
}
