/*
 * Binds named UI pieces under a root object to typed fields, then wraps them in guarded helpers
 * that show or hide, enable, relabel or reposition them. Init walks every UIProgramData under the
 * root and stores a component or GameObject wherever an export's VariableName equals one of the
 * name strings. Each getter checks its backing field and, if it is still null, stores and returns
 * whatever DefaultUIData.GetDefaultObject yields. Because Init writes the backing fields directly,
 * a placeholder cached by an earlier getter call is replaced once a matching export is found.
 * Delete destroys the invite-award GameObject when it is bound.
 */
using UnityEngine;
using System.Runtime.CompilerServices;


public class InviteAward_UIData{

		/// <summary>
		/// Each name string must match an export's VariableName exactly; if it does not, Init never
		/// binds that field and its getter keeps returning the default object.
		/// </summary>
		private string m_FbPrizeGrid_Name = "m_FbPrizeGrid" ;
		private UIGrid _m_FbPrizeGrid ;
		/// <summary>
		/// Fields ending in Go, and TaskCompleteIcon, are bound to the GameObject that carries the
		/// UIProgramData, not to the export's UIComponent.
		/// </summary>
		private string m_FbPrizeGridGo_Name = "m_FbPrizeGridGo" ;
		private GameObject _m_FbPrizeGridGo ;
		private string m_GetAwardBtnCtrl_Name = "m_GetAwardBtnCtrl" ;
		private UITabcrtlContents _m_GetAwardBtnCtrl ;
		private string m_InviteAwardGo_Name = "m_InviteAwardGo" ;
		private GameObject _m_InviteAwardGo ;
		private string m_InviteAwardTitleLabel_Name = "m_InviteAwardTitleLabel" ;
		private UILabel _m_InviteAwardTitleLabel ;
		private string m_InviteProgressLabel_Name = "m_InviteProgressLabel" ;
		private UILabel _m_InviteProgressLabel ;
		private string m_MonoGetAwardEvent_Name = "m_MonoGetAwardEvent" ;
		private MonoToScriptParam1Event _m_MonoGetAwardEvent ;
		private string TaskCompleteIcon_Name = "TaskCompleteIcon" ;
		private GameObject _TaskCompleteIcon ;

