/*
 * Shows a list of maxItemSize entries in a scrolling NGUI panel while keeping only fixItemSize
 * cloned GameObjects, and reuses them as the panel moves. Reset can be called directly or run
 * through the reset flag. It clones objClone into the pool, sizes a box collider to cover the
 * whole list and records the panel position. Each Update compares the panel offset with that
 * recorded position. Once the panel has moved at least one cell, Update rotates the pool, places
 * each object at its new data slot, and lets onUpdateData refill it. Start should run before Reset
 * so that ClearItems can restore the panel's cached position and clip range.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

[AddComponentMenu("NGUI/Interaction/UIDyGrid")]
public class UIDyGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical
	}

	public delegate void OnMoved(int nIndex);

	public delegate void InitItem(GameObject objItem, int nIndex);

	public delegate void UpdateData(int nDataIndex, int objIndex);

	/// <summary>
	/// Receives the current first data index after each Update that crossed at least one cell.
	/// </summary>
	public UIDyGrid.OnMoved onMoved;

	/// <summary>
	/// Called once per clone during Reset, with the clone and its pool slot.
	/// </summary>
	public UIDyGrid.InitItem onInitItem;

	/// <summary>
	/// Receives a data index and the pool slot whose object should now show that entry.
	/// </summary>
	public UIDyGrid.UpdateData onUpdateData;

	/// <summary>
	/// Setting this true makes the next Update clear the flag and run Reset.
	/// </summary>
	public bool reset;

	public GameObject objClone;

	public GameObject objPanel;

	public GameObject objBoxCollier;

	/// <summary>
	/// Number of pooled objects; if it is not below maxItemSize, every entry exists at once and no
	/// recycling happens.
	/// </summary>
	public int fixItemSize;

	public int maxItemSize;

	/// <summary>
	/// Subtracted from the cell index computed from the panel offset, shifting which entry maps to
	/// pool slot 0.
	/// </summary>
	public int centerIndex;

	public UIDyGrid.Arrangement arrangement;

	public float widthCell;

	public float heightCell;

	/// <summary>
	/// True only when there are fewer objects than entries, so Update has recycling to do.
	/// </summary>
	private bool m_bStart;

	/// <summary>
	/// Pool in display order: slot i shows data index m_nCurrIndex + i.
	/// </summary>
	private List<GameObject> m_lstItems = new List<GameObject>();

	/// <summary>
	/// Panel offset along the scroll axis at the last recycle.
	/// </summary>
	private float m_fLastPanelPos;

	private Vector3 m_vBoxColliderPos;

	private Vector3 m_vPanelPos;

	private Vector4 m_vPanelClip;

	private UIPanel m_Panel;

	private int m_nCurrIndex;

	private int m_nLastIndex;

	/// <summary>
	/// Moves the panel one cell toward the negative axis when bLeft, else toward the positive axis,
	/// by springing it with strength 8.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MoveIndex(bool bLeft)
	{
		if (null == this.objPanel)
		{
			return;
		}
		Vector3 vPos = this.objPanel.transform.localPosition;
		float fOffset = (this.arrangement == UIDyGrid.Arrangement.Horizontal) ? this.widthCell : this.heightCell;
		fOffset = bLeft ? -fOffset : fOffset;
		Vector3 vTarget;
		if (this.arrangement == UIDyGrid.Arrangement.Horizontal)
		{
			vTarget = new Vector3(vPos.x + fOffset, vPos.y, vPos.z);
		}
		else
		{
			vTarget = new Vector3(vPos.x, vPos.y + fOffset, vPos.z);
		}
		SpringPanel.Begin(this.objPanel, vTarget, 8f);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Reset()
	{
		this.m_nCurrIndex = 0;
		this.m_nLastIndex = 0;
		// Destroys the old pool and returns the panel to its Start position and clip before the
		// new clones are laid out from index 0.
		this.ClearItems();
		// Never more clones than entries; e.g. fixItemSize 6 with maxItemSize 4 gives 4.
		int nCount = Mathf.Min(this.fixItemSize, this.maxItemSize);
		for (int i = 0; i < nCount; i++)
		{
			GameObject objItem = UnityEngine.Object.Instantiate(this.objClone) as GameObject;
			if (null == objItem)
			{
				continue;
			}
			objItem.SetActive(true);
			objItem.transform.parent = base.gameObject.transform;
			objItem.transform.localScale = Vector3.one;
			objItem.transform.localPosition = this.GetGridItemPos(i);
			if (this.onInitItem != null)
			{
				this.onInitItem(objItem, i);
			}
			if (this.onUpdateData != null)
			{
				this.onUpdateData(i, i);
			}
			this.m_lstItems.Add(objItem);
		}
		if (null != this.objBoxCollier)
		{
			Vector3 vScale;
			if (this.arrangement == UIDyGrid.Arrangement.Horizontal)
			{
				// The collider spans the full list so dragging works beyond the pooled objects;
				// e.g. maxItemSize 10 and widthCell 100 gives a length of 1000.
				vScale = new Vector3(this.maxItemSize * this.widthCell, this.heightCell, 1f);
			}
			else
			{
				vScale = new Vector3(this.widthCell, this.maxItemSize * this.heightCell, 1f);
			}
			this.objBoxCollier.transform.localScale = vScale;
			if (this.arrangement == UIDyGrid.Arrangement.Horizontal)
			{
				// Items sit at 0, 100 … 900 and cover -50 to 950, so the centre is 10*100*0.5 - 50
				// = 450.
				this.objBoxCollier.transform.localPosition = new Vector3(this.maxItemSize * this.widthCell * 0.5f - this.widthCell * 0.5f, this.m_vBoxColliderPos.y, this.m_vBoxColliderPos.z);
			}
			else
			{
				this.objBoxCollier.transform.localPosition = new Vector3(this.m_vBoxColliderPos.x, this.maxItemSize * this.heightCell * 0.5f - this.heightCell * 0.5f, this.m_vBoxColliderPos.z);
			}
		}
		if (null != this.objPanel)
		{
			if (this.arrangement == UIDyGrid.Arrangement.Horizontal)
			{
				this.m_fLastPanelPos = this.objPanel.transform.localPosition.x;
			}
			else
			{
				this.m_fLastPanelPos = this.objPanel.transform.localPosition.y;
			}
		}
		if (this.fixItemSize >= this.maxItemSize)
		{
			this.m_bStart = false;
		}
		else
		{
			this.m_bStart = true;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Start()
	{
		if (null != this.objClone)
		{
			this.objClone.SetActive(false);
		}
		if (null != this.objBoxCollier)
		{
			this.m_vBoxColliderPos = this.objBoxCollier.transform.localPosition;
		}
		if (null != this.objPanel)
		{
			this.m_Panel = this.objPanel.GetComponent<UIPanel>();
			if (null != this.m_Panel)
			{
				this.m_vPanelPos = this.objPanel.transform.localPosition;
				this.m_vPanelClip = this.m_Panel.clipRange;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Update()
	{
		if (this.reset)
		{
			this.reset = false;
			this.Reset();
			return;
		}
		if (!this.m_bStart)
		{
			return;
		}
		if (null == this.objPanel)
		{
			return;
		}
		float fPanelPos;
		if (this.arrangement == UIDyGrid.Arrangement.Horizontal)
		{
			fPanelPos = this.objPanel.transform.localPosition.x;
		}
		else
		{
			fPanelPos = this.objPanel.transform.localPosition.y;
		}
		float fDistance = Mathf.Abs(fPanelPos - this.m_fLastPanelPos);
		float fCellSize = (this.arrangement == UIDyGrid.Arrangement.Horizontal) ? this.widthCell : this.heightCell;
		if (fDistance < fCellSize)
		{
			return;
		}
		// Absolute cell counts of the panel offsets, truncated toward zero; e.g. an offset of -250
		// with a cell of 100 gives 2.
		this.m_nCurrIndex = Mathf.Abs((int)(fPanelPos / fCellSize));
		this.m_nLastIndex = Mathf.Abs((int)(this.m_fLastPanelPos / fCellSize));
		this.m_nCurrIndex -= this.centerIndex;
		this.m_nLastIndex -= this.centerIndex;
		int nDelta = this.m_nCurrIndex - this.m_nLastIndex;
		bool bChanged = false;
		if (nDelta > 0)
		{
			// Moving forward, each step moves the first object to the end, but only while the
			// entry it would show, i + fixItemSize + centerIndex, lies in 0..maxItemSize-1.
			int nOffset = this.fixItemSize + this.centerIndex;
			for (int i = this.m_nLastIndex; i < this.m_nCurrIndex; i++)
			{
				int nIndex = i + nOffset;
				if (nIndex > this.maxItemSize - 1 || nIndex < 0)
				{
					continue;
				}
				bChanged = true;
				GameObject objFirst = this.m_lstItems[0];
				this.m_lstItems.RemoveAt(0);
				this.m_lstItems.Add(objFirst);
			}
		}
		else if (nDelta < 0)
		{
			// Moving back, each step moves the last object to the front while i + centerIndex is a
			// valid entry.
			int nOffset = -this.centerIndex;
			for (int i = this.m_nCurrIndex; i <= this.m_nLastIndex; i++)
			{
				int nIndex = i - nOffset;
				if (nIndex > this.maxItemSize - 1 || nIndex < 0)
				{
					continue;
				}
				bChanged = true;
				GameObject objLast = this.m_lstItems[this.m_lstItems.Count - 1];
				this.m_lstItems.RemoveAt(this.m_lstItems.Count - 1);
				this.m_lstItems.Insert(0, objLast);
			}
		}
		if (bChanged)
		{
			// Slots whose entry would fall past either end of the list keep their old position and
			// data.
			for (int i = 0; i < this.fixItemSize; i++)
			{
				GameObject objItem = this.m_lstItems[i];
				int nDataIndex = i + this.m_nCurrIndex;
				if (nDataIndex > this.maxItemSize - 1 || nDataIndex < 0)
				{
					continue;
				}
				objItem.transform.localPosition = this.GetGridItemPos(nDataIndex);
				objItem.name = "item" + nDataIndex.ToString();
				if (this.onUpdateData != null)
				{
					this.onUpdateData(nDataIndex, i);
				}
			}
		}
		if (this.onMoved != null)
		{
			this.onMoved(this.m_nCurrIndex);
		}
		// Set only after a full cell of movement, so slow scrolling adds up until it reaches a
		// whole cell.
		this.m_fLastPanelPos = fPanelPos;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private Vector3 GetGridItemPos(int nIndex)
	{
		Vector3 result;
		if (this.arrangement == UIDyGrid.Arrangement.Horizontal)
		{
			// Item n sits n cells from the grid origin along the scroll axis.
			result = new Vector3(nIndex * this.widthCell * 1f, 0f, 0f);
		}
		else
		{
			result = new Vector3(0f, nIndex * this.heightCell * 1f, 0f);
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearItems()
	{
		for (int i = 0; i < this.m_lstItems.Count; i++)
		{
			if (null == this.m_lstItems[i])
			{
				continue;
			}
			// DestroyImmediate removes the clones at once rather than at the end of the frame.
			UnityEngine.Object.DestroyImmediate(this.m_lstItems[i]);
		}
		if (null != this.m_Panel)
		{
			this.objPanel.transform.localPosition = this.m_vPanelPos;
			this.m_Panel.clipRange = this.m_vPanelClip;
		}
		this.m_lstItems.Clear();
	}
}
