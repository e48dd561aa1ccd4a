/*
 * Manages a group of tab contents found under this object up to MaxChildLevel deep, together with
 * the TabEffectBase listeners found the same way. Awake builds both lists. Each tab then refreshes
 * itself and may prune the shared effect list. Select tells the effects which tab lost and gained
 * selection, returns every tab to normal, then marks one selected and stores it. The lookup
 * helpers act on the first tab matching a name or object. They either send it OnClick or call
 * Select directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UITabCrtl : MonoBehaviour
{
	/// <summary>
	/// Set only by Select. Cleared by Reset(true), ResetByObject, and Start when the tab no longer
	/// shows selected.
	/// </summary>
	private UITabcrtlContents m_currSelected;

	/// <summary>
	/// Passed by ref to each tab's CheckDuplicateTabEffect, which may change or replace it.
	/// </summary>
	private List<TabEffectBase> m_listEffectBase;

	private List<UITabcrtlContents> m_lstChilds;

	/// <summary>
	/// Must be set before Awake, because RefreshChild runs there and uses this depth.
	/// </summary>
	public int MaxChildLevel;

	public UITabcrtlContents CurSelected
	{
		get
		{
			return this.m_currSelected;
		}
	}

	/// <summary>
	/// Needs RefreshChild to have run, which Awake does.
	/// </summary>
	public int GetChildCount()
	{
		return this.m_lstChilds.Count;
	}

	private void Awake()
	{
		this.RefreshChild();
	}

	private void Start()
	{
		// This clears only a stored selection whose tab no longer shows selected. A tab that another
		// script selected before this Start stays the stored selection.
		if (null != this.m_currSelected && this.m_currSelected.NowState != UIStateContents.State.Selected)
		{
			this.m_currSelected = null;
		}
	}

	/// <summary>
	/// Call again after tabs are added or removed. The effect list is built first so that each tab
	/// can check it.
	/// </summary>
	public void RefreshChild()
	{
		this.m_listEffectBase = NGUITools.FindSpecifiedLevelChildComponents<TabEffectBase>(base.gameObject, this.MaxChildLevel);
		this.m_lstChilds = NGUITools.FindSpecifiedLevelChildComponents<UITabcrtlContents>(base.gameObject, this.MaxChildLevel);
		for (int i = 0; i < this.m_lstChilds.Count; i++)
		{
			if (null != this.m_lstChilds[i])
			{
				this.m_lstChilds[i].RefreshChild();
				this.m_lstChilds[i].CheckDuplicateTabEffect(ref this.m_listEffectBase);
			}
		}
	}

	/// <summary>
	/// With false, the stored selection stays. A later Select of that same tab then returns early
	/// even though it now shows normal.
	/// </summary>
	public void Reset(bool _clearSelectKey = false)
	{
		for (int i = 0; i < this.m_lstChilds.Count; i++)
		{
			if (!(null == this.m_lstChilds[i]))
			{
				this.m_lstChilds[i].OnNormalState();
			}
		}
		if (_clearSelectKey)
		{
			this.m_currSelected = null;
		}
	}

	public void Select(UITabcrtlContents selected)
	{
		// A null, already selected or disabled tab changes nothing and fires no effect callbacks.
		if (null == selected)
		{
			return;
		}
		if (selected == this.m_currSelected)
		{
			return;
		}
		if (selected.IsDisable)
		{
			return;
		}
		// Deselect callbacks go to the old tab before any state changes.
		if (null != this.m_currSelected && this.m_listEffectBase != null)
		{
			for (int i = 0; i < this.m_listEffectBase.Count; i++)
			{
				if (null != this.m_listEffectBase[i])
				{
					this.m_listEffectBase[i].OnDeselectTabButton(this.m_currSelected.gameObject);
				}
			}
		}
		// Resetting has to come before OnSelectedState, or the new tab would be put back to
		// normal.
		this.Reset(false);
		selected.OnSelectedState();
		this.m_currSelected = selected;
		if (this.m_listEffectBase != null)
		{
			for (int j = 0; j < this.m_listEffectBase.Count; j++)
			{
				if (null != this.m_listEffectBase[j])
				{
					this.m_listEffectBase[j].OnSelectTabButton(selected.gameObject);
				}
			}
		}
	}

	/// <summary>
	/// With bClick, the tab gets an OnClick message. Otherwise Select is called directly.
	/// SendMessage runs synchronously, so isForceClick is true only during that call. No match does
	/// nothing.
	/// </summary>
	public void PerformClickByName(string szName, bool bClick = true, bool isForceClick = false)
	{
		int i = 0;
		while (i < this.m_lstChilds.Count)
		{
			if (!(null != this.m_lstChilds[i]) || !(this.m_lstChilds[i].gameObject.name == szName))
			{
				i++;
			}
			else
			{
				if (bClick)
				{
					if (!isForceClick)
					{
						this.m_lstChilds[i].gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
					}
					else
					{
						this.m_lstChilds[i].isForceClick = true;
						this.m_lstChilds[i].gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
						this.m_lstChilds[i].isForceClick = false;
					}
				}
				else
				{
					this.Select(this.m_lstChilds[i]);
				}
				return;
			}
		}
	}

	/// <summary>
	/// Same as PerformClickByName, but the match is by object reference, and a null object returns
	/// at once.
	/// </summary>
	public void PerformClickByObject(GameObject ClickObj, bool bClick = true, bool isForceClick = false)
	{
		if (null == ClickObj)
		{
			return;
		}
		for (int i = 0; i < this.m_lstChilds.Count; i++)
		{
			if (null != this.m_lstChilds[i])
			{
				if (this.m_lstChilds[i].gameObject == ClickObj)
				{
					if (bClick)
					{
						if (!isForceClick)
						{
							this.m_lstChilds[i].gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
						}
						else
						{
							this.m_lstChilds[i].isForceClick = true;
							this.m_lstChilds[i].gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
							this.m_lstChilds[i].isForceClick = false;
						}
					}
					else
					{
						this.Select(this.m_lstChilds[i]);
					}
					return;
				}
			}
		}
	}

	/// <summary>
	/// The default is index 0 in the order the child search returned.
	/// </summary>
	public void SelectDefault(bool bClick)
	{
		if (this.m_lstChilds != null)
		{
			if (this.m_lstChilds.Count > 0)
			{
				this.PerformClickByObject(this.m_lstChilds[0].gameObject, bClick, false);
			}
		}
	}

	/// <summary>
	/// Only the first tab with that name is changed.
	/// </summary>
	public void DisableByName(string szName, bool bDisable)
	{
		int i = 0;
		while (i < this.m_lstChilds.Count)
		{
			if (null != this.m_lstChilds[i])
			{
				if (this.m_lstChilds[i].gameObject.name == szName)
				{
					this.m_lstChilds[i].OnDisableState(bDisable);
					return;
				}
			}
			i++;
		}
	}

	public void DisableByObject(GameObject Obj, bool bDisable = true)
	{
		if (null == Obj)
		{
			return;
		}
		for (int i = 0; i < this.m_lstChilds.Count; i++)
		{
			if (null != this.m_lstChilds[i])
			{
				if (this.m_lstChilds[i].gameObject == Obj)
				{
					this.m_lstChilds[i].OnDisableState(bDisable);
					return;
				}
			}
		}
	}

	/// <summary>
	/// Clears the stored selection whenever the object matches any tab, selected or not, and sends
	/// no effect callbacks.
	/// </summary>
	public void ResetByObject(GameObject Obj)
	{
		if (null == Obj)
		{
			return;
		}
		int i = 0;
		int count = this.m_lstChilds.Count;
		while (i < count)
		{
			UITabcrtlContents contents = this.m_lstChilds[i];
			if (null != contents)
			{
				if (contents.gameObject == Obj)
				{
					this.m_currSelected = null;
					contents.OnNormalState();
					return;
				}
			}
			i++;
		}
	}

	public void DisableAll(bool bDisable)
	{
		for (int i = 0; i < this.m_lstChilds.Count; i++)
		{
			if (null != this.m_lstChilds[i])
			{
				this.m_lstChilds[i].OnDisableState(bDisable);
			}
		}
	}

	/// <summary>
	/// An index below zero or at or past the count returns null. For example, index 3 with three
	/// tabs returns null.
	/// </summary>
	public UITabcrtlContents GetChildFromIndex(int iIndex)
	{
		if (iIndex >= 0 && iIndex < this.m_lstChilds.Count)
		{
			return this.m_lstChilds[iIndex];
		}
		return null;
	}
}
