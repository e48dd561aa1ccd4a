/*
 * Shows one firework as a grid cell icon. InitOtherUI builds the UI data wrapper on the cell's
 * GameObject, Update copies a firework's type and icon name onto that icon, and Destroy releases
 * the wrapper and drops the stored firework before the base cleanup.
 */
using System;
using UnityEngine;

public class FireworksBarItem : UIGridItem
{
	public FireworksBarItem()
	{
	}

	protected override void InitOtherUI()
	{
		this.m_uiData = new FireworksBarItemCopy_UIData();
		this.m_uiData.Init(this.m_itemGO);
	}

	public void Update(Firework fwData)
	{
		// A null firework leaves the previously shown data and icon unchanged.
		if (fwData == null)
		{
			return;
		}
		this.m_fwData = fwData;
		if (this.m_uiData.fwBarItemIcon != null)
		{
			// The event component is optional on the icon; without it only the sprite is updated.
			MonoToScriptNoParamEvent monoToScriptNoParamEvent = this.m_uiData.fwBarItemIcon.gameObject.GetComponent<MonoToScriptNoParamEvent>();
			if (monoToScriptNoParamEvent != null)
			{
				monoToScriptNoParamEvent.SetProgramParam1(fwData.Type);
			}
		}
		this.m_uiData.fwBarItemIcon_spriteName = fwData.Icon;
	}

	public override void Destroy()
	{
		if (this.m_uiData != null)
		{
			this.m_uiData.Delete();
		}
		this.m_uiData = null;
		this.m_fwData = null;
		base.Destroy();
	}

	public GameObject GetTabCtrlContentGO()
	{
		if (this.m_uiData != null && this.m_uiData.fwBarItemIcon != null)
		{
			return this.m_uiData.fwBarItemIcon.gameObject;
		}
		// Null when the UI was never initialised, has been destroyed, or has no icon.
		return null;
	}

	private FireworksBarItemCopy_UIData m_uiData;

	private Firework m_fwData;
}
