/*
 * Wraps UI references held by SynthSystem_UIData in null-guarded properties and methods, so
 * callers can show, hide, enable, read or write them without checking for a missing reference
 * first. Every getter and reader returns a fixed default when its field is null: false for flags,
 * 0f for the slider value, string.Empty for text and 0 for the message id. Every setter and layout
 * call silently does nothing when its field is null. The members share no state beyond the fields
 * they wrap, and they can be called in any order. Each accessor is marked NoInlining, so the JIT
 * emits it as a real call.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class SynthSystem_UIData
{
	/// <summary>
	/// Asks evoEffectListGrid to lay out its children again. Call it after the grid's contents
	/// change, because the grid does not do this by itself here.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void evoEffectListGrid_Reposition()
	{
		// A missing grid turns the call into a no-op rather than a NullReferenceException. If the
		// field's type derives from UnityEngine.Object, Unity's overloaded equality also treats a
		// destroyed object as null here.
		if (null != evoEffectListGrid)
		{
			evoEffectListGrid.Reposition();
		}
	}

	/// <summary>
	/// Shows or hides the whole game object that carries evoEffectListTabCtrl, not just the
	/// component.
	/// </summary>
	public bool evoEffectListTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf is the object's own flag, so this can read true while an inactive parent
			// still keeps the object hidden. A missing reference reads as false, so a caller
			// cannot tell missing apart from hidden.
			return null != evoEffectListTabCtrl && evoEffectListTabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// With no reference the requested state is dropped, and the next read returns false
			// whatever was assigned.
			if (null != evoEffectListTabCtrl)
			{
				evoEffectListTabCtrl.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Unlike evoEffectListTabCtrl_Active, this toggles only the component's enabled flag. The game
	/// object stays visible while the component stops running its behaviour.
	/// </summary>
	public bool evoEffectListTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reports only the component flag. A disabled-but-visible control and a missing
			// control both read as false.
			return null != evoEffectListTabCtrl && evoEffectListTabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoEffectListTabCtrl)
			{
				evoEffectListTabCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// evoEffectUpgradeGO is used directly with activeSelf and SetActive, so it is itself the
	/// object being shown or hidden, with no component step.
	/// </summary>
	public bool evoEffectUpgradeGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoEffectUpgradeGO && evoEffectUpgradeGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoEffectUpgradeGO)
			{
				evoEffectUpgradeGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Follows the same guarded show or hide pattern as evoEffectUpgradeGO_Active, for evoGoBtn.
	/// </summary>
	public bool evoGoBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoGoBtn && evoGoBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoGoBtn)
			{
				evoGoBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the slider's whole game object. evoHueSlider_enabled below leaves it visible and
	/// flips only the component.
	/// </summary>
	public bool evoHueSlider_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoHueSlider && evoHueSlider.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoHueSlider)
			{
				evoHueSlider.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// A slider that stays active but is disabled here keeps its place in the layout while its
	/// component is switched off.
	/// </summary>
	public bool evoHueSlider_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoHueSlider && evoHueSlider.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoHueSlider)
			{
				evoHueSlider.enabled = value;
			}
		}
	}

	/// <summary>
	/// Passes sliderValue straight through to evoHueSlider. This code does no clamping or scaling,
	/// so any range limit comes from the slider itself.
	/// </summary>
	public float evoHueSlider_sliderValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != evoHueSlider)
			{
				return evoHueSlider.sliderValue;
			}
			// A missing slider reads as 0f, the same as a real slider at 0. For example, after
			// setting 0.5f with no slider assigned, the getter returns 0f.
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Without a slider the assigned value is discarded, not stored for later.
			if (null != evoHueSlider)
			{
				evoHueSlider.sliderValue = value;
			}
		}
	}

	/// <summary>
	/// Hiding this object through SetActive also hides everything beneath it in the hierarchy.
	/// Those children keep their own activeSelf flags, so their _Active getters still report their
	/// own state.
	/// </summary>
	public bool evolutionMainGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evolutionMainGO && evolutionMainGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evolutionMainGO)
			{
				evolutionMainGO.SetActive(value);
			}
		}
	}

	public bool evolutionNewBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evolutionNewBtn && evolutionNewBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evolutionNewBtn)
			{
				evolutionNewBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// This guarded toggle is one of several for evolution-related roots (evolutionMainGO,
	/// evolutionNewBtn, evolutionPanel_GO). Each one checks only its own field.
	/// </summary>
	public bool evolutionPanel_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evolutionPanel_GO && evolutionPanel_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evolutionPanel_GO)
			{
				evolutionPanel_GO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Properties evoLvPreviewBtn0_Active through evoLvPreviewBtn8_Active are nine identical
	/// guarded toggles, one per separate field. Code that handles them by index must map indices 0
	/// to 8 to these names itself.
	/// </summary>
	public bool evoLvPreviewBtn0_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn0 && evoLvPreviewBtn0.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn0)
			{
				evoLvPreviewBtn0.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn1_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn1 && evoLvPreviewBtn1.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn1)
			{
				evoLvPreviewBtn1.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn2_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn2 && evoLvPreviewBtn2.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn2)
			{
				evoLvPreviewBtn2.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn3_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn3 && evoLvPreviewBtn3.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn3)
			{
				evoLvPreviewBtn3.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn4_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn4 && evoLvPreviewBtn4.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn4)
			{
				evoLvPreviewBtn4.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn5_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn5 && evoLvPreviewBtn5.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn5)
			{
				evoLvPreviewBtn5.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn6_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn6 && evoLvPreviewBtn6.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn6)
			{
				evoLvPreviewBtn6.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn7_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn7 && evoLvPreviewBtn7.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn7)
			{
				evoLvPreviewBtn7.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtn8_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtn8 && evoLvPreviewBtn8.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtn8)
			{
				evoLvPreviewBtn8.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Shows or hides the game object holding evoLvPreviewBtnGrid. The _enabled property below
	/// changes only the component.
	/// </summary>
	public bool evoLvPreviewBtnGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtnGrid && evoLvPreviewBtnGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtnGrid)
			{
				evoLvPreviewBtnGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewBtnGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewBtnGrid && evoLvPreviewBtnGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewBtnGrid)
			{
				evoLvPreviewBtnGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Re-lays out the preview button grid. After toggling any of the evoLvPreviewBtn objects, call
	/// this so the grid's layout is recomputed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void evoLvPreviewBtnGrid_Reposition()
	{
		if (null != evoLvPreviewBtnGrid)
		{
			evoLvPreviewBtnGrid.Reposition();
		}
	}

	/// <summary>
	/// A guarded show or hide for evoLvPreviewGO. When the field is missing, the getter returns
	/// false and the setter is ignored.
	/// </summary>
	public bool evoLvPreviewGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewGO && evoLvPreviewGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewGO)
			{
				evoLvPreviewGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The Active and enabled pair for evoLvPreviewTabCtrl mirrors the one for
	/// evoEffectListTabCtrl: whole object versus component only.
	/// </summary>
	public bool evoLvPreviewTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewTabCtrl && evoLvPreviewTabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewTabCtrl)
			{
				evoLvPreviewTabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool evoLvPreviewTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoLvPreviewTabCtrl && evoLvPreviewTabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoLvPreviewTabCtrl)
			{
				evoLvPreviewTabCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// evoMaterialCopyGO is toggled directly as an object. This code does no copying; it only sets
	/// the active flag.
	/// </summary>
	public bool evoMaterialCopyGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaterialCopyGO && evoMaterialCopyGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaterialCopyGO)
			{
				evoMaterialCopyGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Hides or shows evoMaterialItemContent's entire game object. evoMaterialItemContent_enabled
	/// leaves it visible and switches off only the component.
	/// </summary>
	public bool evoMaterialItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaterialItemContent && evoMaterialItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaterialItemContent)
			{
				evoMaterialItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool evoMaterialItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaterialItemContent && evoMaterialItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaterialItemContent)
			{
				evoMaterialItemContent.enabled = value;
			}
		}
	}

	/// <summary>
	/// After changing what is shown under evoMaterialListGrid, evoMaterialListGrid_Reposition is
	/// the separate call that re-lays it out.
	/// </summary>
	public bool evoMaterialListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaterialListGrid && evoMaterialListGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaterialListGrid)
			{
				evoMaterialListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool evoMaterialListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaterialListGrid && evoMaterialListGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaterialListGrid)
			{
				evoMaterialListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Does nothing when evoMaterialListGrid is missing. A repositioning request made before the
	/// field is assigned is lost, not queued.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void evoMaterialListGrid_Reposition()
	{
		if (null != evoMaterialListGrid)
		{
			evoMaterialListGrid.Reposition();
		}
	}

	/// <summary>
	/// The Active and enabled pair for the material list tab control keeps the same split: whole
	/// object versus component only.
	/// </summary>
	public bool evoMaterialListTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaterialListTabCtrl && evoMaterialListTabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaterialListTabCtrl)
			{
				evoMaterialListTabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool evoMaterialListTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaterialListTabCtrl && evoMaterialListTabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaterialListTabCtrl)
			{
				evoMaterialListTabCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// evoMaxLvTips is wrapped by four properties: visibility, component enabled state, text and
	/// MsgId. Each checks the same field independently.
	/// </summary>
	public bool evoMaxLvTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaxLvTips && evoMaxLvTips.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaxLvTips)
			{
				evoMaxLvTips.gameObject.SetActive(value);
			}
		}
	}

	public bool evoMaxLvTips_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoMaxLvTips && evoMaxLvTips.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaxLvTips)
			{
				evoMaxLvTips.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads and writes the text member directly. Any interplay between text and MsgId is left to
	/// evoMaxLvTips itself, not handled here.
	/// </summary>
	public string evoMaxLvTips_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != evoMaxLvTips)
			{
				return evoMaxLvTips.text;
			}
			// A missing reference reads as string.Empty, never null, so callers can use the result
			// without a null check.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaxLvTips)
			{
				evoMaxLvTips.text = value;
			}
		}
	}

	/// <summary>
	/// MsgId is passed through unchanged. A missing reference reads as 0, which looks the same as
	/// an actual id of 0.
	/// </summary>
	public int evoMaxLvTips_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != evoMaxLvTips)
			{
				return evoMaxLvTips.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoMaxLvTips)
			{
				evoMaxLvTips.MsgId = value;
			}
		}
	}

	/// <summary>
	/// The reset item content and grid follow the same Active and enabled split as the material
	/// list members above.
	/// </summary>
	public bool evoResetItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetItemContent && evoResetItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetItemContent)
			{
				evoResetItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool evoResetItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetItemContent && evoResetItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetItemContent)
			{
				evoResetItemContent.enabled = value;
			}
		}
	}

	/// <summary>
	/// evoResetItemCopyGO is toggled directly as an object, like evoMaterialCopyGO.
	/// </summary>
	public bool evoResetItemCopyGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetItemCopyGO && evoResetItemCopyGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetItemCopyGO)
			{
				evoResetItemCopyGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Hiding evoResetItemListGrid's game object does not re-lay it out. Use
	/// evoResetItemListGrid_Reposition for that.
	/// </summary>
	public bool evoResetItemListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetItemListGrid && evoResetItemListGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetItemListGrid)
			{
				evoResetItemListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool evoResetItemListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetItemListGrid && evoResetItemListGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetItemListGrid)
			{
				evoResetItemListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Re-lays out the reset item grid when the reference exists, and does nothing otherwise.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void evoResetItemListGrid_Reposition()
	{
		if (null != evoResetItemListGrid)
		{
			evoResetItemListGrid.Reposition();
		}
	}

	/// <summary>
	/// Showing or hiding the tab control object differs from evoResetItemTabCtrl_enabled, which
	/// leaves the object visible and changes only the component.
	/// </summary>
	public bool evoResetItemTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetItemTabCtrl && evoResetItemTabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetItemTabCtrl)
			{
				evoResetItemTabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool evoResetItemTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetItemTabCtrl && evoResetItemTabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetItemTabCtrl)
			{
				evoResetItemTabCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// evoResetPanelGO is toggled directly. Hiding it also hides anything parented beneath it,
	/// without changing those children's own activeSelf flags.
	/// </summary>
	public bool evoResetPanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetPanelGO && evoResetPanelGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetPanelGO)
			{
				evoResetPanelGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the game object of evoResetPanelInfoLabel. When the label is missing, the getter
	/// reads false and the setter is ignored.
	/// </summary>
	public bool evoResetPanelInfoLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != evoResetPanelInfoLabel && evoResetPanelInfoLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != evoResetPanelInfoLabel)
			{
				evoResetPanelInfoLabel.gameObject.SetActive(value);
			}
		}
	}
}
