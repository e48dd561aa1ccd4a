/*************************************************************************
 *  文件名称： UIAnimation.cs
 *  简要描述： 动画框架控制脚本，可统一动画播放接口，调整全局动画参数
 *************************************************************************/

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Drives one configurable UI animation on its GameObject. Play picks a scale, move, rotation or
/// color tween from Style and the serialized from/to values. While the mPlayed flag is set, Update
/// runs the extra timed effects: z-rotation, a particle, a sound, a sprite swap and a fill. The
/// last tween created is kept in mPlayTweener, and its onFinished goes to OnFinishCall, which fires
/// the callbacks, the script function, optional deactivation and DeathAnim. Each Play starts with
/// Init, which resets the previous tween and all timers and releases any particle or sound, and
/// BornAnim is played and finished together with this animation.
/// </summary>
public class UIAnimation : MonoBehaviour 
{
    //动画样式
    public enum UIAnimationStyle
    {
        /// <summary>
        /// Scale, Move and Rotation tween the transform between fromParam and toParam, while Color
        /// and Alpha tween between fromColor and toColor. The two combined styles run a transform
        /// tween and an alpha-only color tween with the same timing. None creates no tween, but
        /// Play still sets mPlayed, so the Update-driven rotation, sound, particle and sprite
        /// effects still run.
        /// </summary>
        Scale = 0,
        Move = 1,
        Rotation = 2,
        Color= 3,
        Alpha = 4,
        ScaleAndAlpha = 5,
        MoveAndAlpha = 6,
        None = 7,
    }


    /// <summary>
    /// Both callbacks receive the UIAnimation whose tween finished, not the tween itself.
    /// </summary>
    public delegate void OnTweenerFinished(UIAnimation Owner);
    private OnTweenerFinished _onTweenerFinished;

    /// <summary>
    /// Assigning replaces any earlier callback rather than adding to it. This one runs first in
    /// OnFinishCall, before FinishFunc, deactivation and DeathAnim.
    /// </summary>
    public void SetTweenerFinishFunc(OnTweenerFinished Func)
    {
        _onTweenerFinished = Func;
    }
    
    private OnTweenerFinished _OnTweenerRealFinished;
    /// <summary>
    /// Runs last in OnFinishCall, after the object may have been deactivated and DeathAnim started.
    /// Assigning replaces any earlier callback.
    /// </summary>
    public void SetTweenerRealFinishFunc(OnTweenerFinished func)
    {
        _OnTweenerRealFinished = func;
    }

