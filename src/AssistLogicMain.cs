/*
 * Drives the help panel. ShowFirstTime records the request in the static bShowAssist and
 * nShowAssistId fields and creates the main UI, and Start reads those statics to load the setting,
 * build the detail UI and call ChangeAssist when a show was requested. Other scripts reach the
 * panel through GetInstance. Closing fires HelpUIClose and tweens the root back from TweenTo to
 * TweenFrom. OnHideOK, run when that tween ends, hides the root, destroys both UIs and clears
 * bShowAssist.
 */
using UnityEngine;

using System.Runtime.CompilerServices;
public class AssistLogicMain : MonoBehaviour
{
	/// <summary>
	/// Set in both Awake and Start and never cleared here, so it holds the most recently started
	/// instance.
	/// </summary>
	static	AssistLogicMain	thisObj;
	/// <summary>
	/// Carries the open request from ShowFirstTime to Start; cleared only in OnHideOK, when the
	/// close tween ends.
	/// </summary>
	public	static	 bool	bShowAssist		= false;
	/// <summary>
	/// Reset to 0 by CloseAssist as soon as closing begins, before the tween ends.
	/// </summary>
	public	static	 int	nShowAssistId	= 0;
		
	private	DynamicUI		m_DynamicUI;
	private	ClientDataLoader m_ClinetLoader;
	private	GUIAssistMain	m_AssistMainUI;
	
