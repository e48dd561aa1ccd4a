/*
 * Binds three named parts of a reward-item UI (an animation, an item-content component and a game
 * object) by scanning the UIProgramData exports under a root in Init. It then exposes them through
 * null-guarded properties and play wrappers. Each getter falls back to an object from
 * DefaultUIData when Init bound nothing, and caches it. Call Init before the wrappers, so they act
 * on the real scene objects rather than the fallback. Delete destroys the bound game object unless
 * it is that fallback.
 */
using UnityEngine;
using System.Runtime.CompilerServices;


public class RewardItem_UIData
{
	/// <summary>
	/// Init matches each export entry's VariableName against these name fields.
	/// </summary>
	private	string                 rewardItemAnim_Name = "rewardItemAnim";
	private	UIAnimation            _rewardItemAnim;
	private	string                 rewardItemContent_Name = "rewardItemContent";
	private	UIItemContent          _rewardItemContent;
	private	string                 rewardItemGO_Name = "rewardItemGO";
	private	GameObject             _rewardItemGO;

	public UIAnimation rewardItemAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Unity's overloaded == also treats a destroyed object as null, so a destroyed binding
			// is replaced by the default on the next access.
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
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
			return;
		// Leaves the root active after Init, whatever its earlier state.
		InRoot.SetActive(true);
		// Passing true includes components on inactive children, so hidden parts of the prefab are
		// still bound.
		UIProgramData[] tProgramDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (tProgramDataList == null)
			return;
		for(int i = 0; i < tProgramDataList.Length; ++i)
		{
			UIProgramData oData = tProgramDataList[i];
			if (null == oData || null == oData.ExportData || oData.ExportData.Length <= 0)
				continue;
			for(int j = 0; j < oData.ExportData.Length; ++j)
			{
				UIExportData iter = oData.ExportData[j];
				if (null == iter)
					continue;
				// Each entry matches at most one name. If several entries share a name, the last
				// one scanned wins.
				if (rewardItemAnim_Name == iter.VariableName)
				{
					// The as cast yields null for a component of the wrong type, which the getter
					// then replaces with the default.
					_rewardItemAnim = iter.UIComponent as UIAnimation;
				}
				else if (rewardItemContent_Name == iter.VariableName)
				{
					_rewardItemContent = iter.UIComponent as UIItemContent;
				}
				else if (rewardItemGO_Name == iter.VariableName)
				{
					// Binds the game object that carries the UIProgramData, not the entry's
					// UIComponent.
					_rewardItemGO = oData.gameObject;
				}
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Skips the object DefaultUIData hands out, so the shared fallback is not destroyed.
		if (DefaultUIData.GetDefaultObject() != rewardItemGO)
		{
			if (null != rewardItemGO)
				GameObject.DestroyImmediate(rewardItemGO);
		}
	}

	public bool rewardItemAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf reads the object's own flag, so this can be true while a parent is
			// inactive.
			return null != rewardItemAnim && rewardItemAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemAnim)
				rewardItemAnim.gameObject.SetActive(value);
		}
	}
	public bool rewardItemAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Toggling enabled affects only the component; the game object's active state is
			// unchanged.
			return null != rewardItemAnim && rewardItemAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemAnim)
				rewardItemAnim.enabled = value;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_Play(bool bForward)
	{
		if (null != rewardItemAnim)
			rewardItemAnim.Play(bForward);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_PlaySprite(bool bForward)
	{
		if (null != rewardItemAnim)
			rewardItemAnim.PlaySprite(bForward);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != rewardItemAnim)
		{
			rewardItemAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rewardItemAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != rewardItemAnim)
		{
			rewardItemAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
	public bool rewardItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != rewardItemContent && rewardItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemContent)
				rewardItemContent.gameObject.SetActive(value);
		}
	}
	public bool rewardItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != rewardItemContent && rewardItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemContent)
				rewardItemContent.enabled = value;
		}
	}
	public bool rewardItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != rewardItemGO && rewardItemGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rewardItemGO)
				rewardItemGO.SetActive(value);
		}
	}
}