    [HideInInspector][SerializeField] public string Describe;//策划描述
    /// <summary>
    /// Read in OnEnable, where Play only happens if the object is active in the hierarchy.
    /// </summary>
    [SerializeField][HideInInspector] public bool PlayOnEnable = false;//当物体激活时，是否自动播放
    /// <summary>
    /// Used up by the first OnEnable, which clears the flag and returns without playing, so
    /// PlayOnEnable takes effect from the second enable on.
    /// </summary>
    [SerializeField][HideInInspector] public bool IgnoreFirstTime = true;//要否忽略第一次
    /// <summary>
    /// Checked in OnFinishCall. The temporary Play overloads can override it for one play, and
    /// OnFinishCall then restores the value saved in mSaveActive.
    /// </summary>
    [HideInInspector][SerializeField] public bool FinishNotActive = false;//动画完成后隐藏该物体
    /// <summary>
    /// When true, the transform is snapped to the start value before the tween begins. The Color
    /// and Alpha styles never read it.
    /// </summary>
    [HideInInspector][SerializeField] public bool InitFromTo = true;//是否初始化from to参数
	/// <summary>
	/// Copied onto each TweenPosition created by TweenPositionBegin.
	/// </summary>
	[SerializeField][HideInInspector] public bool IgnoreZ = false; //是否无视z值
    //通用参数
    [HideInInspector][SerializeField] public UIAnimationStyle Style = UIAnimationStyle.None;//动画样式
    /// <summary>
    /// Passed unchanged to every tween's Begin call.
    /// </summary>
    [HideInInspector][SerializeField] public int Group;//动画组
    //注意：该曲线建议使用TweenMode.Linear
    [SerializeField][HideInInspector] public AnimationCurve AnimCurve = null;//动画曲线
    /// <summary>
    /// Applied to each tween Play creates, and applied again to the old tween in Init.
    /// </summary>
    [SerializeField][HideInInspector] public UITweener.Style Mode = UITweener.Style.Once;//动画模式
    /// <summary>
    /// GetTotalPlayTime reports Duration plus Delay. The temporary delay added by the Play
    /// overloads is removed again before they return, so it is not included.
    /// </summary>
    [HideInInspector][SerializeField] public float Duration = 1f;//动画总时间
    [SerializeField][HideInInspector] public float Delay = 0.0f;//播放动画后的第一个延迟
    /// <summary>
    /// A forward play runs the tween from fromParam to toParam, and a backward play swaps them.
    /// Scale uses the value as localScale, Move as localPosition and Rotation as Euler angles in
    /// degrees.
    /// </summary>
    [HideInInspector][SerializeField]
    public Vector3 fromParam = new Vector3(1.0f, 1.0f, 1.0f);//初始值
    [SerializeField][HideInInspector]
    public Vector3 toParam = new Vector3(1.5f, 1.5f, 1.5f);//最终值
    /// <summary>
    /// The default pair runs alpha from 0 to 1 with white RGB, a fade-in when played forward. Alpha
    /// and the combined styles set OnlyAlpha, so only the alpha part is tweened there.
    /// </summary>
    [SerializeField][HideInInspector]
    public Color fromColor = new Color(1.0f, 1.0f, 1.0f, 0.0f); //用于Alpha或颜色变化 
    [HideInInspector][SerializeField]
    public Color toColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    /// <summary>
    /// Together with allMesh, this is handed to InitAllChildsColor on each color tween.
    /// </summary>
    [SerializeField][HideInInspector]
    public bool allChild = false;//是否变化所有的子物体    
    [HideInInspector][SerializeField]
    public bool allMesh = false;//是否包含所有的mesh（附属于本体的mesh）

    //旋转动画相关
    [SerializeField][HideInInspector] public UIRotation.UIRotationStyle RotationStyle = UIRotation.UIRotationStyle.Smooth; 
    /// <summary>
    /// Rotation in Update begins only after mRotationTime passes this many seconds from Play.
    /// </summary>
    [HideInInspector][SerializeField] public float RotationDelay = 0.0f;//旋转延迟
    /// <summary>
    /// The Smooth style treats this as degrees per second about local z. The Frame style turns by
    /// this many degrees per step.
    /// </summary>
    [SerializeField][HideInInspector] public float RotationSpeed = 10.0f;//(单位：度/秒)
    /// <summary>
    /// Only read by the Frame rotation style, as the seconds between steps.
    /// </summary>
    [HideInInspector][SerializeField] public float RotationInterval = 0.0f;//旋转间隔(intevalable)

    //声音相关
    [SerializeField][HideInInspector] public int SoundId = 0;//声音ID
    /// <summary>
    /// Seconds after Play before the sound starts. The sound is started at most once per play.
    /// </summary>
    [HideInInspector][SerializeField] public float SoundDelay = 0.0f;//声音的延迟
    /// <summary>
    /// Passed to SoundTools.PlaySound. A looping sound keeps playing until OnDisable, OnDestroy,
    /// Init or FinishImmediate stops it.
    /// </summary>
    [SerializeField][HideInInspector] public bool SoundLoop = false;//声音是否循环

    //特效相关
    [HideInInspector][SerializeField] public int ParticalId = 0;//特效ID
    [HideInInspector][SerializeField] public float ParticalDelay = 0.0f;//特效的延迟
    /// <summary>
    /// Passed to EffLoadParam as the effect's lifetime when the effect is spawned.
    /// </summary>
    [HideInInspector][SerializeField] public float ParticalLifeTime = 0.0f;//特效的存活
    
