// ReSharper disable All
using System;
using System.Runtime.CompilerServices;

using UnityEngine;

// ReSharper disable RedundantNameQualifier
public partial class OneMoneyWin_UIData
{
	#region Properties

	/// <summary>
	/// Null-guarded accessors that let callers read and change the state of this panel's UI
	/// references without checking each one for null first. Each getter reads through the reference
	/// when it is present, and otherwise returns false, string.Empty, 0 or null. Each setter writes
	/// through when the reference is present and otherwise does nothing and raises no error.
	/// _Active members act on an object's own active flag, reaching it through gameObject for
	/// component references. _enabled members flip only the component's enabled flag.
	/// </summary>
	public System.Boolean MonoHideAwardEvent_enabled
	{
		// The short-circuit && means enabled is never read on a missing reference, so false here
		// cannot tell an unassigned reference from a disabled component.
		get { return null != this.MonoHideAwardEvent && this.MonoHideAwardEvent.enabled; }
		set
		{
			// Writes to a missing reference are silently dropped, so setting true and then reading
			// back still gives false.
			if (null != this.MonoHideAwardEvent)
			{
				this.MonoHideAwardEvent.enabled = value;
			}
		}
	}
	/// <summary>
	/// Toggles the whole GameObject that carries the component, so deactivating it also hides every
	/// other component and child on that object.
	/// </summary>
	public System.Boolean MonoSHowAwardEvent_Active
	{
		// activeSelf is only the object's own flag; it can read true while an inactive parent
		// keeps the object off screen.
		get { return null != this.MonoSHowAwardEvent && this.MonoSHowAwardEvent.gameObject.activeSelf; }
		set
		{
			if (null != this.MonoSHowAwardEvent)
			{
				this.MonoSHowAwardEvent.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Unlike MonoSHowAwardEvent_Active, this flips only the component and leaves its GameObject
	/// and children active.
	/// </summary>
	public System.Boolean MonoSHowAwardEvent_enabled
	{
		get { return null != this.MonoSHowAwardEvent && this.MonoSHowAwardEvent.enabled; }
		set
		{
			if (null != this.MonoSHowAwardEvent)
			{
				this.MonoSHowAwardEvent.enabled = value;
			}
		}
	}
	public System.Boolean MonoShowPlayerInfoEvent_Active
	{
		get { return null != this.MonoShowPlayerInfoEvent && this.MonoShowPlayerInfoEvent.gameObject.activeSelf; }
		set
		{
			if (null != this.MonoShowPlayerInfoEvent)
			{
				this.MonoShowPlayerInfoEvent.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Turning this component off while MonoShowPlayerInfoEvent_Active stays true leaves the object
	/// in the hierarchy with this one component inactive.
	/// </summary>
	public System.Boolean MonoShowPlayerInfoEvent_enabled
	{
		get { return null != this.MonoShowPlayerInfoEvent && this.MonoShowPlayerInfoEvent.enabled; }
		set
		{
			if (null != this.MonoShowPlayerInfoEvent)
			{
				this.MonoShowPlayerInfoEvent.enabled = value;
			}
		}
	}
	public System.Boolean myDiamondTxt_Active
	{
		get { return null != this.myDiamondTxt && this.myDiamondTxt.gameObject.activeSelf; }
		set
		{
			if (null != this.myDiamondTxt)
			{
				this.myDiamondTxt.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean myDiamondTxt_enabled
	{
		get { return null != this.myDiamondTxt && this.myDiamondTxt.enabled; }
		set
		{
			if (null != this.myDiamondTxt)
			{
				this.myDiamondTxt.enabled = value;
			}
		}
	}
	public System.String myDiamondTxt_Text
	{
		// Falls back to string.Empty rather than null, so callers can compare or concatenate the
		// result directly. For example, with myDiamondTxt unassigned, setting "120" and reading
		// back gives "".
		get { return (null != this.myDiamondTxt) ? this.myDiamondTxt.text : string.Empty; }
		set
		{
			if (null != this.myDiamondTxt)
			{
				this.myDiamondTxt.text = value;
			}
		}
	}
	public System.Int32 myDiamondTxt_MsgId
	{
		// 0 is both the fallback for a missing label and a value MsgId can really hold, so a read
		// of 0 proves neither case.
		get { return (null != this.myDiamondTxt) ? this.myDiamondTxt.MsgId : 0; }
		set
		{
			if (null != this.myDiamondTxt)
			{
				this.myDiamondTxt.MsgId = value;
			}
		}
	}
	public System.Boolean nowAwardTxt_Active
	{
		get { return null != this.nowAwardTxt && this.nowAwardTxt.gameObject.activeSelf; }
		set
		{
			if (null != this.nowAwardTxt)
			{
				this.nowAwardTxt.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean nowAwardTxt_enabled
	{
		get { return null != this.nowAwardTxt && this.nowAwardTxt.enabled; }
		set
		{
			if (null != this.nowAwardTxt)
			{
				this.nowAwardTxt.enabled = value;
			}
		}
	}
	public System.String nowAwardTxt_Text
	{
		// Same guard as myDiamondTxt_Text: a missing nowAwardTxt reads as an empty string, not
		// null.
		get { return (null != this.nowAwardTxt) ? this.nowAwardTxt.text : string.Empty; }
		set
		{
			if (null != this.nowAwardTxt)
			{
				this.nowAwardTxt.text = value;
			}
		}
	}
	public System.Int32 nowAwardTxt_MsgId
	{
		get { return (null != this.nowAwardTxt) ? this.nowAwardTxt.MsgId : 0; }
		set
		{
			if (null != this.nowAwardTxt)
			{
				// Forwards the id unchanged; no lookup or text refresh happens in this wrapper.
				this.nowAwardTxt.MsgId = value;
			}
		}
	}
	public System.Boolean nowDateTxt_Active
	{
		get { return null != this.nowDateTxt && this.nowDateTxt.gameObject.activeSelf; }
		set
		{
			if (null != this.nowDateTxt)
			{
				this.nowDateTxt.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean nowDateTxt_enabled
	{
		get { return null != this.nowDateTxt && this.nowDateTxt.enabled; }
		set
		{
			if (null != this.nowDateTxt)
			{
				this.nowDateTxt.enabled = value;
			}
		}
	}
	public System.String nowDateTxt_Text
	{
		get { return (null != this.nowDateTxt) ? this.nowDateTxt.text : string.Empty; }
		set
		{
			if (null != this.nowDateTxt)
			{
				// Text is assigned exactly as given, with no formatting or date conversion done
				// here.
				this.nowDateTxt.text = value;
			}
		}
	}
	public System.Int32 nowDateTxt_MsgId
	{
		get { return (null != this.nowDateTxt) ? this.nowDateTxt.MsgId : 0; }
		set
		{
			if (null != this.nowDateTxt)
			{
				this.nowDateTxt.MsgId = value;
			}
		}
	}
	public System.Boolean numberStep_Active
	{
		// numberStep is used directly with activeSelf and SetActive, with no gameObject hop, so
		// this acts on that object itself.
		get { return null != this.numberStep && this.numberStep.activeSelf; }
		set
		{
			if (null != this.numberStep)
			{
				this.numberStep.SetActive(value);
			}
		}
	}
	public System.Boolean OneMoneyBuyPanel_Active
	{
		// Like numberStep, OneMoneyBuyPanel is toggled directly, so its whole subtree is shown or
		// hidden at once.
		get { return null != this.OneMoneyBuyPanel && this.OneMoneyBuyPanel.activeSelf; }
		set
		{
			if (null != this.OneMoneyBuyPanel)
			{
				this.OneMoneyBuyPanel.SetActive(value);
			}
		}
	}
	public System.Boolean OneMoneyRankGrid_Active
	{
		// Hides or shows the grid's GameObject, rows included. OneMoneyRankGrid_enabled below
		// turns off only the grid component.
		get { return null != this.OneMoneyRankGrid && this.OneMoneyRankGrid.gameObject.activeSelf; }
		set
		{
			if (null != this.OneMoneyRankGrid)
			{
				this.OneMoneyRankGrid.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean OneMoneyRankGrid_enabled
	{
		get { return null != this.OneMoneyRankGrid && this.OneMoneyRankGrid.enabled; }
		set
		{
			if (null != this.OneMoneyRankGrid)
			{
				this.OneMoneyRankGrid.enabled = value;
			}
		}
	}
	public void OneMoneyRankGrid_Reposition()
	{
		// Calls Reposition only when the grid is present. Otherwise it returns silently, so the
		// caller gets no sign that nothing was laid out.
		if (null != this.OneMoneyRankGrid)
		{
			this.OneMoneyRankGrid.Reposition();
		}
	}
	public System.Boolean OneMoneyRankItemTemplate_Active
	{
		// Acts on OneMoneyRankItemTemplate as an object in its own right, the same way as the
		// panel objects around it.
		get { return null != this.OneMoneyRankItemTemplate && this.OneMoneyRankItemTemplate.activeSelf; }
		set
		{
			if (null != this.OneMoneyRankItemTemplate)
			{
				this.OneMoneyRankItemTemplate.SetActive(value);
			}
		}
	}
	public System.Boolean OneMoneyRankPanel_Active
	{
		get { return null != this.OneMoneyRankPanel && this.OneMoneyRankPanel.activeSelf; }
		set
		{
			if (null != this.OneMoneyRankPanel)
			{
				this.OneMoneyRankPanel.SetActive(value);
			}
		}
	}
	public System.Boolean OneMoneyTipPanel_Active
	{
		get { return null != this.OneMoneyTipPanel && this.OneMoneyTipPanel.activeSelf; }
		set
		{
			if (null != this.OneMoneyTipPanel)
			{
				this.OneMoneyTipPanel.SetActive(value);
			}
		}
	}
	public System.Boolean pageCountLabel_Active
	{
		get { return null != this.pageCountLabel && this.pageCountLabel.gameObject.activeSelf; }
		set
		{
			if (null != this.pageCountLabel)
			{
				this.pageCountLabel.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean pageCountLabel_enabled
	{
		get { return null != this.pageCountLabel && this.pageCountLabel.enabled; }
		set
		{
			if (null != this.pageCountLabel)
			{
				this.pageCountLabel.enabled = value;
			}
		}
	}
	public System.String pageCountLabel_Text
	{
		// Returns string.Empty when pageCountLabel is missing, matching the other label text
		// getters in this class.
		get { return (null != this.pageCountLabel) ? this.pageCountLabel.text : string.Empty; }
		set
		{
			if (null != this.pageCountLabel)
			{
				this.pageCountLabel.text = value;
			}
		}
	}
	public System.Int32 pageCountLabel_MsgId
	{
		// Reads 0 when pageCountLabel is missing, the same fallback used by the other MsgId
		// getters.
		get { return (null != this.pageCountLabel) ? this.pageCountLabel.MsgId : 0; }
		set
		{
			if (null != this.pageCountLabel)
			{
				this.pageCountLabel.MsgId = value;
			}
		}
	}
	public System.Boolean photo_UITexture_Active
	{
		get { return null != this.photo_UITexture && this.photo_UITexture.gameObject.activeSelf; }
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean photo_UITexture_enabled
	{
		get { return null != this.photo_UITexture && this.photo_UITexture.enabled; }
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.enabled = value;
			}
		}
	}
	public UnityEngine.Texture photo_UITexture_mainTexture
	{
		// Returns null when photo_UITexture is missing, the same value as an empty texture slot,
		// so null does not show which case applies.
		get { return null != this.photo_UITexture ? this.photo_UITexture.mainTexture : null; }
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.mainTexture = value;
			}
		}
	}
	public UnityEngine.Texture photo_UITexture_mainTextureAlpha
	{
		// Uses the same null guard as photo_UITexture_mainTexture, applied to mainTextureAlpha; a
		// missing reference reads as null and ignores writes.
		get { return null != this.photo_UITexture ? this.photo_UITexture.mainTextureAlpha : null; }
		set
		{
			if (null != this.photo_UITexture)
			{
				this.photo_UITexture.mainTextureAlpha = value;
			}
		}
	}
	public System.Boolean playInfo_Active
	{
		// Deactivates playInfo's whole GameObject; playInfo_enabled below affects just the
		// component.
		get { return null != this.playInfo && this.playInfo.gameObject.activeSelf; }
		set
		{
			if (null != this.playInfo)
			{
				this.playInfo.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean playInfo_enabled
	{
		get { return null != this.playInfo && this.playInfo.enabled; }
		set
		{
			if (null != this.playInfo)
			{
				this.playInfo.enabled = value;
			}
		}
	}
	public System.Boolean progressSprite_Active
	{
		get { return null != this.progressSprite && this.progressSprite.gameObject.activeSelf; }
		set
		{
			if (null != this.progressSprite)
			{
				this.progressSprite.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean progressSprite_enabled
	{
		get { return null != this.progressSprite && this.progressSprite.enabled; }
		set
		{
			if (null != this.progressSprite)
			{
				this.progressSprite.enabled = value;
			}
		}
	}
	public System.String progressSprite_spriteName
	{
		// Falls back to string.Empty for a missing progressSprite; the name is written through
		// without checking that it exists.
		get { return (null != this.progressSprite) ? this.progressSprite.spriteName : string.Empty; }
		set
		{
			if (null != this.progressSprite)
			{
				this.progressSprite.spriteName = value;
			}
		}
	}
	public System.Single progressSprite_fillAmount
	{
		// Falls back to 0 when progressSprite is missing, which reads the same as an empty fill.
		// Set values are passed to progressSprite unchanged, with no clamping here.
		get { return (null != this.progressSprite) ? this.progressSprite.fillAmount : 0; }
		set
		{
			if (null != this.progressSprite)
			{
				this.progressSprite.fillAmount = value;
			}
		}
	}
	public System.Boolean ResultDragPanel_Active
	{
		// Toggles the GameObject holding ResultDragPanel. ResultDragPanel_enabled below leaves the
		// object active and changes only the component.
		get { return null != this.ResultDragPanel && this.ResultDragPanel.gameObject.activeSelf; }
		set
		{
			if (null != this.ResultDragPanel)
			{
				this.ResultDragPanel.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean ResultDragPanel_enabled
	{
		get { return null != this.ResultDragPanel && this.ResultDragPanel.enabled; }
		set
		{
			if (null != this.ResultDragPanel)
			{
				this.ResultDragPanel.enabled = value;
			}
		}
	}
	public System.Boolean resultFailGO_Active
	{
		// resultFailGO and resultFailGroup below are each toggled directly and independently.
		// Showing one does not change the other.
		get { return null != this.resultFailGO && this.resultFailGO.activeSelf; }
		set
		{
			if (null != this.resultFailGO)
			{
				this.resultFailGO.SetActive(value);
			}
		}
	}
	public System.Boolean resultFailGroup_Active
	{
		get { return null != this.resultFailGroup && this.resultFailGroup.activeSelf; }
		set
		{
			if (null != this.resultFailGroup)
			{
				this.resultFailGroup.SetActive(value);
			}
		}
	}
	public System.Boolean resultItemInfo_Active
	{
		// resultItemInfo follows the same split: _Active acts on its GameObject, and _enabled acts
		// on the component alone.
		get { return null != this.resultItemInfo && this.resultItemInfo.gameObject.activeSelf; }
		set
		{
			if (null != this.resultItemInfo)
			{
				this.resultItemInfo.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean resultItemInfo_enabled
	{
		get { return null != this.resultItemInfo && this.resultItemInfo.enabled; }
		set
		{
			if (null != this.resultItemInfo)
			{
				this.resultItemInfo.enabled = value;
			}
		}
	}
	public System.Boolean ResultItemPanel_Active
	{
		// Deactivating ResultItemPanel's GameObject also hides everything under it, whatever its
		// children's own flags say.
		get { return null != this.ResultItemPanel && this.ResultItemPanel.gameObject.activeSelf; }
		set
		{
			if (null != this.ResultItemPanel)
			{
				this.ResultItemPanel.gameObject.SetActive(value);
			}
		}
	}
	public System.Boolean ResultItemPanel_enabled
	{
		get { return null != this.ResultItemPanel && this.ResultItemPanel.enabled; }
		set
		{
			if (null != this.ResultItemPanel)
			{
				this.ResultItemPanel.enabled = value;
			}
		}
	}
	public System.Boolean ResultItemTemplate_Active
	{
		// Reads false both when ResultItemTemplate is inactive and when it is unassigned, like
		// every _Active getter in this class.
		get { return null != this.ResultItemTemplate && this.ResultItemTemplate.activeSelf; }
		set
		{
			if (null != this.ResultItemTemplate)
			{
				this.ResultItemTemplate.SetActive(value);
			}
		}
	}
	#endregion
}
