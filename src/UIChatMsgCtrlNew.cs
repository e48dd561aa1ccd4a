/// <summary>
/// Sizes and styles one chat bubble: a text label over a sliced background sprite, plus optional
/// VIP effect and font-color components. Init captures the label's position and pivot and the
/// background scale so ResetCtrl can restore them, and records the per-line height and the shared
/// default background height. Setting ChatMsg replaces the label text and runs ResetCtrlSize, which
/// calls ResetTxtBg to fit the background to the text and, for the player's own multi-line
/// messages, moves the label to a top-left anchor.
/// </summary>
public class UIChatMsgCtrlNew
{
    public static int WIDTH_MAX = 320;
    public static int WIDTH_MIN = 160;
    public static float FRONT_SPACE = 20;
    public static float BACK_SPACE = 35;

    /// <summary>
    /// 对话根节点
    /// </summary>
    public UnityEngine.GameObject RootObject;

    /// <summary>
    /// 文本控件
    /// </summary>
    public UILabel MsgLabel;

    /// <summary>
    /// 语音转文字自动播放标记
    /// </summary>
    public UILabel AutoSpeakerIndexLabel;

    /// <summary>
    /// 背景
    /// </summary>
    public UISlicedSprite MsgBack;

    /// <summary>
    /// 是否需要自定义大小
    /// </summary>
    public bool IsCustomSize;

    /// <summary>
    /// 是否需要自定义宽度
    /// </summary>
    public bool IsCustomWidth;

    /// <summary>
    /// VIP聊天窗特效
    /// </summary>
    public VipChatFacade ScriptVipChat;

    /// <summary>
    /// Vip聊天字体
    /// </summary>
    public VipChatFontColor VipChatFont;

    /// <summary>
    /// 是否信息特效
    /// </summary>
    public bool IsMsgEffect;

    private UnityEngine.Vector3 m_SaveLabelPos;
    private UIWidget.Pivot m_SaveLabelPivot;
    private UnityEngine.Vector3 m_SaveBackScale;

    private bool m_IsSelfMsg;

    private float m_fDefHeight;

    /// <summary>
    /// Shared by all instances: set from the sprite's outer height by the first Init that finds it
    /// 0 with a sprite present.
    /// </summary>
    static float DEFAULT_BKG_HEIGHT = 0;

	public bool isSelf
	{
		get
		{
			return m_IsSelfMsg;
		}
		set
		{
			m_IsSelfMsg = value;
		}
	}
       

	public string ChatMsg
	{
		get
		{
			if (null == MsgLabel)
			{
				return string.Empty;
			}
		
			return MsgLabel.text;
		}

		set
		{
			if (null != MsgLabel)
			{
				MsgLabel.isEncodingN = true;
				MsgLabel.text = string.Empty;

				MsgLabel.text = value;
				ResetCtrlSize();
			}
		}
	}

    public void SetAutoSpeakerIndex(int mIndex)
    {
        if (null != AutoSpeakerIndexLabel)
        {
            // An index of 0 or below hides the marker, though its text is still updated.
            AutoSpeakerIndexLabel.gameObject.SetActive(mIndex > 0);
        }
        if (null != AutoSpeakerIndexLabel)
        {
            AutoSpeakerIndexLabel.text = mIndex.ToString();
        }
    }
    public UISprite Background
    {
        get { return MsgBack; }
    }

    /// <summary>
    /// 背景和文本的样式。
    /// </summary>
    public void SetChatStyle(IxbeLix.PlayerBaseInfo baseInfo)
    {
        if (null != ScriptVipChat)
        {
            int iMsgFrom = DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.CHAT_EXPRESSION_PKG);

            //VIP聊天窗特效
            ScriptVipChat.Reset(iMsgFrom);

            if (null != MsgBack)
            {
                // The plain background is hidden while a VIP decal id above 0 is in use, and shown
                // for 0 or below.
                MsgBack.gameObject.SetActive(iMsgFrom <= 0);
            }
        }