    //换材质或者精灵
    [HideInInspector][SerializeField] public UISprite Sprite = null;
    /// <summary>
    /// Empty means no swap, both in Update and in PlaySprite.
    /// </summary>
    [SerializeField][HideInInspector] public string ChangeSprite = string.Empty;   
    /// <summary>
    /// Seconds after Play before Update swaps Sprite to ChangeSprite.
    /// </summary>
    [HideInInspector][SerializeField] public float ChangeDelay = 0.0f;
    [SerializeField][HideInInspector] public bool MakePixelPerfect = false;
    //填充动画
    [SerializeField][HideInInspector] public float FillDelay = 0;
    [SerializeField][HideInInspector] public float FillTime = 0;
    //递归
    [SerializeField][HideInInspector] public UIAnimation BornAnim = null;//创建时执行的动画
    /// <summary>
    /// Played forward from OnFinishCall when this animation's tween finishes.
    /// </summary>
    [SerializeField][HideInInspector] public UIAnimation DeathAnim = null;//死亡时执行的动画
    /// <summary>
    /// Name handed to MonoToScript.CallFunctionNoParam, with a null argument, when the tween
    /// finishes.
    /// </summary>
    [HideInInspector][SerializeField] public string FinishFunc = string.Empty;//动画结束后调用的函数

    /// <summary>
    /// Copied into a fresh array on each color tween, so the tween does not hold this component's
    /// array.
    /// </summary>
    [SerializeField]
    [HideInInspector]
    public string[] IgnoreChild = null; // patch: alpha lose of childs
    /// <summary>
    /// The FinishNotActive value to restore after a play whose flag was overridden. It is first
    /// taken in Awake.
    /// </summary>
    bool mSaveActive = false;
    /// <summary>
    /// True while an override from a Play overload is pending. A second override before the tween
    /// finishes therefore keeps the original saved value instead of the overridden one.
    /// </summary>
    bool mActiveOverridden = false;
    //-----------------局部变量----------------------//
    bool mPlayed = false;//是否已经开始播放动画
    //各种计时器
    float mRotationTime = 0;//旋转计时
    /// <summary>
    /// The particle, sound and sprite timers each start at 0 in Init and only advance while mPlayed
    /// is set.
    /// </summary>
    float mParticalTime = 0;//特效计时
    float mSoundTime = 0; //声音计时
    /// <summary>
    /// Stops Update from starting the sound again within one play. It also tells OnDisable and
    /// OnDestroy whether there is a sound to stop.
    /// </summary>
    bool mSoundPlayed = false;//音乐一次只能播一次
    float mSpriteTime = 0;//精灵的计时
    /// <summary>
    /// Ensures the sprite swap happens once per play.
    /// </summary>
    bool mSpriteChanged = false;//已经换了精灵或者材质

    /// <summary>
    /// Set once fillAmount reaches 1, which ends the fill for this play.
    /// </summary>
    bool mSpriteFilled = false;//是否已经播放
    /// <summary>
    /// Captured in Awake, so PlaySprite(false) restores the sprite the object started with, not the
    /// one shown before the latest swap.
    /// </summary>
    string mOldSpriteName = string.Empty;//改变前的精灵(缓存)
    /// <summary>
    /// Id returned by EffectTools.AutoPlayAndDel. A non-zero value also stops Update from spawning
    /// again.
    /// </summary>
    int mPlayParticalId = 0;//0是未播放的，其它就是正在播放的值