		/// <summary>
		/// Lazy fallback: when nothing is bound, or a bound Unity object has been destroyed and so
		/// compares equal to null, the default object is fetched and cached here.
		/// </summary>
		public UIGrid m_FbPrizeGrid{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _m_FbPrizeGrid ) {
					_m_FbPrizeGrid = DefaultUIData.GetDefaultObject<UIGrid>() ;
				}
				return _m_FbPrizeGrid ;
			}

		}

		public GameObject m_FbPrizeGridGo{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _m_FbPrizeGridGo ) {
					_m_FbPrizeGridGo = DefaultUIData.GetDefaultObject(  );
				}
				return _m_FbPrizeGridGo ;
			}

		}

		public UITabcrtlContents m_GetAwardBtnCtrl{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _m_GetAwardBtnCtrl ) {
					_m_GetAwardBtnCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>() ;
				}
				return _m_GetAwardBtnCtrl ;
			}

		}

		public GameObject m_InviteAwardGo{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _m_InviteAwardGo ) {
					_m_InviteAwardGo = DefaultUIData.GetDefaultObject(  );
				}
				return _m_InviteAwardGo ;
			}

		}

		public UILabel m_InviteAwardTitleLabel{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _m_InviteAwardTitleLabel ) {
					_m_InviteAwardTitleLabel = DefaultUIData.GetDefaultObject<UILabel>() ;
				}
				return _m_InviteAwardTitleLabel ;
			}

		}

		public UILabel m_InviteProgressLabel{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _m_InviteProgressLabel ) {
					_m_InviteProgressLabel = DefaultUIData.GetDefaultObject<UILabel>() ;
				}
				return _m_InviteProgressLabel ;
			}

		}

		public MonoToScriptParam1Event m_MonoGetAwardEvent{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _m_MonoGetAwardEvent ) {
					_m_MonoGetAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>() ;
				}
				return _m_MonoGetAwardEvent ;
			}

		}

		public GameObject TaskCompleteIcon{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{
				if (null == _TaskCompleteIcon ) {
					_TaskCompleteIcon = DefaultUIData.GetDefaultObject(  );
				}
				return _TaskCompleteIcon ;
			}

		}



		/// <summary>
		/// Call this before using the wrappers. Without it every getter returns the default object.
		/// The root is activated before the search runs, and the search also reaches inactive
		/// children.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void  Init(
			 GameObject InRoot
			)
		{
				// A null root returns at once, so all fields keep their current values.
				if ( null == InRoot ){
					return ;
				}
				InRoot.SetActive( true );
				UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>( true );
				// When no UIProgramData is found, nothing is bound and every property falls back
				// to its default.
				if (  null == programDatas || programDatas.Length < 1  ) {
					return ;
				}
				
				// Exports are matched in the order they are found. If two exports share a
				// VariableName, the later one overwrites the earlier one, so the last match wins.
				for ( int i = 0 ; i < programDatas.Length ; ++ i ){
					var programData = programDatas[i];
				var exportDatas = programData.ExportData ;
				// A UIProgramData with no export array, or an empty one, adds nothing and is
				// skipped.
				if (  null == exportDatas || exportDatas.Length <= 0  ) {
					continue ;
				}
				for ( int j = 0 ; j < exportDatas.Length ; ++ j ) {
					UIExportData exportData = exportDatas[j] ;
					if ( null == exportData ) {
						continue ;
					}
					// The else-if chain lets each export fill at most one field.
					if (  m_FbPrizeGrid_Name == exportData.VariableName ) {
					// The `as` cast gives null when the exported component has a different type.
					// The getter then swaps that null for the default object.
					_m_FbPrizeGrid = exportData.UIComponent as UIGrid ;
					}else if (  m_FbPrizeGridGo_Name == exportData.VariableName ) {
					_m_FbPrizeGridGo = programData.gameObject ;
					}else if (  m_GetAwardBtnCtrl_Name == exportData.VariableName ) {
					_m_GetAwardBtnCtrl = exportData.UIComponent as UITabcrtlContents ;
					}else if (  m_InviteAwardGo_Name == exportData.VariableName ) {
					_m_InviteAwardGo = programData.gameObject ;
					}else if (  m_InviteAwardTitleLabel_Name == exportData.VariableName ) {
					_m_InviteAwardTitleLabel = exportData.UIComponent as UILabel ;
					}else if (  m_InviteProgressLabel_Name == exportData.VariableName ) {
					_m_InviteProgressLabel = exportData.UIComponent as UILabel ;
					}else if (  m_MonoGetAwardEvent_Name == exportData.VariableName ) {
					_m_MonoGetAwardEvent = exportData.UIComponent as MonoToScriptParam1Event ;
					}else if (  TaskCompleteIcon_Name == exportData.VariableName ) {
					_TaskCompleteIcon = programData.gameObject ;
					}
				}
		}
	}

		/// <summary>
		/// The object is destroyed only if it is bound and is not the shared default object, so the
		/// default placeholder is never destroyed. Reading the getter here can cache the default
		/// object when the field was never bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete()
		{
							if ( null != m_InviteAwardGo && DefaultUIData.GetDefaultObject() != m_InviteAwardGo ) {
					// DestroyImmediate removes the object at once. The field still holds it, but
					// Unity's equality then treats it as null, so a later read of m_InviteAwardGo
					// falls back to the default object.
					GameObject.DestroyImmediate( m_InviteAwardGo );
				}
				}


		/// <summary>
		/// The getter reads activeSelf, so it can report true while a parent object is inactive.
		/// The setter toggles the grid's whole GameObject.
		/// </summary>
		public bool m_FbPrizeGrid_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_FbPrizeGrid && m_FbPrizeGrid.gameObject.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_FbPrizeGrid ) {
				m_FbPrizeGrid.gameObject.SetActive( value );
			}
			}
		}

		/// <summary>
		/// Toggles only the UIGrid component, leaving its GameObject active, which is unlike the
		/// _Active pair.
		/// </summary>
		public bool m_FbPrizeGrid_enabled{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_FbPrizeGrid && m_FbPrizeGrid.enabled ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_FbPrizeGrid ) {
				m_FbPrizeGrid.enabled = value; 
			}
			}
		}

		/// <summary>
		/// Asks the grid to lay out its children again. Use it after children are added, removed or
		/// reactivated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void m_FbPrizeGrid_Reposition(){
			if( null != m_FbPrizeGrid ){
				m_FbPrizeGrid.Reposition();
			}
		}

		/// <summary>
		/// These _Active properties act on the GameObject itself, since this field already holds a
		/// GameObject.
		/// </summary>
		public bool m_FbPrizeGridGo_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_FbPrizeGridGo && m_FbPrizeGridGo.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_FbPrizeGridGo ) {
				m_FbPrizeGridGo.SetActive( value );
			}
			}
		}

		public bool m_GetAwardBtnCtrl_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_GetAwardBtnCtrl && m_GetAwardBtnCtrl.gameObject.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_GetAwardBtnCtrl ) {
				m_GetAwardBtnCtrl.gameObject.SetActive( value );
			}
			}
		}

		/// <summary>
		/// Enables or disables just the UITabcrtlContents component.
		/// </summary>
		public bool m_GetAwardBtnCtrl_enabled{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_GetAwardBtnCtrl && m_GetAwardBtnCtrl.enabled ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_GetAwardBtnCtrl ) {
				m_GetAwardBtnCtrl.enabled = value; 
			}
			}
		}

		/// <summary>
		/// This is the same GameObject that Delete destroys. After Delete, this property reads and
		/// toggles the default object instead.
		/// </summary>
		public bool m_InviteAwardGo_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_InviteAwardGo && m_InviteAwardGo.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteAwardGo ) {
				m_InviteAwardGo.SetActive( value );
			}
			}
		}

		public bool m_InviteAwardTitleLabel_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_InviteAwardTitleLabel && m_InviteAwardTitleLabel.gameObject.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteAwardTitleLabel ) {
				m_InviteAwardTitleLabel.gameObject.SetActive( value );
			}
			}
		}

		public bool m_InviteAwardTitleLabel_enabled{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_InviteAwardTitleLabel && m_InviteAwardTitleLabel.enabled ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteAwardTitleLabel ) {
				m_InviteAwardTitleLabel.enabled = value; 
			}
			}
		}

		/// <summary>
		/// Returns string.Empty instead of null only when the getter itself yields null. A missing
		/// binding otherwise returns the default label's text.
		/// </summary>
		public string  m_InviteAwardTitleLabel_Text{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			if (  null != m_InviteAwardTitleLabel ) {
				return m_InviteAwardTitleLabel.text;
			}
			return string.Empty;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteAwardTitleLabel ) {
				m_InviteAwardTitleLabel.text = value; 
			}
			}
		}

		/// <summary>
		/// MsgId is read from and written to the label as-is, and 0 is returned when no label is
		/// available.
		/// </summary>
		public int  m_InviteAwardTitleLabel_MsgId{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			if (  null != m_InviteAwardTitleLabel ) {
				return m_InviteAwardTitleLabel.MsgId;
			}
			return 0;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteAwardTitleLabel ) {
				m_InviteAwardTitleLabel.MsgId = value; 
			}
			}
		}

		public bool m_InviteProgressLabel_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_InviteProgressLabel && m_InviteProgressLabel.gameObject.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteProgressLabel ) {
				m_InviteProgressLabel.gameObject.SetActive( value );
			}
			}
		}

		public bool m_InviteProgressLabel_enabled{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_InviteProgressLabel && m_InviteProgressLabel.enabled ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteProgressLabel ) {
				m_InviteProgressLabel.enabled = value; 
			}
			}
		}

		/// <summary>
		/// Same pattern as the title text. Writes are dropped silently when no label is available.
		/// </summary>
		public string  m_InviteProgressLabel_Text{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			if (  null != m_InviteProgressLabel ) {
				return m_InviteProgressLabel.text;
			}
			return string.Empty;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteProgressLabel ) {
				m_InviteProgressLabel.text = value; 
			}
			}
		}

		/// <summary>
		/// Returns 0 when the getter yields null. Otherwise it passes MsgId straight through to the
		/// progress label.
		/// </summary>
		public int  m_InviteProgressLabel_MsgId{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			if (  null != m_InviteProgressLabel ) {
				return m_InviteProgressLabel.MsgId;
			}
			return 0;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_InviteProgressLabel ) {
				m_InviteProgressLabel.MsgId = value; 
			}
			}
		}

		/// <summary>
		/// Hiding this GameObject also hides every child under the event component.
		/// </summary>
		public bool m_MonoGetAwardEvent_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_MonoGetAwardEvent && m_MonoGetAwardEvent.gameObject.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_MonoGetAwardEvent ) {
				m_MonoGetAwardEvent.gameObject.SetActive( value );
			}
			}
		}
		
		/// <summary>
		/// Disabling only the MonoToScriptParam1Event component leaves its GameObject visible.
		/// </summary>
		public bool m_MonoGetAwardEvent_enabled{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != m_MonoGetAwardEvent && m_MonoGetAwardEvent.enabled ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != m_MonoGetAwardEvent ) {
				m_MonoGetAwardEvent.enabled = value; 
			}
			}
		}

		/// <summary>
		/// The getter and setter each reach the GameObject through the TaskCompleteIcon getter, so
		/// an unbound icon ends up reading or toggling the default object.
		/// </summary>
		public bool TaskCompleteIcon_Active{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get{
			return null != TaskCompleteIcon && TaskCompleteIcon.activeSelf ;
			}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set{
			if (  null != TaskCompleteIcon ) {
				TaskCompleteIcon.SetActive( value );
			}
			}
		}
}