        if (null != VipChatFont)
            VipChatFont.Reset(DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.CHAT_WORD_COLOR));
    }

    public bool sysStyle
    {
        set
        {
            // Only true applies the system color; assigning false leaves the current color.
            if (null == MsgBack || !value)
                return;

            MsgBack.color = GlobalScriptInstanceMgr.Instance.UISetting.ChatSystemBackColor;
        }
    }

    public float Height
    {
        get { return (null == MsgBack) ? 0 : MsgBack.transform.localScale.y; }
    }

	public void ResetCtrl()
	{
		if (null != MsgLabel)
		{
			MsgLabel.transform.localPosition = m_SaveLabelPos;
			MsgLabel.pivot = m_SaveLabelPivot;
		}

		if (null != MsgBack)
		{
			MsgBack.transform.localScale = m_SaveBackScale;
		}

		if (null != ScriptVipChat)
		{
			ScriptVipChat.Reset(0);
		}

		if (null != VipChatFont)
			VipChatFont.Reset(0);
	}

	void ResetCtrlSize() 
	{
		if (null == MsgLabel)
			return;

		if (null == MsgBack)
		{
			return;
		}

		ResetTxtBg();

		if (isSelf && MsgLabel.lineCount > 1)
		{
			UnityEngine.Transform tf = MsgLabel.transform;
			UnityEngine.Vector3 pos = tf.localPosition;
			MsgLabel.pivot = UIWidget.Pivot.TopLeft;
			// The label switches to a TopLeft pivot and moves left by lineWidth; ResetCtrl puts
			// back the saved pivot and position.
			tf.localPosition = new UnityEngine.Vector3(pos.x - MsgLabel.lineWidth, pos.y, pos.z);
		}
	}

	/// <summary>
    /// 根据文本，自动调整背景的高宽
    /// </summary>
    public void ResetTxtBg()
    {
		if (null == MsgBack || IsCustomSize)
			return;

        // Init(false) refreshes only the line height and default height, leaving the saved
        // position, pivot and scale as they were.
        Init(false);

        if (null == MsgLabel)
            return;
        UnityEngine.Vector2 vTextSize = MsgLabel.realTextSize;

        if (1 < MsgLabel.lineCount)
        {
            // Multi-line text is measured by the label's wrap width rather than its measured
            // width.
            vTextSize.x = MsgLabel.lineWidth;
        }
        // Measured width times the label's x scale, divided by fontSize, gives the width in
        // background units.
        float fLabelWidth = vTextSize.x * MsgLabel.cachedTransform.localScale.x / MsgLabel.fontSize;
        // One line adds no extra height; each further line adds m_fDefHeight, e.g. three lines at
        // 20 add 40.
        float fBackHeight = m_fDefHeight * (MsgLabel.lineCount - 1);
        UnityEngine.Vector3 vBackScale = MsgBack.transform.localScale;

        if (false == IsCustomWidth)
        {
            // Width is padding plus text, clamped to 160..320: a 50-wide label gives 20+50+35 =
            // 105, raised to 160.
            vBackScale.x = ((FRONT_SPACE + fLabelWidth + BACK_SPACE) > WIDTH_MAX) ? WIDTH_MAX : (FRONT_SPACE + fLabelWidth + BACK_SPACE);
            vBackScale.x = (vBackScale.x < WIDTH_MIN) ? WIDTH_MIN : vBackScale.x;
        }

        vBackScale.y = DEFAULT_BKG_HEIGHT + fBackHeight;
        MsgBack.transform.localScale = vBackScale;
        MsgBack.MakePixelPerfect();
    }

    /// <summary>
    /// 初始化各个控件。
    /// </summary>
    /// <param name="isPos"></param>
    public void Init(bool isPos = true)
    {
        if (null != MsgLabel)
        {
            if (isPos)
                m_SaveLabelPos = MsgLabel.transform.localPosition;
            if (isPos)
                m_SaveLabelPivot = MsgLabel.pivot;
            m_fDefHeight = MsgLabel.transform.localScale.y + MsgLabel.spacingY;
        }

        if (null != MsgBack)
        {
            if (isPos)
                m_SaveBackScale = MsgBack.transform.localScale;
            if (DEFAULT_BKG_HEIGHT == 0 && null != MsgBack.sprite)
            {
                DEFAULT_BKG_HEIGHT = MsgBack.sprite.outer.height;
            }
        }
    }

    /// <summary>
    /// 删除
    /// </summary>
    public void Delete()
    {
    }
}
