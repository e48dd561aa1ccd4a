/*
 * Turns on-screen button presses into key presses for the traditional dance modes, and defines the
 * data held per input position. All TraditionModeEvent buttons share one static pending press and
 * its deadline. A press that matches the key TraditionMode expects is sent at once, while any
 * other press waits 0.1 s so a second button can join it. A different second button in that window
 * sends left-and-right, and the same button again sends EKeyType_Max. If nothing follows, the
 * pressed button's Update sends the held key after the deadline. Every TraditionMode call requires
 * one of the three traditional dance modes.
 */
using UnityEngine;

//输入控制句柄
public  class TrdNewInputTimerShaftData
{
    public int                      SectionIndex;              //小节索引
    public ESectionType             SectionType;            // 小节样式
    public float                    BeginTime;              //开始时间
    public float                    EndTime;                //结束时间
    public float                    BeatTime;               //拍子时长
    public float                    FrameTime;              //帧时长
}
 
public class TrdCurrentNoteState
{    
    public int NewTimerShaftIndex;            //新传统模式时间轴数据索引,如果是连续音符执行的滑动的时候表示大陆音符的第几个音符
    public bool bUpdataSlideBall;  //是否刷新滑动球
    public TrdNewInputTimerShaftData curNewTimerShaftData;   //当前输入所在位置的时间轴或其他数据
    public bool bChangeSection; //输入物体是否切换小节了
    public bool bFirstInput;//第一次跳转文件
    public bool bUpdateOnEditTime = false;   //当前服务器编辑时间已更新音符位置点
    public bool bAdvanceInterShowTime;  //是否已进入提前显示阶段

    /// <summary>
    /// Sets bUpdataSlideBall and bFirstInput back to true, clears the time-axis data to null and
    /// the index to 0, and sets the other flags false.
    /// </summary>
    public void ClearAllState()
    {
        NewTimerShaftIndex = 0;          //新传统模式时间轴数据索引,如果是连续音符执行的滑动的时候表示大陆音符的第几个音符
        bUpdataSlideBall = true;    //是否刷新滑动球
        
        curNewTimerShaftData = null;  //当前输入所在位置的时间轴或其他数据
        bChangeSection = false;  //输入物体是否切换小节了
        bFirstInput = true;    //用于跳转文件时
        bUpdateOnEditTime = false;
        bAdvanceInterShowTime = false;
    }
}

//传统模式操作按钮
public class TraditionModeEvent : MonoBehaviour
{
    /// <summary>
    /// Shared by every button with the static m_iLastPressedButton. It is the real-time deadline
    /// after which a pending press is sent alone, and EKeyType_Max in m_iLastPressedButton means
    /// nothing is pending.
    /// </summary>
    static float                    m_fLastPressTime;
    public TraditionMode.EKeyValue BtnType = TraditionMode.EKeyValue.EKeyType_Max;
	// Use this for initialization
    static TraditionMode.EKeyValue m_iLastPressedButton = TraditionMode.EKeyValue.EKeyType_Max;
	void Start () 
    {
        // Any instance starting clears the pending press shared by all buttons.
        m_iLastPressedButton = TraditionMode.EKeyValue.EKeyType_Max;
        m_fLastPressTime = 0.0f;
    }
	
	// Update is called once per frame
	void Update () 
    {
        if (m_iLastPressedButton != TraditionMode.EKeyValue.EKeyType_Max)
        {
            // Only the button that stored the press sends it, after its deadline. For example, a
            // press at 5.00 s is sent on the first frame after 5.10 s.
            if (Time.realtimeSinceStartup > m_fLastPressTime && m_iLastPressedButton == BtnType)
            {
                // Cleared before sending so the held key is sent once.
                m_iLastPressedButton = TraditionMode.EKeyValue.EKeyType_Max;
                if (MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_TRADITIONAL
                    || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL
                    || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL)
                {
                    TraditionMode.Instance.PressKey(BtnType);
                }
            }
        }

        if (MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_TRADITIONAL
            || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL
            || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL)
        {
            // Drives TraditionMode's per-frame update, only in the traditional modes.
            TraditionMode.Instance.Update();
        }
	}
    void OnPress(bool isPressed)
    {
        if (!isPressed)
        {
            return;
        }

        // Presses while input is blocked are dropped and leave the pending state untouched.
        if (!MusicDanceMain.GetInstance().CanInput())
        {
            return;
        }

        // A pending press makes this press close the window, and this press is never stored
        // itself.
        if (m_iLastPressedButton != TraditionMode.EKeyValue.EKeyType_Max)
        {
            if (m_iLastPressedButton != BtnType)
            {
                if (MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_TRADITIONAL
                    || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL
                    || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL)
                {
                    // Two different buttons within 0.1 s count as pressing both.
                    TraditionMode.Instance.PressKey(TraditionMode.EKeyValue.EKeyType_LeftAndRight);
                }
            }
            else
            {
                if (MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_TRADITIONAL
                    || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL
                    || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL)
                {
                    // The same button twice within the window sends the no-key value instead of
                    // repeating BtnType.
                    TraditionMode.Instance.PressKey(TraditionMode.EKeyValue.EKeyType_Max);
                }
            }
            m_iLastPressedButton = TraditionMode.EKeyValue.EKeyType_Max;
            return;
        }

        // The key TraditionMode currently expects is sent without waiting.
        if (TraditionMode.Instance.GetInputKeyValue() == BtnType)
        {
            if (MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_TRADITIONAL
                || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL
                || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL)
			{
				TraditionMode.Instance.PressKey(BtnType);
			}
        }
        else
        {
            m_iLastPressedButton = BtnType;
            // Realtime keeps the 0.1 s wait independent of Time.timeScale.
            m_fLastPressTime = Time.realtimeSinceStartup + 0.1f;
        }
    }  
}