    //缓存的Transform
    Transform mCachedTransfrom;
    /// <summary>
    /// World rotation captured in Awake. Init restores it so that rotation turned by Update does
    /// not build up across plays.
    /// </summary>
    Quaternion mInitRot;
    /// <summary>
    /// The last tween created by Play. In the combined styles it ends up as the color tween
    /// whenever one is created, so Init, FinishImmediate and OnFinishCall act on that tween.
    /// </summary>
    UITweener mPlayTweener = null;
    void Awake()
    {
        if (null != Sprite)
        {
            // Captured before any Play can change the sprite, giving PlaySprite(false) its
            // original name.
            mOldSpriteName = Sprite.spriteName;
        }
        else
        {
            mOldSpriteName = string.Empty;
        }
        mCachedTransfrom = transform;//只能再初始化时设置
        mInitRot = mCachedTransfrom.rotation;
        // Baseline for the FinishNotActive restore in OnFinishCall while no Play overload has
        // overridden the flag.
        mSaveActive = FinishNotActive;
    }
    void OnEnable()
    {
        if (IgnoreFirstTime)
        {
            IgnoreFirstTime = false;
            return;
        }
        if (PlayOnEnable && gameObject.activeInHierarchy)
        {
            // UIAutoAlign, if present, has its align value refreshed before Play runs.
            UIAutoAlign align = gameObject.GetComponent<UIAutoAlign>();
            if (null != align)
            {
                align.UpdateAlignValue();
            }
            Play(true);
        }
    }
    //做播放准备
    void Init(bool bForward)
    {
        // Init runs at the start of every Play and puts the object back into a clean state for the
        // new play.
        if (null != mCachedTransfrom)
        {
            mCachedTransfrom.rotation = mInitRot;
        }
        if (null != mPlayTweener)
        {
            // Returns the previous tween to its start for the given direction and disables it, so
            // it stops driving the object before a new tween is begun.
            mPlayTweener.ResetToInit(bForward, false);
            mPlayTweener.style = Mode;
            mPlayTweener.enabled = false;
        }
        // Reuses the OnDestroy cleanup to delete any spawned particle and stop the sound. The
        // counters must be cleared after this call, since it checks mPlayParticalId and
        // mSoundPlayed.
        OnDestroy();
        mPlayed = false;
        mRotationTime = 0f;
        mParticalTime = 0f;
        mPlayParticalId = 0;
        mSoundTime = 0f;
        mSoundPlayed = false;
        mSpriteTime = 0f;
        mSpriteChanged = false;
        mSpriteFilled = false;
    }
    /// <summary>
    /// Only the tween and sound are stopped. A spawned particle is left for OnDestroy, Init or
    /// FinishImmediate to delete, and mPlayed stays set, so the timers resume on re-enable unless
    /// OnEnable plays again.
    /// </summary>
    void OnDisable()
    {
        //此处只进行必要的逻辑,OnDestroy中进行资源的释放。
        if (null != mPlayTweener)
        {
            mPlayTweener.enabled = false;
        }
        if (0 != SoundId && mSoundPlayed)
        {
            SoundTools.StopSound(SoundId);//停止正在播放的音乐
            mSoundPlayed = false;
        }
    }
    void OnDestroy()
    {
        if (0 != mPlayParticalId)
        {
            EffectTools.Instance.Delete(mPlayParticalId);//特效也要删除
            mPlayParticalId = 0;
        }
        if (0 != SoundId && mSoundPlayed)
        {
            SoundTools.StopSound(SoundId);//停止正在播放的音乐
            mSoundPlayed = false;
        }
    }
    /// <summary>
    /// Everything in Update runs only while mPlayed is true. Play sets the flag, and only Init and
    /// FinishImmediate clear it, so the rotation keeps turning after the tween finishes.
    /// </summary>
    void Update()
    {
        //先计算时间
        if (mPlayed)
        {
            //针对旋转
            mRotationTime += Time.deltaTime;
            if (mRotationTime > RotationDelay)
            {
                //Delay也应该是全局了，所以不细化到每个动画
                if (RotationStyle == UIRotation.UIRotationStyle.Smooth)
                {
                    // Smooth style turns about local z by speed times frame time, so a
                    // RotationSpeed of 90 gives a quarter turn per second.
                    mCachedTransfrom.Rotate(new Vector3(0, 0, 1), RotationSpeed * Time.deltaTime);
                }
                else if (RotationStyle == UIRotation.UIRotationStyle.Frame && mRotationTime >= RotationInterval)
                {
                    mCachedTransfrom.Rotate(new Vector3(0, 0, 1), RotationSpeed);
                    // After a step, the counter is set to max(RotationDelay, RotationInterval)
                    // minus RotationInterval, so the next step comes one interval later. With
                    // RotationDelay 0.5 and RotationInterval 0.2, it resets to 0.3 and must pass
                    // 0.5 again, 0.2 s later. With delay 0 and interval 0.2, it resets to 0 and
                    // must reach 0.2.
                    mRotationTime = Mathf.Max(RotationDelay, RotationInterval) - RotationInterval;//计数器重新开始
                }
            }
        
            //特效 & 声音
            if (0 < ParticalId && 0 == mPlayParticalId)
            {
                // The particle timer only runs until an effect id is obtained. If AutoPlayAndDel
                // returns 0, the spawn is tried again next frame.
                mParticalTime += Time.deltaTime;
                if (mParticalTime > ParticalDelay)
                {
                    // The effect is parented to this transform with unit scale and zero offset.
                    EffLoadParam param = new EffLoadParam(ParticalLifeTime, true,
                        gameObject.transform, new Vector3(1.0f, 1.0f, 1.0f), new Vector3(0, 0, 0));
                    mPlayParticalId = EffectTools.Instance.AutoPlayAndDel(ParticalId, param);
                }
            }
            if (0 < SoundId && !mSoundPlayed)
            {
                mSoundTime += Time.deltaTime;
                if (mSoundTime > SoundDelay)
                {
                    // Started once per play. mSoundPlayed is set right after, so later frames skip
                    // this block.
                    SoundTools.PlaySound(SoundId, 1, SoundLoop, new BaseLoadParam(gameObject));
                    mSoundPlayed = true;
                }
            }

            //换精灵或者换材质
            if (null != Sprite)
            {
                mSpriteTime += Time.deltaTime;
                // The swap happens once per play after ChangeDelay seconds. The sprite timer keeps
                // running for the fill below.
                if (!mSpriteChanged && (mSpriteTime > ChangeDelay) && !string.IsNullOrEmpty(ChangeSprite))
                {
                    mSpriteChanged = true;
                    Sprite.spriteName = ChangeSprite;
                    if (MakePixelPerfect)
                    {
                        Sprite.MakePixelPerfect();
                    }
                }
                // This is an exact type comparison, so a subclass of UIFilledSprite is not filled
                // here.
                if (!mSpriteFilled && (mSpriteTime > FillDelay) && Sprite.GetType() == typeof(UIFilledSprite))
                {
                    UIFilledSprite spr = Sprite as UIFilledSprite;
                    if (null != spr)
                    {
                        // For example, FillDelay 0.5 and FillTime 2 give fillAmount 0.5 at 1.5 s
                        // after Play and 1 at 2.5 s, when the fill stops updating.
                        spr.fillAmount = (mSpriteTime - FillDelay) / FillTime;
                        if (1.0f <= spr.fillAmount)
                        {
                            mSpriteFilled = true;
                        }
                    }
                }
            }
        }
    }

