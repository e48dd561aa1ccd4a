/*
 * Runs the on-screen display for the traditional key-sequence mode using NGUI widgets. InitUI
 * locates every widget by a fixed path under m_strUIRoot, chooses one of two layouts and one of
 * two button groups, and stores one note template per key in each template array. ShowNodes clones
 * those templates into three parallel lists: active, effect and gray. TouchNote swaps which of the
 * three clones at one index is visible, and DestoryNotes destroys all of them. Callers drive the
 * judge words, combo counter, scan line, beat pulse and fever effects through the public methods.
 * OnInitMainUI must run first because it fills every cached reference, and OnDestroyUI reverses
 * its multi-touch setting and event registration.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


// 传统模式主界面
public class GUITraditionMain : GUIBase
{		
	#region GUInterface
	/// <summary>
	/// Set only by InitUI. When true, MainInfo2 is the live layout, the scan-line colour update and
	/// VisibleScaningline do nothing, and BeatScanningLint may run its pulse.
	/// </summary>
	private bool m_bAudition4K 				= false;
	/// <summary>
	/// When true, PressButton1 becomes the live button group, and PressInputButton and
	/// ChangeAuditionButtonGroup return at once.
	/// </summary>
	private bool m_bAuditionBtn 			= false;
	
	/// <summary>
	/// These are the two alternative layouts. InitUI renames whichever one is live to "MainInfo",
	/// so every later lookup under m_strUIRoot + "/MainInfo/..." resolves inside it. The renaming
	/// must therefore happen before those lookups.
	/// </summary>
	private GameObject m_objMainUI1 		= null;
	private GameObject m_objMainUI2 		= null;
	
	// Button
	private GameObject		m_objButtonGroup1	= null;
	/// <summary>
	/// Handled like the layouts: the live group is renamed "PressButton", and that is the name used
	/// in the button paths looked up after it.
	/// </summary>
	private GameObject		m_objButtonGroup2	= null;
	
	// ButtonGroup1
	private GameObject		m_objLeftBtn		= null;
	/// <summary>
	/// ChangeAuditionButtonGroup toggles these colliders to choose which buttons accept touches.
	/// PressInputButton flashes the matching Background sprites.
	/// </summary>
	private BoxCollider		m_ColliderLeftBtn	= null;
	private UISprite 		m_SpriteLeftBtn		= null;
	private GameObject		m_objRightBtn		= null;
	private BoxCollider		m_ColliderRightBtn	= null;
	private UISprite 		m_SpriteRightBtn	= null;
	private GameObject		m_objUpBtn			= null;
	private BoxCollider		m_ColliderUpBtn		= null;
	private UISprite 		m_SpriteUpBtn		= null;
	private GameObject		m_objDownBtn		= null;
	private BoxCollider		m_ColliderDownBtn	= null;
	private UISprite 		m_SpriteDownBtn		= null;
	private GameObject		m_objBlankBtn		= null;
	private BoxCollider		m_ColliderBlankBtn	= null;
	private UISprite 		m_SpriteBlankBtn	= null;
	
	// ScanningLine
	private GameObject		m_objThumb			= null;
	/// <summary>
	/// m_ThumbTWColor is disabled at init and runs only from EnableSThumb.
	/// </summary>
	private UISprite		m_ThumbSprite 		= null;
	private GameObject		m_objBeatSight		= null;
	/// <summary>
	/// Tween on the same Thumb/Sprite object as m_ThumbSprite.
	/// </summary>
	private TweenColor		m_ThumbTWColor		= null; 
	
	// Notes;
	private UIAnimation 	m_InputMissAnim		= null;		// 打错动画
	/// <summary>
	/// SetNoteParent reads this object's transform directly, so it must be found before ShowNodes
	/// runs.
	/// </summary>
	private GameObject 		m_objNoteParent		= null;		// 音符父物件
	
	// ComboShow
	private GameObject		m_objComboShowGroup = null;	// 其下有Combo,Perfect,Good,Bad,Great
	/// <summary>
	/// m_objComboShowGroup is hidden at init and nothing in this class shows it again.
	/// </summary>
	private UILabel			m_objComboShowLabel = null;
	
	// 判定子物体,粒子父物体
	private GameObject		m_objJudgeEffectRoot = null;
	
	// ButtomGroup
	private GameObject		m_objButtomGroup	= null;
	/// <summary>
	/// InitUI snaps the bottom group to this animation's fromParam. MoveInputUI plays the animation
	/// forward or back from there.
	/// </summary>
	private	UIAnimation		m_BottomGroupAnim	= null; 
	
	//游戏节奏条动效
	private UISlider 			m_EnergyBarSlider	= null;
	/// <summary>
	/// The filled foreground of the energy bar and its colour tween, both driven by
	/// PlayEnergyBarTC.
	/// </summary>
	private UIFilledSprite 		m_EnergyBarForeSprite = null;
	/// <summary>
	/// Comes from the Foreground child of LeftInfo/EnergyBar.
	/// </summary>
	private TweenColor			m_EnergyBarForeTColor = null;
	
	//完结动效
	private GameObject			m_ObjFinishMove = null;
	
	// 判定前跳动
	private GameObject			m_ObjJudgeBeatBack		 = null; 
	/// <summary>
	/// Sprite whose colour BeatScanningLint restores when the pulse is switched off.
	/// </summary>
	private UISprite			m_ObjJudgeBeatBackSprite = null; 
	/// <summary>
	/// Read once at init from JudgeBeatBack's local scale x and exposed as JudgeLength.
	/// </summary>
	private float         		m_fJudgeLength = 0;
	/// <summary>
	/// Read once at init from JudgeBeatBack's local x and exposed as JudgePosX.
	/// </summary>
	private float        		m_fJudgePosX = 0;
	/// <summary>
	/// This tween and the colour tween below both live on JudgeBeatBack. BeatScanningLint needs
	/// both of them.
	/// </summary>
	private TweenScale          m_JudgeBeatTweenScale = null;
	private TweenColor          m_JudgeBeatTweenColor = null;

	/// <summary>
	/// ShowJudgeWord uses these variants instead of the plain Perfect and MPerfect words once the
	/// perfect combo is at least 1. Their "Label" child gets the "x" count.
	/// </summary>
	private GameObject			m_objJudgeWordPerfectCombo	= null;
	private GameObject			m_objJudgeWordMasterPerCombo	= null;
	
	/// <summary>
	/// Each template array is indexed by (int)EKeyValue. InitUI fills slots 0 to 5 in this order:
	/// LeftRight, Left, Right, Up, Down, Blank. CreateNote clones from these slots and never shows
	/// the templates themselves.
	/// </summary>
	private GameObject[] m_NormalGrayNoteSprite 	= new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];		// 普通音符灰
	private GameObject[] m_NormalNoteSprite 	    = new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];		// 普通音符
	private GameObject[] m_Combo100Sprite 		    = new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];		// 100Combo音符
	private GameObject[] m_EruptNoteSprite 			= new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];		// 喷发音符
	private GameObject[] m_LoversBurstSprite 		= new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];		// 最佳恋人爆破
	private GameObject[] m_LoversBurstGraySprite 	= new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];		// 最佳恋人灰爆破
	private GameObject[] m_FeverSprite 				= new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];
    private GameObject[] m_BombGraySprite 		    = new GameObject[(int)TraditionMode.EKeyValue.EKeyType_Max];     // 炸弹
	/// <summary>
	/// Indexed by (int)EInputResult. InitUI fills slots 1 to 5 only, in this order: Miss, Good,
	/// Great, Perfect, MPerfect.
	/// </summary>
	private GameObject[] m_objJudgeWord  = new GameObject[(int)EInputResult.EInputResult_Max];	// Perfect,Good,Great
	
	/// <summary>
	/// m_lstNote, m_lstEffectNote and m_lstGrayObjNote are filled in step by ShowNodes, so the same
	/// index means the same key position in each. TouchNote depends on this alignment.
	/// </summary>
	private List<GameObject>  m_lstNote 			= new List<GameObject>();		// 活动的音符
	private List<GameObject>  m_lstEffectNote 		= new List<GameObject>();		// 影子音符
	private List<GameObject>  m_lstGrayObjNote 		= new List<GameObject>();		// 灰色音符

	private Vector3	m_LeftGroupPos 					= Vector3.zero;
	private Vector3	m_RightGroupPos 				= Vector3.zero;
	
	// EndGame
	private UISprite		m_GameEndSprite 			= null;

	// 扫描线
	private UISlider		m_ScanningLineSlider 		= null;		// 进度条
	private UIFilledSprite	m_ScanningLineFore			= null;		// 扫描条
	private UISprite		m_ScanningLineThumb 		= null;		// 滑块
	private UILabel			m_LevelLabel 				= null;		// 难度
	/// <summary>
	/// ShowNodes picks entry KeyValues.Length - 2. For example, 4 keys picks index 2, which gives
	/// "L 3".
	/// </summary>
	private string[]		m_LevelString		 		= { "1", "2", "3", "4", "5", "6", "7", "8", "9" };	// sequences of 2 to 10 keys
	
	// Combo
	private GameObject		m_objComboCountGroup 		= null;
	private TweenScale		m_ComboCountScale			= null;
	private UILabel         m_ComboLabel				= null;

	// 计算过程变量
	private float 			m_fBeginNotePos				= 0;
	/// <summary>
	/// Taken from the LeftSprite template's local scale x. Notes are spaced width + 5 apart.
	/// </summary>
	private float			m_fNormalNoteWidth 			= 0;			// 长度
	
	/// <summary>
	/// SetComboCount sets m_nWaterChannelValue to 0, and sets m_nMaxWaterChannelValue to
	/// TraditionPerfectCombo1 + 1 when the combo reaches that threshold.
	/// </summary>
	private int 			m_nWaterChannelValue 		= 0;		// 水道特效数量
	private int 			m_nMaxWaterChannelValue 	= 50;
	
	private Vector3 ADD_GAS_ROOT_POS			= Vector3.zero;
	
	/// <summary>
	/// Starts false. MoveInputUI only acts when the requested state differs from this value.
	/// </summary>
	private bool m_bInputUIEnabled				= false;		// 底部输入区域是否开启？
	
	/// <summary>
	/// Each of these marker objects is used only for its position: effect placement, judge-word
	/// placement, pre-beat note and the centre note.
	/// </summary>
	private GameObject m_PerfectComboEffectWorldPosObj	= null;
	
	private GameObject 			m_JudgeWordPosObj	= null;	// 分数区域
	private GameObject			m_JudgeWordPerfectComboPosObj = null;	// 连击区域
	private GameObject 			m_PrebeatNotePosObj				= null;	// 为混合模式新增
	/// <summary>
	/// SetNoteParent places the last (centre) note at this marker's local position.
	/// </summary>
	private GameObject 			m_BeatNotePosObj				= null;	// 原本名字为MainUI/ButtomGroup/BeatArea/NotesParent/CenterMoveNotePos	
	#endregion
	
	/// <summary>
	/// Set by InitUI from its bAudition4K argument.
	/// </summary>
	public bool		Audition4K			{ set{ m_bAudition4K = value; } get{ return m_bAudition4K; } }
	/// <summary>
	/// Set by InitUI from its bAuditionBtn argument.
	/// </summary>
	public bool		AuditionBtn			{ set{ m_bAuditionBtn = value; } get{ return m_bAuditionBtn; } }
	
	/// <summary>
	/// Returns the judge-word marker's world position, or the origin when the marker was not found.
	/// </summary>
	public Vector3		JudgeEffectWorldPos { 
		get { 
			if( null != m_JudgeWordPosObj )
				return m_JudgeWordPosObj.transform.position;
			return Vector3.zero;
		} 
	}
	/// <summary>
	/// World position of the PerfectComboEffectPos marker, or the origin when it is absent.
	/// </summary>
	public Vector3      PerfectComboEffectUIWorldPos	{
		get 
		{
			if( null != m_PerfectComboEffectWorldPosObj )
				return m_PerfectComboEffectWorldPosObj.transform.position;
			return Vector3.zero;
		}
	}
		
	
							
	/// <summary>
	/// Both values are captured once in InitUI, so later tweens on JudgeBeatBack do not change
	/// them.
	/// </summary>
	public float		JudgeLength			{ get{ return m_fJudgeLength; }}
	
	public GameObject   JudgeEffectRoot		{ get { return m_objJudgeEffectRoot; }}
	
	/// <summary>
	/// Setter only: shows or hides the FinishMove object, which InitUI hides at start.
	/// </summary>
	public bool			ShowFinishMove		{ set { if( null != m_ObjFinishMove ) m_ObjFinishMove.SetActive( value ); }}
	
	/// <summary>
	/// Setter only. Hiding the object keeps the text that ShowNodes last wrote.
	/// </summary>
	public bool			ShowLevelLabel		{ set	{ if( null != m_LevelLabel ) m_LevelLabel.gameObject.SetActive( value ); }}
	
	public float		JudgePosX			{ get { return m_fJudgePosX; } }
	
	/// <summary>
	/// Local x of the scan-line thumb, or 0 when the thumb is missing.
	/// </summary>
	public float		ScanLinePosX		{ get {	if( null == m_objThumb )
														return 0;
													return m_objThumb.transform.localPosition.x; }}
	
	public UISlider 	TraEnergyBar 		{ get { return m_EnergyBarSlider; }}
	
	/// <summary>
	/// World position of PrebeatNotePos, or the origin when that marker is absent.
	/// </summary>
	public Vector3      PrebeatNoteWorldPos { get {	if(null != m_PrebeatNotePosObj)
														return m_PrebeatNotePosObj.transform.position;
													return Vector3.zero; }}	
	
	/// <summary>
	/// Converts JudgeBeatBack's world position to screen coordinates through the shared UI 2D
	/// camera, so the result is in pixels rather than world units.
	/// </summary>
	public Vector3 		LoversModeAddGasRoot{ get {	if( null != m_ObjJudgeBeatBack )
														return GlobalScriptInstanceMgr.Instance._UI2DCamera.WorldToScreenPoint( m_ObjJudgeBeatBack.transform.position );
													return Vector3.zero; }}	
	
	/// <summary>
	/// These expose the button objects found by path under the live PressButton group. Any of them
	/// may be null.
	/// </summary>
	public GameObject   BlankButton			{get{ return m_objBlankBtn;}}
	public GameObject   UpButton			{get{ return m_objUpBtn;}}
	public GameObject   DownButton			{get{ return m_objDownBtn;}}
	public GameObject   LeftButton			{get{ return m_objLeftBtn;}}
	public GameObject   RightButton			{get{ return m_objRightBtn;}}
	
	private GameObject	m_objSpriteParent	= null;

	private QuestionPanel mQuestionPanel = null;
	
	/// <summary>
	/// Holds the key-group and slider-ball widgets used by the lover and fever methods at the end
	/// of this class. OnInitMainUI initialises it against m_UIObject.
	/// </summary>
	public TraditionModeKeyUIData mUIData = new TraditionModeKeyUIData();

	private GameObject	mHitBg	= null;

    /// <summary>
    /// Entry point for this UI. It initialises mUIData and enables multi-touch, then calls
    /// InitUI(true, true), so the 4K layout and PressButton1 are always chosen here. It then lets
    /// ProcessObserver hide both layouts for observers, and subscribes to the fever-skill event
    /// that OnDestroyUI unsubscribes.
    /// </summary>
    public override void OnInitMainUI()
    {
		//
		//	傳統模式UI數據
		//
		mUIData.Init(m_UIObject);
		// Starts in the normal key group. OnLoverBurstHeart swaps the two groups.
		mUIData.TraditionKeyGroup_Active = true;
		mUIData.LoverTraditionKeyGroup_Active = false;
	  
		// Resets the flag so the first MoveInputUI(true) call plays the entry animation.
		m_bInputUIEnabled = false;
		PlayWait.Instance.Destroy();
		
		GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = true;
		MusicPlayerMgr.Instance.Destory();
		// Must run before InitPlayingMainUI and ProcessObserver, because both rely on widgets it
		// finds or names.
		InitUI( true, true );
		if( null != m_MusicDemoMain )
			m_MusicDemoMain.InitPlayingMainUI();
		ProcessObserver(); // 观察着处理
		
		EventMgr.Instance.RegisterEvent(EEventType.Athletics_FeverSkill,OnFeverSkillBegin); 
    }

	/// <summary>
	/// Finds and caches every widget, picks the layouts, and leaves notes, combo counter, score
	/// area, templates, finish move and end sprite hidden until callers reveal them. Lookups with
	/// missing objects just leave the matching field null, and most later uses check for that.
	/// </summary>
	private void InitUI( bool bAudition4K, bool bAuditionBtn )
	{
		mHitBg = NGUITools.FindChild(m_UIObject, "HitBg");
		
		GameObject _QuestionUIObject = NGUITools.FindChild(m_UIObject, "QuestionPanel");
		if (_QuestionUIObject != null)
		{
			_QuestionUIObject.SetActive(false);
		}
		
		// 缓存对象
		GameObject	_objNewNodeSprite 	= null;
		
		// _objNewNodeSprite ends up holding the live layout root, and the note-template lookups
		// further down search inside it. If that layout is not found it stays null.
		Audition4K = bAudition4K;
		
		// Get MainUI Prefab
		m_objMainUI1 = GameObject.Find( m_strUIRoot + "/MainInfo1" );
		m_objMainUI2 = GameObject.Find( m_strUIRoot + "/MainInfo2" );
		
		if( Audition4K )
		{
			if(null != m_objMainUI1)
			{
				m_objMainUI1.name = "MainInfo1";
				m_objMainUI1.SetActive( false );
			}
			if(null != m_objMainUI2)
			{
				_objNewNodeSprite = m_objMainUI2;
				m_objMainUI2.name = "MainInfo";
				m_objMainUI2.SetActive( true );
			}
		}
		else
		{
			if(null != m_objMainUI1)
			{
				_objNewNodeSprite = m_objMainUI1;
				m_objMainUI1.name = "MainInfo";
				m_objMainUI1.SetActive( true );
			}
			if(null != m_objMainUI2)
			{
				m_objMainUI2.name = "MainInfo2";
				m_objMainUI2.SetActive( false );
			}
		}
		
		// Init 4KAuditionBtn Or Not
		AuditionBtn = bAuditionBtn;
		// Found under the name "MainInfo", which exists only after the layout renaming above.
		m_objButtonGroup1 = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton1" );
		m_objButtonGroup2 = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton2" );
		if( AuditionBtn )
		{
			if(null != m_objButtonGroup1)
			{
				m_objButtonGroup1.name = "PressButton";
				m_objButtonGroup1.SetActive( true );
			}
			if(null != m_objButtonGroup2)
			{
				m_objButtonGroup2.name = "PressButton2";
				m_objButtonGroup2.SetActive( false );
			}
		}
		else
		{
			if(null != m_objButtonGroup1)
			{
				m_objButtonGroup1.name = "PressButton1";
				m_objButtonGroup1.SetActive( false );
			}
			
			if(null != m_objButtonGroup2)
			{
				m_objButtonGroup2.name = "PressButton";
				m_objButtonGroup2.SetActive( true );
			}
		}
		

		// These paths name "PressButton", so they resolve to whichever group was renamed to it
		// above.
		m_objUpBtn 		= GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/UpButton" );
		m_objDownBtn 	= GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/DownButton" );
		m_objLeftBtn 	= GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/LeftButton" );
		m_objRightBtn 	= GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/RightButton" );
		m_objBlankBtn 	= GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/BlankButton" );
		m_objNoteParent = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/NotesParent" );
		
		m_objThumb = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/Thumb" );
		m_objBeatSight = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/BGP/JudgeBeatSight" );
		
		GameObject _objTemp = null;
		// The same object is looked up again later for m_ScanningLineThumb, so both fields point
		// at one sprite.
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/Thumb/Sprite" );
		if( null != _objTemp ) 
		{
			m_ThumbSprite	= _objTemp.GetComponent<UISprite>();
			m_ThumbTWColor 	= _objTemp.GetComponent<TweenColor>();
		}
		
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea" );
		if( null != _objTemp ) 
		{
			m_InputMissAnim = _objTemp.GetComponent<UIAnimation>();
		}
		
		// The beat sight is hidden when the song's difficulty star is above GuideHideStarLevel.
		// For example, with a threshold of 3, a 4-star chart hides it and a 3-star chart keeps it.
		int nVisibleStar = DataLoader.GetInstance().GetNewBaseCfg().DanceCfg.GuideHideStarLevel;
		if( null != m_objBeatSight && DataLoader.GetInstance().GetMusicDiffcultyStar( m_MusicDemoMain.SongId, m_MusicDemoMain.DanceMode, m_MusicDemoMain.SongLevel ) > nVisibleStar )
			m_objBeatSight.SetActive( false );
		
		if(null != m_objLeftBtn)
			m_ColliderLeftBtn = m_objLeftBtn.GetComponent<BoxCollider>();
		if(null != m_objRightBtn)
			m_ColliderRightBtn = m_objRightBtn.GetComponent<BoxCollider>();
		if(null != m_objUpBtn)
			m_ColliderUpBtn = m_objUpBtn.GetComponent<BoxCollider>();
		if(null != m_objDownBtn)
			m_ColliderDownBtn = m_objDownBtn.GetComponent<BoxCollider>();
		if(null != m_objBlankBtn)
		{
			m_ColliderBlankBtn = m_objBlankBtn.GetComponent<BoxCollider>();
		}
		
		// The thumb stays hidden until EnableSThumb(true).
		if( null != m_objThumb )
			m_objThumb.SetActive( false );
		
		if( null != m_ThumbTWColor )
			( ( Behaviour )m_ThumbTWColor ).enabled = false;
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/LeftButton/Background" );
		if( null != _objTemp ) 
			m_SpriteLeftBtn = _objTemp.GetComponent<UISprite>();
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/RightButton/Background" );
		if( null != _objTemp ) 
			m_SpriteRightBtn = _objTemp.GetComponent<UISprite>();
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/UpButton/Background" );
		if( null != _objTemp ) 
			m_SpriteUpBtn = _objTemp.GetComponent<UISprite>();
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/DownButton/Background" );
		if( null != _objTemp ) 
			m_SpriteDownBtn = _objTemp.GetComponent<UISprite>();
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/PressButton/BlankButton/Background" );
		if( null != _objTemp ) 
			m_SpriteBlankBtn = _objTemp.GetComponent<UISprite>();
		
		// Note;
		m_objJudgeWord[ 2 ] = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea/Good" );
		m_objJudgeWord[ 3 ] = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea/Great" );
		m_objJudgeWord[ 1 ] = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea/Miss" );
		m_objJudgeWord[ 4 ] = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea/Perfect" );
		m_objJudgeWord[ 5 ] = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea/MPerfect" );
		
  		m_objJudgeWordPerfectCombo = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea/PerfectCombo" );
  		m_objJudgeWordMasterPerCombo = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea/MPerfectCombo" );

        // Player head icons reuse the atlas of the Good judge word. OnDestroyUI passes null to
        // release it.
        if (m_objJudgeWord[2] != null && m_PlayerControl != null)
        {
             UISprite spr = m_objJudgeWord[2].GetComponent<UISprite>();
             if (spr != null)
             {
                  m_MusicDemoMain.SetAllPlayerHeadAtlas(spr.atlas);
             }
        }
		
		m_objComboShowGroup	= GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ComboShow/Combo" );
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ComboShow/Combo/ComboLabel"  );
		if( null != _objTemp ) 
			m_objComboShowLabel = _objTemp.GetComponent<UILabel>();
		
		m_objButtomGroup = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup"  );
		if( null != m_objButtomGroup )
		{
			m_BottomGroupAnim = m_objButtomGroup.GetComponent<UIAnimation>();
			// Starting at the animation's fromParam puts the group where a forward play of
			// MoveInputUI begins.
			if( null != m_BottomGroupAnim )
				m_objButtomGroup.transform.localPosition = m_BottomGroupAnim.fromParam;
		}
		
		m_objJudgeEffectRoot = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/EffectParent" );
		
		m_objComboCountGroup = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/Font" );
		if( null != m_objComboCountGroup )
			m_ComboCountScale = m_objComboCountGroup.GetComponent<TweenScale>();

		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/Font/ComboLabel" );
		if( null != _objTemp )
			m_ComboLabel = _objTemp.GetComponent<UILabel>();
		
		m_ObjFinishMove = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/BGP/FinishMove" );
		if( null != m_ObjFinishMove )
			m_ObjFinishMove.SetActive( false );
		m_ObjJudgeBeatBack = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/BGP/JudgeBeatBack" );
		if( null != m_ObjJudgeBeatBack )
		{
			// Scale and position are read before any tween runs on the object.
			m_fJudgeLength = m_ObjJudgeBeatBack.transform.localScale.x;
			m_fJudgePosX = m_ObjJudgeBeatBack.transform.localPosition.x;
			m_ObjJudgeBeatBackSprite = m_ObjJudgeBeatBack.GetComponent<UISprite>();
			m_JudgeBeatTweenScale = m_ObjJudgeBeatBack.GetComponent<TweenScale>();
			m_JudgeBeatTweenColor = m_ObjJudgeBeatBack.GetComponent<TweenColor>();
		}
		
		// Only the scale is read here, to space the notes.
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/Sprite/LeftSprite" );
		if( null != _objTemp )
		{
			m_fNormalNoteWidth = _objTemp.transform.localScale.x;
		}
		
		// 左右两点的特殊UI
		GameObject _objSpriteRoot = NGUITools.FindChild( _objNewNodeSprite, "MainUI/Sprite" );
		// Slot 0 holds the combined LeftRight templates.
		m_NormalNoteSprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"LeftRightSprite");
		m_NormalGrayNoteSprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"LeftRightGraySprite");  
		m_Combo100Sprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"Combo100LeftRight");
		m_EruptNoteSprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"EruptLeftRight");
		m_LoversBurstSprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"LeftRightBurst");
		m_LoversBurstGraySprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"LeftRightGrayBurst");
		m_FeverSprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"FeverLeftRight");
		m_BombGraySprite[ 0 ] = NGUITools.FindChild(_objSpriteRoot,"BombLeftRight");
		
		m_NormalNoteSprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"LeftSprite");
		m_NormalGrayNoteSprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"LeftGraySprite"); 
		m_Combo100Sprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"Combo100Left");
		m_EruptNoteSprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"EruptLeft");
		m_LoversBurstSprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"LeftBurst");
		m_LoversBurstGraySprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"LeftGrayBurst");
		m_FeverSprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"FeverLeft");
		m_BombGraySprite[ 1 ] = NGUITools.FindChild(_objSpriteRoot,"BombLeft");
		m_NormalNoteSprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"RightSprite");
		m_NormalGrayNoteSprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"RightGraySprite"); 
		m_Combo100Sprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"Combo100Right");
		m_EruptNoteSprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"EruptRight");
		m_LoversBurstSprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"RightBurst");
		m_LoversBurstGraySprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"RightGrayBurst");
		m_FeverSprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"FeverRight");
		m_BombGraySprite[ 2 ] = NGUITools.FindChild(_objSpriteRoot,"BombRight");
		  
		
		// 在Top增加对应为1个和3个的特殊UI
		m_NormalNoteSprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"UpSprite");
		m_NormalGrayNoteSprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"UpGraySprite");
		m_Combo100Sprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"Combo100Up");
		m_EruptNoteSprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"EruptUp");
		m_LoversBurstSprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"UpBurst");
		m_LoversBurstGraySprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"UpGrayBurst");
		m_FeverSprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"FeverUp");
		m_BombGraySprite[ 3 ] = NGUITools.FindChild(_objSpriteRoot,"BombUp");
		m_NormalNoteSprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"DownSprite");
		m_NormalGrayNoteSprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"DownGraySprite");
		m_Combo100Sprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"Combo100Down");
		m_EruptNoteSprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"EruptDown");
		m_LoversBurstSprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"DownBurst");
		m_LoversBurstGraySprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"DownGrayBurst");
		m_FeverSprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"FeverDown");
		m_BombGraySprite[ 4 ] = NGUITools.FindChild(_objSpriteRoot,"BombDown");
		m_NormalNoteSprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"BlankSprite");
		m_NormalGrayNoteSprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"BlankGraySprite");
		m_Combo100Sprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"Combo100Blank");
		m_EruptNoteSprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"EruptBlank");
		m_LoversBurstSprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"BlankBurst");
		m_LoversBurstGraySprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"BlankGrayBurst");
		m_FeverSprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"FeverBlank");
		m_BombGraySprite[ 5 ] = NGUITools.FindChild(_objSpriteRoot,"BombBlank");
		
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar" );
		if( null != _objTemp )
		{
			m_ScanningLineSlider = _objTemp.GetComponent<UISlider>();
		}

		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/Foreground" );
		if( null != _objTemp )
		{
			m_ScanningLineFore = _objTemp.GetComponent<UIFilledSprite>();
		}
		
		// The end marker stays hidden until ShowGameEnd.
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/NotesParent/BGP/EndBack" );
		if( null != _objTemp )
		{
			m_GameEndSprite = _objTemp.GetComponent<UISprite>();
			if( null != m_GameEndSprite )
				m_GameEndSprite.gameObject.SetActive( false );
		}
		
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/Thumb/Sprite" );
		if( null != _objTemp )
		{
			m_ScanningLineThumb = _objTemp.GetComponent<UISprite>();
		}
		
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/BGP/LevelLabel" );
		if( null != _objTemp )
		{
			m_LevelLabel = _objTemp.GetComponent<UILabel>();
			// Left empty until ShowNodes writes the level for the first sequence.
			if( null != m_LevelLabel )
				m_LevelLabel.text = string.Empty;
		}
		
		// 底部区域特效奖杯,最高连击数等
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/PerfectComboEffectPos" );
		if(null != _objTemp)
			m_PerfectComboEffectWorldPosObj = _objTemp;
		// 判定UI区域出现动画
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/EffectParent/JudgeWordPos" );
		if(null != _objTemp)
			m_JudgeWordPosObj = _objTemp;
		// 连击UI区域出现动画
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/EffectParent/JudgeWordComboPos" );  
		if(null != _objTemp)
			m_JudgeWordPerfectComboPosObj = _objTemp;		
		
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/EffectParent/PrebeatNotePos" );	
		if(null != _objTemp)
			m_PrebeatNotePosObj = _objTemp; 
	  	_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ButtomGroup/BeatArea/NotesParent/BGP/BeatNotePos" );	
		if(null != _objTemp)
			m_BeatNotePosObj = _objTemp;
		
		// 长按中底部滚动条
		_objTemp = GameObject.Find( m_strUIRoot + "/LeftInfo/EnergyBar" );
		if( null != _objTemp )
		{
			m_EnergyBarSlider = _objTemp.GetComponent<UISlider>();
			
			if(null != m_EnergyBarSlider)
				m_EnergyBarSlider.sliderValue = 0;
			
			// GetChildObject searches below the EnergyBar transform for "Foreground".
			_objTemp = GetChildObject( _objTemp.transform, "Foreground" );
			if( null != _objTemp )
			{
				m_EnergyBarForeSprite = _objTemp.GetComponent<UIFilledSprite>();
				m_EnergyBarForeTColor = _objTemp.GetComponent<TweenColor>();
				PlayEnergyBarTC( false );
			}
		}
		
		// Hides the judge-word sources. ShowJudgeWord instead shows clones reparented under
		// JudgeEffectRoot.
		_objTemp = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/ScoreArea" );
		if( null != _objTemp )
			_objTemp.SetActive( false );
		
		m_objSpriteParent = GameObject.Find( m_strUIRoot + "/MainInfo/MainUI/Sprite" );
		if( null != m_objSpriteParent )
			m_objSpriteParent.SetActive( false );
		
		// In two-key mode this hides the Up and Down buttons.
		SetTraditionModeKey( TraditionMode.Instance.KeyMode );
		
		if( null != m_objComboShowGroup )
			m_objComboShowGroup.SetActive( false );
		
		// Resets the water-channel cap on every init.
		m_nMaxWaterChannelValue = 50;
		
		// The combo counter appears only once SetComboCount passes a count above 5.
		if( null != m_objComboCountGroup )
			m_objComboCountGroup.SetActive( false );
	}

    /// <summary>
    /// Empty handler. OnDestroyUI unregisters the "Special1Mode::onNextHandler" name.
    /// </summary>
    public void onNextHandler( MonoToScriptBase  MonoParam)
    {
        
    }

    /// <summary>
    /// Empty handler, paired with the "Special4Mode::onSelectHandler" unregistration.
    /// </summary>
    public void onSelectHandler(MonoToScriptBase MonoParam)
    {
        
    }
	
	/// <summary>
	/// 申请音符缓存
	/// </summary>
	/// <param name='ObjCopy'>
	/// NoteObj
	/// </param>
	private GameObject NewNodeBuffer( GameObject ObjCopy )
	{
		// A null template yields null, which callers treat as "no note".
		if( null == ObjCopy )	return null;
		
		GameObject Obj = GameObject.Instantiate( ObjCopy ) as GameObject;
		TweenColor tweenC = null;
		TweenScale tweenS = null;
		
		// Tweens on the clone are disabled so it does not animate when activated. TouchNote starts
		// its own tweens later.
		if( null != ( tweenC = Obj.GetComponent<TweenColor> () ) )
			( ( Behaviour )tweenC ).enabled = false;
		if( null != ( tweenS = Obj.GetComponent<TweenScale> () ) )
			( ( Behaviour )tweenS ).enabled = false;
		// Clones start inactive. ShowNodes activates only the ones in m_lstNote.
		Obj.SetActive( false );
		
		return Obj;
	}
	
	/// <summary>
	/// 销毁音符缓存
	/// </summary>
	/// <param name='Obj'>
	/// 销毁对象
	/// </param>
	private void DeleteNodeBuffer( GameObject Obj )
	{
		// DestroyImmediate removes the object at once rather than at frame end.
		if( null != Obj )
			GameObject.DestroyImmediate( Obj );
	}

	#region BossInterface
	
	// 界面初始化胡观察者清理
	private void ProcessObserver()
	{
		if( null == m_PlayerControl.ControlPlayer )
			return;
		
		// 观察中
        if (!MatchRoom.Instance.IsSelfObserver())
			return;
		
		if( null != m_objMainUI1 )
			m_objMainUI1.SetActive( false );
		if( null != m_objMainUI2 )
			m_objMainUI2.SetActive( false );
	}
	
	/// <summary>
	/// Reverses OnInitMainUI: multi-touch off, head atlas cleared, fever-skill handler
	/// unsubscribed. It also re-enables top system notices.
	/// </summary>
	public override void OnDestroyUI()
	{
		GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = false;
		TopSystemNoticeMgr.Instance.ShowSysInfo = true;

		m_MusicDemoMain.SetAllPlayerHeadAtlas( null );
		
		MonoToScript.GetInstance().UnregisterFunction( "Special1Mode::onNextHandler" );
        MonoToScript.GetInstance().UnregisterFunction( "Special4Mode::onSelectHandler" );
		EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_FeverSkill,OnFeverSkillBegin); 
	}
	
	// 音符Miss动画
	public void NodeMissAnim()
	{
		if(null != m_InputMissAnim)
		{
			// Replays the BeatArea animation from its start with no delay.
			m_InputMissAnim.Play( true, false, true, 0f );
		}
	}
	
	#region COMBO
	/// <summary>
	/// Updates the combo counter. Counts of 6 and above show it and pulse its scale. Counts of 5 or
	/// below hide it and reset the water count. For example, 6 shows "6" and pulses, while 5 hides
	/// it. Only a count exactly equal to TraditionPerfectCombo1 plays the sound and combo effect,
	/// so larger counts do not repeat them.
	/// </summary>
	public void SetComboCount( TraditionMode.EKeyValue Type, int nCount, TraditionMode.EComboLev eLev )
	{
		if ( m_ComboLabel == null )
			return;
		
		if( null == DataLoader.GetInstance().GetNewBaseCfg()
			|| null == DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg )
			return;
		
		if( nCount > 5 )
		{
			if( !m_objComboCountGroup.activeSelf )
				m_objComboCountGroup.SetActive( true );
		}
		else
		{
			m_nWaterChannelValue = 0;
			m_objComboCountGroup.SetActive( false );
		}
		
		ComboSettingCfg _ComboCfg = DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg;
		
		// 水道与100Combo特效
		if( nCount == _ComboCfg.TraditionPerfectCombo1 )
		{
            //Sound
            SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_SSS);
            //Sound End
			m_MusicDemoMain.PlayComboEffect( ECOMBO_STEP.Combo1 );
			// One above the threshold. For example, a threshold of 100 sets the cap to 101.
			m_nMaxWaterChannelValue = _ComboCfg.TraditionPerfectCombo1 + 1;
			m_nWaterChannelValue = 0;
		}
		
		m_ComboLabel.text = nCount.ToString();
		
		// PlayAndReset restarts the scale tween on each qualifying call.
		if( nCount > 5 && null != m_ComboCountScale )
			m_ComboCountScale.PlayAndReset( true );
	}
	
	public void PlayComboShow( int nCount )
	{
	}
	#endregion
	
	#region BeatScanningLine
	public void Update()
	{
		// Each frame only the scan-line colour is refreshed. Position comes from the
		// ScanningLineValue calls.
		UpdateScaningline();
	}

	// 扫描线动画
	public void ScanningLineValue( float fPer )
	{
		if( null != m_ScanningLineSlider )
		{
			m_ScanningLineSlider.sliderValue = fPer > 1 ? 1 : fPer;
		}
	}
	
	/// <summary>
	/// Sets the slider as ScanningLineValue does and also moves every note in m_lstNote linearly
	/// from mSrcPos toward mTargetPos. For example, 0.5 places each note at the midpoint, and 1.3
	/// is treated as 1.
	/// </summary>
	public void ScanningLineValue2( float fPer)
	{
		float outPercent = fPer;

	 	if( null != m_ScanningLineSlider )
	 	{
	 		m_ScanningLineSlider.sliderValue = fPer > 1 ? 1 : fPer;
	 	}

		if (outPercent > 1.0f)
		{
			outPercent = 1.0f;
		}
		int i = 0;
		for (; i < m_lstNote.Count; i++)
		{
			m_lstNote[i].transform.localPosition = mSrcPos +  (mTargetPos - mSrcPos) * outPercent;
		}
	}

	/// <summary>
	/// Has no effect in 4K mode or when the thumb sprite is missing.
	/// </summary>
	private void VisibleScaningline( bool bVisible )
	{
		if( null != m_ScanningLineThumb && !Audition4K )
			m_ScanningLineThumb.gameObject.SetActive( bVisible );
	}
	
	/// <summary>
	/// The thumb and foreground are fully transparent while the slider is below 0.133 and fully
	/// opaque from 0.133 upward. For example, 0.1 hides them and 0.2 shows them. The method returns
	/// early in 4K mode.
	/// </summary>
	private void UpdateScaningline()
	{
		if( null == m_ScanningLineSlider )
			return;
		if( Audition4K )
			return;
		if( null == m_ScanningLineThumb )
			return;
		
		// 更新扫描线位置
		if( null != m_ScanningLineFore )
		{
			if( m_ScanningLineSlider.sliderValue >= 0.133f )
			{
				m_ScanningLineThumb.color = new Color (1,1,1,1);
				m_ScanningLineFore.color = new Color (1,1,1,1);
			}
			else
			{
				m_ScanningLineThumb.color = new Color (1,1,1,0);
				m_ScanningLineFore.color = new Color (1,1,1,0);
			}
		}
	}
	
	/// <summary>
	/// Pulses JudgeBeatBack's colour and scale over a phase. The duration is fTime multiplied by
	/// iPhaseBeats, so 0.5 and 4 give 2 seconds. Outside 4K mode the pulse is always forced off.
	/// Turning it off stops both tweens and restores their starting scale and colour.
	/// </summary>
	public void BeatScanningLint( bool bEnable, float fTime, int iPhaseBeats, float fDelay = 0f )
	{
		if( null == m_JudgeBeatTweenScale )
			return;
		if( null == m_ObjJudgeBeatBack
				|| null == m_JudgeBeatTweenColor )
			return;
		
		if( !Audition4K )
			bEnable = false;
		
		if( !bEnable )
		{
			m_JudgeBeatTweenColor.enabled = false;
			m_JudgeBeatTweenScale.enabled = false;
			m_ObjJudgeBeatBack.transform.localScale = m_JudgeBeatTweenScale.from;
			m_ObjJudgeBeatBackSprite.color = m_JudgeBeatTweenColor.from;
			return;
		}
		
		m_JudgeBeatTweenColor.enabled = true;
		// The tween is restarted first, and its duration and delay are written right after.
		m_JudgeBeatTweenColor.PlayAndReset( true );
		
		m_JudgeBeatTweenColor.duration = fTime * iPhaseBeats;
		m_JudgeBeatTweenColor.delay = fDelay;
		
		m_JudgeBeatTweenScale.enabled = true;
		m_JudgeBeatTweenScale.PlayAndReset( true );
		
		m_JudgeBeatTweenScale.duration = fTime * iPhaseBeats;
		m_JudgeBeatTweenScale.delay = fDelay;
	}
	
	/// <summary>
	/// Puts the slider back to 0. The next frame's UpdateScaningline then makes the line
	/// transparent.
	/// </summary>
	public void ResetScanningLine()
	{
		if( null != m_ScanningLineSlider )
			m_ScanningLineSlider.sliderValue = 0;
	}
	
	/// <summary>
	/// Shows or hides the thumb and resets its colour to white. When BossManager reports
	/// IsPlaying_HIDE, the thumb's colour tween also restarts with a duration of one BeatTime.
	/// </summary>
	public void EnableSThumb( bool bEnable )
	{
		if( null != m_objThumb )
			m_objThumb.SetActive( bEnable );
		
		if( null != m_ThumbSprite )
			m_ThumbSprite.color = Color.white;
		
		if( null != m_ThumbTWColor )
		{
			if( BossManager.GetInstance().IsPlaying_HIDE() )
			{
				m_ThumbTWColor.duration = MusicDanceMain.GetInstance().BeatTime;
				m_ThumbTWColor.PlayAndReset( true );
			}
		}
	}
	#endregion
	
	#region ShowJudgeWord
	/// <summary>
	/// Spawns a judge word for an input result. With a perfect combo of 1 or more, Perfect and
	/// MasterPerfect switch to their combo variants. The template's "Label" is set to "x" plus the
	/// count, and the word moves to the combo marker. For example, a combo of 12 on Perfect shows
	/// the PerfectCombo word reading "x12". Each clone is destroyed after 1.5 seconds.
	/// </summary>
	public void ShowJudgeWord( EInputResult Type )
	{
		GameObject	_objNewNodeSprite = m_objJudgeWord[ ( int )Type ];
		Vector3 vPos = ( null != m_JudgeWordPosObj ) ? m_JudgeWordPosObj.transform.localPosition : Vector3.zero;
		int nPerfectCombo = m_MusicDemoMain.PerfectCombo;
		// 在分数旁显示连击数
		if (nPerfectCombo >= 1)
		{
			if (Type == EInputResult.EInputResult_Perfect)
				_objNewNodeSprite = m_objJudgeWordPerfectCombo;
			else if( Type == EInputResult.EInputResult_MasterPerfect )
				_objNewNodeSprite = m_objJudgeWordMasterPerCombo;
			UILabel	_label;
			_label = _objNewNodeSprite.transform.Find("Label").GetComponent<UILabel>();
			if(_label != null)
			{
				// The text is written on the template before it is cloned, so the clone inherits
				// it.
				_label.text = "x" + nPerfectCombo;
			}
			
			if(m_JudgeWordPerfectComboPosObj != null)
				vPos = m_JudgeWordPerfectComboPosObj.transform.localPosition;
			else
				vPos = Vector3.zero;
		}
		
		if( null == _objNewNodeSprite )
			return;
		
		GameObject JudgeWordObj = GameObject.Instantiate( _objNewNodeSprite ) as GameObject;
		if( null == JudgeWordObj || null == JudgeEffectRoot )
		    return;

		// Reparenting keeps the world transform and so changes the local scale. Saving the scale
		// and restoring it afterwards keeps the template's local size.
		Vector3 vOrigianlScale = JudgeWordObj.transform.localScale;

		JudgeWordObj.transform.parent = JudgeEffectRoot.transform;
		JudgeWordObj.transform.localPosition = vPos;
		JudgeWordObj.transform.localScale = vOrigianlScale;
		
		GameObject.Destroy( JudgeWordObj, 1.5f );
	}
	#endregion
	
	/// <summary>
	/// Flashes the pressed key's button background from alpha 0.2 to 0 over 0.2 seconds. Keys
	/// outside the five handled cases do nothing. It is also a no-op whenever AuditionBtn is true.
	/// </summary>
	public void PressInputButton( TraditionMode.EKeyValue Type )
	{
		if( AuditionBtn )
			return;
		
		switch( Type )
		{
		   case TraditionMode.EKeyValue.EKeyType_Left:
			if( null != m_SpriteLeftBtn )
				TweenColor.Begin( m_SpriteLeftBtn.gameObject, 0.2f, new Color( 1f, 1f, 1f, 0.2f ), new Color( 1f, 1f, 1f, 0f ), false );
			break;
		   case TraditionMode.EKeyValue.EKeyType_Right:
			if( null != m_SpriteRightBtn )
				TweenColor.Begin( m_SpriteRightBtn.gameObject, 0.2f, new Color( 1f, 1f, 1f, 0.2f ), new Color( 1f, 1f, 1f, 0f ), false );
			break;
		   case TraditionMode.EKeyValue.EKeyType_Up:
			if( null != m_SpriteUpBtn )
				TweenColor.Begin( m_SpriteUpBtn.gameObject, 0.2f, new Color( 1f, 1f, 1f, 0.2f ), new Color( 1f, 1f, 1f, 0f ), false );
			break;
		   case TraditionMode.EKeyValue.EKeyType_Down:
			if( null != m_SpriteDownBtn )
				TweenColor.Begin( m_SpriteDownBtn.gameObject, 0.2f, new Color( 1f, 1f, 1f, 0.2f ), new Color( 1f, 1f, 1f, 0f ), false );
			break;
		   case TraditionMode.EKeyValue.EKeyType_Blank:
			if( null != m_SpriteBlankBtn )
				TweenColor.Begin( m_SpriteBlankBtn.gameObject, 0.2f, new Color( 1f, 1f, 1f, 0.2f ), new Color( 1f, 1f, 1f, 0f ), false );
			break;
		}
	}
	
	/// <summary>
	/// Enables only the colliders for the expected key's pair: Up/Down together, Left/Right
	/// together, or Blank alone. Any other value is only logged. For example, Up enables the Up and
	/// Down colliders and disables the other three.
	/// </summary>
	public void ChangeAuditionButtonGroup( TraditionMode.EKeyValue NextType )
	{
		if( AuditionBtn )
			return;
		
		switch( NextType )
		{
		   case TraditionMode.EKeyValue.EKeyType_Up:
		   case TraditionMode.EKeyValue.EKeyType_Down:
			m_ColliderLeftBtn.enabled = false;
			m_ColliderRightBtn.enabled = false;
			m_ColliderUpBtn.enabled = true;
			m_ColliderDownBtn.enabled = true;
			m_ColliderBlankBtn.enabled = false;
			break;
		   case TraditionMode.EKeyValue.EKeyType_Blank:
			m_ColliderLeftBtn.enabled = false;
			m_ColliderRightBtn.enabled = false;
			m_ColliderUpBtn.enabled = false;
			m_ColliderDownBtn.enabled = false;
			m_ColliderBlankBtn.enabled = true;
			break;
		   case TraditionMode.EKeyValue.EKeyType_Left:
		   case TraditionMode.EKeyValue.EKeyType_Right:
			m_ColliderLeftBtn.enabled = true;
			m_ColliderRightBtn.enabled = true;
			m_ColliderUpBtn.enabled = false;
			m_ColliderDownBtn.enabled = false;
			m_ColliderBlankBtn.enabled = false;
			break;
		   default:
			ClientLog.Instance.LogEx( "Unknown Node Type In ChangeAuditionButtonGroup" );
			break;
		}
	}

	#endregion
	
	#region Notes
	/// <summary>
	/// Destroys every clone in all three lists and empties them, skipping null entries. ShowNodes
	/// only appends, so this must run before building the next sequence to keep the indices
	/// aligned.
	/// </summary>
	public void DestoryNotes()
	{
		if( null == m_lstNote )
			return;
		if( null == m_lstGrayObjNote )
			return;
		if( null == m_lstEffectNote )
			return;
		
		foreach( GameObject Obj in m_lstNote )
		{
			if( null == Obj )
				continue;
			DeleteNodeBuffer( Obj );
		}
		m_lstNote.Clear();
		
		foreach( GameObject Obj in m_lstGrayObjNote )
		{
			if( null == Obj )
				continue;
			DeleteNodeBuffer( Obj );
		}
		m_lstGrayObjNote.Clear();
		
		foreach( GameObject Obj in m_lstEffectNote )
		{
			if( null == Obj )
				continue;
			DeleteNodeBuffer( Obj );
		}
		m_lstEffectNote.Clear();
	}
	
	/// <summary>
	/// Maps a note type to a template array and clones that array's entry for the key. Effect,
	/// Gray, LastEffect and LastGray all use the gray templates, Last uses the normal ones, and
	/// Heart and Burst share templates. For example, Combo100 with key index 2 clones the
	/// "Combo100Right" template. Indices outside the array, or an empty template slot, yield null.
	/// </summary>
	private GameObject CreateNote( TraditionMode.ENotesType eType, TraditionMode.EKeyValue eKeyType, bool bBeatNode = false )
	{
		int nIndex = 0;
		GameObject[] ObjectSprite = null;
		switch( eType )
		{
		   case TraditionMode.ENotesType.Normal:
			ObjectSprite = m_NormalNoteSprite;
			break;
		   case TraditionMode.ENotesType.Combo100:
			ObjectSprite = m_Combo100Sprite;
			break;
		   case TraditionMode.ENotesType.Effect:
			ObjectSprite = m_NormalGrayNoteSprite;
			break;
		   case TraditionMode.ENotesType.Gray:
			ObjectSprite = m_NormalGrayNoteSprite;
			break;
		   case TraditionMode.ENotesType.Last:
			ObjectSprite = m_NormalNoteSprite;
			break;
		   case TraditionMode.ENotesType.LastEffect:
			ObjectSprite = m_NormalGrayNoteSprite;
			break;
		   case TraditionMode.ENotesType.LastGray:
			ObjectSprite = m_NormalGrayNoteSprite;
			break;
		   case TraditionMode.ENotesType.Erupt:
			ObjectSprite = m_EruptNoteSprite;
			break;
		   case TraditionMode.ENotesType.Heart:
			ObjectSprite = m_LoversBurstSprite;
			break;
		   case TraditionMode.ENotesType.HeartGray:
			ObjectSprite = m_LoversBurstGraySprite;
			break;
		   case TraditionMode.ENotesType.Burst:
			ObjectSprite = m_LoversBurstSprite;
			break;
		   case TraditionMode.ENotesType.BurstGray:
			ObjectSprite = m_LoversBurstGraySprite;
			break;
			case TraditionMode.ENotesType.Fever:
			ObjectSprite = m_FeverSprite;
			break;
            case TraditionMode.ENotesType.BombGray:
                ObjectSprite = m_BombGraySprite;
                break;
		   default:
			break;
		}
		
		// The key value is used directly as the array index, so keys and template slots share one
		// order.
		nIndex = ( int )eKeyType;
		if( nIndex < 0 ) 
			return null;
		if( nIndex >= ObjectSprite.Length )
			return null;
		return NewNodeBuffer( ObjectSprite[ nIndex ] );
	}

	/// <summary>
	/// mSrcPos and mTargetPos are the endpoints that ScanningLineValue2 interpolates between.
	/// mCurrTime and mFlyTime are used by updateTime.
	/// </summary>
	private Vector3 mSrcPos;
	private Vector3 mTargetPos;
	private float mCurrTime;
	private float mFlyTime;
	/// <summary>
	/// Builds one key sequence. Every key but the last becomes a side note laid out around the
	/// centre. The last key becomes the centre note at BeatNotePos. Each side key adds an active
	/// clone, an inactive effect clone and an inactive gray clone to the three lists in step. An
	/// empty array disables the buttons, resets the input result to None and builds nothing.
	/// </summary>
	public void ShowNodes( TraditionMode.KeyNoteInfo[] KeyValues, int NowLevel, int PerfectCombo )
	{
		GameObject	_objNewNodeSprite = null;
		TraditionMode.ENotesType eNewType = TraditionMode.ENotesType.Normal;
		TraditionMode.ENotesType eNewType2 = TraditionMode.ENotesType.LastEffect;
		
		if( null == KeyValues )
			return;
		if( null == DataLoader.GetInstance().GetNewBaseCfg()
			|| null == DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg )
			return;
		
		if( KeyValues.Length < 1 )
		{
			EnableAllButton( false );
			m_MusicDemoMain.SetTraInputResult( EInputResult.EInputResult_None );
			return;
		}
		EnableAllButton( true );
		
		m_fBeginNotePos = 0;
		
		bool bCanCombo100 = false;
		// At or above the perfect-combo threshold, plain keys use the Combo100 look.
		if( PerfectCombo >= DataLoader.GetInstance().GetNewBaseCfg().ComboSettingCfg.TraditionPerfectCombo1 )
		{
			bCanCombo100 = true;
		}
		
		// 中间显示L a L b L c的音符判定
		if( ( KeyValues.Length - 1 ) % 2 == 1 )
		{
			m_fBeginNotePos = 0 - ( KeyValues.Length - 1 ) / 2 * ( m_fNormalNoteWidth + 5 );
		}
		else
		{
			m_fBeginNotePos = 0 - ( KeyValues.Length - 1 ) / 2 * ( m_fNormalNoteWidth + 5 ) + ( m_fNormalNoteWidth + 5 ) * 0.5f;
		}
		
		// 设置灰色音符 + 特效音符
		for( int i = 0 ; i < KeyValues.Length - 1 ; ++i )
		{
			GameObject _objNewGrayNodeSprite 	= null;
			
			//普通音符
			_objNewNodeSprite = null;
			// The visible look is chosen in priority order: Burst, Heart, Bomb, Fever, inverse
			// key, Combo100, Normal.
			if( KeyValues[ i ].bBurst )
			{
				_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Burst, KeyValues[ i ].eKeyValue );
			}
			else if( KeyValues[ i ].bHeart )
			{
				_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Heart, KeyValues[ i ].eKeyValue );
			}
            else if (KeyValues[i].bBomb)
            {
                _objNewNodeSprite = CreateNote(TraditionMode.ENotesType.BombGray, KeyValues[i].eKeyValue);
            }
			// 保留旧的火焰音符
			else if( KeyValues[i].bFeverNote )
				_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Fever, KeyValues[i].eKeyValue );
			else if (KeyValues[i].bInverseKey) 
			{
				// An inverse key shows the Heart template of the opposite direction: Left and
				// Right swap, and Up and Down swap.
				switch (KeyValues[i].eKeyValue)
				{
				   case TraditionMode.EKeyValue.EKeyType_Left:
						_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Heart, TraditionMode.EKeyValue.EKeyType_Right );
						break;
				   case TraditionMode.EKeyValue.EKeyType_Right:
						_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Heart, TraditionMode.EKeyValue.EKeyType_Left );
						break;
				   case TraditionMode.EKeyValue.EKeyType_Up:
						_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Heart, TraditionMode.EKeyValue.EKeyType_Down );
						break;
				   case TraditionMode.EKeyValue.EKeyType_Down:
						_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Heart, TraditionMode.EKeyValue.EKeyType_Up );
						break;
				}
			}
			else if( bCanCombo100 )
				_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Combo100, KeyValues[i].eKeyValue );
			else
				_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Normal, KeyValues[i].eKeyValue );

			if( null != _objNewNodeSprite )
			{
                SetNoteParent(_objNewNodeSprite, i, false);
				_objNewNodeSprite.SetActive( true );
				
				m_lstNote.Add( _objNewNodeSprite );
			}
			
			
			// 特效音符
			_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.Effect, KeyValues[i].eKeyValue );
			if( null != _objNewNodeSprite )
			{
                SetNoteParent(_objNewNodeSprite, i, false);
				m_lstEffectNote.Add( _objNewNodeSprite );
			}

			// 灰色音符,初始状态下与上面几个音符重复，但为了游戏逻辑还是都产生了，在进入游戏后显隐状态发生变化
			if( KeyValues[i].bBurst )
			{
				_objNewGrayNodeSprite = CreateNote( TraditionMode.ENotesType.BurstGray, KeyValues[i].eKeyValue );
			}
			else if( KeyValues[i].bHeart )
			{
				_objNewGrayNodeSprite = CreateNote( TraditionMode.ENotesType.HeartGray, KeyValues[i].eKeyValue );
			}
			else if( KeyValues[i].bFeverNote )
				_objNewGrayNodeSprite = CreateNote( TraditionMode.ENotesType.Gray, KeyValues[i].eKeyValue );
			else if(KeyValues[i].bInverseKey)
			{	
				_objNewGrayNodeSprite = CreateNote( TraditionMode.ENotesType.Gray, KeyValues[i].eKeyValue );
			}
			else if( bCanCombo100 )
				_objNewGrayNodeSprite = CreateNote(	TraditionMode.ENotesType.Gray, KeyValues[i].eKeyValue );
			else
				_objNewGrayNodeSprite = CreateNote( TraditionMode.ENotesType.Gray, KeyValues[i].eKeyValue );
			if( null != _objNewGrayNodeSprite )
			{
                SetNoteParent(_objNewGrayNodeSprite, i, false);
				m_lstGrayObjNote.Add( _objNewGrayNodeSprite );
			}
			
		}
		
		// 设置最后音符
		_objNewNodeSprite = null;
		eNewType = TraditionMode.ENotesType.Normal;
		
		// 通常灰色音符
		if( KeyValues[ KeyValues.Length - 1 ].bBurst )
		{
			eNewType2 = TraditionMode.ENotesType.BurstGray;
		}
		else if( KeyValues[ KeyValues.Length - 1 ].bHeart )
		{
			eNewType2 = TraditionMode.ENotesType.HeartGray;
		}
        else if (KeyValues[KeyValues.Length - 1].bBomb)
        {
            eNewType2 = TraditionMode.ENotesType.BombGray;
        }
		else
		{
			eNewType2 = TraditionMode.ENotesType.LastGray;
		}
		
		// A bomb as the last key falls through to Normal, or to Combo100 when the threshold is
		// met.
		if( KeyValues[ KeyValues.Length - 1 ].bBurst )
		{
			eNewType = TraditionMode.ENotesType.Burst;
		}
		else if( KeyValues[ KeyValues.Length - 1 ].bHeart )
		{
			eNewType = TraditionMode.ENotesType.Heart;
		}
		else if( KeyValues[ KeyValues.Length - 1 ].bFeverNote )
		{
			eNewType = TraditionMode.ENotesType.Fever;
		}
		else if( bCanCombo100 )
		{
			eNewType = TraditionMode.ENotesType.Combo100;
		}
		
		// 指路灰色音符(中心点)
		_objNewNodeSprite = CreateNote( eNewType2, KeyValues[ KeyValues.Length - 1 ].eKeyValue );
		if( null != _objNewNodeSprite )
		{
            SetNoteParent(_objNewNodeSprite, 0, true);
			_objNewNodeSprite.SetActive( true );
			m_lstNote.Add( _objNewNodeSprite );
		}
		
		// 指路特效音符(中心点)
		_objNewNodeSprite = CreateNote( TraditionMode.ENotesType.LastEffect, KeyValues[ KeyValues.Length - 1 ].eKeyValue );
		if( null != _objNewNodeSprite )
		{
            SetNoteParent(_objNewNodeSprite, 0, true);
			m_lstEffectNote.Add( _objNewNodeSprite );
		}
		
		// 指路音符(中心点)
		_objNewNodeSprite = CreateNote( eNewType, KeyValues[ KeyValues.Length - 1 ].eKeyValue );
		if( null != _objNewNodeSprite )
		{
            SetNoteParent(_objNewNodeSprite, 0, true);
			m_lstGrayObjNote.Add( _objNewNodeSprite );
		}
		
		if( null != m_LevelLabel )
		{
			// Sequences of 2 to 10 keys show "L " plus Length - 1. For example, 6 keys shows "L
			// 5". Any other length shows "L a".
			if( 1 < KeyValues.Length && 11 > KeyValues.Length )
				m_LevelLabel.text = "L " + m_LevelString[  KeyValues.Length - 2 ];
			else
                m_LevelLabel.text = "L a";
		}
		// Colliders are set for the first key of the new sequence.
		ChangeAuditionButtonGroup( KeyValues[0].eKeyValue );
	}
	
	/// <summary>
	/// Adds _delta to mCurrTime and computes the elapsed fraction of mFlyTime, capped at 1.
	/// </summary>
	void updateTime(float _delta)
	{
		mCurrTime+=_delta;
		
		float _percent=mCurrTime/mFlyTime;
		if(_percent>1)
		{
			_percent=1;
		}
	}
	
	/// <summary>
	/// Moves a clone under the notes parent. Side notes are placed at m_fBeginNotePos + (width + 5)
	/// * nIndex with z = -100. The last note goes to BeatNotePos, or the origin when that marker is
	/// missing. The local scale and rotation are saved first, because reparenting keeps the world
	/// transform and would otherwise change them.
	/// </summary>
	private void SetNoteParent( GameObject objNote, int nIndex, bool bLast )
	{
		if( null == objNote )
			return;

		Quaternion _objNewNodeSpriteQuaternion;
		Vector3 v3NoteScale = objNote.transform.localScale;
		_objNewNodeSpriteQuaternion = objNote.transform.localRotation;
		objNote.transform.parent = m_objNoteParent.transform;
		if(bLast)
		{
			objNote.transform.localPosition = ( null != m_BeatNotePosObj ) ? m_BeatNotePosObj.transform.localPosition : Vector3.zero;
			objNote.transform.localScale = v3NoteScale;
			objNote.transform.localRotation = _objNewNodeSpriteQuaternion;
		}
		else
		{
			objNote.transform.localPosition = new Vector3( m_fBeginNotePos + ( m_fNormalNoteWidth + 5 ) * nIndex, 0, -100f );
			objNote.transform.localScale = v3NoteScale;
			objNote.transform.localRotation = _objNewNodeSpriteQuaternion;
		}
	}
	
	// touch the note at this index now!
	public void TouchNote( int nIndex, TraditionMode.EKeyValue eKeyValue, bool bBeatNote)
	{
		if( null == m_lstNote )
			return;
		if( null == m_lstGrayObjNote )
			return;
		if( null == m_lstEffectNote )
			return;
		if( nIndex >= m_lstNote.Count
			|| nIndex >= m_lstGrayObjNote.Count
			|| nIndex >= m_lstEffectNote.Count )
			
			return;
		
		GameObject ObjClone = m_lstNote[ nIndex ];
		GameObject ObjClone2 = m_lstGrayObjNote[ nIndex ];
		GameObject ObjClone3 = m_lstEffectNote[ nIndex ];
		
		if( null == ObjClone )
			return ;
		
		if( null == ObjClone2
			|| null == ObjClone3 )
			return;
		
		ObjClone.SetActive( false );
		ObjClone2.SetActive( true );
		ObjClone3.SetActive( true );
		
		ObjClone2.transform.localPosition = ObjClone.transform.localPosition;
		ObjClone3.transform.localPosition = ObjClone.transform.localPosition;
        TweenColor.Begin(ObjClone3, 0.4f,
		                                             new Color(1f, 1f, 1f, 1f), new Color(1f, 1f, 1f, 0f), true);
		TweenScale.Begin( ObjClone3, 0.2f, ObjClone3.transform.localScale, ObjClone3.transform.localScale * 1.5f, true );
		TweenScale.Begin( ObjClone2, 0.2f, ObjClone2.transform.localScale * 1.15f,  ObjClone2.transform.localScale,true );
	}

		
	#endregion
	
	/// <summary>
	/// Only ETrdtKeyMode_Two changes anything here. Other modes leave Up and Down as they were.
	/// </summary>
	private void SetTraditionModeKey( TraditionMode.ETrdtKeyMode Type )
	{
		if( null != m_objDownBtn
			&& TraditionMode.ETrdtKeyMode.ETrdtKeyMode_Two == Type )
			m_objDownBtn.SetActive( false );
		if( null != m_objUpBtn
			&& TraditionMode.ETrdtKeyMode.ETrdtKeyMode_Two == Type )
			m_objUpBtn.SetActive( false );
	}
	
	// 底部按钮组、进入初始动画、退出动画、子动画
	public void MoveInputUI( bool bEnable, float Delay = 0f )
	{
		// Repeated calls with the same state are ignored. The flag is updated even when the
		// animation is missing, so a later call with that same state is still ignored.
		if( m_bInputUIEnabled == bEnable )	return;
		
		m_bInputUIEnabled = bEnable;
		
		if( null == m_BottomGroupAnim )		return;

		m_BottomGroupAnim.Play( bEnable, false, false, Delay );
	}

	/// <summary>
	/// Toggles every BoxCollider on the PressButton1 group's active children, whichever group is
	/// live. A missing group does nothing.
	/// </summary>
	public void EnableAllButton( bool bEnable )
	{
		if( null == m_objButtonGroup1 )
			return;
		
		Component[] _compents = m_objButtonGroup1.GetComponentsInChildren<BoxCollider>();
		
		if(_compents == null)
			return ;
		BoxCollider []coders = _compents as BoxCollider[];
		for( int i = 0; i < coders.Length; i++ )
		{
			 BoxCollider coder = coders[i];
			 coder.enabled 		= bEnable;
		}
	}
	
	public void ShowGameEnd()
	{
		// The end-of-input effect is played under the athletics ShowNowRoot with 4 as its first
		// parameter, and EffectTools removes it afterwards.
		EffLoadParam _EffLoadParam = new EffLoadParam( 4F, true, DynamicUI.GetInstance().AthleticsPublicUI.ShowNowRoot,
			Vector3.one, Vector3.zero );  
		EffectTools.Instance.AutoPlayAndDel( EFFECT_ID.EFFECT_ID_COMMON_INPUT_END, _EffLoadParam );   
		
		if( null != m_GameEndSprite )
		{
			m_GameEndSprite.gameObject.SetActive( true );
		}
	}
	
	public void Shake( Vector3 vShakeRange, float fTime )
	{
		// Shakes the whole bottom group with iTween over fTime seconds.
		if( null != m_objButtomGroup )
			iTween.ShakePosition( m_objButtomGroup, vShakeRange, fTime );
	}
	
	// 进入退出长按的红色条条
	public void PlayEnergyBarTC( bool bPlay )
	{
		if( null == m_EnergyBarForeSprite )
			return;
		if( null == m_EnergyBarForeTColor )
			return;
		m_EnergyBarForeSprite.color = m_EnergyBarForeTColor.from;
		m_EnergyBarForeTColor.Reset();
		m_EnergyBarForeTColor.Play( bPlay );
	}

	#region 爱情魔移传统特效
	
	/// <summary>
	/// Swaps between the normal and lover key groups. On begin the slider ball takes sprite
	/// parameter 1, and on end it takes parameter 0. A null or empty name leaves the current sprite
	/// in place.
	/// </summary>
	public void OnLoverBurstHeart( bool isBegin)
	{
		if( isBegin )
		{
			mUIData.TraditionKeyGroup_Active = false;
			mUIData.LoverTraditionKeyGroup_Active = true;
			
			string aLoverHeartSliderBallSpriteName = mUIData.mUIParams.GetStringParams(1);
			if (!string.IsNullOrEmpty(aLoverHeartSliderBallSpriteName))
			{
				mUIData.SprSliderBall_spriteName = aLoverHeartSliderBallSpriteName;
			}
		}
		else
		{
			mUIData.TraditionKeyGroup_Active = true;
			mUIData.LoverTraditionKeyGroup_Active = false;
			
			string anEndSliderSpriteName = mUIData.mUIParams.GetStringParams(0);
			if (!string.IsNullOrEmpty(anEndSliderSpriteName))
			{
				mUIData.SprSliderBall_spriteName = anEndSliderSpriteName;
			}
		}		
	}
	
	/// <summary>
	/// Handler for the Athletics_FeverSkill event that OnInitMainUI subscribes. A payload that is
	/// not a TourSkill, null included, restores slider sprite parameter 0. Any skill other than
	/// FEVER is ignored.
	/// </summary>
	public void OnFeverSkillBegin(System.Object obj)
	{
		TourSkill ts = obj as TourSkill;
		if(ts == null)
		{
			string aNormalSliderBallSpriteName = mUIData.mUIParams.GetStringParams(0);
			if (!string.IsNullOrEmpty(aNormalSliderBallSpriteName))
			{
				mUIData.SprSliderBall_spriteName = aNormalSliderBallSpriteName;
			}
			return;
		}
		if(ts.Type != ETourSkillType.FEVER)
		{
			return;
		}
		
		// slider sprite
		string aFeverSliderBallSpriteName = mUIData.mUIParams.GetStringParams(2);
		if (!string.IsNullOrEmpty(aFeverSliderBallSpriteName))
		{
			mUIData.SprSliderBall_spriteName = aFeverSliderBallSpriteName;
		}
		
		// Both effect IDs stay 0 when the boss fever config is missing.
		int EffectIDBG = 0;
		int EffectIDBall = 0;
		
		NewBaseCfg _NewBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
		if( null != _NewBaseCfg
			&&  null != _NewBaseCfg.TourBOSSCfg
			&& null != _NewBaseCfg.TourBOSSCfg.BOSSSkillFeverEffectCfg )
		{
			EffectIDBall = _NewBaseCfg.TourBOSSCfg.BOSSSkillFeverEffectCfg.BOSSSkillFeverEffect1;
		 	EffectIDBG = _NewBaseCfg.TourBOSSCfg.BOSSSkillFeverEffectCfg.BOSSSkillFeverEffect2;
		}

		// ts.Time is scaled by 0.001, so a value of 3000 becomes 3. Both effects use that value
		// and go under mUIData's fever roots.
		EffLoadParam aBGParam = new EffLoadParam( ts.Time*0.001f, true, mUIData.FeverBGEffectRoot.transform,
			Vector3.one,
			Vector3.zero );  
		EffectTools.Instance.AutoPlayAndDel( EffectIDBG, aBGParam );
		
		EffLoadParam aSliderBallParam = new EffLoadParam( ts.Time*0.001f, true,  mUIData.FeverBallEffectRoot.transform,
			Vector3.one,
			Vector3.zero );  
		EffectTools.Instance.AutoPlayAndDel( EffectIDBall, aSliderBallParam );
	}
	#endregion
}
