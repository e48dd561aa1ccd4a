/*
 * Switches an NGUI widget between normal, selected and disabled looks. Awake records the object's
 * starting position, scale and sprite depth, finds any sprite, texture or label on the same
 * object, and then applies defaultState. When setData is set, each state method writes that
 * state's atlas, sprite name, colours, label effect and localized text. During play, each state
 * method also moves and scales the transform relative to the recorded values. All three methods
 * share nowState, and Disable blocks the selected and normal methods until OnDisableState(false)
 * clears it.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Internal/State Content")]
[ExecuteInEditMode]
public class UIStateContents : MonoBehaviour
{
    public enum State
    {
        Normal = 0,
        Selected = 1,
        Disable = 2
    }
    #region 貼圖
    /// <summary>
    /// Set to this game object only when it has no sprite, label or texture; the state methods then
    /// write the state scale straight onto it.
    /// </summary>
    private GameObject	m_Object;
    private UISprite	m_Sprite;
    private UITexture	m_Texture;
    private UILabel		m_Label;
	
    [HideInInspector][SerializeField] public UIAtlas	normalAtlas;
	[HideInInspector][SerializeField] public string		normalSprite;
	[HideInInspector][SerializeField] public UIAtlas	selectedAtlas;
	[HideInInspector][SerializeField] public string		selectedSprite;
    [HideInInspector][SerializeField] public UIAtlas    disableAtlas;
    [HideInInspector][SerializeField] public string     disableSprite;

    [HideInInspector][SerializeField] public Color normalSpriteColor;
    [HideInInspector][SerializeField] public Color selectedSpriteColor;
    [HideInInspector][SerializeField] public Color disableSpriteColor;

    #endregion
    #region 文字
    /// <summary>
    /// State applied once by Awake and again by UpdateDefaultState.
    /// </summary>
    [HideInInspector][SerializeField] public State defaultState = State.Normal;
	/// <summary>
	/// When false, the state methods leave atlas, sprite, colours, effects and text untouched and
	/// only change position, scale, depth and nowState.
	/// </summary>
	[HideInInspector][SerializeField] public bool setData;
	[HideInInspector][SerializeField] public bool manualControl;
	/// <summary>
	/// A message ID of zero keeps the label's current text; a nonzero ID is looked up through the
	/// data loader, and only while playing.
	/// </summary>
	[HideInInspector][SerializeField] public int normalMessageID;
	[HideInInspector][SerializeField] public int selectedMessageID;
    [HideInInspector][SerializeField] public int disableMessageID;
	
	[HideInInspector][SerializeField] public Color normalColor;
	[HideInInspector][SerializeField] public UILabel.Effect normalEffectStyle;
	[HideInInspector][SerializeField] public Color normalEffectColor;
	[HideInInspector][SerializeField] public bool normalGradient;
	[HideInInspector][SerializeField] public Color normalGradientTop;
	[HideInInspector][SerializeField] public Color normalGradientBottom;
	[HideInInspector][SerializeField] public Vector2 normalEffectDistance;
	
	[HideInInspector][SerializeField] public Color selectedColor;
	[HideInInspector][SerializeField] public UILabel.Effect selectedEffectStyle;
	[HideInInspector][SerializeField] public Color selectedEffectColor;
	[HideInInspector][SerializeField] public bool selectedGradient;
	[HideInInspector][SerializeField] public Color selectedGradientTop;
	[HideInInspector][SerializeField] public Color selectedGradientBottom;
	[HideInInspector][SerializeField] public Vector2 selectedEffectDistance;
	
	[HideInInspector][SerializeField] public Color disableColor;
	[HideInInspector][SerializeField] public UILabel.Effect disableEffectStyle;
	[HideInInspector][SerializeField] public Color disableEffectColor;
	[HideInInspector][SerializeField] public bool disableGradient;
	[HideInInspector][SerializeField] public Color disableGradientTop;
	[HideInInspector][SerializeField] public Color disableGradientBottom;
	[HideInInspector][SerializeField] public Vector2 disableEffectDistance;
	#endregion
	
	// target change state setting
	[HideInInspector][SerializeField] public Vector3	selectedPosition;
	/// <summary>
	/// Multiplier applied to the recorded scale in the normal and disabled states; for example, a
	/// recorded scale of (2,2,1) with a normalScale of (1,1,1) gives (2,2,1).
	/// </summary>
	[HideInInspector][SerializeField] public Vector3	normalScale;
	/// <summary>
	/// Multiplier for the selected scale; its z value, truncated to int, is also added to the
	/// sprite depth, so a z of 1.5 raises depth by 1.
	/// </summary>
	[HideInInspector][SerializeField] public Vector3	selectedScale;
	
	/// <summary>
	/// Baseline captured in Awake; every state change positions and scales from these values rather
	/// than from the current transform, so repeated changes don't accumulate.
	/// </summary>
	private Vector3		mOldPosition;
	private Vector3		mOldScale;
	/// <summary>
	/// Starts as Normal, the enum's zero value, so the first state call made by Awake is never
	/// blocked by its guard.
	/// </summary>
	private State		nowState;
    /// <summary>
    /// Sprite depth recorded in Awake, restored in the normal and disabled states to undo the
    /// selected raise.
    /// </summary>
    private int         mOldDepth;

	void Awake ()
	{
        this.mOldPosition = new Vector3(transform.gameObject.transform.localPosition.x,
                                        transform.gameObject.transform.localPosition.y,
                                        transform.gameObject.transform.localPosition.z);

		mOldScale = new Vector3(transform.gameObject.transform.localScale.x,
                                transform.gameObject.transform.localScale.y,
                                transform.gameObject.transform.localScale.z);
		
		m_Sprite = transform.gameObject.GetComponent<UISprite>();
		m_Texture = transform.gameObject.GetComponent<UITexture>();
		m_Label = transform.gameObject.GetComponent<UILabel>();
		
		if( null == m_Sprite && null == m_Label && null == m_Texture )
			m_Object = transform.gameObject;
		else
			m_Object = null;

        if (null != m_Sprite)
        {
            mOldDepth = m_Sprite.depth;
            // Unset atlases and sprite names fall back to the sprite's current ones, so a state
            // left unconfigured keeps the original picture.
            if ( null == normalAtlas )
            {
                this.normalAtlas = m_Sprite.atlas;
            }
				
            if( null == selectedAtlas )
                selectedAtlas = m_Sprite.atlas;
            
            if( null == disableAtlas )
                disableAtlas = m_Sprite.atlas;
            
            if( string.IsNullOrEmpty(normalSprite) )
                normalSprite = m_Sprite.spriteName;
            
            if( string.IsNullOrEmpty(selectedSprite) )
                selectedSprite = m_Sprite.spriteName;
            
            if( string.IsNullOrEmpty(disableSprite) )
                disableSprite = m_Sprite.spriteName;
        }

        switch (defaultState)
        {
		    case State.Normal:
                OnNormalState();
			    break;

		    case State.Disable:
                // Disable goes through OnDisableState because OnNormalState and OnSelectedState
                // refuse to enter it.
                OnDisableState(true);
			    break;

		    case State.Selected:
                OnSelectedState();
			    break;
        }
	}
	
	/// <summary>
	/// Reapplies defaultState after it changes at runtime. For Normal and Selected, it first calls
	/// OnDisableState(false) to clear any Disable state, which would otherwise make the following
	/// call return early.
	/// </summary>
	public void UpdateDefaultState()
	{
		switch( defaultState )
		{
            case State.Normal:
                {
                    OnDisableState(false);
                    OnNormalState();
                }
                break;

            case State.Disable:
                {
                    OnDisableState(true);
                }
                break;

            default:
                {
                    OnDisableState(false);
                    OnSelectedState();
                }
                break;
            }
	}
	
	public string SpriteName
	{
		// Returns an empty string when no sprite is attached.
		get { return null != m_Sprite ? m_Sprite.spriteName : string.Empty; }
	}

	public State NowState
	{
		get { return this.nowState; }
	}

	public void OnSelectedState()
	{
		// If already selected, returning here avoids adding the depth raise twice; if disabled,
		// selection is ignored.
		if( nowState == State.Selected || nowState == State.Disable )
			return;

		if( null != m_Sprite && setData )
		{
			m_Sprite.atlas = selectedAtlas;
			m_Sprite.spriteName = selectedSprite;
            m_Sprite.color = selectedSpriteColor;
		}

        if (null != m_Texture && setData)
        {
            m_Texture.color = selectedSpriteColor;
        }
		
		if( null != m_Label )
		{
			if( setData )
			{
				m_Label.effectStyle = selectedEffectStyle;
				m_Label.effectColor = selectedEffectColor;
				m_Label.applyGradient = selectedGradient;
				m_Label.gradientTop = selectedGradientTop;
				m_Label.gradientBottom = selectedGradientBottom;
				m_Label.color = selectedColor;
				m_Label.effectDistance = selectedEffectDistance;

				if( selectedMessageID != 0 && Application.isPlaying )
					m_Label.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(selectedMessageID);
			}
		}

		nowState = State.Selected;

        if (Application.isPlaying)
        {
            // The offset is added to the recorded position; for example, a recorded position of
            // (0,10,0) plus (0,5,0) gives (0,15,0).
            transform.localPosition = new Vector3(mOldPosition.x + selectedPosition.x, mOldPosition.y + selectedPosition.y, mOldPosition.z + selectedPosition.z);
            transform.localScale = new Vector3(mOldScale.x * selectedScale.x, mOldScale.y * selectedScale.y, mOldScale.z * selectedScale.z);
            if( null != m_Sprite )
                m_Sprite.depth += (int)selectedScale.z;
            // When m_Object is set it is this same object, so this line replaces the multiplied
            // scale above with selectedScale itself.
            if(null != m_Object)
                m_Object.transform.localScale = selectedScale;
        }
	}
	
	/// <summary>
	/// The only path into or out of Disable: true applies the disable set and false applies the
	/// normal set. It has no guard, so it runs whatever nowState is, and it always resets position,
	/// scale and depth while playing.
	/// </summary>
	public void OnDisableState( bool bDisable )
	{
		if( null != m_Sprite )
		{
			if( setData )
			{
				m_Sprite.atlas = bDisable ? disableAtlas : normalAtlas;
				m_Sprite.spriteName = bDisable ? disableSprite : normalSprite;
                m_Sprite.color = bDisable ? disableSpriteColor : normalSpriteColor;
			}
		}
        if (null != m_Texture)
        {
            if (setData)
            {
                m_Texture.color = bDisable ? disableSpriteColor : normalSpriteColor;
            }
        }
		if( null != m_Label )
		{
			if( setData )
			{
				m_Label.effectStyle = bDisable ? disableEffectStyle : normalEffectStyle;
				m_Label.effectColor = bDisable ? disableEffectColor : normalEffectColor;
				m_Label.applyGradient = bDisable ? disableGradient : normalGradient;
				m_Label.gradientTop = bDisable ? disableGradientTop : normalGradientTop;
				m_Label.gradientBottom = bDisable ? disableGradientBottom : normalGradientBottom;
				m_Label.color = bDisable ? disableColor : normalColor;
				m_Label.effectDistance = bDisable ? disableEffectDistance : normalEffectDistance;

                if (bDisable)
                {
                    if (disableMessageID != 0 && Application.isPlaying)
                        m_Label.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(disableMessageID);
                }
                else
                {
                    if (normalMessageID != 0 && Application.isPlaying)
                        m_Label.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(normalMessageID);
                }
			}
		}
        // Transform changes apply only in play mode, so in the editor only the visual data
        // changes.
        if (Application.isPlaying)
        {
            transform.localPosition = new Vector3(mOldPosition.x, mOldPosition.y, mOldPosition.z);
            transform.localScale = new Vector3(mOldScale.x * normalScale.x, mOldScale.y * normalScale.y, mOldScale.z * normalScale.z);
            if (null != m_Sprite)
                m_Sprite.depth = mOldDepth;
            if (null != m_Object)
                m_Object.transform.localScale = normalScale;
        }
		
		nowState = bDisable ? State.Disable : State.Normal;
	}
	
	public void OnNormalState()
	{
		// While disabled, only OnDisableState(false) can return the widget to normal.
		if( nowState == State.Disable )
			return;

		if( null != m_Sprite && setData )
		{
			m_Sprite.atlas = normalAtlas;
			m_Sprite.spriteName = normalSprite;
            m_Sprite.color = normalSpriteColor;
		}
        if (null != m_Texture && setData)
        {
            m_Texture.color = normalSpriteColor;
        }
		if( null != m_Label )
		{
			if( setData )
			{
				m_Label.effectStyle = normalEffectStyle;
				m_Label.effectColor = normalEffectColor;
				m_Label.applyGradient = normalGradient;
				m_Label.gradientTop = normalGradientTop;
				m_Label.gradientBottom = normalGradientBottom;
				m_Label.color = normalColor;
				m_Label.effectDistance = normalEffectDistance;

                if (normalMessageID != 0 && Application.isPlaying)
                    m_Label.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(normalMessageID);
			}
		}
        if (Application.isPlaying)
        {
            transform.localPosition = new Vector3(mOldPosition.x, mOldPosition.y, mOldPosition.z);
            transform.localScale = new Vector3(mOldScale.x * normalScale.x, mOldScale.y * normalScale.y, mOldScale.z * normalScale.z);
            if (null != m_Sprite)
                m_Sprite.depth = mOldDepth;
            if (null != m_Object)
                m_Object.transform.localScale = normalScale;
        }

		// Set last, after all visual and transform updates have been applied.
		nowState = State.Normal;
	}
}
