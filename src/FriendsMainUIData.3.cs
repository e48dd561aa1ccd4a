using UnityEngine;
using Ixlarel.Asset;
using Ixlarel.Assets.SubAssetMachine;

/// <summary>
/// Class FriendsMainPanel UI op handle.
/// </summary>
public partial class FriendsMainUIData
{
	//UI GameObject
	public GameObject nickNamePanelGO_cf
	{
		// NoInlining makes the JIT keep this getter as a real call rather than folding its body
		// into callers. Every property in this class carries it, so keep it on any accessor added
		// in the same pattern.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			// For GameObject, the == null test goes through Unity's overloaded equality, so a
			// field whose object was destroyed also counts as null. A destroyed binding is then
			// swapped for the placeholder instead of being returned.
			if (null == this._nickNamePanelGO_cf)
			{
				// The placeholder is stored in the backing field, so later reads return the same
				// fallback without asking DefaultUIData again. Once this runs, the element stays
				// on the placeholder until the field is assigned from elsewhere.
				this._nickNamePanelGO_cf = DefaultUIData.GetDefaultObject();
			}
			return this._nickNamePanelGO_cf;
		}
	}
	/// <summary>
	/// Like the GameObject getters, this one lazily falls back to a shared default the first time
	/// the field is found empty.
	/// </summary>
	public UIGrid nickNamePanelGrid_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._nickNamePanelGrid_cf)
			{
				// The typed overload is used so the fallback has the requested component type.
				// Callers can then set grid fields without a type check, and the same pattern
				// holds for every component-typed property below.
				this._nickNamePanelGrid_cf = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return this._nickNamePanelGrid_cf;
		}
	}
	/// <summary>
	/// nowLevel and nowLevel_cf are separate labels with separate backing fields; filling one never
	/// fills the other.
	/// </summary>
	public UILabel nowLevel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._nowLevel)
			{
				this._nowLevel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._nowLevel;
		}
	}
    public UILabel nowLevel_cf
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._nowLevel_cf)
            {
                this._nowLevel_cf = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._nowLevel_cf;
        }
    }

    /// <summary>
    /// The double and single avatar controllers fall back independently. Reading one never binds or
    /// replaces the other.
    /// </summary>
    public PlayerAvatarBodyDoubleCtrl playerAvtBodyCtrl_Double
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._playerAvtBodyCtrl_Double)
            {
                this._playerAvtBodyCtrl_Double = DefaultUIData.GetDefaultObject<PlayerAvatarBodyDoubleCtrl>();
            }
            return this._playerAvtBodyCtrl_Double;
        }
    }

    public PlayerAvatarBodyCtrl playerAvtBodyCtrl_Single
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._playerAvtBodyCtrl_Single)
            {
                this._playerAvtBodyCtrl_Single = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
            }
            return this._playerAvtBodyCtrl_Single;
        }
    }

	/// <summary>
	/// presentBtn_Double and presentBtn_single each keep their own field, though both may end up
	/// pointing at the same shared placeholder.
	/// </summary>
	public GameObject presentBtn_Double
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._presentBtn_Double)
			{
				this._presentBtn_Double = DefaultUIData.GetDefaultObject();
			}
			return this._presentBtn_Double;
		}
	}
	public GameObject presentBtn_single
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._presentBtn_single)
			{
				this._presentBtn_single = DefaultUIData.GetDefaultObject();
			}
			return this._presentBtn_single;
		}
	}
    /// <summary>
    /// The property name and its backing field share the same spelling, so rename both together or
    /// the null check will read the wrong field.
    /// </summary>
    public UIItemContent RamdomMaterialItemContent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._RamdomMaterialItemContent)
            {
                this._RamdomMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return this._RamdomMaterialItemContent;
        }
    }
    public GameObject RandomMaterialCopyGO
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._RandomMaterialCopyGO)
            {
                this._RandomMaterialCopyGO = DefaultUIData.GetDefaultObject();
            }
            return this._RandomMaterialCopyGO;
        }
    }
	/// <summary>
	/// This grid has its own backing field under the same spelling as the property. Keep the two in
	/// step when editing.
	/// </summary>
	public UIGrid RandomMateriial
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._RandomMateriial)
			{
				this._RandomMateriial = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return this._RandomMateriial;
		}
	}
	public GameObject recordBtn_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._recordBtn_cf)
			{
				this._recordBtn_cf = DefaultUIData.GetDefaultObject();
			}
			return this._recordBtn_cf;
		}
	}
	public GameObject returnBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._returnBtn)
			{
				this._returnBtn = DefaultUIData.GetDefaultObject();
			}
			return this._returnBtn;
		}
	}
	public UITexture ringIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._ringIcon)
			{
				this._ringIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return this._ringIcon;
		}
	}
	public GameObject saveBtn_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._saveBtn_cf)
			{
				this._saveBtn_cf = DefaultUIData.GetDefaultObject();
			}
			return this._saveBtn_cf;
		}
	}
	/// <summary>
	/// The _lover save button and group are held apart from the _cf ones; binding one set leaves
	/// the other on its fallback.
	/// </summary>
	public GameObject saveBtn_lover
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._saveBtn_lover)
			{
				this._saveBtn_lover = DefaultUIData.GetDefaultObject();
			}
			return this._saveBtn_lover;
		}
	}
	public GameObject saveBtnGroup_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._saveBtnGroup_cf)
			{
				this._saveBtnGroup_cf = DefaultUIData.GetDefaultObject();
			}
			return this._saveBtnGroup_cf;
		}
	}
	public GameObject saveBtnGroup_lover
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._saveBtnGroup_lover)
			{
				this._saveBtnGroup_lover = DefaultUIData.GetDefaultObject();
			}
			return this._saveBtnGroup_lover;
		}
	}
	/// <summary>
	/// VipHeadIcon uses the typed fallback like the other components, so the head view is never
	/// read from an empty field in this getter.
	/// </summary>
	public VipHeadIcon selfVipHead
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._selfVipHead)
			{
				this._selfVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return this._selfVipHead;
		}
	}
	public GameObject shareBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._shareBtn)
			{
				this._shareBtn = DefaultUIData.GetDefaultObject();
			}
			return this._shareBtn;
		}
	}
	public GameObject singleFunBtnsGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._singleFunBtnsGO)
			{
				this._singleFunBtnsGO = DefaultUIData.GetDefaultObject();
			}
			return this._singleFunBtnsGO;
		}
	}
	public UIGrid SingleRightButtonGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._SingleRightButtonGrid)
			{
				this._SingleRightButtonGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return this._SingleRightButtonGrid;
		}
	}
	public GameObject socialActionPanelGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._socialActionPanelGO)
			{
				this._socialActionPanelGO = DefaultUIData.GetDefaultObject();
			}
			return this._socialActionPanelGO;
		}
	}
	public UILabel sweetLevel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._sweetLevel)
			{
				this._sweetLevel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._sweetLevel;
		}
	}
	public UISlider sweetSlider
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._sweetSlider)
			{
				this._sweetSlider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return this._sweetSlider;
		}
	}
	public UILabel sweetTitle
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._sweetTitle)
			{
				this._sweetTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._sweetTitle;
		}
	}
	public UILabel sweetValue
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._sweetValue)
			{
				this._sweetValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._sweetValue;
		}
	}
	/// <summary>
	/// The property and field are named UITabCtrl_cf but hold a UITabCrtl. The type name is used as
	/// it stands.
	/// </summary>
	public UITabCrtl UITabCtrl_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._UITabCtrl_cf)
			{
				this._UITabCtrl_cf = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return this._UITabCtrl_cf;
		}
	}
	public GameObject usingTag_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._usingTag_cf)
			{
				this._usingTag_cf = DefaultUIData.GetDefaultObject();
			}
			return this._usingTag_cf;
		}
	}
	/// <summary>
	/// The _cf and _lover voice groups are separate fields and fall back on their own.
	/// </summary>
	public GameObject voiceGroup_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._voiceGroup_cf)
			{
				this._voiceGroup_cf = DefaultUIData.GetDefaultObject();
			}
			return this._voiceGroup_cf;
		}
	}
	public GameObject voiceGroup_lover
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._voiceGroup_lover)
			{
				this._voiceGroup_lover = DefaultUIData.GetDefaultObject();
			}
			return this._voiceGroup_lover;
		}
	}
	public GameObject weddingBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._weddingBtn)
			{
				this._weddingBtn = DefaultUIData.GetDefaultObject();
			}
			return this._weddingBtn;
		}
	}
	/// <summary>
	/// weddingIcon is a GameObject, not a texture like ringIcon, so it gets the untyped fallback.
	/// </summary>
	public GameObject weddingIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == this._weddingIcon)
			{
				this._weddingIcon = DefaultUIData.GetDefaultObject();
			}
			return this._weddingIcon;
		}
	}
}
