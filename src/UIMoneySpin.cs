/*
 * Animates a UILabel counting up from zero to a target amount over Duration seconds, after an
 * optional delay, and shows the prefix and postfix around the number. A MoneySpin overload stops
 * any running count, stores the target and sets a start time. Update then writes an interpolated
 * value each frame and starts the sound and effect on the first shown frame. When the value
 * reaches the target, Update calls Stop, which writes the final amount and releases the sound and
 * effect. StartTime doubles as the running flag, where zero means idle.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

[ExecuteInEditMode]
public class UIMoneySpin : MonoBehaviour
{
    public UILabel          MoneyLabel              = null;         //内容Label
    public float            Delay                   = 0f;           //起始延迟
    public float            Duration                = 0f;           //持续时间
    public int		        Sound					= 0;	        //是否播放音效(会随着动画播放和停止)
    public bool		        SoundLoop				= false;        //音效是否循环
    public int			    Effect					= 0;	        //显示特效
    public string           DisplayPrefix           = "";           //显示前缀
    public string           DisplayPostfix          = "";           //显示后缀
    public bool             PlayAtStart             = false;        //自动播放
    /// <summary>
    /// A value of zero or less means no count is pending, because Update only runs the animation
    /// when StartTime is above zero.
    /// </summary>
    private float           StartTime               = 0;            //开始
    private bool            Played                  = false;        //播放
    private int             Count                   = 0;            //总计
    private int             PlayEffectID            = 0;            //显示特效ID

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake ()
    {
        Init();
    }

    #region Mono
	[MethodImpl(MethodImplOptions.NoInlining)]
    void OnDestroy()
    {
		Stop();
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDisable()
    {
        Stop();
    }
    #region 创建

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Init()
    {
        if (null == MoneyLabel)
        {
            MoneyLabel = gameObject.GetComponent<UILabel>(); 
        }

        if (null != MoneyLabel)
        {
            // The label is blanked so nothing shows until the first Update after the start time.
            MoneyLabel.text = string.Empty;
        }

        if(PlayAtStart)
        {
            StartTime = Time.time + Delay;
        }
    }

    #endregion

    #region 动态修改
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update()
    {
        var tmpTick = Time.time;
        if (null != MoneyLabel && StartTime > 0f && StartTime <= tmpTick)
        {
            // Before the end time this is a linear share of Count; for example Duration 2, Count
            // 1000 and 0.5 s elapsed gives 0.5 / 2 * 1000 = 250. Once StartTime + Duration has
            // passed, Count is used exactly, so a Duration of zero takes that branch and never
            // reaches the division.
            int iPlayMoney = (StartTime + Duration <= tmpTick ? Count : (int)((tmpTick - StartTime) / Duration * Count));
            MoneyLabel.text = DisplayPrefix + iPlayMoney.ToString() + DisplayPostfix;

            // Played ensures the sound and effect start only once per run and tells Stop whether
            // they need releasing.
            if (!Played)
            {
                if (Sound != 0)
                {
                    SoundTools.PlaySound(Sound, 1.0f, SoundLoop, new BaseLoadParam(gameObject));
                }
                if (Effect != 0)
                {
                    EffLoadParam tParam = new EffLoadParam(10f, true, MoneyLabel.gameObject.transform);
                    PlayEffectID = EffectTools.Instance.AutoPlayAndDel(Effect, tParam);
                }

                Played = true;
            }

            // Reaching the target ends the run; a Count of zero ends it on the first shown frame.
            if (Count <= iPlayMoney)
            {
                Stop();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetCount(int iMoney)
    {
        // Negative amounts are stored as their absolute value, so -500 counts up to 500.
        if (0 > iMoney)
            Count = 0 - iMoney;
        else
            Count = iMoney;
    }

    #endregion

    #region 外部接口

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SilencePlay(int iMoney)
    {
        if (null != MoneyLabel)
        {
            // The raw number is written with no prefix, postfix or animation, and Count is not
            // changed, so a running spin's next Update overwrites it.
            MoneyLabel.text = iMoney.ToString();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MoneySpin(int iMoney)
    {
        // Stopping first releases the previous run's sound and effect and shows its final value
        // before Count is replaced.
        Stop();

        SetCount(iMoney);

        StartTime = Time.time + Delay;

        Played = false;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MoneySpin(int iMoney, float fDelay, float fDuration)
    {
        Stop();

        SetCount(iMoney);

        StartTime = Time.time + fDelay;

        // Delay and Duration are kept, so later calls to the one-argument overload reuse them.
        Delay = fDelay;

        Duration = fDuration;

        Played = false;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MoneySpin(int iMoney, string Prefix, string Postfix = "")
    {
        Stop();
        SetCount(iMoney);
        StartTime = Time.time + Delay;
        DisplayPrefix = Prefix;
        DisplayPostfix = Postfix;

        Played = false;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Stop()
    {
        // Zeroing StartTime makes Update skip the animation until a new MoneySpin call.
        StartTime = 0f;
        if (null != MoneyLabel)
        {
            MoneyLabel.text = DisplayPrefix + Count.ToString() + DisplayPostfix;
        }

        // The effect and sound are released only if the run got as far as its first shown frame.
        if (Played)
        {
            Played = false;

            if (PlayEffectID != 0)
            {
                EffectTools.Instance.Delete(PlayEffectID);
            }

            if (Sound != 0)
            {
                SoundTools.StopSound(Sound);
            }
        }
    }

    #endregion
}