	// 助手配置
	private	HelpSetting		m_AssistSetting;
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Awake()
	{
		thisObj = this;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start () 
	{
		m_DynamicUI = DynamicUI.GetInstance();
		
		GameObject CommonScript = GameObject.Find("/CommonScript/GameLogic");
		if( null != CommonScript)
		{
			m_ClinetLoader = CommonScript.GetComponent<ClientDataLoader>();
			
			// When bShowAssist is true, ChangeAssist reloads this same id below.
			m_AssistSetting = DataLoader.GetInstance().GetHelpSetting(nShowAssistId);
			
			m_AssistMainUI = m_DynamicUI.AssistMainUI;
			
			// Guarded so that Start does not add a second detail UI when one is already shown.
			if( m_DynamicUI.IsUIShow(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL) == false )
			m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL,GUIBase.EUIShowType.Child);
		}
		
		// 刚开始的时候，先关闭 界面
		ShowAssist(false);
		
		thisObj = this;
		
		if( bShowAssist == true )
		{
			// 添加到场景中, 显示出来
			ChangeAssist(nShowAssistId);
		}
		else
		{
			if( null != m_AssistMainUI.AssistRoot)
				m_AssistMainUI.AssistRoot.SetActive(false);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static AssistLogicMain GetInstance()
	{
		return AssistLogicMain.thisObj;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ShowFirstTime( int nHelpId, bool bForce )
	{
		// A panel is already open, so the stored flag is neither read nor changed. A flag left by an
		// open that gave no panel (thisObj null or destroyed) does not block the next open.
		if( bShowAssist == true && null != thisObj )
		{
			return;
		}
		
		int iHelpUIFlag = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_HELPUI_FLAG);
		if( iHelpUIFlag < 1 )
		{
			// 首次读取初始化配置 
			ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_HELPUI_FLAG,1);
		}
		
		// Trace: a stored value of 0 fails the check above, so 1 is saved, but iHelpUIFlag still
		// holds 0 and the call goes on even unforced; later unforced calls read 1 and return here.
		if( false == bForce && iHelpUIFlag >= 1 )
		{
			// 除首次自动打开外 受控制显示
			return;
		}
		
		DynamicUI UIInstance2 = DynamicUI.GetInstance();
		// A visible main UI is reused instead of created again.
		if( UIInstance2.AssistMainUI == null || UIInstance2.AssistMainUI.IsActive() == false)
		{
			UIInstance2.CreateUI(GUIDefines.UI_ASSET_ID.ASSIST_MAIN, GUIBase.EUIShowType.Main);
		}
		
		bShowAssist		= true;
		nShowAssistId	= nHelpId;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public	GameObject GetMainCtrl()
	{
		return m_AssistMainUI.AssistCtrl;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public GUIAssistMain GetAssistMainUI()
	{
		return m_AssistMainUI;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public	Transform GetCtrlTransform()
	{
		return m_AssistMainUI.PannelOffset;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public	int GetAssistId()
	{
		// Gives 0 when no setting is loaded, e.g. after ChangeAssist looked up an unknown id.
		if( m_AssistSetting == null )
			return 0;
		return m_AssistSetting.NId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetAssistIdPKG()
	{
		if( m_AssistSetting == null )
			return string.Empty ;
		return m_AssistSetting.SzPKG;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetAssistDetailCount()
	{
		// Number of VObjName entries, or 0 when the setting or its list is missing.
		if( null == m_AssistSetting || null == m_AssistSetting.VObjName)
			return 0;
		return m_AssistSetting.VObjName.Count;
	}
	

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ChangeAssist( int nId)
	{
		// Overwrites the setting even when the lookup fails, so the getters then return 0 or
		// empty.
		m_AssistSetting = DataLoader.GetInstance().GetHelpSetting(nId);
		if(m_AssistSetting!=null)
		{
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL, GUIBase.EUIShowType.Child);
		}
		else
		{
			ClientLog.Instance.LogError("HelpUI["+nId.ToString() + "] not found~");
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShowAssist( bool bShow )
	{
		if( null != m_AssistMainUI.AssistRoot )
			m_AssistMainUI.AssistRoot.SetActive(bShow);

		// Without a setting or any tween anchor, the root is only activated, with no animation.
		if( bShow == true && null != m_AssistSetting && null != m_AssistMainUI.AssistRoot && null != m_AssistMainUI.TweenFrom && null != m_AssistMainUI.TweenTo)
		{
			Transform t_from	= m_AssistMainUI.TweenFrom.transform;
			Transform t_to		= m_AssistMainUI.TweenTo.transform;
			
			// Snaps to TweenFrom's local pose first, so each open animates from the same start
			// over 0.2 seconds.
			m_AssistMainUI.AssistRoot.transform.localPosition	= t_from.transform.localPosition;
			m_AssistMainUI.AssistRoot.transform.localScale		= t_from.transform.localScale;
			
			TweenPosition.Begin( m_AssistMainUI.AssistRoot, 0.2f, t_to.localPosition, false );
			TweenScale.Begin( m_AssistMainUI.AssistRoot, 0.2f, t_to.localScale , false) ;
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private	void CloseAssistImpl()
	{
		// If the root or either anchor is missing, no tween starts, OnHideOK never runs, both UIs
		// remain and bShowAssist stays true.
		if( null != m_AssistMainUI.AssistRoot && null != m_AssistMainUI.TweenFrom && null != m_AssistMainUI.TweenTo)
		{
			Transform t_to		= m_AssistMainUI.TweenTo.transform; // 目的地
			Transform t_from	= m_AssistMainUI.TweenFrom.transform; // 初始源头
			
			m_AssistMainUI.AssistRoot.transform.localPosition	= t_to.transform.localPosition;
			m_AssistMainUI.AssistRoot.transform.localScale		= t_to.transform.localScale;
			
			
			TweenPosition TComp =  TweenPosition.Begin( m_AssistMainUI.AssistRoot, 0.2f, t_from.localPosition, false );
			TweenScale.Begin( m_AssistMainUI.AssistRoot, 0.2f, t_from.localScale , false) ;
			// Only the position tween gets the callback; both tweens last 0.2 seconds, so OnHideOK
			// runs on this object when the close animation ends.
			TComp.callWhenFinished = "OnHideOK";
			TComp.eventReceiver	= gameObject;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnHideOK()
	{
		// 变换完成
		if( null != m_AssistMainUI.AssistRoot )
			m_AssistMainUI.AssistRoot.SetActive(false);
		m_DynamicUI.DestroyUI(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL);
		m_DynamicUI.DestroyUI(GUIDefines.UI_ASSET_ID.ASSIST_MAIN);
		// Clearing this lets a later ShowFirstTime open the panel again.
		bShowAssist = false;
		
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CloseAssist()
	{
		// The event fires before the tween starts, while bShowAssist is still true.
		EventMgr.Instance.FireEvent(EEventType.HelpUIClose, true);
		CloseAssistImpl();
		nShowAssistId = 0;
	}
}
