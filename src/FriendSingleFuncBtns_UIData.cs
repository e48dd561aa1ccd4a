/*
 * Binds a fixed set of named UI objects found under a root to typed fields, then exposes them
 * through lazy getters, active/enabled toggles and a grid relayout. Init walks every UIProgramData
 * under the root and compares each exported VariableName with the stored name strings; a match
 * stores either the holder's GameObject or, for the avatar control and the grid, the exported
 * component. Any getter whose field is still null (never matched, or destroyed, since Unity's ==
 * treats destroyed objects as null) caches and returns the DefaultUIData default object instead.
 * Delete destroys the singleFunBtnsGO object unless it is that default.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public class FriendSingleFuncBtns_UIData
{
	/// <summary>
	/// Each name string is compared with ordinal, case-sensitive string equality, so
	/// "cardBtn_single" and "buyBtn_Single" must match the exported VariableName exactly, including
	/// the mixed casing.
	/// </summary>
	private string avtParent_Name = "avtParent";
	private GameObject _avtParent = null;
	private string buyBtn_Single_Name = "buyBtn_Single";
	private GameObject _buyBtn_Single = null;
	private string cardBtn_single_Name = "cardBtn_single";
	private GameObject _cardBtn_single = null;
	private string closeFriendBtn_Single_Name = "closeFriendBtn_Single";
	private GameObject _closeFriendBtn_Single = null;
	private string loverBtn_single_Name = "loverBtn_single";
	private GameObject _loverBtn_single = null;
	private string playerAvtBodyCtrl_Single_Name = "playerAvtBodyCtrl_Single";
	private PlayerAvatarBodyCtrl _playerAvtBodyCtrl_Single = null;
	private string presentBtn_single_Name = "presentBtn_single";
	private GameObject _presentBtn_single = null;
	private string singleFunBtnsGO_Name = "singleFunBtnsGO";
	private GameObject _singleFunBtnsGO = null;
	private string SingleRightButtonGrid_Name = "SingleRightButtonGrid";
	private UIGrid _SingleRightButtonGrid = null;
	public GameObject avtParent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _avtParent)
			{
				// A read before Init, or for a name Init never matched, caches the default object
				// here; a later Init match simply overwrites the field.
				_avtParent = DefaultUIData.GetDefaultObject();
			}
			return _avtParent;
		}
	}
	public GameObject buyBtn_Single
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _buyBtn_Single)
			{
				_buyBtn_Single = DefaultUIData.GetDefaultObject();
			}
			return _buyBtn_Single;
		}
	}
	public GameObject cardBtn_single
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _cardBtn_single)
			{
				_cardBtn_single = DefaultUIData.GetDefaultObject();
			}
			return _cardBtn_single;
		}
	}
	public GameObject closeFriendBtn_Single
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _closeFriendBtn_Single)
			{
				_closeFriendBtn_Single = DefaultUIData.GetDefaultObject();
			}
			return _closeFriendBtn_Single;
		}
	}
	public GameObject loverBtn_single
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverBtn_single)
			{
				_loverBtn_single = DefaultUIData.GetDefaultObject();
			}
			return _loverBtn_single;
		}
	}
	public PlayerAvatarBodyCtrl playerAvtBodyCtrl_Single
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _playerAvtBodyCtrl_Single)
			{
				// Component-typed fields use the generic default so the fallback has the right
				// type.
				_playerAvtBodyCtrl_Single = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _playerAvtBodyCtrl_Single;
		}
	}
	public GameObject presentBtn_single
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _presentBtn_single)
			{
				_presentBtn_single = DefaultUIData.GetDefaultObject();
			}
			return _presentBtn_single;
		}
	}
	public GameObject singleFunBtnsGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _singleFunBtnsGO)
			{
				_singleFunBtnsGO = DefaultUIData.GetDefaultObject();
			}
			return _singleFunBtnsGO;
		}
	}
	public UIGrid SingleRightButtonGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _SingleRightButtonGrid)
			{
				_SingleRightButtonGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _SingleRightButtonGrid;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		// The root is activated first and stays active even when the scan below finds nothing to
		// bind.
		InRoot.SetActive(true);
		// Passing true also collects holders on inactive children, and the root's own components
		// are included.
		UIProgramData[] array = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (array == null || array.Length < 1)
		{
			return;
		}
		for (int num = 0; num < array.Length; num++)
		{
			UIProgramData val = array[num];
			// Holders with a null or empty export list contribute nothing and are skipped.
			if (val.ExportData == null || val.ExportData.Length <= 0)
			{
				continue;
			}
			for (int index = 0; index < val.ExportData.Length; index++)
			{
				UIExportData val2 = val.ExportData[index];
				if (val2 == null)
				{
					continue;
				}
				// If two entries carry the same name, the one visited last wins; one holder
				// exporting several names binds its GameObject to each of them.
				if (avtParent_Name == val2.VariableName)
				{
					_avtParent = val.gameObject;
				}
				else if (buyBtn_Single_Name == val2.VariableName)
				{
					_buyBtn_Single = val.gameObject;
				}
				else if (cardBtn_single_Name == val2.VariableName)
				{
					_cardBtn_single = val.gameObject;
				}
				else if (closeFriendBtn_Single_Name == val2.VariableName)
				{
					_closeFriendBtn_Single = val.gameObject;
				}
				else if (loverBtn_single_Name == val2.VariableName)
				{
					_loverBtn_single = val.gameObject;
				}
				else if (playerAvtBodyCtrl_Single_Name == val2.VariableName)
				{
					// The as cast yields null when the exported component is another type, so the
					// field stays null and the getter falls back to the default.
					_playerAvtBodyCtrl_Single = (val2.UIComponent as PlayerAvatarBodyCtrl);
				}
				else if (presentBtn_single_Name == val2.VariableName)
				{
					_presentBtn_single = val.gameObject;
				}
				else if (singleFunBtnsGO_Name == val2.VariableName)
				{
					_singleFunBtnsGO = val.gameObject;
				}
				else if (SingleRightButtonGrid_Name == val2.VariableName)
				{
					_SingleRightButtonGrid = (val2.UIComponent as UIGrid);
				}
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading singleFunBtnsGO may itself cache the default object, in which case the
		// comparison is equal and nothing is destroyed; after DestroyImmediate the field compares
		// as null, so the next read returns the default.
		if (null != singleFunBtnsGO && DefaultUIData.GetDefaultObject() != singleFunBtnsGO)
		{
			Object.DestroyImmediate(singleFunBtnsGO);
		}
	}
	/// <summary>
	/// Each _Active getter reports activeSelf, the object's own flag, not whether it is visible in
	/// the hierarchy. Because the getters fall back to the default object, setting an unbound
	/// entry's flag toggles that shared default object.
	/// </summary>
	public bool avtParent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != avtParent && avtParent.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != avtParent)
			{
				avtParent.SetActive(value);
			}
		}
	}
	public bool buyBtn_Single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != buyBtn_Single && buyBtn_Single.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != buyBtn_Single)
			{
				buyBtn_Single.SetActive(value);
			}
		}
	}
	public bool cardBtn_single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != cardBtn_single && cardBtn_single.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != cardBtn_single)
			{
				cardBtn_single.SetActive(value);
			}
		}
	}
	public bool closeFriendBtn_Single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != closeFriendBtn_Single && closeFriendBtn_Single.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != closeFriendBtn_Single)
			{
				closeFriendBtn_Single.SetActive(value);
			}
		}
	}
	public bool loverBtn_single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != loverBtn_single && loverBtn_single.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverBtn_single)
			{
				loverBtn_single.SetActive(value);
			}
		}
	}
	public bool playerAvtBodyCtrl_Single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtBodyCtrl_Single)
			{
				playerAvtBodyCtrl_Single.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the component's enabled flag; the GameObject's active state is unaffected,
	/// unlike playerAvtBodyCtrl_Single_Active.
	/// </summary>
	public bool playerAvtBodyCtrl_Single_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtBodyCtrl_Single)
			{
				playerAvtBodyCtrl_Single.enabled = value;
			}
		}
	}
	public bool presentBtn_single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != presentBtn_single && presentBtn_single.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != presentBtn_single)
			{
				presentBtn_single.SetActive(value);
			}
		}
	}
	public bool singleFunBtnsGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != singleFunBtnsGO && singleFunBtnsGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != singleFunBtnsGO)
			{
				singleFunBtnsGO.SetActive(value);
			}
		}
	}
	public bool SingleRightButtonGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != SingleRightButtonGrid && SingleRightButtonGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != SingleRightButtonGrid)
			{
				SingleRightButtonGrid.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disabling the grid component leaves its children where they are; the GameObject stays
	/// active.
	/// </summary>
	public bool SingleRightButtonGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != SingleRightButtonGrid && SingleRightButtonGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != SingleRightButtonGrid)
			{
				SingleRightButtonGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Relays out the grid's children immediately, e.g. after buttons are shown or hidden through
	/// the _Active setters; skipped only if the getter yields null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SingleRightButtonGrid_Reposition()
	{
		if (null != SingleRightButtonGrid)
		{
			SingleRightButtonGrid.Reposition();
		}
	}
}
