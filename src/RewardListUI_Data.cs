/*
 * Binds the named parts of a reward-list UI under one root object and wraps them in null-guarded
 * helpers. Init walks every UIProgramData under the root. It matches each export entry's
 * VariableName against the fixed name strings, and stores either the entry's owning GameObject or
 * its exported UIComponent, cast to the field's type. Each public getter checks its cached field
 * and, when it is null, stores and returns whatever DefaultUIData.GetDefaultObject gives. The
 * _Active, _enabled, _Play, _PlaySprite and _Reposition members all read through those getters, so
 * Init should run first. A getter read before Init caches the default object, and Init overwrites
 * it only for names it actually finds.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class RewardListUI_Data
{
	/// <summary>
	/// Set by Init to whatever root it was given, including null.
	/// </summary>
	public GameObject ObjectRoot;

	/// <summary>
	/// Each name string is paired with the cached reference below it. Init compares the name to
	/// VariableName with C# string equality, so a match must be exact and case-sensitive, with no
	/// trimming.
	/// </summary>
	string effectGroup_Name = "effectGroup";
	/// <summary>
	/// Left null until Init finds "effectGroup" or the getter fills it with the default object.
	/// </summary>
	GameObject _effectGroup;
	string getRewardsBtn_Name = "getRewardsBtn";
	GameObject _getRewardsBtn;
	string rewardItemAnim_Name = "rewardItemAnim";
	/// <summary>
	/// Holds the exported component itself rather than its GameObject; null after Init if the
	/// exported component is not a UIAnimation.
	/// </summary>
	UIAnimation _rewardItemAnim;
	string rewardItemContent_Name = "rewardItemContent";
	UIItemContent _rewardItemContent;
	string rewardItemGO_Name = "rewardItemGO";
	GameObject _rewardItemGO;
	string rewardsListGrid_Name = "rewardsListGrid";
	UIGrid _rewardsListGrid;
	string rewardsListPanelGO_Name = "rewardsListPanelGO";
	GameObject _rewardsListPanelGO;
	string showRewardContent_Name = "showRewardContent";
	UIItemContent _showRewardContent;
	string showRewardEffectRoot_Name = "showRewardEffectRoot";
	GameObject _showRewardEffectRoot;
	string showRewardItemGO_Name = "showRewardItemGO";
	GameObject _showRewardItemGO;
	string showRewardMoveAnim_Name = "showRewardMoveAnim";
	UIAnimation _showRewardMoveAnim;
	string showRewardRotateAnim_Name = "showRewardRotateAnim";
	UIAnimation _showRewardRotateAnim;
	string showRewardScaleAnim_Name = "showRewardScaleAnim";
	UIAnimation _showRewardScaleAnim;

	/// <summary>
	/// The lazy fallback runs on every read while the field is null. Because this is a
	/// UnityEngine.Object comparison, a destroyed GameObject also counts as null and is swapped for
	/// the default object on the next read.
	/// </summary>
	public GameObject effectGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _effectGroup)
			{
					_effectGroup = DefaultUIData.GetDefaultObject();
			}
    
			return _effectGroup;
		}
	}

	public GameObject getRewardsBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _getRewardsBtn)
			{
					_getRewardsBtn = DefaultUIData.GetDefaultObject();
			}
    
			return _getRewardsBtn;
		}
	}

	/// <summary>
	/// Component-typed getters use the generic GetDefaultObject overload so the fallback has the
	/// same type as the field.
	/// </summary>
	public UIAnimation rewardItemAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _rewardItemAnim)
			{
					_rewardItemAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
    
			return _rewardItemAnim;
		}
	}

	public UIItemContent rewardItemContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _rewardItemContent)
			{
					_rewardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
    
			return _rewardItemContent;
		}
	}

	public GameObject rewardItemGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _rewardItemGO)
			{
					_rewardItemGO = DefaultUIData.GetDefaultObject();
			}
    
			return _rewardItemGO;
		}
	}

	public UIGrid rewardsListGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _rewardsListGrid)
			{
					_rewardsListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
    
			return _rewardsListGrid;
		}
	}

	public GameObject rewardsListPanelGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _rewardsListPanelGO)
			{
					_rewardsListPanelGO = DefaultUIData.GetDefaultObject();
			}
    
			return _rewardsListPanelGO;
		}
	}

	public UIItemContent showRewardContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _showRewardContent)
			{
					_showRewardContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
    
			return _showRewardContent;
		}
	}

	public GameObject showRewardEffectRoot
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _showRewardEffectRoot)
			{
					_showRewardEffectRoot = DefaultUIData.GetDefaultObject();
			}
    
			return _showRewardEffectRoot;
		}
	}

	public GameObject showRewardItemGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _showRewardItemGO)
			{
					_showRewardItemGO = DefaultUIData.GetDefaultObject();
			}
    
			return _showRewardItemGO;
		}
	}

	public UIAnimation showRewardMoveAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _showRewardMoveAnim)
			{
					_showRewardMoveAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
    
			return _showRewardMoveAnim;
		}
	}

	public UIAnimation showRewardRotateAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _showRewardRotateAnim)
			{
					_showRewardRotateAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
    
			return _showRewardRotateAnim;
		}
	}

	public UIAnimation showRewardScaleAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _showRewardScaleAnim)
			{
					_showRewardScaleAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
    
			return _showRewardScaleAnim;
		}
	}

	/// <summary>
	/// Binds all fields in one pass over the root's hierarchy. Fields whose names are not found
	/// keep their previous value: null on a fresh instance, or a default object cached by an
	/// earlier getter read.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// Assigned before the null check, so Init(null) clears ObjectRoot but leaves every cached
		// field untouched.
		ObjectRoot = InRoot;
		if (null != InRoot)
		{
			// Init leaves the root active even if the caller had it hidden.
			InRoot.SetActive(true);
			// Passing true includes inactive descendants, and GetComponentsInChildren also returns
			// components on the root itself, so a UIProgramData on the root can bind fields too.
			UIProgramData[] dataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
			// With no UIProgramData found, nothing is bound and all fields keep their previous
			// values.
			if (null != dataArray && dataArray.Length >= 1)
			{
				for(int i = 0; i < dataArray.Length; ++i)
				{
					UIProgramData currentData = dataArray[i];
					// One UIProgramData can export several names, so a single GameObject may fill
					// more than one field. An entry with a null or empty ExportData is skipped.
					if (null != currentData.ExportData && currentData.ExportData.Length > 0)
					{
						for(int index = 0; index < currentData.ExportData.Length; ++index)
						{
							UIExportData currentExportData = currentData.ExportData[index];
							// Null entries inside ExportData are skipped rather than stopping the
							// loop.
							if (null != currentExportData)
							{
								// Within one entry the else-if chain stops at the first name that
								// matches. If two entries across the hierarchy export the same
								// name, the later one in traversal order overwrites the earlier.
								// For example, if two objects both export "getRewardsBtn", the
								// second one found is kept.
								if (effectGroup_Name == currentExportData.VariableName)
								{
									// GameObject-typed fields take the owning gameObject of the
									// UIProgramData and ignore UIComponent.
									_effectGroup = currentData.gameObject;
								}
								else if (getRewardsBtn_Name == currentExportData.VariableName)
								{
									_getRewardsBtn = currentData.gameObject;
								}
								else if (rewardItemAnim_Name == currentExportData.VariableName)
								{
									// The as-cast yields null when UIComponent is a different
									// type, leaving the field null so the getter later substitutes
									// the default object.
									_rewardItemAnim = currentExportData.UIComponent as UIAnimation;
								}
								else if (rewardItemContent_Name == currentExportData.VariableName)
								{
									_rewardItemContent = currentExportData.UIComponent as UIItemContent;
								}
								else if (rewardItemGO_Name == currentExportData.VariableName)
								{
									_rewardItemGO = currentData.gameObject;
								}
								else if (rewardsListGrid_Name == currentExportData.VariableName)
								{
									// Same cast rule: an exported component that is not a UIGrid
									// leaves this null.
									_rewardsListGrid = currentExportData.UIComponent as UIGrid;
								}
								else if (rewardsListPanelGO_Name == currentExportData.VariableName)
								{
									_rewardsListPanelGO = currentData.gameObject;
								}
								else if (showRewardContent_Name == currentExportData.VariableName)
								{
									_showRewardContent = currentExportData.UIComponent as UIItemContent;
								}
								else if (showRewardEffectRoot_Name == currentExportData.VariableName)
								{
									_showRewardEffectRoot = currentData.gameObject;
								}
								else if (showRewardItemGO_Name == currentExportData.VariableName)
								{
									_showRewardItemGO = currentData.gameObject;
								}
								else if (showRewardMoveAnim_Name == currentExportData.VariableName)
								{
									_showRewardMoveAnim = currentExportData.UIComponent as UIAnimation;
								}
								else if (showRewardRotateAnim_Name == currentExportData.VariableName)
								{
									_showRewardRotateAnim = currentExportData.UIComponent as UIAnimation;
								}
								else if (showRewardScaleAnim_Name == currentExportData.VariableName)
								{
									_showRewardScaleAnim = currentExportData.UIComponent as UIAnimation;
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads activeSelf, so it reports true even when a parent is inactive and the object is not
	/// visible in the hierarchy.
	/// </summary>
	public bool effectGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != effectGroup && effectGroup.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The check reads through the getter, so an unbound field is first replaced by the
			// default object. SetActive is skipped only when that fallback is null too.
			if (null != effectGroup)
			{
				effectGroup.SetActive(value);
			}
		}
	}

	public bool getRewardsBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != getRewardsBtn && getRewardsBtn.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != getRewardsBtn)
			{
				getRewardsBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// For component-backed fields, _Active toggles the whole host GameObject, while the matching
	/// _enabled property toggles only the component.
	/// </summary>
	public bool rewardItemAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardItemAnim && rewardItemAnim.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemAnim)
			{
				rewardItemAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Changing enabled leaves the GameObject's active state alone, so the object stays in the
	/// hierarchy with only this component switched.
	/// </summary>
	public bool rewardItemAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardItemAnim && rewardItemAnim.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemAnim)
			{
				rewardItemAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Passes bForward straight to UIAnimation.Play. The call is silently dropped if no animation,
	/// not even a default one, is available.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_Play(bool bForward) 
	{ 
		if (null != rewardItemAnim) 
		{ 
			rewardItemAnim.Play(bForward); 
		} 
	}

	/// <summary>
	/// Uses the UIAnimation's sprite path instead of Play, with the same null guard.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_PlaySprite(bool bForward)
	{
		if (null != rewardItemAnim)
		{
			rewardItemAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Passes all three arguments through unchanged. Their meaning lives in UIAnimation.Play, not
	/// here.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) 
	{ 
		if (null != rewardItemAnim) 
		{ 
			rewardItemAnim.Play(bForward, bFinishNotActive, fTempDelay); 
		} 
	}

	/// <summary>
	/// The four-argument overload differs from the three-argument one only by bInitFromTo, which is
	/// passed through as given.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != rewardItemAnim)
		{
			rewardItemAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Toggles the GameObject that carries rewardItemContent, hiding everything under it along with
	/// the component.
	/// </summary>
	public bool rewardItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardItemContent && rewardItemContent.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemContent)
			{
				rewardItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool rewardItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardItemContent && rewardItemContent.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemContent)
			{
				rewardItemContent.enabled = value;
			}
		}
	}

	/// <summary>
	/// rewardItemGO is bound to a GameObject directly, so there is no _enabled counterpart.
	/// </summary>
	public bool rewardItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardItemGO && rewardItemGO.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemGO)
			{
				rewardItemGO.SetActive(value);
			}
		}
	}

	public bool rewardsListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardsListGrid && rewardsListGrid.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardsListGrid)
			{
				rewardsListGrid.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Disabling the grid component keeps its children visible.
	/// </summary>
	public bool rewardsListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardsListGrid && rewardsListGrid.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardsListGrid)
			{
				rewardsListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Calls UIGrid.Reposition on the bound grid. Whether it is needed after changing rows depends
	/// on UIGrid, not this code.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardsListGrid_Reposition()
	{
		if (null != rewardsListGrid)
		{
			rewardsListGrid.Reposition();
		}
	}

	/// <summary>
	/// Like the other GameObject toggles, the setter does nothing when the getter yields null, and
	/// the getter then reports false.
	/// </summary>
	public bool rewardsListPanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != rewardsListPanelGO && rewardsListPanelGO.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardsListPanelGO)
			{
				rewardsListPanelGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Acts on the GameObject hosting showRewardContent, which may be shared with other exported
	/// parts if one object exported several names.
	/// </summary>
	public bool showRewardContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardContent && showRewardContent.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardContent)
			{
				showRewardContent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the UIItemContent component, leaving its GameObject active state unchanged.
	/// </summary>
	public bool showRewardContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardContent && showRewardContent.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardContent)
			{
				showRewardContent.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads and writes activeSelf on the effect root only; child objects keep their own active
	/// flags.
	/// </summary>
	public bool showRewardEffectRoot_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardEffectRoot && showRewardEffectRoot.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardEffectRoot)
			{
				showRewardEffectRoot.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Returns false both when the object is inactive and when no object can be obtained.
	/// </summary>
	public bool showRewardItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardItemGO && showRewardItemGO.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardItemGO)
			{
				showRewardItemGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The move, rotate and scale animations can share one GameObject if they were exported from
	/// it. In that case, deactivating one through _Active hides the others too.
	/// </summary>
	public bool showRewardMoveAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardMoveAnim && showRewardMoveAnim.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardMoveAnim)
			{
				showRewardMoveAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Use this instead of _Active to stop only the move component without affecting siblings on
	/// the same GameObject.
	/// </summary>
	public bool showRewardMoveAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardMoveAnim && showRewardMoveAnim.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardMoveAnim)
			{
				showRewardMoveAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Each of the show-reward animations has its own wrappers, so callers start move, rotate and
	/// scale separately and in whatever order they choose.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardMoveAnim_Play(bool bForward) 
	{ 
		if (null != showRewardMoveAnim) 
		{ 
			showRewardMoveAnim.Play(bForward); 
		} 
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardMoveAnim_PlaySprite(bool bForward)
	{
		if (null != showRewardMoveAnim)
		{
			showRewardMoveAnim.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardMoveAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) 
	{ 
		if (null != showRewardMoveAnim) 
		{ 
			showRewardMoveAnim.Play(bForward, bFinishNotActive, fTempDelay); 
		} 
	}

	/// <summary>
	/// Forwards all four arguments to the move animation unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardMoveAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != showRewardMoveAnim)
		{
			showRewardMoveAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	public bool showRewardRotateAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardRotateAnim && showRewardRotateAnim.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardRotateAnim)
			{
				showRewardRotateAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Enables or disables only the rotate component, with the same null guard as the others.
	/// </summary>
	public bool showRewardRotateAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardRotateAnim && showRewardRotateAnim.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardRotateAnim)
			{
				showRewardRotateAnim.enabled = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardRotateAnim_Play(bool bForward) 
	{ 
		if (null != showRewardRotateAnim) 
		{ 
			showRewardRotateAnim.Play(bForward); 
		} 
	}

	/// <summary>
	/// Sprite-based playback for the rotate animation, skipped when no animation is available.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardRotateAnim_PlaySprite(bool bForward)
	{
		if (null != showRewardRotateAnim)
		{
			showRewardRotateAnim.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardRotateAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) 
	{ 
		if (null != showRewardRotateAnim) 
		{ 
			showRewardRotateAnim.Play(bForward, bFinishNotActive, fTempDelay); 
		} 
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardRotateAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != showRewardRotateAnim)
		{
			showRewardRotateAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Toggling the scale animation's host GameObject also affects any other parts bound to that
	/// same object.
	/// </summary>
	public bool showRewardScaleAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardScaleAnim && showRewardScaleAnim.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardScaleAnim)
			{
				showRewardScaleAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool showRewardScaleAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != showRewardScaleAnim && showRewardScaleAnim.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != showRewardScaleAnim)
			{
				showRewardScaleAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Starts the scale animation in the given direction. A default object obtained from
	/// DefaultUIData receives the call when nothing was bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardScaleAnim_Play(bool bForward) 
	{ 
		if (null != showRewardScaleAnim) 
		{ 
			showRewardScaleAnim.Play(bForward); 
		} 
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardScaleAnim_PlaySprite(bool bForward)
	{
		if (null != showRewardScaleAnim)
		{
			showRewardScaleAnim.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardScaleAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) 
	{ 
		if (null != showRewardScaleAnim) 
		{ 
			showRewardScaleAnim.Play(bForward, bFinishNotActive, fTempDelay); 
		} 
	}

	/// <summary>
	/// The last wrapper of the set. Like the rest, it adds nothing beyond the null guard and
	/// forwards its arguments unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void showRewardScaleAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != showRewardScaleAnim)
		{
			showRewardScaleAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
}