    //得到动画的播放时间
    public float GetTotalPlayTime()
    {
        // Reports the tween timing only. The rotation, sound, particle and sprite delays are not
        // included.
        return Duration + Delay;
    }

    //支持更换反面材质 forward=true 表示ChangeSprite为要更换的内容
    public void PlaySprite(bool bForward)
    {
        // Switches immediately, without timers: forward shows ChangeSprite, and backward restores
        // the name captured in Awake. Does nothing if Sprite is missing or ChangeSprite is empty.
        if ((null != Sprite) && !string.IsNullOrEmpty(ChangeSprite))
        {
            if (bForward)
            {
                Sprite.spriteName = ChangeSprite;
            }
            else
            {
                Sprite.spriteName = mOldSpriteName;
            }
        }
    }

    public void SetSoundId(int iSoundId)
    {
        // Changes SoundId permanently, so the next Play and Update use it.
        SoundId = iSoundId;
    }

    public void Play(bool bForward, int iSoundId)
    {
        // The new SoundId stays set after this play too.
        SoundId = iSoundId;
        Play(bForward);
    }

	// for temporary adjust.
	public void Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		// The flag is saved before the first override only (not again while one is pending), so
		// OnFinishCall can put the original back.
		if (!mActiveOverridden) { mSaveActive = FinishNotActive; mActiveOverridden = true; }
		FinishNotActive = bFinishNotActive;
		// Delay is widened only around the inner Play, which passes it to the tween's Begin call,
		// so the extra wait applies to this play alone. For example, Delay 0.2 with fTempDelay 0.3
		// starts the tween after 0.5 s and leaves Delay at 0.2.
		Delay += fTempDelay;
		Play(bForward);
		Delay -= fTempDelay;
	}

    //调整了FinishNotActive 标志
    //有的时候这个参数必须强制改变
    public void Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        // Same as the overload above, but InitFromTo is also overridden for this one call. It is
        // put back right after Play, since it is only read while the tween is being set up.
        bool bSaved = InitFromTo;
        
        if (!mActiveOverridden) { mSaveActive = FinishNotActive; mActiveOverridden = true; }
        FinishNotActive = bFinishNotActive;
        InitFromTo = bInitFromTo;
        Delay += fTempDelay;
        Play(bForward);
        Delay -= fTempDelay;
        InitFromTo = bSaved;
    }

    //默认定义的播放动画接口，播放动画方法
    public void Play(bool bForward = true)
    {
        // Inactive objects are skipped entirely: nothing is reset, no tween is made, and mPlayed
        // is left unchanged.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        // Init must come first so the previous tween, particle and sound are cleared before new
        // ones are started.
        Init(bForward);
        if (Style == UIAnimationStyle.Scale)
        {
            // Outside play mode no tween is created, yet mPlayed is still set at the end.
            if (Application.isPlaying)
            {
                if (bForward)
                {
                    if (InitFromTo)
                    {
                        // With InitFromTo, the object jumps to the start scale now, before any
                        // Delay elapses. Otherwise it keeps its current scale until the tween
                        // starts.
                        gameObject.transform.localScale = fromParam;
                    }
                    mPlayTweener = TweenScaleBegin(gameObject, Group, Duration, Delay, fromParam, toParam, true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                }
                else
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localScale = toParam;
                    }
                    // Backward play swaps the endpoints, running from toParam back to fromParam.
                    mPlayTweener = TweenScaleBegin(gameObject, Group, Duration, Delay, toParam, fromParam, true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                }
            }
        }
        else if (Style == UIAnimationStyle.Move)
        {
            if (Application.isPlaying)
            {
                if (bForward)
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localPosition = fromParam;
                    }
                    mPlayTweener = TweenPositionBegin(gameObject, Group, Duration, Delay, fromParam, toParam, true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                }
                else
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localPosition = toParam;
                    }
                    mPlayTweener = TweenPositionBegin(gameObject, Group, Duration, Delay, toParam, fromParam, true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                }
            }
        }
        else if (Style == UIAnimationStyle.Rotation)
        {
            if (Application.isPlaying)
            {
                if (bForward)
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localRotation = Quaternion.Euler(fromParam);
                    }
                    // fromParam and toParam are read here as Euler angles in degrees.
                    mPlayTweener = TweenRotationBegin(gameObject, Group, Duration, Delay, Quaternion.Euler(fromParam), Quaternion.Euler(toParam), true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                }
                else
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localRotation = Quaternion.Euler(toParam);
                    }
                    mPlayTweener = TweenRotationBegin(gameObject, Group, Duration, Delay, Quaternion.Euler(toParam), Quaternion.Euler(fromParam), true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                }
            }
        }
        else if (Style == UIAnimationStyle.Color)
        {
            // Color tweens ignore InitFromTo and snap nothing beforehand.
            TweenColor tmp;
            if (Application.isPlaying)
            {
                if (bForward)
                {
                    tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, fromColor, toColor, true);
                }
                else
                {
                    tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, toColor, fromColor, true);
                }
                if (null != tmp)
                {
                    tmp.animationCurve = AnimCurve;
                    tmp.style = Mode;
                    // patch alpha 
                    tmp.OnlyAlpha = false;
                    if (null != IgnoreChild && 0 < IgnoreChild.Length)
                    {
                        tmp.IgnoreChild = new string[IgnoreChild.Length];
                        IgnoreChild.CopyTo(tmp.IgnoreChild, 0);
                    }
                    tmp.InitAllChildsColor(allChild, allMesh); // 为了方便
                    mPlayTweener = tmp;
                }
            }
        }
        else if (Style == UIAnimationStyle.Alpha)
        {
            TweenColor tmp;
            if (Application.isPlaying)
            {
                if (bForward)
                {
                    tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, fromColor, toColor, true);
                    if (null != tmp)
                    {
                        tmp.animationCurve = AnimCurve;
                        tmp.style = Mode;
                        // The Alpha style tweens only the alpha channel of fromColor and toColor.
                        tmp.OnlyAlpha = true;
                        if (null != IgnoreChild && 0 < IgnoreChild.Length)
                        {
                            tmp.IgnoreChild = new string[IgnoreChild.Length];
                            IgnoreChild.CopyTo(tmp.IgnoreChild, 0);
                        }
                        tmp.InitAllChildsColor(allChild, allMesh);
                        mPlayTweener = tmp;
                    }
                }
                else
                {
                    tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, toColor, fromColor, true);
                    if (null != tmp)
                    {
                        tmp.animationCurve = AnimCurve;
                        tmp.style = Mode;
                        tmp.OnlyAlpha = true;
                        if (null != IgnoreChild && 0 < IgnoreChild.Length)
                        {
                            tmp.IgnoreChild = new string[IgnoreChild.Length];
                            IgnoreChild.CopyTo(tmp.IgnoreChild, 0);
                        }
                        tmp.InitAllChildsColor(allChild, allMesh);
                        mPlayTweener = tmp;
                    }
                }
            }
        }
        else if (Style == UIAnimationStyle.ScaleAndAlpha)
        {
            if (Application.isPlaying)
            {
                if (bForward)
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localScale = fromParam;
                    }
                    // Both tweens share Duration, Delay, Group, curve and Mode, so they run in
                    // step.
                    mPlayTweener = TweenScaleBegin(gameObject, Group, Duration, Delay, fromParam, toParam, true);   
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                    TweenColor tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, fromColor, toColor, true);
                    if (null != tmp)
                    {
                        tmp.animationCurve = AnimCurve;
                        tmp.style = Mode;
                        tmp.OnlyAlpha = true;
                        if (null != IgnoreChild && 0 < IgnoreChild.Length)
                        {
                            tmp.IgnoreChild = new string[IgnoreChild.Length];
                            IgnoreChild.CopyTo(tmp.IgnoreChild, 0);
                        }
                        tmp.InitAllChildsColor(allChild, allMesh); // 为了方便
                        // mPlayTweener is replaced by the color tween, so OnFinishCall is wired to
                        // the color tween only. The scale tween keeps running on its own.
                        mPlayTweener = tmp;
                    }
                }
                else
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localScale = toParam;
                    }
                    mPlayTweener = TweenScaleBegin(gameObject, Group, Duration, Delay, toParam, fromParam, true);   
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                    TweenColor tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, toColor, fromColor, true);
                    if (null != tmp)
                    {
                        tmp.animationCurve = AnimCurve;
                        tmp.style = Mode;
                        tmp.OnlyAlpha = true;
                        if (null != IgnoreChild && 0 < IgnoreChild.Length)
                        {
                            tmp.IgnoreChild = new string[IgnoreChild.Length];
                            IgnoreChild.CopyTo(tmp.IgnoreChild, 0);
                        }
                        tmp.InitAllChildsColor(allChild, allMesh);
                        mPlayTweener = tmp;
                    }
                }
            }
        }
        else if (Style == UIAnimationStyle.MoveAndAlpha)
        {
            if (Application.isPlaying)
            {
                if (bForward)
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localPosition = fromParam;
                    }
                    mPlayTweener = TweenPositionBegin(gameObject, Group, Duration, Delay, fromParam, toParam, true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                    TweenColor tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, fromColor, toColor, true);
                    if (null != tmp)
                    {
                        tmp.animationCurve = AnimCurve;
                        tmp.style = Mode;
                        tmp.OnlyAlpha = true;
                        if (null != IgnoreChild && 0 < IgnoreChild.Length)
                        {
                            tmp.IgnoreChild = new string[IgnoreChild.Length];
                            IgnoreChild.CopyTo(tmp.IgnoreChild, 0);
                        }
                        tmp.InitAllChildsColor(allChild, allMesh);
                        // As with ScaleAndAlpha, the alpha tween becomes mPlayTweener and receives
                        // OnFinishCall.
                        mPlayTweener = tmp;
                    }
                }
                else
                {
                    if (InitFromTo)
                    {
                        gameObject.transform.localPosition = toParam;
                    }
                    mPlayTweener = TweenPositionBegin(gameObject, Group, Duration, Delay, toParam, fromParam, true);
                    if (null != mPlayTweener)
                    {
                        mPlayTweener.animationCurve = AnimCurve;
                        mPlayTweener.style = Mode;
                    }
                    TweenColor tmp = TweenColor.Begin(gameObject, Group, Duration, Delay, toColor, fromColor, true);
                    if (null != tmp)
                    {
                        tmp.animationCurve = AnimCurve;
                        tmp.style = Mode;
                        tmp.OnlyAlpha = true;
                        if (null != IgnoreChild && 0 < IgnoreChild.Length)
                        {
                            tmp.IgnoreChild = new string[IgnoreChild.Length];
                            IgnoreChild.CopyTo(tmp.IgnoreChild, 0);
                        }
                        tmp.InitAllChildsColor(allChild, allMesh);
                        mPlayTweener = tmp;
                    }
                }
            }
        }


        if (null != BornAnim)
        {
            // BornAnim starts in the same direction right after this tween is begun. If its object
            // is inactive, its own Play returns without effect.
            BornAnim.Play(bForward);
        }

        if (null != mPlayTweener)
        {
            // OnFinishCall is wired on every Play. When no tween was created, the finish handling
            // never runs.
            mPlayTweener.onFinished = OnFinishCall;
        }
        // Set even when no tween exists, which starts the Update effects.
        mPlayed = true;
    }

    //直接完成
    public void FinishImmediate(bool bForward)
    {
        //是否播放过这个动画
        if (!mPlayed)
        {
            // Without a prior Play there is nothing to finish.
            return;
        }
        // Clearing mPlayed stops all Update effects.
        mPlayed = false;
        if (mPlayParticalId != 0)
        {
            EffectTools.Instance.Delete(mPlayParticalId);//特效也要删除
            mPlayParticalId = 0;
        }
        // Stops the sound whenever SoundId is set, whether or not it has started yet.
        if (SoundId != 0)
        {
            SoundTools.StopSound(SoundId);
            mSoundPlayed = false;
        }

        if (null != BornAnim)
        {
            // BornAnim is finished in the same direction, which recurses through its own BornAnim
            // chain.
            BornAnim.FinishImmediate(bForward);
        }

        if (null != mPlayTweener)
        {
            // ResetToInit gets the opposite direction. This method does not call OnFinishCall
            // itself, so FinishNotActive, FinishFunc and DeathAnim are not handled here.
            mPlayTweener.ResetToInit(!bForward, false);
            mPlayTweener.enabled = false;
        }
    }

    //private function
    private TweenPosition TweenPositionBegin(GameObject go, int group, float duration,
        float delay, Vector3 fromPos, Vector3 toPos, bool bReset = false)
    {
        TweenPosition tween;
        // Any running iTween move or shake is stopped first so it does not fight the new position
        // tween. The stop always targets this component's own object, while the go argument goes
        // to Begin.
        iTween.Stop(gameObject, "move");
        iTween.Stop(gameObject, "shake");
        tween = TweenPosition.Begin(go, group, duration, delay, fromPos, toPos, bReset);
		tween.IgnoreZ = IgnoreZ;
        return tween;
    }

    private TweenRotation TweenRotationBegin(GameObject go, int group, float duration,
        float delay, Quaternion fromRot, Quaternion toRot, bool bReset = false)
    {
        iTween.Stop(gameObject, "rotate");//否则被atuo play的旋转覆盖了
        return TweenRotation.Begin(go, group, duration, delay, fromRot, toRot, bReset);
    }

    // 处理重新播放时候的问题
    private TweenScale TweenScaleBegin(GameObject go, int group, float duration,
        float delay, Vector3 fromscale, Vector3 toscale, bool bReset = false)
    {
        iTween.Stop(gameObject, "scale");        //否则被atuo play的缩放覆盖了
        return TweenScale.Begin(go, group, duration, delay, fromscale, toscale, bReset);
    }

    //播放结束
    private void OnFinishCall(UITweener tween)
    {
        // Order matters here: the owner callback runs first, then FinishFunc, then deactivation,
        // then the FinishNotActive restore, DeathAnim and finally the real-finish callback.
        if (null != _onTweenerFinished)
            _onTweenerFinished(this);

        if (!string.IsNullOrEmpty(FinishFunc))
        {
            MonoToScript.GetInstance().CallFunctionNoParam(FinishFunc, null);
        }
        if (FinishNotActive)
        {
            gameObject.SetActive(false);//播放完了以后就隐藏
        }
        // The restore happens on every finish, so an override from a Play overload lasts only
        // until this tween finishes.
        FinishNotActive = mSaveActive;
        mActiveOverridden = false;
        if (null != DeathAnim)
        {
            // DeathAnim.Play returns early when its object is no longer active in the hierarchy.
            // That includes a DeathAnim on this object or a child once the object has been
            // deactivated above.
            DeathAnim.Play(true);
        }

        if (null != _OnTweenerRealFinished)
        {
            _OnTweenerRealFinished(this);
        }
    }
}
