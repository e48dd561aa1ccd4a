/*
 * Wraps UI references of SynthSystem_UIData in properties that each read or write one member of
 * one referenced object, plus one method that forwards a Reposition call to the grid. Every
 * accessor checks its reference against null first. If it is missing, getters return false,
 * string.Empty, 0, 0f or null, and setters do nothing, so no accessor here throws on an unassigned
 * reference. Properties ending in _Active go through the owning GameObject's activeSelf and
 * SetActive. The _enabled, _Text, _MsgId, texture and slider properties touch the referenced
 * object itself. No state is kept here, so a value written while a reference is missing is dropped
 * and later reads return the default.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class SynthSystem_UIData
{
	/// <summary>
	/// NoInlining stops the JIT from inlining this method into its callers; every accessor below
	/// carries the same attribute, so each stays a real call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void avtPanel_Grid_Reposition()
	{
		// A missing grid turns this call into a no-op rather than a NullReferenceException; if the
		// field's type is a UnityEngine.Object, Unity's overloaded null comparison also treats a
		// destroyed grid as null here.
		if (null != this.avtPanel_Grid)
		{
			this.avtPanel_Grid.Reposition();
		}
	}

	/// <summary>
	/// Shows or hides the whole GameObject that carries activeDesc, which also affects its
	/// children, unlike activeDesc_enabled below, which touches only the component.
	/// </summary>
	public bool activeDesc_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf is the object's own flag, so this can read true while an inactive parent
			// keeps the description hidden; the && short-circuit keeps gameObject from being
			// touched when activeDesc is null.
			return null != this.activeDesc && this.activeDesc.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeDesc)
			{
				// SetActive(false) deactivates every component and child under this GameObject,
				// including ones that have no accessor here.
				this.activeDesc.gameObject.SetActive(value);
			}
		}
	}

	public bool activeDesc_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads only this component's enabled flag; the GameObject can be active while this is
			// false, and the reverse.
			return null != this.activeDesc && this.activeDesc.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeDesc)
			{
				this.activeDesc.enabled = value;
			}
		}
	}

	public string activeDesc_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.activeDesc)
			{
				return this.activeDesc.text;
			}
			// A missing label reads as string.Empty, never null. For example, setting
			// activeDesc_Text = "Ready" while activeDesc is null and then reading it back gives
			// string.Empty, not "Ready".
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeDesc)
			{
				this.activeDesc.text = value;
			}
		}
	}

	public int activeDesc_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.activeDesc)
			{
				return this.activeDesc.MsgId;
			}
			// 0 is returned both for a missing label and for a label whose MsgId is 0, so this
			// getter alone can't tell the two apart.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeDesc)
			{
				// Text and MsgId are written through separate properties; nothing here keeps one
				// in step with the other.
				this.activeDesc.MsgId = value;
			}
		}
	}

	public bool activeTimeLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Same activeSelf rule as activeDesc_Active: true here does not prove the time label
			// is visible on screen.
			return null != this.activeTimeLabel && this.activeTimeLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeTimeLabel)
			{
				this.activeTimeLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool activeTimeLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.activeTimeLabel && this.activeTimeLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeTimeLabel)
			{
				this.activeTimeLabel.enabled = value;
			}
		}
	}

	public string activeTimeLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.activeTimeLabel)
			{
				return this.activeTimeLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeTimeLabel)
			{
				this.activeTimeLabel.text = value;
			}
		}
	}

	public int activeTimeLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.activeTimeLabel)
			{
				return this.activeTimeLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activeTimeLabel)
			{
				this.activeTimeLabel.MsgId = value;
			}
		}
	}

	public bool activityTopRedGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activityTopRedGo is used directly, with no .gameObject step, so the flag read and
			// written belongs to that object itself.
			return null != this.activityTopRedGo && this.activityTopRedGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.activityTopRedGo)
			{
				this.activityTopRedGo.SetActive(value);
			}
		}
	}

	public bool allAreaTab_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// allAreaTab_GO, area1Tab_GO and area2Tab_GO each get an independent flag; setting one
			// through these properties never changes the others, so callers switching tabs must
			// set each one.
			return null != this.allAreaTab_GO && this.allAreaTab_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.allAreaTab_GO)
			{
				this.allAreaTab_GO.SetActive(value);
			}
		}
	}

	public bool area1Tab_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.area1Tab_GO && this.area1Tab_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.area1Tab_GO)
			{
				this.area1Tab_GO.SetActive(value);
			}
		}
	}

	public bool area2Tab_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.area2Tab_GO && this.area2Tab_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.area2Tab_GO)
			{
				this.area2Tab_GO.SetActive(value);
			}
		}
	}

	public bool avtItem_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.avtItem_GO && this.avtItem_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.avtItem_GO)
			{
				this.avtItem_GO.SetActive(value);
			}
		}
	}

	public bool avtPanel_Grid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Hiding the grid's GameObject here does not stop avtPanel_Grid_Reposition from
			// calling Reposition on it, since that method checks only for null.
			return null != this.avtPanel_Grid && this.avtPanel_Grid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.avtPanel_Grid)
			{
				this.avtPanel_Grid.gameObject.SetActive(value);
			}
		}
	}

	public bool avtPanel_Grid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Toggles only the grid component's enabled flag, leaving its GameObject and any
			// children active.
			return null != this.avtPanel_Grid && this.avtPanel_Grid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.avtPanel_Grid)
			{
				this.avtPanel_Grid.enabled = value;
			}
		}
	}

	public bool avtPanel_UITabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.avtPanel_UITabCtrl && this.avtPanel_UITabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.avtPanel_UITabCtrl)
			{
				this.avtPanel_UITabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool avtPanel_UITabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// avtPanel_UITabCtrl and colorArea_UITabCtrl are separate references with separate
			// accessors; changing one leaves the other's flags as they were.
			return null != this.avtPanel_UITabCtrl && this.avtPanel_UITabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.avtPanel_UITabCtrl)
			{
				this.avtPanel_UITabCtrl.enabled = value;
			}
		}
	}

	public bool bagAvtItem_paramEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.bagAvtItem_paramEvt && this.bagAvtItem_paramEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.bagAvtItem_paramEvt)
			{
				this.bagAvtItem_paramEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool bagAvtItem_paramEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.bagAvtItem_paramEvt && this.bagAvtItem_paramEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.bagAvtItem_paramEvt)
			{
				this.bagAvtItem_paramEvt.enabled = value;
			}
		}
	}

	public bool blueBallCost_Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.blueBallCost_Label && this.blueBallCost_Label.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallCost_Label)
			{
				this.blueBallCost_Label.gameObject.SetActive(value);
			}
		}
	}

	public bool blueBallCost_Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.blueBallCost_Label && this.blueBallCost_Label.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallCost_Label)
			{
				this.blueBallCost_Label.enabled = value;
			}
		}
	}

	/// <summary>
	/// blueBallCost_Label and blueBallNum_Label each expose the same active, enabled, text and
	/// MsgId set, and each falls back to its defaults on its own when only that reference is
	/// missing.
	/// </summary>
	public string blueBallCost_Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallCost_Label)
			{
				return this.blueBallCost_Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallCost_Label)
			{
				this.blueBallCost_Label.text = value;
			}
		}
	}

	public int blueBallCost_Label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallCost_Label)
			{
				return this.blueBallCost_Label.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallCost_Label)
			{
				this.blueBallCost_Label.MsgId = value;
			}
		}
	}

	public bool blueBallIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.blueBallIcon && this.blueBallIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon)
			{
				this.blueBallIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool blueBallIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.blueBallIcon && this.blueBallIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon)
			{
				this.blueBallIcon.enabled = value;
			}
		}
	}

	public Texture blueBallIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallIcon)
			{
				return this.blueBallIcon.mainTexture;
			}
			// A null result can mean the icon itself is missing, not only that no texture is
			// assigned to it.
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon)
			{
				// This setter writes only mainTexture; mainTextureAlpha has its own property below
				// and is not touched here.
				this.blueBallIcon.mainTexture = value;
			}
		}
	}

	public Texture blueBallIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallIcon)
			{
				return this.blueBallIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon)
			{
				this.blueBallIcon.mainTextureAlpha = value;
			}
		}
	}

	public bool blueBallIcon_detail_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// blueBallIcon_detail is a second reference with its own four accessors; writes to
			// blueBallIcon do not reach it, so both must be set when they should match.
			return null != this.blueBallIcon_detail && this.blueBallIcon_detail.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon_detail)
			{
				this.blueBallIcon_detail.gameObject.SetActive(value);
			}
		}
	}

	public bool blueBallIcon_detail_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.blueBallIcon_detail && this.blueBallIcon_detail.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon_detail)
			{
				this.blueBallIcon_detail.enabled = value;
			}
		}
	}

	public Texture blueBallIcon_detail_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallIcon_detail)
			{
				return this.blueBallIcon_detail.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon_detail)
			{
				this.blueBallIcon_detail.mainTexture = value;
			}
		}
	}

	public Texture blueBallIcon_detail_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallIcon_detail)
			{
				return this.blueBallIcon_detail.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallIcon_detail)
			{
				this.blueBallIcon_detail.mainTextureAlpha = value;
			}
		}
	}

	public bool blueBallNum_Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.blueBallNum_Label && this.blueBallNum_Label.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallNum_Label)
			{
				this.blueBallNum_Label.gameObject.SetActive(value);
			}
		}
	}

	public bool blueBallNum_Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.blueBallNum_Label && this.blueBallNum_Label.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallNum_Label)
			{
				this.blueBallNum_Label.enabled = value;
			}
		}
	}

	public string blueBallNum_Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallNum_Label)
			{
				return this.blueBallNum_Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallNum_Label)
			{
				this.blueBallNum_Label.text = value;
			}
		}
	}

	public int blueBallNum_Label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.blueBallNum_Label)
			{
				return this.blueBallNum_Label.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.blueBallNum_Label)
			{
				this.blueBallNum_Label.MsgId = value;
			}
		}
	}

	public bool brightness_Slider_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.brightness_Slider && this.brightness_Slider.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.brightness_Slider)
			{
				this.brightness_Slider.gameObject.SetActive(value);
			}
		}
	}

	public bool brightness_Slider_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.brightness_Slider && this.brightness_Slider.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.brightness_Slider)
			{
				this.brightness_Slider.enabled = value;
			}
		}
	}

	public float brightness_Slider_sliderValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.brightness_Slider)
			{
				return this.brightness_Slider.sliderValue;
			}
			// A missing slider reads as 0f, the same as a slider at 0. For example, with
			// brightness_Slider null, writing 0.75f and reading back yields 0f.
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.brightness_Slider)
			{
				this.brightness_Slider.sliderValue = value;
			}
		}
	}

	public bool canEvoTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// canEvoTag, like changeColorBtn below, is used directly without a .gameObject step,
			// so only its own active flag is read or set.
			return null != this.canEvoTag && this.canEvoTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.canEvoTag)
			{
				this.canEvoTag.SetActive(value);
			}
		}
	}

	public bool changeColorBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.changeColorBtn && this.changeColorBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.changeColorBtn)
			{
				this.changeColorBtn.SetActive(value);
			}
		}
	}

	public bool colorArea_UITabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.colorArea_UITabCtrl && this.colorArea_UITabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.colorArea_UITabCtrl)
			{
				this.colorArea_UITabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool colorArea_UITabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.colorArea_UITabCtrl && this.colorArea_UITabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.colorArea_UITabCtrl)
			{
				this.colorArea_UITabCtrl.enabled = value;
			}
		}
	}

	public bool colorAvtItem_UItabCtrlContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// colorAvtItem_UItabCtrlContent keeps its own flags, and this code does not change
			// them when colorArea_UITabCtrl is toggled. If it sits under a GameObject that gets
			// deactivated, it is still hidden even while this reads true.
			return null != this.colorAvtItem_UItabCtrlContent && this.colorAvtItem_UItabCtrlContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.colorAvtItem_UItabCtrlContent)
			{
				this.colorAvtItem_UItabCtrlContent.gameObject.SetActive(value);
			}
		}
	}

	public bool colorAvtItem_UItabCtrlContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.colorAvtItem_UItabCtrlContent && this.colorAvtItem_UItabCtrlContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.colorAvtItem_UItabCtrlContent)
			{
				this.colorAvtItem_UItabCtrlContent.enabled = value;
			}
		}
	}

	public bool colorBallInfoTips_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// colorBallInfoTips_GO has only an _Active property and no _enabled one, since it is
			// accessed only through activeSelf and SetActive.
			return null != this.colorBallInfoTips_GO && this.colorBallInfoTips_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.colorBallInfoTips_GO)
			{
				this.colorBallInfoTips_GO.SetActive(value);
			}
		}
	}

	public bool colorBox_DragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.colorBox_DragPanel && this.colorBox_DragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.colorBox_DragPanel)
			{
				this.colorBox_DragPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool colorBox_DragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Even with this flag and colorBox_DragPanel_Active both true, the panel stays
			// inactive if a parent GameObject is inactive, because neither property looks beyond
			// its own object.
			return null != this.colorBox_DragPanel && this.colorBox_DragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.colorBox_DragPanel)
			{
				this.colorBox_DragPanel.enabled = value;
			}
		}
	}
}
