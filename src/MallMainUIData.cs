/*
 * Binds named widgets under a UI root to typed fields and wraps each one in null-guarded
 * accessors. Init stores the root, activates it and walks every UIProgramData beneath it, inactive
 * ones included. It compares each export entry's VariableName with the class's name fields:
 * component entries keep the exported component cast to the field's type, and GameObject entries
 * keep the object that hosts the UIProgramData. Each public accessor returns its backing field or,
 * when that compares equal to null, fetches and caches a fallback from DefaultUIData. The _Active,
 * _enabled, _Text and _MsgId members and the forwarding methods all read through those accessors,
 * so they act on fallbacks instead of throwing when nothing was bound. An accessor read before
 * Init caches a fallback that a later matching Init overwrites.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Each widget is held by a pair of private fields: a string key that Init compares with export
/// names, and a backing reference that Init or the lazy accessor fills. ObjectRoot, the only public
/// field, records whatever root Init last received, null included. Init only assigns the fields
/// whose key it meets, so a second Init on another root keeps the bindings for names the new root
/// does not export.
/// </summary>
public class MallMainUIData 
{
//----变量的三种形式定义----//
	#region	==========   变量的三种形式定义	==========

	/// <summary>
	/// Object Usage： ObjectRoot
	/// </summary>
	public GameObject		ObjectRoot;

	/// <summary>
	/// 1. 导出进来的脚本类型： UIGrid
	/// 2. 用于标志动态获得脚本的string类型	private string ItemPageGrid_Name;
	/// </summary>
	private string			ItemPageGrid_Name;
	/// <summary>
	/// _ ItemPageGrid is for original components
	/// 1. 导出进来的脚本类型： UIGrid
	/// </summary>
	private UIGrid			_ItemPageGrid;
	/// <summary>
	/// 1. 导出进来的脚本类型： UIDraggablePanel
	/// 2. 用于标志动态获得脚本的string类型	private string Lv3DragPanel_Name;
	/// </summary>
	private string			Lv3DragPanel_Name;
	/// <summary>
	/// _ Lv3DragPanel is for original components
	/// 1. 导出进来的脚本类型： UIDraggablePanel
	/// </summary>
	private UIDraggablePanel			_Lv3DragPanel;
	/// <summary>
	/// 1. 导出进来的脚本类型： UIPanel
	/// 2. 用于标志动态获得脚本的string类型	private string Lv3Panel_Name;
	/// </summary>
	private string			Lv3Panel_Name;
	/// <summary>
	/// _ Lv3Panel is for original components
	/// 1. 导出进来的脚本类型： UIPanel
	/// </summary>
	private UIPanel			_Lv3Panel;
	/// <summary>
	/// 1. 导出进来的脚本类型： UILabel
	/// 2. 用于标志动态获得脚本的string类型	private string m_refreshTimeLabel_Name;
	/// </summary>
	private string			m_refreshTimeLabel_Name;
	/// <summary>
	/// _ m_refreshTimeLabel is for original components
	/// 1. 导出进来的脚本类型： UILabel
	/// </summary>
	private UILabel			_m_refreshTimeLabel;
	/// <summary>
	/// Object Usage： m_sort0
	/// </summary>
	private string			m_sort0_Name = "m_sort0";
	/// <summary>
	/// _ m_sort0 is for original GameObject usage.
	/// </summary>
	private GameObject _m_sort0;
	/// <summary>
	/// Object Usage： m_sort1
	/// </summary>
	private string			m_sort1_Name = "m_sort1";
	/// <summary>
	/// _ m_sort1 is for original GameObject usage.
	/// </summary>
	private GameObject _m_sort1;
	/// <summary>
	/// Object Usage： m_sort2
	/// </summary>
	private string			m_sort2_Name = "m_sort2";
	/// <summary>
	/// _ m_sort2 is for original GameObject usage.
	/// </summary>
	private GameObject _m_sort2;
	/// <summary>
	/// Object Usage： m_sort3
	/// </summary>
	private string			m_sort3_Name = "m_sort3";
	/// <summary>
	/// _ m_sort3 is for original GameObject usage.
	/// </summary>
	private GameObject _m_sort3;
	/// <summary>
	/// Object Usage： m_sort4
	/// </summary>
	private string			m_sort4_Name = "m_sort4";
	/// <summary>
	/// _ m_sort4 is for original GameObject usage.
	/// </summary>
	private GameObject _m_sort4;
	/// <summary>
	/// Object Usage： m_sort5
	/// </summary>
	private string			m_sort5_Name = "m_sort5";
	/// <summary>
	/// _ m_sort5 is for original GameObject usage.
	/// </summary>
	private GameObject _m_sort5;
	/// <summary>
	/// Object Usage： m_sort6
	/// </summary>
	private string			m_sort6_Name = "m_sort6";
	/// <summary>
	/// _ m_sort6 is for original GameObject usage.
	/// </summary>
	private GameObject _m_sort6;
	/// <summary>
	/// 1. 导出进来的脚本类型： UIGrid
	/// 2. 用于标志动态获得脚本的string类型	private string m_sortGrid_Name;
	/// </summary>
	private string			m_sortGrid_Name = "m_sortGrid";
	/// <summary>
	/// _ m_sortGrid is for original components
	/// 1. 导出进来的脚本类型： UIGrid
	/// </summary>
	private UIGrid			_m_sortGrid;
	/// <summary>
	/// Object Usage： mButton0
	/// </summary>
	private string			mButton0_Name;
	/// <summary>
	/// _ mButton0 is for original GameObject usage.
	/// </summary>
	private GameObject _mButton0;
	/// <summary>
	/// 1. 导出进来的脚本类型： UITabcrtlContents
	/// 2. 用于标志动态获得脚本的string类型	private string mButton0TabCon_Name;
	/// </summary>
	private string			mButton0TabCon_Name;
	/// <summary>
	/// _ mButton0TabCon is for original components
	/// 1. 导出进来的脚本类型： UITabcrtlContents
	/// </summary>
	private UITabcrtlContents			_mButton0TabCon;
	/// <summary>
	/// Object Usage： mButton1
	/// </summary>
	private string			mButton1_Name;
	/// <summary>
	/// _ mButton1 is for original GameObject usage.
	/// </summary>
	private GameObject _mButton1;
	/// <summary>
	/// 1. 导出进来的脚本类型： UITabcrtlContents
	/// 2. 用于标志动态获得脚本的string类型	private string mButton1TabCon_Name;
	/// </summary>
	private string			mButton1TabCon_Name;
	/// <summary>
	/// _ mButton1TabCon is for original components
	/// 1. 导出进来的脚本类型： UITabcrtlContents
	/// </summary>
	private UITabcrtlContents			_mButton1TabCon;
	/// <summary>
	/// Object Usage： mButton2
	/// </summary>
	private string			mButton2_Name;
	/// <summary>
	/// _ mButton2 is for original GameObject usage.
	/// </summary>
	private GameObject _mButton2;
	/// <summary>
	/// 1. 导出进来的脚本类型： UITabcrtlContents
	/// 2. 用于标志动态获得脚本的string类型	private string mButton2TabCon_Name;
	/// </summary>
	private string			mButton2TabCon_Name;
	/// <summary>
	/// _ mButton2TabCon is for original components
	/// 1. 导出进来的脚本类型： UITabcrtlContents
	/// </summary>
	private UITabcrtlContents			_mButton2TabCon;
	/// <summary>
	/// Object Usage： mButton4
	/// </summary>
	private string			mButton4_Name;
	/// <summary>
	/// _ mButton4 is for original GameObject usage.
	/// </summary>
	private GameObject _mButton4;
	/// <summary>
	/// Object Usage： mBuyButton
	/// </summary>
	private string			mBuyButton_Name;
	/// <summary>
	/// _ mBuyButton is for original GameObject usage.
	/// </summary>
	private GameObject _mBuyButton;
	/// <summary>
	/// Object Usage： mDetailInfo
	/// </summary>
	private string			mDetailInfo_Name;
	/// <summary>
	/// _ mDetailInfo is for original GameObject usage.
	/// </summary>
	private GameObject _mDetailInfo;
	/// <summary>
	/// Object Usage： mDonateButton
	/// </summary>
	private string			mDonateButton_Name;
	/// <summary>
	/// _ mDonateButton is for original GameObject usage.
	/// </summary>
	private GameObject _mDonateButton;
	/// <summary>
	/// Object Usage： mFar
	/// </summary>
	private string			mFar_Name;
	/// <summary>
	/// _ mFar is for original GameObject usage.
	/// </summary>
	private GameObject _mFar;
	/// <summary>
	/// Object Usage： mFarLv3
	/// </summary>
	private string			mFarLv3_Name = "mFarLv3";
	/// <summary>
	/// _ mFarLv3 is for original GameObject usage.
	/// </summary>
	private GameObject _mFarLv3;
	/// <summary>
	/// Object Usage： mInstructionButton
	/// </summary>
	private string			mInstructionButton_Name;
	/// <summary>
	/// _ mInstructionButton is for original GameObject usage.
	/// </summary>
	private GameObject _mInstructionButton;
	/// <summary>
	/// Object Usage： mItemPage
	/// </summary>
	private string			mItemPage_Name;
	/// <summary>
	/// _ mItemPage is for original GameObject usage.
	/// </summary>
	private GameObject _mItemPage;
	/// <summary>
	/// 1. 导出进来的脚本类型： UILabel
	/// 2. 用于标志动态获得脚本的string类型	private string mLoadingLabel_Name;
	/// </summary>
	private string			mLoadingLabel_Name;
	/// <summary>
	/// _ mLoadingLabel is for original components
	/// 1. 导出进来的脚本类型： UILabel
	/// </summary>
	private UILabel			_mLoadingLabel;
	/// <summary>
	/// Object Usage： mLv2Button0
	/// </summary>
	private string			mLv2Button0_Name;
	/// <summary>
	/// _ mLv2Button0 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv2Button0;
	/// <summary>
	/// Object Usage： mLv2Button1
	/// </summary>
	private string			mLv2Button1_Name;
	/// <summary>
	/// _ mLv2Button1 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv2Button1;
	/// <summary>
	/// Object Usage： mLv2Button2
	/// </summary>
	private string			mLv2Button2_Name;
	/// <summary>
	/// _ mLv2Button2 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv2Button2;
	/// <summary>
	/// Object Usage： mLv2Button3
	/// </summary>
	private string			mLv2Button3_Name;
	/// <summary>
	/// _ mLv2Button3 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv2Button3;
	/// <summary>
	/// Object Usage： mLv3Button0
	/// </summary>
	private string			mLv3Button0_Name = "mLv3Button0";
	/// <summary>
	/// _ mLv3Button0 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button0;
	/// <summary>
	/// Object Usage： mLv3Button1
	/// </summary>
	private string			mLv3Button1_Name = "mLv3Button1";
	/// <summary>
	/// _ mLv3Button1 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button1;
	/// <summary>
	/// Object Usage： mLv3Button10
	/// </summary>
	private string			mLv3Button10_Name = "mLv3Button10";
	/// <summary>
	/// _ mLv3Button10 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button10;
	/// <summary>
	/// Object Usage： mLv3Button11
	/// </summary>
	private string			mLv3Button11_Name = "mLv3Button11";
	/// <summary>
	/// _ mLv3Button11 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button11;
	/// <summary>
	/// Object Usage： mLv3Button12
	/// </summary>
	private string			mLv3Button12_Name = "mLv3Button12";
	/// <summary>
	/// _ mLv3Button12 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button12;
	/// <summary>
	/// Object Usage： mLv3Button13
	/// </summary>
	private string			mLv3Button13_Name = "mLv3Button13";
	/// <summary>
	/// _ mLv3Button13 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button13;
	/// <summary>
	/// Object Usage： mLv3Button14
	/// </summary>
	private string			mLv3Button14_Name = "mLv3Button14";
	/// <summary>
	/// _ mLv3Button14 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button14;
	/// <summary>
	/// Object Usage： mLv3Button15
	/// </summary>
	private string			mLv3Button15_Name = "mLv3Button15";
	/// <summary>
	/// _ mLv3Button15 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button15;
	/// <summary>
	/// Object Usage： mLv3Button16
	/// </summary>
	private string			mLv3Button16_Name = "mLv3Button16";
	/// <summary>
	/// _ mLv3Button16 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button16;
	/// <summary>
	/// Object Usage： mLv3Button2
	/// </summary>
	private string			mLv3Button2_Name = "mLv3Button2";
	/// <summary>
	/// _ mLv3Button2 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button2;
	/// <summary>
	/// Object Usage： mLv3Button3
	/// </summary>
	private string			mLv3Button3_Name = "mLv3Button3";
	/// <summary>
	/// _ mLv3Button3 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button3;
	/// <summary>
	/// Object Usage： mLv3Button4
	/// </summary>
	private string			mLv3Button4_Name = "mLv3Button4";
	/// <summary>
	/// _ mLv3Button4 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button4;
	/// <summary>
	/// Object Usage： mLv3Button5
	/// </summary>
	private string			mLv3Button5_Name = "mLv3Button5";
	/// <summary>
	/// _ mLv3Button5 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button5;
	/// <summary>
	/// Object Usage： mLv3Button6
	/// </summary>
	private string			mLv3Button6_Name = "mLv3Button6";
	/// <summary>
	/// _ mLv3Button6 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button6;
	/// <summary>
	/// Object Usage： mLv3Button7
	/// </summary>
	private string			mLv3Button7_Name = "mLv3Button7";
	/// <summary>
	/// _ mLv3Button7 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button7;
	/// <summary>
	/// Object Usage： mLv3Button8
	/// </summary>
	private string			mLv3Button8_Name = "mLv3Button8";
	/// <summary>
	/// _ mLv3Button8 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button8;
	/// <summary>
	/// Object Usage： mLv3Button9
	/// </summary>
	private string			mLv3Button9_Name = "mLv3Button9";
	/// <summary>
	/// _ mLv3Button9 is for original GameObject usage.
	/// </summary>
	private GameObject _mLv3Button9;
	/// <summary>
	/// 1. 导出进来的脚本类型： UIGrid
	/// 2. 用于标志动态获得脚本的string类型	private string mLv3Grid_Name;
	/// </summary>
	private string			mLv3Grid_Name;
	/// <summary>
	/// _ mLv3Grid is for original components
	/// 1. 导出进来的脚本类型： UIGrid
	/// </summary>
	private UIGrid			_mLv3Grid;
	/// <summary>
	/// 1. 导出进来的脚本类型： UITabCrtl
	/// 2. 用于标志动态获得脚本的string类型	private string mLv3TabCtrl_Name;
	/// </summary>
	private string			mLv3TabCtrl_Name;
	/// <summary>
	/// _ mLv3TabCtrl is for original components
	/// 1. 导出进来的脚本类型： UITabCrtl
	/// </summary>
	private UITabCrtl			_mLv3TabCtrl;
	/// <summary>
	/// Object Usage： mMailButton
	/// </summary>
	private string			mMailButton_Name;
	/// <summary>
	/// _ mMailButton is for original GameObject usage.
	/// </summary>
	private GameObject _mMailButton;
	/// <summary>
	/// Object Usage： mOrderInfo
	/// </summary>
	private string			mOrderInfo_Name;
	/// <summary>
	/// _ mOrderInfo is for original GameObject usage.
	/// </summary>
	private GameObject _mOrderInfo;
	/// <summary>
	/// 1. 导出进来的脚本类型： UICenterOnChild
	/// 2. 用于标志动态获得脚本的string类型	private string mPanelCenter_Name;
	/// </summary>
	private string			mPanelCenter_Name = "mPanelCenter";
	/// <summary>
	/// _ mPanelCenter is for original components
	/// 1. 导出进来的脚本类型： UICenterOnChild
	/// </summary>
	private UICenterOnChild			_mPanelCenter;
	/// <summary>
	/// Object Usage： mPanelGrid
	/// </summary>
	private string			mPanelGrid_Name;
	/// <summary>
	/// _ mPanelGrid is for original GameObject usage.
	/// </summary>
	private GameObject _mPanelGrid;
	/// <summary>
	/// Object Usage： mPlayerPos
	/// </summary>
	private string			mPlayerPos_Name;
	/// <summary>
	/// _ mPlayerPos is for original GameObject usage.
	/// </summary>
	private GameObject _mPlayerPos;
	/// <summary>
	/// 1. 导出进来的脚本类型： PlayerRotationSliderEvent
	/// 2. 用于标志动态获得脚本的string类型	private string mRotaSliderEvent_Name;
	/// </summary>
	private string			mRotaSliderEvent_Name;
	/// <summary>
	/// _ mRotaSliderEvent is for original components
	/// 1. 导出进来的脚本类型： PlayerRotationSliderEvent
	/// </summary>
	private PlayerRotationSliderEvent			_mRotaSliderEvent;
	/// <summary>
	/// Object Usage： mShopType
	/// </summary>
	private string			mShopType_Name;
	/// <summary>
	/// _ mShopType is for original GameObject usage.
	/// </summary>
	private GameObject _mShopType;
	/// <summary>
	/// Object Usage： mSortArea
	/// </summary>
	private string			mSortArea_Name;
	/// <summary>
	/// _ mSortArea is for original GameObject usage.
	/// </summary>
	private GameObject _mSortArea;
	/// <summary>
	/// Object Usage： Shop_CloseBtn
	/// </summary>
	private string			Shop_CloseBtn_Name;
	/// <summary>
	/// _ Shop_CloseBtn is for original GameObject usage.
	/// </summary>
	private GameObject _Shop_CloseBtn;
	/// <summary>
	/// Object Usage： sortBack
	/// </summary>
	private string			sortBack_Name = "sortBack";
	/// <summary>
	/// _ sortBack is for original GameObject usage.
	/// </summary>
	private GameObject _sortBack;
	#endregion	// ----------   变量的三种形式定义	----------//
//====================================================================



//----ReAcquire系列 获取代码自动生成----//
	#region	==========   ReAcquire系列 获取代码自动生成	==========


	
	public UIGrid	ItemPageGrid
	{
		// Keeps this getter from being inlined, so each accessor stays a separate call that
		// appears as its own frame in stack traces and profiler samples. Every getter, setter and
		// method in the class carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The test runs on every read, not only the first. Whenever the cached grid compares
			// equal to null, the fallback is requested again and replaces it.
			if( null == _ItemPageGrid)
			{
				// Reached when Init bound nothing under ItemPageGrid_Name, or bound null because
				// the export's component was not a UIGrid. The typed default from DefaultUIData is
				// cached, so later reads skip this call while it stays non-null.
				_ItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			// Returns the bound grid, the cached fallback, or null if the fallback itself was
			// null. Every ItemPageGrid_ wrapper below checks for that last case before touching
			// the grid.
			return _ItemPageGrid;
		}
	}

	/// <summary>
	/// Same lazy pattern, typed as UIDraggablePanel. Lv3DragPanel_Active and Lv3DragPanel_enabled
	/// read through here, so even a plain status read can trigger and cache the fallback fetch.
	/// </summary>
	public UIDraggablePanel	Lv3DragPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A drag panel that Init bound and that compares non-null is returned as is, with no
			// further check that it still sits under ObjectRoot.
			if( null == _Lv3DragPanel)
			{
				_Lv3DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			// Callers receive the same instance on each read until the field compares equal to
			// null again or Init overwrites it.
			return _Lv3DragPanel;
		}
	}

	/// <summary>
	/// Typed UIPanel. Init assigns with an as cast, so an export under Lv3Panel_Name whose
	/// component is, say, a UILabel stores null here, and the first read then fetches the UIPanel
	/// fallback instead.
	/// </summary>
	public UIPanel	Lv3Panel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Lv3Panel)
			{
				_Lv3Panel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			// The panel returned here is the one that Lv3Panel_Active switches on and off as a
			// whole GameObject.
			return _Lv3Panel;
		}
	}

	/// <summary>
	/// Backing accessor for m_refreshTimeLabel_Text and m_refreshTimeLabel_MsgId. When it yields
	/// null, those wrappers report string.Empty and 0 and drop writes.
	/// </summary>
	public UILabel	m_refreshTimeLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_refreshTimeLabel)
			{
				// A UILabel fallback answers in place of a missing refresh-time label, so text
				// written through the wrappers goes to that fallback rather than being dropped
				// whenever the fallback is non-null.
				_m_refreshTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_refreshTimeLabel;
		}
	}

	/// <summary>
	/// GameObject entries use the untyped GetDefaultObject overload. GameObject equality is Unity's
	/// overloaded operator, so a sort object destroyed after Init compares equal to null and is
	/// swapped for the fallback on the next read, instead of being returned as a dead reference.
	/// </summary>
	public GameObject	m_sort0
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sort0)
			{
				// The untyped fallback is shared in kind by all GameObject accessors, since no
				// name or type reaches GetDefaultObject here.
				_m_sort0 = DefaultUIData.GetDefaultObject();
			}

			return _m_sort0;
		}
	}

	/// <summary>
	/// m_sort0 through m_sort6 are seven parallel accessors keyed by the initialized names
	/// "m_sort0" to "m_sort6". Each yields the GameObject that hosted the matching UIProgramData,
	/// not a child looked up by path.
	/// </summary>
	public GameObject	m_sort1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sort1)
			{
				_m_sort1 = DefaultUIData.GetDefaultObject();
			}

			return _m_sort1;
		}
	}

	public GameObject	m_sort2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sort2)
			{
				_m_sort2 = DefaultUIData.GetDefaultObject();
			}

			return _m_sort2;
		}
	}

	public GameObject	m_sort3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sort3)
			{
				_m_sort3 = DefaultUIData.GetDefaultObject();
			}

			return _m_sort3;
		}
	}

	public GameObject	m_sort4
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sort4)
			{
				_m_sort4 = DefaultUIData.GetDefaultObject();
			}

			return _m_sort4;
		}
	}

	public GameObject	m_sort5
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sort5)
			{
				_m_sort5 = DefaultUIData.GetDefaultObject();
			}

			return _m_sort5;
		}
	}

	/// <summary>
	/// Last of the sort accessors. No array or indexer is defined here, so a caller that picks a
	/// sort object by number has to map 0 to 6 onto these seven properties itself.
	/// </summary>
	public GameObject	m_sort6
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sort6)
			{
				_m_sort6 = DefaultUIData.GetDefaultObject();
			}

			return _m_sort6;
		}
	}

	/// <summary>
	/// Keyed by the initialized name "m_sortGrid" and typed UIGrid, so m_sortGrid_Reposition can
	/// reach the grid's Reposition through this accessor.
	/// </summary>
	public UIGrid	m_sortGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _m_sortGrid)
			{
				// The fallback is requested by type only and no name is passed. The three UIGrid
				// accessors (ItemPageGrid, m_sortGrid, mLv3Grid) therefore all make the same
				// DefaultUIData call.
				_m_sortGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _m_sortGrid;
		}
	}

	/// <summary>
	/// The button accessors cover indices 0, 1, 2 and 4; there is no mButton3 here, and only 0 to 2
	/// have a TabCon component accessor.
	/// </summary>
	public GameObject	mButton0
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mButton0)
			{
				// The fallback answers for mButton0 whenever Init found no export under its key,
				// so mButton0_Active then reports the fallback's activeSelf rather than false.
				_mButton0 = DefaultUIData.GetDefaultObject();
			}

			return _mButton0;
		}
	}

	/// <summary>
	/// Component partner of mButton0, typed UITabcrtlContents. Init fills it from
	/// exportData.UIComponent, while mButton0 is filled from the hosting GameObject, so the two can
	/// refer to different objects in the hierarchy.
	/// </summary>
	public UITabcrtlContents	mButton0TabCon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mButton0TabCon)
			{
				// The typed fallback keeps mButton0TabCon_enabled and mButton0TabCon_Active usable
				// before Init has found a tab-contents component.
				_mButton0TabCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _mButton0TabCon;
		}
	}

	public GameObject	mButton1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mButton1)
			{
				_mButton1 = DefaultUIData.GetDefaultObject();
			}

			return _mButton1;
		}
	}

	/// <summary>
	/// Same pairing as mButton0 and mButton0TabCon, for index 1.
	/// </summary>
	public UITabcrtlContents	mButton1TabCon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mButton1TabCon)
			{
				_mButton1TabCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _mButton1TabCon;
		}
	}

	public GameObject	mButton2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mButton2)
			{
				_mButton2 = DefaultUIData.GetDefaultObject();
			}

			return _mButton2;
		}
	}

	/// <summary>
	/// Same pairing again, for index 2; this is the last button with a component partner.
	/// </summary>
	public UITabcrtlContents	mButton2TabCon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mButton2TabCon)
			{
				_mButton2TabCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _mButton2TabCon;
		}
	}

	/// <summary>
	/// mButton4 has no component partner in this class, only the GameObject and its mButton4_Active
	/// wrapper.
	/// </summary>
	public GameObject	mButton4
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mButton4)
			{
				_mButton4 = DefaultUIData.GetDefaultObject();
			}

			return _mButton4;
		}
	}

	/// <summary>
	/// The buy, detail, donate, far, instruction and item-page accessors below share the GameObject
	/// pattern. Their backing fields are filled in Init from programData.gameObject, never from the
	/// exported component.
	/// </summary>
	public GameObject	mBuyButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mBuyButton)
			{
				_mBuyButton = DefaultUIData.GetDefaultObject();
			}

			return _mBuyButton;
		}
	}

	public GameObject	mDetailInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mDetailInfo)
			{
				_mDetailInfo = DefaultUIData.GetDefaultObject();
			}

			return _mDetailInfo;
		}
	}

	public GameObject	mDonateButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mDonateButton)
			{
				_mDonateButton = DefaultUIData.GetDefaultObject();
			}

			return _mDonateButton;
		}
	}

	public GameObject	mFar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mFar)
			{
				_mFar = DefaultUIData.GetDefaultObject();
			}

			return _mFar;
		}
	}

	/// <summary>
	/// Keyed by the initialized name "mFarLv3". It is a separate entry from mFar above, so
	/// activating one does not touch the other.
	/// </summary>
	public GameObject	mFarLv3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mFarLv3)
			{
				_mFarLv3 = DefaultUIData.GetDefaultObject();
			}

			return _mFarLv3;
		}
	}

	public GameObject	mInstructionButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mInstructionButton)
			{
				_mInstructionButton = DefaultUIData.GetDefaultObject();
			}

			return _mInstructionButton;
		}
	}

	/// <summary>
	/// mItemPage is a GameObject, while ItemPageGrid is a separate UIGrid entry. Deactivating the
	/// item page therefore goes through mItemPage_Active and does not change ItemPageGrid_enabled.
	/// </summary>
	public GameObject	mItemPage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mItemPage)
			{
				_mItemPage = DefaultUIData.GetDefaultObject();
			}

			return _mItemPage;
		}
	}

	/// <summary>
	/// UILabel accessor behind mLoadingLabel_Text and mLoadingLabel_MsgId. Like m_refreshTimeLabel,
	/// it answers with the typed UILabel fallback when no label was bound.
	/// </summary>
	public UILabel	mLoadingLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLoadingLabel)
			{
				_mLoadingLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mLoadingLabel;
		}
	}

	/// <summary>
	/// The four mLv2Button accessors, indices 0 to 3, are GameObject entries with Active wrappers
	/// only.
	/// </summary>
	public GameObject	mLv2Button0
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv2Button0)
			{
				_mLv2Button0 = DefaultUIData.GetDefaultObject();
			}

			return _mLv2Button0;
		}
	}

	public GameObject	mLv2Button1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv2Button1)
			{
				_mLv2Button1 = DefaultUIData.GetDefaultObject();
			}

			return _mLv2Button1;
		}
	}

	public GameObject	mLv2Button2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv2Button2)
			{
				_mLv2Button2 = DefaultUIData.GetDefaultObject();
			}

			return _mLv2Button2;
		}
	}

	public GameObject	mLv2Button3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv2Button3)
			{
				_mLv2Button3 = DefaultUIData.GetDefaultObject();
			}

			return _mLv2Button3;
		}
	}

	/// <summary>
	/// Seventeen mLv3Button accessors follow, indices 0 to 16, each keyed by an initialized name
	/// such as "mLv3Button0". They are declared in text order (0, 1, 10 to 16, then 2 to 9), and
	/// Init tests them in the same order.
	/// </summary>
	public GameObject	mLv3Button0
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button0)
			{
				_mLv3Button0 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button0;
		}
	}

	public GameObject	mLv3Button1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button1)
			{
				_mLv3Button1 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button1;
		}
	}

	/// <summary>
	/// "mLv3Button10" is a distinct key from "mLv3Button1", so placing 10 right after 1 changes
	/// nothing: a name has to match in full to bind.
	/// </summary>
	public GameObject	mLv3Button10
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button10)
			{
				_mLv3Button10 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button10;
		}
	}

	public GameObject	mLv3Button11
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button11)
			{
				_mLv3Button11 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button11;
		}
	}

	public GameObject	mLv3Button12
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button12)
			{
				_mLv3Button12 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button12;
		}
	}

	public GameObject	mLv3Button13
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button13)
			{
				_mLv3Button13 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button13;
		}
	}

	public GameObject	mLv3Button14
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button14)
			{
				_mLv3Button14 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button14;
		}
	}

	public GameObject	mLv3Button15
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button15)
			{
				_mLv3Button15 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button15;
		}
	}

	/// <summary>
	/// Highest index in the set. A loop meant to visit every mLv3Button must run from 0 through 16
	/// inclusive, which is 17 items.
	/// </summary>
	public GameObject	mLv3Button16
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button16)
			{
				_mLv3Button16 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button16;
		}
	}

	/// <summary>
	/// Index 2 resumes here after 16; the accessor bodies are identical, so only the key text
	/// distinguishes them.
	/// </summary>
	public GameObject	mLv3Button2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button2)
			{
				_mLv3Button2 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button2;
		}
	}

	public GameObject	mLv3Button3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button3)
			{
				_mLv3Button3 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button3;
		}
	}

	public GameObject	mLv3Button4
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button4)
			{
				_mLv3Button4 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button4;
		}
	}

	public GameObject	mLv3Button5
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button5)
			{
				_mLv3Button5 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button5;
		}
	}

	public GameObject	mLv3Button6
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button6)
			{
				_mLv3Button6 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button6;
		}
	}

	public GameObject	mLv3Button7
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button7)
			{
				_mLv3Button7 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button7;
		}
	}

	public GameObject	mLv3Button8
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button8)
			{
				_mLv3Button8 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button8;
		}
	}

	/// <summary>
	/// Last of the mLv3Button accessors in declaration order, although 16, not 9, is the highest
	/// index.
	/// </summary>
	public GameObject	mLv3Button9
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Button9)
			{
				_mLv3Button9 = DefaultUIData.GetDefaultObject();
			}

			return _mLv3Button9;
		}
	}

	/// <summary>
	/// Third UIGrid accessor. mLv3Grid_Reposition calls Reposition on whatever this returns,
	/// fallback grid included.
	/// </summary>
	public UIGrid	mLv3Grid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3Grid)
			{
				_mLv3Grid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mLv3Grid;
		}
	}

	/// <summary>
	/// Typed UITabCrtl. Only the activation and enabled wrappers below use it, so no tab selection
	/// goes through this class.
	/// </summary>
	public UITabCrtl	mLv3TabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mLv3TabCtrl)
			{
				_mLv3TabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _mLv3TabCtrl;
		}
	}

	public GameObject	mMailButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mMailButton)
			{
				_mMailButton = DefaultUIData.GetDefaultObject();
			}

			return _mMailButton;
		}
	}

	public GameObject	mOrderInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mOrderInfo)
			{
				_mOrderInfo = DefaultUIData.GetDefaultObject();
			}

			return _mOrderInfo;
		}
	}

	/// <summary>
	/// Keyed by the initialized name "mPanelCenter". The MovePageTop, MovePageBottom and MoveIndex
	/// wrappers forward to the component this returns.
	/// </summary>
	public UICenterOnChild	mPanelCenter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mPanelCenter)
			{
				_mPanelCenter = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _mPanelCenter;
		}
	}

	/// <summary>
	/// Despite the name, mPanelGrid is a plain GameObject entry taken from the hosting
	/// UIProgramData, not a UIGrid, so it has no Reposition wrapper.
	/// </summary>
	public GameObject	mPanelGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mPanelGrid)
			{
				_mPanelGrid = DefaultUIData.GetDefaultObject();
			}

			return _mPanelGrid;
		}
	}

	public GameObject	mPlayerPos
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mPlayerPos)
			{
				_mPlayerPos = DefaultUIData.GetDefaultObject();
			}

			return _mPlayerPos;
		}
	}

	/// <summary>
	/// Typed PlayerRotationSliderEvent. Init stores the exported component cast with as, and this
	/// accessor falls back by that type when the cast or the lookup left nothing.
	/// </summary>
	public PlayerRotationSliderEvent	mRotaSliderEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mRotaSliderEvent)
			{
				_mRotaSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _mRotaSliderEvent;
		}
	}

	public GameObject	mShopType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mShopType)
			{
				_mShopType = DefaultUIData.GetDefaultObject();
			}

			return _mShopType;
		}
	}

	public GameObject	mSortArea
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mSortArea)
			{
				_mSortArea = DefaultUIData.GetDefaultObject();
			}

			return _mSortArea;
		}
	}

	/// <summary>
	/// Shop_CloseBtn and sortBack close the list. Both are GameObject entries, and sortBack is
	/// keyed by the initialized name "sortBack".
	/// </summary>
	public GameObject	Shop_CloseBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Shop_CloseBtn)
			{
				_Shop_CloseBtn = DefaultUIData.GetDefaultObject();
			}

			return _Shop_CloseBtn;
		}
	}

	public GameObject	sortBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _sortBack)
			{
				_sortBack = DefaultUIData.GetDefaultObject();
			}

			return _sortBack;
		}
	}


	#endregion	// ----------   ReAcquire系列 获取代码自动生成	----------//
//====================================================================

//----Init初始化----//
	#region ==========   Init初始化	==========

	/// <summary>
	/// 所有组件的查找，全部写在这个函数里
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		

#region ==========   Dynamic FindObjectsInChildren of Prefab UI, UIVariable	==========

		// ObjectRoot is assigned before the null check, so Init(null) clears the recorded root
		// while every backing field keeps what an earlier call bound.
		ObjectRoot = InRoot;
		// With no root, nothing is searched; the accessors then serve DefaultUIData fallbacks for
		// any field not bound earlier.
		if (null == InRoot) return;
		// The root is switched on and left on after Init returns. A caller that wants the root
		// hidden has to deactivate it again afterwards.
		InRoot.SetActive( true );
		// includeInactive true also returns UIProgramData on inactive descendants. Unity's search
		// starts at InRoot itself, so a UIProgramData on the root is scanned as well.
		UIProgramData[] DataArray = InRoot.GetComponentsInChildren< UIProgramData >( true );
		// Unity returns an empty array when nothing is found, and the null test guards further;
		// either way Init ends with no field changed.
		if ( (null == DataArray ) || ( DataArray.Length < 1 ) )
		{
			return;
		}
		// Holders are visited in the order Unity returns them, and later matches overwrite earlier
		// ones. For example, if two holders both export "m_sort0", _m_sort0 ends up as the second
		// holder's GameObject.
		for( int group_index = 0 ; group_index < DataArray.Length ; ++group_index )
		{
			// programData is the holder whose gameObject the GameObject entries below store.
			UIProgramData programData = DataArray[group_index];
			// A holder whose export array is null or empty adds nothing. The || short-circuits, so
			// Length is read only when the array exists.
			if( null == programData.ExportData 
				||programData.ExportData.Length <= 0)
			{
				continue;
			}
			// Each export entry is tested against the key fields one after another until one
			// matches.
			for( int index = 0 ; index < programData.ExportData.Length; ++index )
			{
				UIExportData exportData = programData.ExportData[index];
				// Null slots in the export array are skipped, so an array with gaps still binds
				// its other entries.
				if( null == exportData)
				{
					continue;
				}

				//Object Member
				if(ItemPageGrid_Name == exportData.VariableName)
				{
					// as gives null when the exported component is not a UIGrid. That overwrites
					// any earlier binding for this name with null and makes the accessor fall back
					// on its next read.
					_ItemPageGrid = exportData.UIComponent as UIGrid;
					// continue stops at the first matching key, so one export entry binds at most
					// one field even if two key fields held the same text.
					continue;
				}
				if(Lv3DragPanel_Name == exportData.VariableName)
				{
					// Same cast rule for the drag panel: a component of another type stores null.
					_Lv3DragPanel = exportData.UIComponent as UIDraggablePanel;
					continue;
				}
				if(Lv3Panel_Name == exportData.VariableName)
				{
					_Lv3Panel = exportData.UIComponent as UIPanel;
					continue;
				}
				if(m_refreshTimeLabel_Name == exportData.VariableName)
				{
					_m_refreshTimeLabel = exportData.UIComponent as UILabel;
					continue;
				}
				if(m_sort0_Name == exportData.VariableName)
				{
					// GameObject entries ignore exportData.UIComponent and store
					// programData.gameObject, the object hosting the UIProgramData; where the
					// exported component itself lives does not matter.
					_m_sort0 = programData.gameObject;
					continue;
				}
				if(m_sort1_Name == exportData.VariableName)
				{
					_m_sort1 = programData.gameObject;
					continue;
				}
				if(m_sort2_Name == exportData.VariableName)
				{
					_m_sort2 = programData.gameObject;
					continue;
				}
				if(m_sort3_Name == exportData.VariableName)
				{
					_m_sort3 = programData.gameObject;
					continue;
				}
				if(m_sort4_Name == exportData.VariableName)
				{
					_m_sort4 = programData.gameObject;
					continue;
				}
				if(m_sort5_Name == exportData.VariableName)
				{
					_m_sort5 = programData.gameObject;
					continue;
				}
				if(m_sort6_Name == exportData.VariableName)
				{
					// Last sort object. All seven take the host GameObject, so two sort keys
					// exported from one holder would bind the same object.
					_m_sort6 = programData.gameObject;
					continue;
				}
				if(m_sortGrid_Name == exportData.VariableName)
				{
					// Same cast rule as the other component entries: a non-UIGrid component
					// exported as "m_sortGrid" leaves _m_sortGrid null.
					_m_sortGrid = exportData.UIComponent as UIGrid;
					continue;
				}
				if(mButton0_Name == exportData.VariableName)
				{
					// mButton0 and mButton0TabCon are tested separately, and because of the
					// continue an entry can fill only one of them.
					_mButton0 = programData.gameObject;
					continue;
				}
				if(mButton0TabCon_Name == exportData.VariableName)
				{
					// Cast to UITabcrtlContents; the three TabCon entries differ only in which key
					// they compare against.
					_mButton0TabCon = exportData.UIComponent as UITabcrtlContents;
					continue;
				}
				if(mButton1_Name == exportData.VariableName)
				{
					_mButton1 = programData.gameObject;
					continue;
				}
				if(mButton1TabCon_Name == exportData.VariableName)
				{
					_mButton1TabCon = exportData.UIComponent as UITabcrtlContents;
					continue;
				}
				if(mButton2_Name == exportData.VariableName)
				{
					_mButton2 = programData.gameObject;
					continue;
				}
				if(mButton2TabCon_Name == exportData.VariableName)
				{
					_mButton2TabCon = exportData.UIComponent as UITabcrtlContents;
					continue;
				}
				if(mButton4_Name == exportData.VariableName)
				{
					// mButton4 is the only index-4 entry; no TabCon test follows it.
					_mButton4 = programData.gameObject;
					continue;
				}
				if(mBuyButton_Name == exportData.VariableName)
				{
					_mBuyButton = programData.gameObject;
					continue;
				}
				if(mDetailInfo_Name == exportData.VariableName)
				{
					_mDetailInfo = programData.gameObject;
					continue;
				}
				if(mDonateButton_Name == exportData.VariableName)
				{
					_mDonateButton = programData.gameObject;
					continue;
				}
				if(mFar_Name == exportData.VariableName)
				{
					_mFar = programData.gameObject;
					continue;
				}
				if(mFarLv3_Name == exportData.VariableName)
				{
					// Matches the initialized key "mFarLv3" and stores the host GameObject.
					_mFarLv3 = programData.gameObject;
					continue;
				}
				if(mInstructionButton_Name == exportData.VariableName)
				{
					_mInstructionButton = programData.gameObject;
					continue;
				}
				if(mItemPage_Name == exportData.VariableName)
				{
					_mItemPage = programData.gameObject;
					continue;
				}
				if(mLoadingLabel_Name == exportData.VariableName)
				{
					// A UILabel exported under the loading-label key lands here; any other
					// component type lands as null.
					_mLoadingLabel = exportData.UIComponent as UILabel;
					continue;
				}
				if(mLv2Button0_Name == exportData.VariableName)
				{
					_mLv2Button0 = programData.gameObject;
					continue;
				}
				if(mLv2Button1_Name == exportData.VariableName)
				{
					_mLv2Button1 = programData.gameObject;
					continue;
				}
				if(mLv2Button2_Name == exportData.VariableName)
				{
					_mLv2Button2 = programData.gameObject;
					continue;
				}
				if(mLv2Button3_Name == exportData.VariableName)
				{
					_mLv2Button3 = programData.gameObject;
					continue;
				}
				if(mLv3Button0_Name == exportData.VariableName)
				{
					// The 17 mLv3Button tests compare against keys fixed by initializers, so each
					// matches only an export whose VariableName is exactly that text.
					_mLv3Button0 = programData.gameObject;
					continue;
				}
				if(mLv3Button1_Name == exportData.VariableName)
				{
					_mLv3Button1 = programData.gameObject;
					continue;
				}
				if(mLv3Button10_Name == exportData.VariableName)
				{
					// string == compares contents ordinally, so "mLv3Button1" never equals
					// "mLv3Button10", and the order of these tests does not affect which field
					// binds.
					_mLv3Button10 = programData.gameObject;
					continue;
				}
				if(mLv3Button11_Name == exportData.VariableName)
				{
					_mLv3Button11 = programData.gameObject;
					continue;
				}
				if(mLv3Button12_Name == exportData.VariableName)
				{
					_mLv3Button12 = programData.gameObject;
					continue;
				}
				if(mLv3Button13_Name == exportData.VariableName)
				{
					_mLv3Button13 = programData.gameObject;
					continue;
				}
				if(mLv3Button14_Name == exportData.VariableName)
				{
					_mLv3Button14 = programData.gameObject;
					continue;
				}
				if(mLv3Button15_Name == exportData.VariableName)
				{
					_mLv3Button15 = programData.gameObject;
					continue;
				}
				if(mLv3Button16_Name == exportData.VariableName)
				{
					_mLv3Button16 = programData.gameObject;
					continue;
				}
				if(mLv3Button2_Name == exportData.VariableName)
				{
					_mLv3Button2 = programData.gameObject;
					continue;
				}
				if(mLv3Button3_Name == exportData.VariableName)
				{
					_mLv3Button3 = programData.gameObject;
					continue;
				}
				if(mLv3Button4_Name == exportData.VariableName)
				{
					_mLv3Button4 = programData.gameObject;
					continue;
				}
				if(mLv3Button5_Name == exportData.VariableName)
				{
					_mLv3Button5 = programData.gameObject;
					continue;
				}
				if(mLv3Button6_Name == exportData.VariableName)
				{
					_mLv3Button6 = programData.gameObject;
					continue;
				}
				if(mLv3Button7_Name == exportData.VariableName)
				{
					_mLv3Button7 = programData.gameObject;
					continue;
				}
				if(mLv3Button8_Name == exportData.VariableName)
				{
					_mLv3Button8 = programData.gameObject;
					continue;
				}
				if(mLv3Button9_Name == exportData.VariableName)
				{
					_mLv3Button9 = programData.gameObject;
					continue;
				}
				if(mLv3Grid_Name == exportData.VariableName)
				{
					// Third UIGrid cast, again null for a mismatched component type.
					_mLv3Grid = exportData.UIComponent as UIGrid;
					continue;
				}
				if(mLv3TabCtrl_Name == exportData.VariableName)
				{
					// Stores the exported component cast to UITabCrtl.
					_mLv3TabCtrl = exportData.UIComponent as UITabCrtl;
					continue;
				}
				if(mMailButton_Name == exportData.VariableName)
				{
					_mMailButton = programData.gameObject;
					continue;
				}
				if(mOrderInfo_Name == exportData.VariableName)
				{
					_mOrderInfo = programData.gameObject;
					continue;
				}
				if(mPanelCenter_Name == exportData.VariableName)
				{
					// Matches the initialized key "mPanelCenter" and keeps the component cast to
					// UICenterOnChild.
					_mPanelCenter = exportData.UIComponent as UICenterOnChild;
					continue;
				}
				if(mPanelGrid_Name == exportData.VariableName)
				{
					// mPanelGrid takes the host GameObject, unlike the grid entries above, which
					// keep a component.
					_mPanelGrid = programData.gameObject;
					continue;
				}
				if(mPlayerPos_Name == exportData.VariableName)
				{
					_mPlayerPos = programData.gameObject;
					continue;
				}
				if(mRotaSliderEvent_Name == exportData.VariableName)
				{
					// Stores the exported component as PlayerRotationSliderEvent, null for any
					// other type.
					_mRotaSliderEvent = exportData.UIComponent as PlayerRotationSliderEvent;
					continue;
				}
				if(mShopType_Name == exportData.VariableName)
				{
					_mShopType = programData.gameObject;
					continue;
				}
				if(mSortArea_Name == exportData.VariableName)
				{
					_mSortArea = programData.gameObject;
					continue;
				}
				if(Shop_CloseBtn_Name == exportData.VariableName)
				{
					_Shop_CloseBtn = programData.gameObject;
					continue;
				}
				if(sortBack_Name == exportData.VariableName)
				{
					// Last test. An entry that matched no key falls out of the chain and is
					// ignored without any error or log.
					_sortBack = programData.gameObject;
					continue;
				}
			}
		}

#endregion	// ----------   Dynamic FindObjectsInChildren of Prefab UI, UIVariable	----------//
	
}

	#endregion ==========   Init初始化	==========
//====================================================================


//----组件 接口----//
	#region	==========   组件 接口	==========

	//----接口实现 ItemPageGrid----//

	#region	Active and Active=

	public bool ItemPageGrid_Active
	{
		// Reads through the ItemPageGrid accessor, so a status query on an unbound grid can fetch
		// and cache the fallback before answering.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != ItemPageGrid)
			{
				// activeSelf is the object's own flag and stays true while a parent is inactive,
				// so true does not mean the grid is shown.
				return ItemPageGrid.gameObject.activeSelf;;
			}
			// Reached only when the accessor yields null, so false here can mean there is no grid,
			// which a caller cannot tell apart from an inactive one.
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != ItemPageGrid)
			{
				// SetActive acts on the whole GameObject, so every component on it is switched,
				// not just the grid.
				ItemPageGrid.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	/// <summary>
	/// Toggles only the component's enabled flag. The GameObject and its other components keep
	/// running, unlike with ItemPageGrid_Active.
	/// </summary>
	public bool ItemPageGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != ItemPageGrid)
			{
				// Returns the component flag whether or not its GameObject is active, so enabled
				// can read true on a hidden object.
				return ItemPageGrid.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != ItemPageGrid)
			{
				// A write while no grid is available is dropped, and a later read gives false, not
				// the value written.
				ItemPageGrid.enabled = value;
			}
		}
	}

	#endregion
	/// <summary>
	/// Forwards to the grid's own Reposition; with no grid, the call is dropped silently.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ItemPageGrid_Reposition()
	{
		if (null != ItemPageGrid)
		{
			ItemPageGrid.Reposition();
		}
	}

	//----接口实现 Lv3DragPanel----//

	#region	Active and Active=

	public bool Lv3DragPanel_Active
	{
		// The drag panel's wrappers mirror the grid's, minus Reposition.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != Lv3DragPanel)
			{
				return Lv3DragPanel.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != Lv3DragPanel)
			{
				Lv3DragPanel.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	/// <summary>
	/// Disabling the drag panel component leaves its GameObject active, so it stays in the
	/// hierarchy while the component itself is off.
	/// </summary>
	public bool Lv3DragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != Lv3DragPanel)
			{
				return Lv3DragPanel.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != Lv3DragPanel)
			{
				Lv3DragPanel.enabled = value;
			}
		}
	}

	#endregion

	//----接口实现 Lv3Panel----//

	#region	Active and Active=

	public bool Lv3Panel_Active
	{
		// Lv3Panel_Active flips the panel's GameObject, which also takes every child under it in
		// or out of the active hierarchy.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != Lv3Panel)
			{
				return Lv3Panel.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != Lv3Panel)
			{
				Lv3Panel.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	/// <summary>
	/// Turning off just the UIPanel component keeps its GameObject and children active, which is a
	/// narrower change than Lv3Panel_Active.
	/// </summary>
	public bool Lv3Panel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != Lv3Panel)
			{
				return Lv3Panel.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != Lv3Panel)
			{
				Lv3Panel.enabled = value;
			}
		}
	}

	#endregion

	//----接口实现 m_refreshTimeLabel----//

	#region	Active and Active=

	public bool m_refreshTimeLabel_Active
	{
		// Activation wrapper for the refresh-time label's GameObject; the label's text is kept
		// while the object is inactive.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_refreshTimeLabel)
			{
				return m_refreshTimeLabel.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_refreshTimeLabel)
			{
				m_refreshTimeLabel.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	public bool m_refreshTimeLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_refreshTimeLabel)
			{
				return m_refreshTimeLabel.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_refreshTimeLabel)
			{
				m_refreshTimeLabel.enabled = value;
			}
		}
	}

	#endregion

	#region	Text and Text =

	/// <summary>
	/// string.Empty, not null, comes back when there is no label, so callers can compare or
	/// concatenate the result without a null check.
	/// </summary>
	public string m_refreshTimeLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_refreshTimeLabel)
			{
				return m_refreshTimeLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_refreshTimeLabel)
			{
				// Text written while no label is available is dropped, not stored; reading
				// afterwards gives string.Empty, not the value written.
				m_refreshTimeLabel.text = value;
			}
		}
	}

	#endregion

	#region	MsgId and MsgId =

	/// <summary>
	/// 0 is also the result when there is no label, so a caller cannot tell a label whose MsgId is
	/// 0 from a missing label.
	/// </summary>
	public int m_refreshTimeLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_refreshTimeLabel)
			{
				return m_refreshTimeLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_refreshTimeLabel)
			{
				// Forwards the id unchanged; what the label does with it is decided by the label
				// type, not here.
				m_refreshTimeLabel.MsgId = value;
			}
		}
	}

	#endregion

	//----接口实现 m_sort0 Active和Enable----//

	#region	Active and Active=

	public bool m_sort0_Active
	{
		// GameObject entries have no _enabled wrapper because a GameObject has no enabled flag;
		// only activeSelf of the stored object is exposed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sort0)
			{
				return m_sort0.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sort0)
			{
				m_sort0.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 m_sort1 Active和Enable----//

	#region	Active and Active=

	public bool m_sort1_Active
	{
		// m_sort1_Active to m_sort6_Active repeat this shape for their own objects, and setting
		// several in a row switches each one independently.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sort1)
			{
				return m_sort1.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sort1)
			{
				m_sort1.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 m_sort2 Active和Enable----//

	#region	Active and Active=

	public bool m_sort2_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sort2)
			{
				return m_sort2.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sort2)
			{
				m_sort2.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 m_sort3 Active和Enable----//

	#region	Active and Active=

	public bool m_sort3_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sort3)
			{
				return m_sort3.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sort3)
			{
				m_sort3.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 m_sort4 Active和Enable----//

	#region	Active and Active=

	public bool m_sort4_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sort4)
			{
				return m_sort4.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sort4)
			{
				m_sort4.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 m_sort5 Active和Enable----//

	#region	Active and Active=

	public bool m_sort5_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sort5)
			{
				return m_sort5.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sort5)
			{
				m_sort5.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 m_sort6 Active和Enable----//

	#region	Active and Active=

	public bool m_sort6_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sort6)
			{
				return m_sort6.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sort6)
			{
				m_sort6.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 m_sortGrid----//

	#region	Active and Active=

	public bool m_sortGrid_Active
	{
		// Activation of the sort grid's GameObject, which may also carry other components that
		// switch with it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sortGrid)
			{
				return m_sortGrid.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sortGrid)
			{
				m_sortGrid.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	/// <summary>
	/// Disabling the sort grid component keeps its children where they are; m_sortGrid_Reposition
	/// can still be called on it.
	/// </summary>
	public bool m_sortGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != m_sortGrid)
			{
				return m_sortGrid.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != m_sortGrid)
			{
				m_sortGrid.enabled = value;
			}
		}
	}

	#endregion
	/// <summary>
	/// Forwards to the sort grid's Reposition, and acts on the fallback grid when no sort grid was
	/// bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_sortGrid_Reposition()
	{
		if (null != m_sortGrid)
		{
			m_sortGrid.Reposition();
		}
	}

	//----接口实现 mButton0 Active和Enable----//

	#region	Active and Active=

	public bool mButton0_Active
	{
		// Activation of the host GameObject bound for mButton0, not of the TabCon component's
		// object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton0)
			{
				return mButton0.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton0)
			{
				mButton0.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mButton0TabCon----//

	#region	Active and Active=

	public bool mButton0TabCon_Active
	{
		// Activation of the TabCon component's GameObject, which may differ from the mButton0
		// GameObject, so mButton0_Active and mButton0TabCon_Active can disagree.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton0TabCon)
			{
				return mButton0TabCon.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton0TabCon)
			{
				mButton0TabCon.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	/// <summary>
	/// Enables or disables only the tab-contents component, leaving the GameObject's activation as
	/// it is.
	/// </summary>
	public bool mButton0TabCon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton0TabCon)
			{
				return mButton0TabCon.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton0TabCon)
			{
				mButton0TabCon.enabled = value;
			}
		}
	}

	#endregion

	//----接口实现 mButton1 Active和Enable----//

	#region	Active and Active=

	public bool mButton1_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton1)
			{
				return mButton1.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton1)
			{
				mButton1.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mButton1TabCon----//

	#region	Active and Active=

	public bool mButton1TabCon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton1TabCon)
			{
				return mButton1TabCon.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton1TabCon)
			{
				mButton1TabCon.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	public bool mButton1TabCon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton1TabCon)
			{
				return mButton1TabCon.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton1TabCon)
			{
				mButton1TabCon.enabled = value;
			}
		}
	}

	#endregion

	//----接口实现 mButton2 Active和Enable----//

	#region	Active and Active=

	public bool mButton2_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton2)
			{
				return mButton2.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton2)
			{
				mButton2.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mButton2TabCon----//

	#region	Active and Active=

	public bool mButton2TabCon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton2TabCon)
			{
				return mButton2TabCon.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton2TabCon)
			{
				mButton2TabCon.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	public bool mButton2TabCon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton2TabCon)
			{
				return mButton2TabCon.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton2TabCon)
			{
				mButton2TabCon.enabled = value;
			}
		}
	}

	#endregion

	//----接口实现 mButton4 Active和Enable----//

	#region	Active and Active=

	public bool mButton4_Active
	{
		// The only wrapper for index 4; there is no TabCon pair to keep in step with it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mButton4)
			{
				return mButton4.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mButton4)
			{
				mButton4.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mBuyButton Active和Enable----//

	#region	Active and Active=

	public bool mBuyButton_Active
	{
		// Returns or sets the buy object's own active flag; a false read can also mean the
		// accessor yielded null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mBuyButton)
			{
				return mBuyButton.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mBuyButton)
			{
				mBuyButton.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mDetailInfo Active和Enable----//

	#region	Active and Active=

	public bool mDetailInfo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mDetailInfo)
			{
				return mDetailInfo.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mDetailInfo)
			{
				mDetailInfo.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mDonateButton Active和Enable----//

	#region	Active and Active=

	public bool mDonateButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mDonateButton)
			{
				return mDonateButton.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mDonateButton)
			{
				mDonateButton.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mFar Active和Enable----//

	#region	Active and Active=

	public bool mFar_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mFar)
			{
				return mFar.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mFar)
			{
				mFar.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mFarLv3 Active和Enable----//

	#region	Active and Active=

	public bool mFarLv3_Active
	{
		// Wrapper for mFarLv3, independent of mFar_Active above.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mFarLv3)
			{
				return mFarLv3.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mFarLv3)
			{
				mFarLv3.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mInstructionButton Active和Enable----//

	#region	Active and Active=

	public bool mInstructionButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mInstructionButton)
			{
				return mInstructionButton.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mInstructionButton)
			{
				mInstructionButton.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mItemPage Active和Enable----//

	#region	Active and Active=

	public bool mItemPage_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mItemPage)
			{
				return mItemPage.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mItemPage)
			{
				mItemPage.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLoadingLabel----//

	#region	Active and Active=

	public bool mLoadingLabel_Active
	{
		// Activation of the loading label's GameObject; its text and MsgId stay readable through
		// the wrappers below while it is inactive.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLoadingLabel)
			{
				return mLoadingLabel.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	public bool mLoadingLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLoadingLabel)
			{
				return mLoadingLabel.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.enabled = value;
			}
		}
	}

	#endregion

	#region	Text and Text =

	/// <summary>
	/// Same empty-string rule as m_refreshTimeLabel_Text: no label reads as string.Empty, and
	/// writes are dropped.
	/// </summary>
	public string mLoadingLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLoadingLabel)
			{
				return mLoadingLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.text = value;
			}
		}
	}

	#endregion

	#region	MsgId and MsgId =

	/// <summary>
	/// Same zero rule as m_refreshTimeLabel_MsgId, so 0 is ambiguous between an id and no label.
	/// </summary>
	public int mLoadingLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLoadingLabel)
			{
				return mLoadingLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.MsgId = value;
			}
		}
	}

	#endregion

	//----接口实现 mLv2Button0 Active和Enable----//

	#region	Active and Active=

	public bool mLv2Button0_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv2Button0)
			{
				return mLv2Button0.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv2Button0)
			{
				mLv2Button0.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv2Button1 Active和Enable----//

	#region	Active and Active=

	public bool mLv2Button1_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv2Button1)
			{
				return mLv2Button1.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv2Button1)
			{
				mLv2Button1.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv2Button2 Active和Enable----//

	#region	Active and Active=

	public bool mLv2Button2_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv2Button2)
			{
				return mLv2Button2.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv2Button2)
			{
				mLv2Button2.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv2Button3 Active和Enable----//

	#region	Active and Active=

	public bool mLv2Button3_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv2Button3)
			{
				return mLv2Button3.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv2Button3)
			{
				mLv2Button3.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button0 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button0_Active
	{
		// The mLv3Button wrappers follow the accessors' declaration order 0, 1, 10 to 16, then 2
		// to 9.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button0)
			{
				return mLv3Button0.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button0)
			{
				mLv3Button0.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button1 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button1_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button1)
			{
				return mLv3Button1.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button1)
			{
				mLv3Button1.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button10 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button10_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button10)
			{
				return mLv3Button10.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button10)
			{
				mLv3Button10.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button11 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button11_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button11)
			{
				return mLv3Button11.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button11)
			{
				mLv3Button11.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button12 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button12_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button12)
			{
				return mLv3Button12.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button12)
			{
				mLv3Button12.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button13 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button13_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button13)
			{
				return mLv3Button13.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button13)
			{
				mLv3Button13.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button14 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button14_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button14)
			{
				return mLv3Button14.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button14)
			{
				mLv3Button14.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button15 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button15_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button15)
			{
				return mLv3Button15.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button15)
			{
				mLv3Button15.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button16 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button16_Active
	{
		// Wrapper for the highest index, 16.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button16)
			{
				return mLv3Button16.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button16)
			{
				mLv3Button16.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button2 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button2_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button2)
			{
				return mLv3Button2.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button2)
			{
				mLv3Button2.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button3 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button3_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button3)
			{
				return mLv3Button3.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button3)
			{
				mLv3Button3.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button4 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button4_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button4)
			{
				return mLv3Button4.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button4)
			{
				mLv3Button4.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button5 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button5_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button5)
			{
				return mLv3Button5.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button5)
			{
				mLv3Button5.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button6 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button6_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button6)
			{
				return mLv3Button6.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button6)
			{
				mLv3Button6.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button7 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button7_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button7)
			{
				return mLv3Button7.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button7)
			{
				mLv3Button7.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button8 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button8_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button8)
			{
				return mLv3Button8.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button8)
			{
				mLv3Button8.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Button9 Active和Enable----//

	#region	Active and Active=

	public bool mLv3Button9_Active
	{
		// Last mLv3Button wrapper in declaration order.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Button9)
			{
				return mLv3Button9.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Button9)
			{
				mLv3Button9.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mLv3Grid----//

	#region	Active and Active=

	public bool mLv3Grid_Active
	{
		// Activation of the third grid's GameObject.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Grid)
			{
				return mLv3Grid.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Grid)
			{
				mLv3Grid.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	public bool mLv3Grid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3Grid)
			{
				return mLv3Grid.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3Grid)
			{
				mLv3Grid.enabled = value;
			}
		}
	}

	#endregion
	/// <summary>
	/// Forwards to mLv3Grid's Reposition; with no grid, the call does nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLv3Grid_Reposition()
	{
		if (null != mLv3Grid)
		{
			mLv3Grid.Reposition();
		}
	}

	//----接口实现 mLv3TabCtrl----//

	#region	Active and Active=

	public bool mLv3TabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3TabCtrl)
			{
				return mLv3TabCtrl.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3TabCtrl)
			{
				mLv3TabCtrl.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	/// <summary>
	/// Enabled flag of the UITabCrtl component only; its GameObject stays as mLv3TabCtrl_Active
	/// left it.
	/// </summary>
	public bool mLv3TabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mLv3TabCtrl)
			{
				return mLv3TabCtrl.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mLv3TabCtrl)
			{
				mLv3TabCtrl.enabled = value;
			}
		}
	}

	#endregion

	//----接口实现 mMailButton Active和Enable----//

	#region	Active and Active=

	public bool mMailButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mMailButton)
			{
				return mMailButton.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mMailButton)
			{
				mMailButton.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mOrderInfo Active和Enable----//

	#region	Active and Active=

	public bool mOrderInfo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mOrderInfo)
			{
				return mOrderInfo.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mOrderInfo)
			{
				mOrderInfo.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mPanelCenter----//

	#region	Active and Active=

	public bool mPanelCenter_Active
	{
		// Activation of the centering component's GameObject; the paging helpers below still
		// forward to it while it is inactive.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mPanelCenter)
			{
				return mPanelCenter.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mPanelCenter)
			{
				mPanelCenter.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	public bool mPanelCenter_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mPanelCenter)
			{
				return mPanelCenter.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mPanelCenter)
			{
				mPanelCenter.enabled = value;
			}
		}
	}

	#endregion
	/// <summary>
	/// The three paging helpers forward to the UICenterOnChild from mPanelCenter and do nothing
	/// when that accessor yields null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mPanelCenter_MovePageTop()
	{
		if (null != mPanelCenter)
		{
			mPanelCenter.MovePageTop();
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mPanelCenter_MovePageBottom()
	{
		if (null != mPanelCenter)
		{
			mPanelCenter.MovePageBottom();
		}
	}
	/// <summary>
	/// There is no range check here: iIndex reaches MoveIndex as given, so -1 or an index past the
	/// last child goes through unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mPanelCenter_MoveIndex(int iIndex)
	{
		if (null != mPanelCenter)
		{
			mPanelCenter.MoveIndex(iIndex);
		}
	}

	//----接口实现 mPanelGrid Active和Enable----//

	#region	Active and Active=

	public bool mPanelGrid_Active
	{
		// mPanelGrid is a GameObject, so only activation is wrapped here.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mPanelGrid)
			{
				return mPanelGrid.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mPanelGrid)
			{
				mPanelGrid.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mPlayerPos Active和Enable----//

	#region	Active and Active=

	public bool mPlayerPos_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mPlayerPos)
			{
				return mPlayerPos.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mPlayerPos)
			{
				mPlayerPos.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mRotaSliderEvent----//

	#region	Active and Active=

	public bool mRotaSliderEvent_Active
	{
		// Activation of the slider event component's GameObject.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mRotaSliderEvent)
			{
				return mRotaSliderEvent.gameObject.activeSelf;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mRotaSliderEvent)
			{
				mRotaSliderEvent.gameObject.SetActive(value);
			}
		}
	}

	#endregion

	#region	Enabled and Enabled =

	/// <summary>
	/// Enabled flag of the PlayerRotationSliderEvent component alone, without deactivating its
	/// GameObject.
	/// </summary>
	public bool mRotaSliderEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mRotaSliderEvent)
			{
				return mRotaSliderEvent.enabled;;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mRotaSliderEvent)
			{
				mRotaSliderEvent.enabled = value;
			}
		}
	}

	#endregion

	//----接口实现 mShopType Active和Enable----//

	#region	Active and Active=

	public bool mShopType_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mShopType)
			{
				return mShopType.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mShopType)
			{
				mShopType.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 mSortArea Active和Enable----//

	#region	Active and Active=

	public bool mSortArea_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != mSortArea)
			{
				return mSortArea.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != mSortArea)
			{
				mSortArea.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 Shop_CloseBtn Active和Enable----//

	#region	Active and Active=

	public bool Shop_CloseBtn_Active
	{
		// Returns or sets the close button's own active flag, reading through the lazy accessor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != Shop_CloseBtn)
			{
				return Shop_CloseBtn.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != Shop_CloseBtn)
			{
				Shop_CloseBtn.SetActive(value);
			}
		}
	}

	#endregion

	//----接口实现 sortBack Active和Enable----//

	#region	Active and Active=

	public bool sortBack_Active
	{
		// Last wrapper; like the others, a missing sortBack turns a write into a no-op and a read
		// into false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null != sortBack)
			{
				return sortBack.activeSelf;
			}

			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if (null != sortBack)
			{
				sortBack.SetActive(value);
			}
		}
	}

	#endregion


	#endregion	// ----------   组件 接口	----------//



}
