/*
 * Binds the named elements of a colour DIY detail panel to typed fields and wraps them in
 * accessors that check for null. Init walks every UIProgramData under a root GameObject, including
 * inactive ones. For each export whose VariableName equals one of the name strings, it stores the
 * component for labels, textures, animations and item content, and the exporting GameObject for
 * the two _GO entries. Each lazy getter falls back to DefaultUIData.GetDefaultObject while its
 * field is still null. Every wrapper property and Play method reads through those getters, so a
 * call made before Init, or for an export that was never found, acts on that default object rather
 * than failing. Delete destroys the panel GameObject unless it is that default.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Holds no panel references until Init runs. Each name string below pairs with the field that Init
/// fills when an export carries exactly that name, with matching case.
/// </summary>
public class ColorDIYDetailPanel_UIDta
{
	/// <summary>
	/// Init matches an export against a field only when the names are equal.
	/// </summary>
	private string blueBallCost_Label_Name = "blueBallCost_Label";
	/// <summary>
	/// Init fills this through an as-cast. An export whose component is not a UILabel therefore
	/// leaves it null, and the getter later caches the default label in its place.
	/// </summary>
	private UILabel _blueBallCost_Label;
	private string blueBallIcon_detail_Name = "blueBallIcon_detail";
	/// <summary>
	/// The three icon fields hold UITexture components; their wrappers further down expose both
	/// texture slots as well as the active and enabled flags.
	/// </summary>
	private UITexture _blueBallIcon_detail;
	private string colorDiyDetailPanel_GO_Name = "colorDiyDetailPanel_GO";
	/// <summary>
	/// Unlike the component fields, this holds the GameObject that owns the matching UIProgramData,
	/// not the export's UIComponent. Delete destroys this object.
	/// </summary>
	private GameObject _colorDiyDetailPanel_GO;
	private string detailCostBlueBallUIAnim_Name = "detailCostBlueBallUIAnim";
	/// <summary>
	/// The four animation fields share one shape: each has Active, enabled, two Play overloads with
	/// extra arguments, a single-argument Play and PlaySprite, all forwarding to the UIAnimation.
	/// </summary>
	private UIAnimation _detailCostBlueBallUIAnim;
	private string detailCostGreenBallUIAnim_Name = "detailCostGreenBallUIAnim";
	private UIAnimation _detailCostGreenBallUIAnim;
	private string detailCostPatternUIAnim_Name = "detailCostPatternUIAnim";
	private UIAnimation _detailCostPatternUIAnim;
	private string detailCostRedBallUIAnim_Name = "detailCostRedBallUIAnim";
	private UIAnimation _detailCostRedBallUIAnim;
	private string DIYBtn_GO_Name = "DIYBtn_GO";
	/// <summary>
	/// Also taken from the owning UIProgramData's GameObject rather than from UIComponent, so any
	/// component type on that object is accepted.
	/// </summary>
	private GameObject _DIYBtn_GO;
	private string greenBallCost_Label_Name = "greenBallCost_Label";
	private UILabel _greenBallCost_Label;
	private string greenBallIcon_detail_Name = "greenBallIcon_detail";
	private UITexture _greenBallIcon_detail;
	private string moneyCost_Label_Name = "moneyCost_Label";
	/// <summary>
	/// moneyCost_Label has the same four wrappers as the ball cost labels but no matching icon or
	/// animation field in this class.
	/// </summary>
	private UILabel _moneyCost_Label;
	private string patternCost_Label_Name = "patternCost_Label";
	private UILabel _patternCost_Label;
	private string patternIcon_detail_Name = "patternIcon_detail";
	private UITexture _patternIcon_detail;
	private string redBallCost_Label_Name = "redBallCost_Label";
	private UILabel _redBallCost_Label;
	private string redBallIcon_detail_Name = "redBallIcon_detail";
	private UITexture _redBallIcon_detail;
	private string targetItemContent_Name = "targetItemContent";
	/// <summary>
	/// Matched like the other component fields; only its active flag and its enabled flag are
	/// wrapped further down.
	/// </summary>
	private UIItemContent _targetItemContent;

	/// <summary>
	/// Returns the bound label. When none is bound, it caches and returns the default UILabel from
	/// DefaultUIData. A later Init match still replaces that cached default, because Init writes
	/// the backing field directly.
	/// </summary>
	public UILabel blueBallCost_Label
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _blueBallCost_Label)
			{
				_blueBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _blueBallCost_Label;
		}
	}

	/// <summary>
	/// Same lazy fallback, with a default UITexture; the texture wrappers below then read or write
	/// that default's slots when no icon was bound.
	/// </summary>
	public UITexture blueBallIcon_detail
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _blueBallIcon_detail)
			{
				_blueBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _blueBallIcon_detail;
		}
	}

	public GameObject colorDiyDetailPanel_GO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// GameObject uses Unity's overloaded equality, so once Delete has destroyed the panel
			// this test succeeds and the default object is cached in its place.
			if (null == _colorDiyDetailPanel_GO)
			{
				// The non-generic overload supplies the default GameObject; Delete compares the
				// panel against a fresh call of the same method before destroying anything.
				_colorDiyDetailPanel_GO = DefaultUIData.GetDefaultObject();
			}
			return _colorDiyDetailPanel_GO;
		}
	}

	/// <summary>
	/// The fallback here is a default UIAnimation, so the _Play and _PlaySprite wrappers still have
	/// a target when Init found no matching export.
	/// </summary>
	public UIAnimation detailCostBlueBallUIAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _detailCostBlueBallUIAnim)
			{
				_detailCostBlueBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostBlueBallUIAnim;
		}
	}

	public UIAnimation detailCostGreenBallUIAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _detailCostGreenBallUIAnim)
			{
				_detailCostGreenBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostGreenBallUIAnim;
		}
	}

	public UIAnimation detailCostPatternUIAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _detailCostPatternUIAnim)
			{
				_detailCostPatternUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostPatternUIAnim;
		}
	}

	public UIAnimation detailCostRedBallUIAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _detailCostRedBallUIAnim)
			{
				_detailCostRedBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _detailCostRedBallUIAnim;
		}
	}

	/// <summary>
	/// Same fallback as colorDiyDetailPanel_GO; both GameObject getters use the non-generic
	/// default.
	/// </summary>
	public GameObject DIYBtn_GO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DIYBtn_GO)
			{
				_DIYBtn_GO = DefaultUIData.GetDefaultObject();
			}
			return _DIYBtn_GO;
		}
	}

	public UILabel greenBallCost_Label
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _greenBallCost_Label)
			{
				_greenBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _greenBallCost_Label;
		}
	}

	public UITexture greenBallIcon_detail
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _greenBallIcon_detail)
			{
				_greenBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _greenBallIcon_detail;
		}
	}

	/// <summary>
	/// The cached default is written back into _moneyCost_Label, so after the first read this
	/// getter no longer calls DefaultUIData for it.
	/// </summary>
	public UILabel moneyCost_Label
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _moneyCost_Label)
			{
				_moneyCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _moneyCost_Label;
		}
	}

	public UILabel patternCost_Label
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _patternCost_Label)
			{
				_patternCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _patternCost_Label;
		}
	}

	public UITexture patternIcon_detail
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _patternIcon_detail)
			{
				_patternIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _patternIcon_detail;
		}
	}

	public UILabel redBallCost_Label
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _redBallCost_Label)
			{
				_redBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _redBallCost_Label;
		}
	}

	public UITexture redBallIcon_detail
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _redBallIcon_detail)
			{
				_redBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _redBallIcon_detail;
		}
	}

	/// <summary>
	/// The fallback is a default UIItemContent, used by targetItemContent_Active and
	/// targetItemContent_enabled.
	/// </summary>
	public UIItemContent targetItemContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _targetItemContent)
			{
				_targetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _targetItemContent;
		}
	}

	/// <summary>
	/// Must run before the accessors return real panel elements. It can run again, but any field
	/// whose name is not found on a later pass keeps its earlier value, including a cached default.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root returns at once with every field unchanged, so the getters keep serving
		// defaults.
		if (null == InRoot)
		{
			return;
		}
		// Activates the root before the search and leaves it active afterwards, even when the
		// search below finds nothing to bind.
		InRoot.SetActive(true);
		// Passing true includes components on inactive children, so exports under hidden
		// sub-objects are still bound.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// When no UIProgramData exists under the root, Init ends with nothing bound; the root
		// stays active from the step above.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// A UIProgramData whose ExportData is null or empty contributes nothing and is skipped
			// without stopping the outer loop.
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				// Each entry is tested against the sixteen name strings in turn; an entry matching
				// none of them is ignored.
				UIExportData uIExportData = uIProgramData.ExportData[j];
				// Null entries inside ExportData are skipped individually, so later entries in the
				// same array are still read.
				if (uIExportData == null)
				{
					continue;
				}
				// The else-if chain lets one export fill at most one field. If two exports share a
				// name, the one the loops reach later overwrites the earlier one.
				if (blueBallCost_Label_Name == uIExportData.VariableName)
				{
					// An as-cast yields null when UIComponent is not a UILabel, and that null
					// still overwrites any earlier value for this field.
					_blueBallCost_Label = uIExportData.UIComponent as UILabel;
				}
				else if (blueBallIcon_detail_Name == uIExportData.VariableName)
				{
					_blueBallIcon_detail = uIExportData.UIComponent as UITexture;
				}
				else if (colorDiyDetailPanel_GO_Name == uIExportData.VariableName)
				{
					// The _GO entries ignore UIComponent and store the exporting object itself, so
					// the export only needs the right name.
					_colorDiyDetailPanel_GO = uIProgramData.gameObject;
				}
				else if (detailCostBlueBallUIAnim_Name == uIExportData.VariableName)
				{
					_detailCostBlueBallUIAnim = uIExportData.UIComponent as UIAnimation;
				}
				else if (detailCostGreenBallUIAnim_Name == uIExportData.VariableName)
				{
					_detailCostGreenBallUIAnim = uIExportData.UIComponent as UIAnimation;
				}
				else if (detailCostPatternUIAnim_Name == uIExportData.VariableName)
				{
					_detailCostPatternUIAnim = uIExportData.UIComponent as UIAnimation;
				}
				else if (detailCostRedBallUIAnim_Name == uIExportData.VariableName)
				{
					_detailCostRedBallUIAnim = uIExportData.UIComponent as UIAnimation;
				}
				else if (DIYBtn_GO_Name == uIExportData.VariableName)
				{
					// Same rule as colorDiyDetailPanel_GO: the owning object of the UIProgramData
					// is stored, whatever UIComponent holds.
					_DIYBtn_GO = uIProgramData.gameObject;
				}
				else if (greenBallCost_Label_Name == uIExportData.VariableName)
				{
					_greenBallCost_Label = uIExportData.UIComponent as UILabel;
				}
				else if (greenBallIcon_detail_Name == uIExportData.VariableName)
				{
					_greenBallIcon_detail = uIExportData.UIComponent as UITexture;
				}
				else if (moneyCost_Label_Name == uIExportData.VariableName)
				{
					_moneyCost_Label = uIExportData.UIComponent as UILabel;
				}
				else if (patternCost_Label_Name == uIExportData.VariableName)
				{
					_patternCost_Label = uIExportData.UIComponent as UILabel;
				}
				else if (patternIcon_detail_Name == uIExportData.VariableName)
				{
					_patternIcon_detail = uIExportData.UIComponent as UITexture;
				}
				else if (redBallCost_Label_Name == uIExportData.VariableName)
				{
					_redBallCost_Label = uIExportData.UIComponent as UILabel;
				}
				else if (redBallIcon_detail_Name == uIExportData.VariableName)
				{
					_redBallIcon_detail = uIExportData.UIComponent as UITexture;
				}
				else if (targetItemContent_Name == uIExportData.VariableName)
				{
					// A component that is not a UIItemContent leaves this null, and
					// targetItemContent then falls back to the default.
					_targetItemContent = uIExportData.UIComponent as UIItemContent;
				}
			}
		}
	}

	/// <summary>
	/// Reads through the getter. When Init never bound the panel, the getter caches the default
	/// first, and the comparison below then keeps that default from being destroyed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		if (null != colorDiyDetailPanel_GO)
		{
			// Skips destruction when the panel is the object DefaultUIData.GetDefaultObject
			// returns, which is also what any unbound GameObject getter here returns.
			if (DefaultUIData.GetDefaultObject() != colorDiyDetailPanel_GO)
			{
				// DestroyImmediate removes the object at once rather than at the end of the frame.
				// After that the field compares equal to null, so the next read of
				// colorDiyDetailPanel_GO caches the default again. Other fields are not cleared
				// here.
				UnityEngine.Object.DestroyImmediate(colorDiyDetailPanel_GO);
			}
		}
	}

	/// <summary>
	/// Reads activeSelf, the object's own flag, so this can be true while a hidden parent keeps the
	/// label invisible. The setter toggles that same flag on the label's GameObject.
	/// </summary>
	public bool blueBallCost_Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != blueBallCost_Label) && blueBallCost_Label.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallCost_Label)
			{
				blueBallCost_Label.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the UILabel component and leaves its GameObject's active state alone; compare
	/// blueBallCost_Label_Active.
	/// </summary>
	public bool blueBallCost_Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != blueBallCost_Label) && blueBallCost_Label.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallCost_Label)
			{
				blueBallCost_Label.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty instead of null only when the getter itself yields null. With a default
	/// label cached, reads and writes go to the default's text instead.
	/// </summary>
	public string blueBallCost_Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != blueBallCost_Label)
			{
				return blueBallCost_Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallCost_Label)
			{
				blueBallCost_Label.text = value;
			}
		}
	}

	/// <summary>
	/// Falls back to 0 under the same condition; the value is passed straight through to the
	/// label's MsgId, with no lookup done here.
	/// </summary>
	public int blueBallCost_Label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != blueBallCost_Label)
			{
				return blueBallCost_Label.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallCost_Label)
			{
				blueBallCost_Label.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Shows or hides the icon's GameObject. With no icon bound, this changes the default
	/// UITexture's GameObject instead.
	/// </summary>
	public bool blueBallIcon_detail_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != blueBallIcon_detail) && blueBallIcon_detail.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallIcon_detail)
			{
				blueBallIcon_detail.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the UITexture component alone, so the GameObject stays active while the texture is
	/// turned off.
	/// </summary>
	public bool blueBallIcon_detail_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != blueBallIcon_detail) && blueBallIcon_detail.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallIcon_detail)
			{
				blueBallIcon_detail.enabled = value;
			}
		}
	}

	/// <summary>
	/// mainTexture and mainTextureAlpha are two separate slots on the UITexture. Each wrapper reads
	/// or writes only its own slot and returns null when the getter yields no texture component.
	/// </summary>
	public Texture blueBallIcon_detail_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != blueBallIcon_detail)
			{
				return blueBallIcon_detail.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallIcon_detail)
			{
				blueBallIcon_detail.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Writing here leaves blueBallIcon_detail_mainTexture untouched; set both slots when they must
	/// change together.
	/// </summary>
	public Texture blueBallIcon_detail_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != blueBallIcon_detail)
			{
				return blueBallIcon_detail.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != blueBallIcon_detail)
			{
				blueBallIcon_detail.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Toggles the panel root itself. With no panel bound, this changes the default GameObject's
	/// active flag instead.
	/// </summary>
	public bool colorDiyDetailPanel_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != colorDiyDetailPanel_GO) && colorDiyDetailPanel_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != colorDiyDetailPanel_GO)
			{
				colorDiyDetailPanel_GO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Active and enabled differ here as they do for the labels: one toggles the animation's
	/// GameObject, the other only the UIAnimation component.
	/// </summary>
	public bool detailCostBlueBallUIAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostBlueBallUIAnim) && detailCostBlueBallUIAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostBlueBallUIAnim)
			{
				detailCostBlueBallUIAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool detailCostBlueBallUIAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostBlueBallUIAnim) && detailCostBlueBallUIAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostBlueBallUIAnim)
			{
				detailCostBlueBallUIAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards bForward unchanged and does nothing only when the getter returns null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostBlueBallUIAnim_Play(bool bForward)
	{
		if (null != detailCostBlueBallUIAnim)
		{
			detailCostBlueBallUIAnim.Play(bForward);
		}
	}

	/// <summary>
	/// PlaySprite is a separate UIAnimation method from Play; this wrapper adds only the null
	/// check.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostBlueBallUIAnim_PlaySprite(bool bForward)
	{
		if (null != detailCostBlueBallUIAnim)
		{
			detailCostBlueBallUIAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Adds bFinishNotActive and a delay. Neither is checked or clamped here, so whatever is
	/// passed, a negative fTempDelay included, reaches UIAnimation as is.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostBlueBallUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != detailCostBlueBallUIAnim)
		{
			detailCostBlueBallUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// The four-argument overload additionally forwards bInitFromTo; the argument order matches
	/// UIAnimation.Play exactly.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostBlueBallUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != detailCostBlueBallUIAnim)
		{
			detailCostBlueBallUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Same pair of flags as the blue animation, applied to the green one.
	/// </summary>
	public bool detailCostGreenBallUIAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostGreenBallUIAnim) && detailCostGreenBallUIAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostGreenBallUIAnim)
			{
				detailCostGreenBallUIAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool detailCostGreenBallUIAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostGreenBallUIAnim) && detailCostGreenBallUIAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostGreenBallUIAnim)
			{
				detailCostGreenBallUIAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Green counterpart of the single-argument Play; only the null check is added.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostGreenBallUIAnim_Play(bool bForward)
	{
		if (null != detailCostGreenBallUIAnim)
		{
			detailCostGreenBallUIAnim.Play(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostGreenBallUIAnim_PlaySprite(bool bForward)
	{
		if (null != detailCostGreenBallUIAnim)
		{
			detailCostGreenBallUIAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Forwards its arguments to the green animation without validation, like the blue overloads.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostGreenBallUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != detailCostGreenBallUIAnim)
		{
			detailCostGreenBallUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostGreenBallUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != detailCostGreenBallUIAnim)
		{
			detailCostGreenBallUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Active flag of the pattern animation's GameObject; enabled follows below.
	/// </summary>
	public bool detailCostPatternUIAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostPatternUIAnim) && detailCostPatternUIAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostPatternUIAnim)
			{
				detailCostPatternUIAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool detailCostPatternUIAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostPatternUIAnim) && detailCostPatternUIAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostPatternUIAnim)
			{
				detailCostPatternUIAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Pattern counterparts of the Play and PlaySprite wrappers; each one forwards its arguments
	/// unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostPatternUIAnim_Play(bool bForward)
	{
		if (null != detailCostPatternUIAnim)
		{
			detailCostPatternUIAnim.Play(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostPatternUIAnim_PlaySprite(bool bForward)
	{
		if (null != detailCostPatternUIAnim)
		{
			detailCostPatternUIAnim.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostPatternUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != detailCostPatternUIAnim)
		{
			detailCostPatternUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostPatternUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != detailCostPatternUIAnim)
		{
			detailCostPatternUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Red counterparts of the animation wrappers; the behaviour matches the blue ones case by
	/// case.
	/// </summary>
	public bool detailCostRedBallUIAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostRedBallUIAnim) && detailCostRedBallUIAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostRedBallUIAnim)
			{
				detailCostRedBallUIAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool detailCostRedBallUIAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != detailCostRedBallUIAnim) && detailCostRedBallUIAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != detailCostRedBallUIAnim)
			{
				detailCostRedBallUIAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// With no red animation bound, Play runs on the cached default UIAnimation.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostRedBallUIAnim_Play(bool bForward)
	{
		if (null != detailCostRedBallUIAnim)
		{
			detailCostRedBallUIAnim.Play(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostRedBallUIAnim_PlaySprite(bool bForward)
	{
		if (null != detailCostRedBallUIAnim)
		{
			detailCostRedBallUIAnim.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostRedBallUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != detailCostRedBallUIAnim)
		{
			detailCostRedBallUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void detailCostRedBallUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != detailCostRedBallUIAnim)
		{
			detailCostRedBallUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// The only wrapper for DIYBtn_GO. It reads and writes the activeSelf flag of the stored
	/// object, or of the default GameObject when none was bound.
	/// </summary>
	public bool DIYBtn_GO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != DIYBtn_GO) && DIYBtn_GO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DIYBtn_GO)
			{
				DIYBtn_GO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The green cost label wrappers mirror the blue ones: activeSelf, component enabled, text and
	/// MsgId.
	/// </summary>
	public bool greenBallCost_Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != greenBallCost_Label) && greenBallCost_Label.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallCost_Label)
			{
				greenBallCost_Label.gameObject.SetActive(value);
			}
		}
	}

	public bool greenBallCost_Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != greenBallCost_Label) && greenBallCost_Label.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallCost_Label)
			{
				greenBallCost_Label.enabled = value;
			}
		}
	}

	/// <summary>
	/// string.Empty is returned only when no label, real or default, is available.
	/// </summary>
	public string greenBallCost_Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != greenBallCost_Label)
			{
				return greenBallCost_Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallCost_Label)
			{
				greenBallCost_Label.text = value;
			}
		}
	}

	public int greenBallCost_Label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != greenBallCost_Label)
			{
				return greenBallCost_Label.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallCost_Label)
			{
				greenBallCost_Label.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Green icon wrappers; the two texture properties below stay independent of each other.
	/// </summary>
	public bool greenBallIcon_detail_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != greenBallIcon_detail) && greenBallIcon_detail.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallIcon_detail)
			{
				greenBallIcon_detail.gameObject.SetActive(value);
			}
		}
	}

	public bool greenBallIcon_detail_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != greenBallIcon_detail) && greenBallIcon_detail.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallIcon_detail)
			{
				greenBallIcon_detail.enabled = value;
			}
		}
	}

	public Texture greenBallIcon_detail_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != greenBallIcon_detail)
			{
				return greenBallIcon_detail.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallIcon_detail)
			{
				greenBallIcon_detail.mainTexture = value;
			}
		}
	}

	public Texture greenBallIcon_detail_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != greenBallIcon_detail)
			{
				return greenBallIcon_detail.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != greenBallIcon_detail)
			{
				greenBallIcon_detail.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Hides or shows the money cost label's GameObject. The other cost labels each expose the same
	/// flag under their own name.
	/// </summary>
	public bool moneyCost_Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != moneyCost_Label) && moneyCost_Label.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != moneyCost_Label)
			{
				moneyCost_Label.gameObject.SetActive(value);
			}
		}
	}

	public bool moneyCost_Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != moneyCost_Label) && moneyCost_Label.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != moneyCost_Label)
			{
				moneyCost_Label.enabled = value;
			}
		}
	}

	/// <summary>
	/// Writes straight to the label's text, with no formatting or number conversion applied here.
	/// </summary>
	public string moneyCost_Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != moneyCost_Label)
			{
				return moneyCost_Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != moneyCost_Label)
			{
				moneyCost_Label.text = value;
			}
		}
	}

	public int moneyCost_Label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != moneyCost_Label)
			{
				return moneyCost_Label.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != moneyCost_Label)
			{
				moneyCost_Label.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Pattern cost label wrappers; these have the same rules as the ball cost labels.
	/// </summary>
	public bool patternCost_Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != patternCost_Label) && patternCost_Label.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternCost_Label)
			{
				patternCost_Label.gameObject.SetActive(value);
			}
		}
	}

	public bool patternCost_Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != patternCost_Label) && patternCost_Label.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternCost_Label)
			{
				patternCost_Label.enabled = value;
			}
		}
	}

	public string patternCost_Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != patternCost_Label)
			{
				return patternCost_Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternCost_Label)
			{
				patternCost_Label.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label is available, so callers cannot tell that case apart from a stored
	/// MsgId of 0.
	/// </summary>
	public int patternCost_Label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != patternCost_Label)
			{
				return patternCost_Label.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternCost_Label)
			{
				patternCost_Label.MsgId = value;
			}
		}
	}

	public bool patternIcon_detail_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != patternIcon_detail) && patternIcon_detail.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternIcon_detail)
			{
				patternIcon_detail.gameObject.SetActive(value);
			}
		}
	}

	public bool patternIcon_detail_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != patternIcon_detail) && patternIcon_detail.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternIcon_detail)
			{
				patternIcon_detail.enabled = value;
			}
		}
	}

	/// <summary>
	/// With no pattern icon bound, setting this changes the texture on the default UITexture.
	/// </summary>
	public Texture patternIcon_detail_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != patternIcon_detail)
			{
				return patternIcon_detail.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternIcon_detail)
			{
				patternIcon_detail.mainTexture = value;
			}
		}
	}

	public Texture patternIcon_detail_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != patternIcon_detail)
			{
				return patternIcon_detail.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != patternIcon_detail)
			{
				patternIcon_detail.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Red cost label wrappers, completing the set of four cost labels.
	/// </summary>
	public bool redBallCost_Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != redBallCost_Label) && redBallCost_Label.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallCost_Label)
			{
				redBallCost_Label.gameObject.SetActive(value);
			}
		}
	}

	public bool redBallCost_Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != redBallCost_Label) && redBallCost_Label.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallCost_Label)
			{
				redBallCost_Label.enabled = value;
			}
		}
	}

	public string redBallCost_Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != redBallCost_Label)
			{
				return redBallCost_Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallCost_Label)
			{
				redBallCost_Label.text = value;
			}
		}
	}

	public int redBallCost_Label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != redBallCost_Label)
			{
				return redBallCost_Label.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallCost_Label)
			{
				redBallCost_Label.MsgId = value;
			}
		}
	}

	public bool redBallIcon_detail_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != redBallIcon_detail) && redBallIcon_detail.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallIcon_detail)
			{
				redBallIcon_detail.gameObject.SetActive(value);
			}
		}
	}

	public bool redBallIcon_detail_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != redBallIcon_detail) && redBallIcon_detail.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallIcon_detail)
			{
				redBallIcon_detail.enabled = value;
			}
		}
	}

	/// <summary>
	/// Red icon main texture; it is independent of redBallIcon_detail_mainTextureAlpha below.
	/// </summary>
	public Texture redBallIcon_detail_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != redBallIcon_detail)
			{
				return redBallIcon_detail.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallIcon_detail)
			{
				redBallIcon_detail.mainTexture = value;
			}
		}
	}

	public Texture redBallIcon_detail_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != redBallIcon_detail)
			{
				return redBallIcon_detail.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != redBallIcon_detail)
			{
				redBallIcon_detail.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Only Active and enabled are wrapped for targetItemContent; other UIItemContent members are
	/// reached through the targetItemContent getter.
	/// </summary>
	public bool targetItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != targetItemContent) && targetItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != targetItemContent)
			{
				targetItemContent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the UIItemContent component alone. The getter's default is used when Init found no
	/// targetItemContent export.
	/// </summary>
	public bool targetItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != targetItemContent) && targetItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != targetItemContent)
			{
				targetItemContent.enabled = value;
			}
		}
	}
}
