/*
 * Binds six named UI elements found under a root object to typed fields, then exposes
 * null-tolerant accessors for showing, enabling, repositioning and labelling them. Init walks
 * every UIProgramData beneath the root and compares each export entry's VariableName with the
 * stored name strings, filling the matching backing field. A field left unset, or set to null by a
 * failed type cast, is replaced on first read by DefaultUIData.GetDefaultObject, so the wrappers
 * below work whether or not Init found it. Delete destroys the helpBookGO_cf object unless it is
 * that default object.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

	public class CloseFriendHelpBook_UIData
	{

	/// <summary>
	/// Each name string must equal the VariableName written on the export entry; a mismatch leaves
	/// the field on its default fallback.
	/// </summary>
	string bookGrid_cf_Name = "bookGrid_cf"; 
	private UIGrid _bookGrid_cf;
	public UIGrid bookGrid_cf
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Lazy fallback: the default object is cached in the backing field on the first read,
			// so later reads return the same instance.
			if(null == _bookGrid_cf)
			{
				_bookGrid_cf = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _bookGrid_cf;
		} 
	} 
	string bookItemGO_cf_Name = "bookItemGO_cf"; 
	private GameObject _bookItemGO_cf;
	public GameObject bookItemGO_cf
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _bookItemGO_cf)
			{
				// GameObject fields use the non-generic overload, since they store a node rather
				// than a component.
				_bookItemGO_cf = DefaultUIData.GetDefaultObject();
			}
			return _bookItemGO_cf;
		} 
	} 
	string closeDay_Name = "closeDay"; 
	private UILabel _closeDay;
	public UILabel closeDay
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _closeDay)
			{
				_closeDay = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _closeDay;
		} 
	} 
	string helpBookDragPanel_cf_Name = "helpBookDragPanel_cf"; 
	private UIDraggablePanel _helpBookDragPanel_cf;
	public UIDraggablePanel helpBookDragPanel_cf
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _helpBookDragPanel_cf)
			{
				_helpBookDragPanel_cf = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _helpBookDragPanel_cf;
		} 
	} 
	string helpBookGO_cf_Name = "helpBookGO_cf"; 
	private GameObject _helpBookGO_cf;
	public GameObject helpBookGO_cf
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _helpBookGO_cf)
			{
				_helpBookGO_cf = DefaultUIData.GetDefaultObject();
			}
			return _helpBookGO_cf;
		} 
	} 
	string UITabCtrl_cf_Name = "UITabCtrl_cf"; 
	private UITabCrtl _UITabCtrl_cf;
	public UITabCrtl UITabCtrl_cf
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _UITabCtrl_cf)
			{
				_UITabCtrl_cf = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _UITabCtrl_cf;
		} 
	} 
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init(GameObject InRoot)
		{
			// A null root leaves every field unset, so each getter will return its default
			// fallback.
			if( null == InRoot )
			{
				return ; 
			}
			// The root is left active even when no export data is found below it.
			InRoot.SetActive(true);
			// Passing true also collects UIProgramData on inactive children.
			UIProgramData[] uiprogramdatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
			if( null == uiprogramdatas || uiprogramdatas.Length < 1 )
			{
				return ;
			}
			for(int iNodeIdx=0; iNodeIdx<uiprogramdatas.Length; iNodeIdx++)
			{
				UIProgramData pd = uiprogramdatas[iNodeIdx];
				// Nodes with no export entries add nothing and are skipped.
				if( null == pd.ExportData || pd.ExportData.Length <= 0 )
				{
					continue;
				}
				
				for(int i=0; i<pd.ExportData.Length; ++i)
				{
					UIExportData ed = pd.ExportData[i];
					if( null == ed )
					{
						continue;
					}
					
					// The continue after each match means one entry fills at most one field; if
					// two entries share a name, the later one in traversal order overwrites the
					// earlier.
					if( bookGrid_cf_Name == ed.VariableName)
					{
						// The as cast yields null when the component has another type, and the
						// getter then substitutes the default.
						_bookGrid_cf = ed.UIComponent as UIGrid;
						continue;
					}
					
					if( bookItemGO_cf_Name == ed.VariableName)
					{
						// GameObject fields take the node that holds the UIProgramData, not
						// ed.UIComponent.
						_bookItemGO_cf = pd.gameObject;
						continue;
					}
					
					if( closeDay_Name == ed.VariableName)
					{
						_closeDay = ed.UIComponent as UILabel;
						continue;
					}
					
					if( helpBookDragPanel_cf_Name == ed.VariableName)
					{
						_helpBookDragPanel_cf = ed.UIComponent as UIDraggablePanel;
						continue;
					}
					
					if( helpBookGO_cf_Name == ed.VariableName)
					{
						_helpBookGO_cf = pd.gameObject;
						continue;
					}
					
					if( UITabCtrl_cf_Name == ed.VariableName)
					{
						_UITabCtrl_cf = ed.UIComponent as UITabCrtl;
						continue;
					}
					
				}
			}
			return;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete()
		{
		
			// Reading through the getter means an unset field resolves to the default object,
			// which fails the second test, so nothing is destroyed. The field is not cleared
			// afterwards; Unity's == treats a destroyed object as null, so the next read falls
			// back to the default.
			if( null != helpBookGO_cf && DefaultUIData.GetDefaultObject() != helpBookGO_cf)
			{
				GameObject.DestroyImmediate(helpBookGO_cf);
			}
			
		}

		public bool bookGrid_cf_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != bookGrid_cf)
				{
					bookGrid_cf.gameObject.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					// activeSelf reports only this object's own flag, so it can be true while
    					// an inactive parent hides it.
    					return null != bookGrid_cf && bookGrid_cf.gameObject.activeSelf;
			}
		}
		public bool bookGrid_cf_enabled{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != bookGrid_cf)
				{
					// Only the component is toggled; the GameObject stays active.
					bookGrid_cf.enabled = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != bookGrid_cf && bookGrid_cf.enabled;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void bookGrid_cf_Reposition()
		{
			if(null != bookGrid_cf)
			{
				// Reposition is forwarded only when a grid, real or default, is present.
				bookGrid_cf.Reposition();
			}
		}
		public bool bookItemGO_cf_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != bookItemGO_cf)
				{
					bookItemGO_cf.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != bookItemGO_cf && bookItemGO_cf.activeSelf;
			}
		}
		public bool closeDay_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != closeDay)
				{
					closeDay.gameObject.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != closeDay && closeDay.gameObject.activeSelf;
			}
		}
		public bool closeDay_enabled{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != closeDay)
				{
					closeDay.enabled = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != closeDay && closeDay.enabled;
			}
		}
		public string closeDay_Text{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != closeDay)
				{
					closeDay.text = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// When no label is available the text reads as string.Empty, never null.
				if(null != closeDay) return closeDay.text;
				return string.Empty;
    
			}
		}
		public int closeDay_MsgId{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != closeDay)
				{
					closeDay.MsgId = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns 0 when there is no label to read.
				if(null != closeDay) return closeDay.MsgId;
				return 0;
			}
		}
		public bool helpBookDragPanel_cf_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != helpBookDragPanel_cf)
				{
					helpBookDragPanel_cf.gameObject.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != helpBookDragPanel_cf && helpBookDragPanel_cf.gameObject.activeSelf;
			}
		}
		public bool helpBookDragPanel_cf_enabled{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != helpBookDragPanel_cf)
				{
					helpBookDragPanel_cf.enabled = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != helpBookDragPanel_cf && helpBookDragPanel_cf.enabled;
			}
		}
		public bool helpBookGO_cf_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != helpBookGO_cf)
				{
					helpBookGO_cf.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != helpBookGO_cf && helpBookGO_cf.activeSelf;
			}
		}
		public bool UITabCtrl_cf_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != UITabCtrl_cf)
				{
					UITabCtrl_cf.gameObject.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != UITabCtrl_cf && UITabCtrl_cf.gameObject.activeSelf;
			}
		}
		public bool UITabCtrl_cf_enabled{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != UITabCtrl_cf)
				{
					UITabCtrl_cf.enabled = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != UITabCtrl_cf && UITabCtrl_cf.enabled;
			}
		}
		}
