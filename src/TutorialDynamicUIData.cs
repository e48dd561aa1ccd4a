/*
 * Binds named parts of a tutorial UI hierarchy to typed fields and offers null-guarded wrappers
 * that show, enable, set text on or play them. The parts are GameObjects, labels, sprites, a
 * filled sprite, animations and tweens. Init walks every UIProgramData under a root and checks
 * each export entry whose VariableName equals one of the stored name strings; on a match it stores
 * either the carrying GameObject or the entry's UIComponent cast to the field's type. Each public
 * reference property falls back to an object from DefaultUIData while its field is null, and
 * caches that fallback. All the wrappers read through those properties, so Init must run first for
 * them to act on the real hierarchy instead of the default.
 */
using UnityEngine;

public class TutorialDynamicUIData
{
	/// <summary>
	/// Root given to the most recent Init call. It is assigned before the null check, so it can
	/// hold null.
	/// </summary>
	public GameObject ObjectRoot;
	
	/// <summary>
	/// Key compared with UIExportData.VariableName in Init. String == is an exact, case-sensitive
	/// comparison, so an export renamed on the UI side without a matching change here leaves the
	/// field unbound.
	/// </summary>
	private string mHold3_Name = "Hold3";
	/// <summary>
	/// Filled by Init on a matching export. It stays null until then, and the getter below then
	/// replaces it with the default object.
	/// </summary>
	private GameObject _mHold3 =null;
	/// <summary>
	/// On a read with no bound object, the getter stores DefaultUIData.GetDefaultObject() in the
	/// backing field, so later reads return that same fallback. A later Init replaces it only if a
	/// matching export is found. The field is a GameObject, so Unity's overloaded == also treats a
	/// destroyed object as null, and a destroyed binding is swapped for the fallback on the next
	/// read.
	/// </summary>
	public GameObject mHold3
	{
		get
		{
			if(null == _mHold3)
			{
				_mHold3 = DefaultUIData.GetDefaultObject();
			}
			return _mHold3;
		}
	}
	private string mHold3Arrow_Name = "Hold3Arrow";
	private GameObject _mHold3Arrow =null;
	public GameObject mHold3Arrow
	{
		get
		{
			if(null == _mHold3Arrow)
			{
				_mHold3Arrow = DefaultUIData.GetDefaultObject();
			}
			return _mHold3Arrow;
		}
	}
	private string mHold3CircleScaleAni_Name = "Hold3CircleScaleAni";
	private UIAnimation _mHold3CircleScaleAni =null;
	public UIAnimation mHold3CircleScaleAni
	{
		get
		{
			if(null == _mHold3CircleScaleAni)
			{
				// Component-typed fields use the generic overload, whose result is stored in the
				// UIAnimation field. The same cache-on-first-read rule applies as for the
				// GameObject fields.
				_mHold3CircleScaleAni = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mHold3CircleScaleAni;
		}
	}
	private string mHold3Font_Name = "Hold3Font";
	private UISprite _mHold3Font =null;
	public UISprite mHold3Font
	{
		get
		{
			if(null == _mHold3Font)
			{
				_mHold3Font = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _mHold3Font;
		}
	}
	private string mHold3Hand_Name = "Hold3Hand";
	private GameObject _mHold3Hand =null;
	public GameObject mHold3Hand
	{
		get
		{
			if(null == _mHold3Hand)
			{
				_mHold3Hand = DefaultUIData.GetDefaultObject();
			}
			return _mHold3Hand;
		}
	}
	private string mHold3Label_Name = "Hold3Label";
	private UILabel _mHold3Label =null;
	public UILabel mHold3Label
	{
		get
		{
			if(null == _mHold3Label)
			{
				_mHold3Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mHold3Label;
		}
	}
	private string mHold3Model_Name = "Hold3Model";
	private GameObject _mHold3Model =null;
	public GameObject mHold3Model
	{
		get
		{
			if(null == _mHold3Model)
			{
				_mHold3Model = DefaultUIData.GetDefaultObject();
			}
			return _mHold3Model;
		}
	}
	private string mHold3Perfacet_Name = "Hold3Perfacet";
	private GameObject _mHold3Perfacet =null;
	public GameObject mHold3Perfacet
	{
		get
		{
			if(null == _mHold3Perfacet)
			{
				_mHold3Perfacet = DefaultUIData.GetDefaultObject();
			}
			return _mHold3Perfacet;
		}
	}
	private string mHold3Progress_Name = "Hold3Progress";
	private GameObject _mHold3Progress =null;
	public GameObject mHold3Progress
	{
		get
		{
			if(null == _mHold3Progress)
			{
				_mHold3Progress = DefaultUIData.GetDefaultObject();
			}
			return _mHold3Progress;
		}
	}
	private string mHold3ProgressSlide_Name = "Hold3ProgressSlide";
	private UIFilledSprite _mHold3ProgressSlide =null;
	public UIFilledSprite mHold3ProgressSlide
	{
		get
		{
			if(null == _mHold3ProgressSlide)
			{
				// Same fallback as the other component fields. Until Init binds a real
				// UIFilledSprite, every progress wrapper below acts on this default.
				_mHold3ProgressSlide = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _mHold3ProgressSlide;
		}
	}
	private string mHold3Scale_Name = "Hold3Scale";
	private GameObject _mHold3Scale =null;
	public GameObject mHold3Scale
	{
		get
		{
			if(null == _mHold3Scale)
			{
				_mHold3Scale = DefaultUIData.GetDefaultObject();
			}
			return _mHold3Scale;
		}
	}
	private string mHold3ScaleAni_Name = "Hold3ScaleAni";
	private UIAnimation _mHold3ScaleAni =null;
	public UIAnimation mHold3ScaleAni
	{
		get
		{
			if(null == _mHold3ScaleAni)
			{
				_mHold3ScaleAni = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mHold3ScaleAni;
		}
	}
	private string mHold3Tip_Name = "Hold3Tip";
	private GameObject _mHold3Tip =null;
	public GameObject mHold3Tip
	{
		get
		{
			if(null == _mHold3Tip)
			{
				_mHold3Tip = DefaultUIData.GetDefaultObject();
			}
			return _mHold3Tip;
		}
	}
	private string mPoint1Tip_Name = "Point1Tip";
	private GameObject _mPoint1Tip =null;
	public GameObject mPoint1Tip
	{
		get
		{
			if(null == _mPoint1Tip)
			{
				_mPoint1Tip = DefaultUIData.GetDefaultObject();
			}
			return _mPoint1Tip;
		}
	}
	private string mPress1_Name = "Press1";
	private GameObject _mPress1 =null;
	public GameObject mPress1
	{
		get
		{
			if(null == _mPress1)
			{
				_mPress1 = DefaultUIData.GetDefaultObject();
			}
			return _mPress1;
		}
	}
	private string mPress1Arrow_Name = "Press1Arrow";
	private GameObject _mPress1Arrow =null;
	public GameObject mPress1Arrow
	{
		get
		{
			if(null == _mPress1Arrow)
			{
				_mPress1Arrow = DefaultUIData.GetDefaultObject();
			}
			return _mPress1Arrow;
		}
	}
	private string mPress1CircleAlpha1_Name = "Press1CircleAlpha1";
	private TweenColor _mPress1CircleAlpha1 =null;
	public TweenColor mPress1CircleAlpha1
	{
		get
		{
			if(null == _mPress1CircleAlpha1)
			{
				_mPress1CircleAlpha1 = DefaultUIData.GetDefaultObject<TweenColor>();
			}
			return _mPress1CircleAlpha1;
		}
	}
	private string mPress1CircleAlpha2_Name = "Press1CircleAlpha2";
	private TweenColor _mPress1CircleAlpha2 =null;
	public TweenColor mPress1CircleAlpha2
	{
		get
		{
			if(null == _mPress1CircleAlpha2)
			{
				_mPress1CircleAlpha2 = DefaultUIData.GetDefaultObject<TweenColor>();
			}
			return _mPress1CircleAlpha2;
		}
	}
	private string mPress1Hand_Name = "Press1Hand";
	private GameObject _mPress1Hand =null;
	public GameObject mPress1Hand
	{
		get
		{
			if(null == _mPress1Hand)
			{
				_mPress1Hand = DefaultUIData.GetDefaultObject();
			}
			return _mPress1Hand;
		}
	}
	private string mPress1Model_Name = "Press1Model";
	private GameObject _mPress1Model =null;
	public GameObject mPress1Model
	{
		get
		{
			if(null == _mPress1Model)
			{
				_mPress1Model = DefaultUIData.GetDefaultObject();
			}
			return _mPress1Model;
		}
	}
	private string mPress1Perfacet_Name = "Press1Perfacet";
	private GameObject _mPress1Perfacet =null;
	public GameObject mPress1Perfacet
	{
		get
		{
			if(null == _mPress1Perfacet)
			{
				_mPress1Perfacet = DefaultUIData.GetDefaultObject();
			}
			return _mPress1Perfacet;
		}
	}
	private string mPress1Scale_Name = "Press1Scale";
	private GameObject _mPress1Scale =null;
	public GameObject mPress1Scale
	{
		get
		{
			if(null == _mPress1Scale)
			{
				_mPress1Scale = DefaultUIData.GetDefaultObject();
			}
			return _mPress1Scale;
		}
	}
	private string mPress1ScaleAni_Name = "Press1ScaleAni";
	private UIAnimation _mPress1ScaleAni =null;
	public UIAnimation mPress1ScaleAni
	{
		get
		{
			if(null == _mPress1ScaleAni)
			{
				_mPress1ScaleAni = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mPress1ScaleAni;
		}
	}
	private string mPress1TipLabel_Name = "Press1TipLabel";
	private UILabel _mPress1TipLabel =null;
	public UILabel mPress1TipLabel
	{
		get
		{
			if(null == _mPress1TipLabel)
			{
				_mPress1TipLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mPress1TipLabel;
		}
	}
	private string mSlide2_Name = "Slide2";
	private GameObject _mSlide2 =null;
	public GameObject mSlide2
	{
		get
		{
			if(null == _mSlide2)
			{
				_mSlide2 = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2;
		}
	}
	private string mSlide2Arrow_Name = "Slide2Arrow";
	private GameObject _mSlide2Arrow =null;
	public GameObject mSlide2Arrow
	{
		get
		{
			if(null == _mSlide2Arrow)
			{
				_mSlide2Arrow = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2Arrow;
		}
	}
	private string mSlide2EndAniShow_Name = "Slide2EndAniShow";
	private TweenScale _mSlide2EndAniShow =null;
	public TweenScale mSlide2EndAniShow
	{
		get
		{
			if(null == _mSlide2EndAniShow)
			{
				_mSlide2EndAniShow = DefaultUIData.GetDefaultObject<TweenScale>();
			}
			return _mSlide2EndAniShow;
		}
	}
	private string mSlide2EndObject_Name = "Slide2EndObject";
	private GameObject _mSlide2EndObject =null;
	public GameObject mSlide2EndObject
	{
		get
		{
			if(null == _mSlide2EndObject)
			{
				_mSlide2EndObject = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2EndObject;
		}
	}
	private string mSlide2Hand_Name = "Slide2Hand";
	private GameObject _mSlide2Hand =null;
	public GameObject mSlide2Hand
	{
		get
		{
			if(null == _mSlide2Hand)
			{
				_mSlide2Hand = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2Hand;
		}
	}
	private string mSlide2Label_Name = "Slide2Label";
	private UILabel _mSlide2Label =null;
	public UILabel mSlide2Label
	{
		get
		{
			if(null == _mSlide2Label)
			{
				_mSlide2Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mSlide2Label;
		}
	}
	private string mSlide2Model_Name = "Slide2Model";
	private GameObject _mSlide2Model =null;
	public GameObject mSlide2Model
	{
		get
		{
			if(null == _mSlide2Model)
			{
				_mSlide2Model = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2Model;
		}
	}
	private string mSlide2Perfacet_Name = "Slide2Perfacet";
	private GameObject _mSlide2Perfacet =null;
	public GameObject mSlide2Perfacet
	{
		get
		{
			if(null == _mSlide2Perfacet)
			{
				_mSlide2Perfacet = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2Perfacet;
		}
	}
	private string mSlide2Scale_Name = "Slide2Scale";
	private GameObject _mSlide2Scale =null;
	public GameObject mSlide2Scale
	{
		get
		{
			if(null == _mSlide2Scale)
			{
				_mSlide2Scale = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2Scale;
		}
	}
	private string mSlide2ScaleAni_Name = "Slide2ScaleAni";
	private UIAnimation _mSlide2ScaleAni =null;
	public UIAnimation mSlide2ScaleAni
	{
		get
		{
			if(null == _mSlide2ScaleAni)
			{
				_mSlide2ScaleAni = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mSlide2ScaleAni;
		}
	}
	private string mSlide2Tip_Name = "Slide2Tip";
	private GameObject _mSlide2Tip =null;
	public GameObject mSlide2Tip
	{
		get
		{
			if(null == _mSlide2Tip)
			{
				_mSlide2Tip = DefaultUIData.GetDefaultObject();
			}
			return _mSlide2Tip;
		}
	}
	
	/// <summary>
	/// Binds fields from the hierarchy under InRoot. A field whose name matches no export keeps its
	/// previous value: null, a cached fallback from a getter, or an object from an earlier Init.
	/// Calling Init on a second root can therefore leave a mix of old and new bindings.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// Assigned before the null check, so ObjectRoot follows every call, including a null one.
		ObjectRoot = InRoot;
		if(null == InRoot)
		{
			return;
		}
		// Activates the root itself. SetActive changes only this object's own flag, so any child
		// switched off on its own stays off.
		InRoot.SetActive(true);

		// Passing true includes components on inactive objects, so exports under hidden tutorial
		// parts are still bound. Unity's GetComponentsInChildren also returns a UIProgramData on
		// InRoot itself.
		UIProgramData[] ProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// When nothing under the root exports data, every field keeps its current value.
		if(null == ProgramDatas || ProgramDatas.Length <1)
		{
			return;
		}
		for(int i=0; i<ProgramDatas.Length;++i)
		{
			UIProgramData child = ProgramDatas[i];
			// A UIProgramData with a null or empty ExportData array contributes nothing, and the
			// scan moves on to the next one.
			if(null == child.ExportData || child.ExportData.Length <1)
			{
				continue;
			}
			// One UIProgramData can carry several exports. Several GameObject fields may then
			// point at the same object, and several component fields at components on it.
			for(int ExportIndex=0; ExportIndex<child.ExportData.Length;++ExportIndex)
			{
				UIExportData exportData = child.ExportData[ExportIndex];
				// Null slots in the export array are skipped.
				if(null == exportData)
				{
					continue;
				}
				
				// Names are tried in a fixed sequence, and the first match ends the checks for
				// this entry. The outer loop keeps going, so a name exported twice is bound to
				// whichever occurrence comes later in GetComponentsInChildren order.
				if(exportData.VariableName == mHold3_Name)
				{
					// GameObject fields take the object that carries the UIProgramData, not
					// exportData.UIComponent. What decides the binding is where that UIProgramData
					// sits.
					_mHold3 = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mHold3Arrow_Name)
				{
					_mHold3Arrow = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mHold3CircleScaleAni_Name)
				{
					// Component fields use an as cast. If the exported UIComponent is not a
					// UIAnimation, the field is set to null, replacing any earlier binding, and
					// the next read of mHold3CircleScaleAni yields the default object instead.
					_mHold3CircleScaleAni = exportData.UIComponent as UIAnimation;
					
					continue;
				}
				if(exportData.VariableName == mHold3Font_Name)
				{
					_mHold3Font = exportData.UIComponent as UISprite;
					
					continue;
				}
				if(exportData.VariableName == mHold3Hand_Name)
				{
					_mHold3Hand = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mHold3Label_Name)
				{
					_mHold3Label = exportData.UIComponent as UILabel;
					
					continue;
				}
				if(exportData.VariableName == mHold3Model_Name)
				{
					_mHold3Model = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mHold3Perfacet_Name)
				{
					_mHold3Perfacet = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mHold3Progress_Name)
				{
					_mHold3Progress = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mHold3ProgressSlide_Name)
				{
					_mHold3ProgressSlide = exportData.UIComponent as UIFilledSprite;
					
					continue;
				}
				if(exportData.VariableName == mHold3Scale_Name)
				{
					_mHold3Scale = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mHold3ScaleAni_Name)
				{
					_mHold3ScaleAni = exportData.UIComponent as UIAnimation;
					
					continue;
				}
				if(exportData.VariableName == mHold3Tip_Name)
				{
					_mHold3Tip = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPoint1Tip_Name)
				{
					_mPoint1Tip = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPress1_Name)
				{
					_mPress1 = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPress1Arrow_Name)
				{
					_mPress1Arrow = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPress1CircleAlpha1_Name)
				{
					// The as cast looks only at the exported UIComponent itself and does not
					// search its GameObject. The TweenColor must therefore be the component named
					// in the export entry.
					_mPress1CircleAlpha1 = exportData.UIComponent as TweenColor;
					
					continue;
				}
				if(exportData.VariableName == mPress1CircleAlpha2_Name)
				{
					_mPress1CircleAlpha2 = exportData.UIComponent as TweenColor;
					
					continue;
				}
				if(exportData.VariableName == mPress1Hand_Name)
				{
					_mPress1Hand = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPress1Model_Name)
				{
					_mPress1Model = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPress1Perfacet_Name)
				{
					_mPress1Perfacet = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPress1Scale_Name)
				{
					_mPress1Scale = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mPress1ScaleAni_Name)
				{
					_mPress1ScaleAni = exportData.UIComponent as UIAnimation;
					
					continue;
				}
				if(exportData.VariableName == mPress1TipLabel_Name)
				{
					_mPress1TipLabel = exportData.UIComponent as UILabel;
					
					continue;
				}
				if(exportData.VariableName == mSlide2_Name)
				{
					_mSlide2 = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mSlide2Arrow_Name)
				{
					_mSlide2Arrow = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mSlide2EndAniShow_Name)
				{
					// TweenScale follows the same rule: a non-matching UIComponent leaves this
					// field null and the property falls back to the default.
					_mSlide2EndAniShow = exportData.UIComponent as TweenScale;
					
					continue;
				}
				if(exportData.VariableName == mSlide2EndObject_Name)
				{
					_mSlide2EndObject = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mSlide2Hand_Name)
				{
					_mSlide2Hand = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mSlide2Label_Name)
				{
					_mSlide2Label = exportData.UIComponent as UILabel;
					
					continue;
				}
				if(exportData.VariableName == mSlide2Model_Name)
				{
					_mSlide2Model = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mSlide2Perfacet_Name)
				{
					_mSlide2Perfacet = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mSlide2Scale_Name)
				{
					_mSlide2Scale = child.gameObject;
					
					continue;
				}
				if(exportData.VariableName == mSlide2ScaleAni_Name)
				{
					_mSlide2ScaleAni = exportData.UIComponent as UIAnimation;
					
					continue;
				}
				if(exportData.VariableName == mSlide2Tip_Name)
				{
					// Last name in the chain. An export whose VariableName matches none of the
					// names falls through every branch and is ignored.
					_mSlide2Tip = child.gameObject;
					
					continue;
				}
			}
		}
	}

	/// <summary>
	/// GameObject toggles report activeSelf, the object's own flag, so they can return true while a
	/// parent such as ObjectRoot is inactive. The checks read mHold3, which substitutes the default
	/// object when unbound, so on an unbound field this reports and changes the default object's
	/// state. The null guard only matters if the property itself yields null.
	/// </summary>
	public bool mHold3_Active
	{
		get
		{
			return null != mHold3 && mHold3.activeSelf;
		}
		set
		{
			if(null != mHold3)
			{
				mHold3.SetActive(value);
			}
		}
	}

	public bool mHold3Arrow_Active
	{
		get
		{
			return null != mHold3Arrow && mHold3Arrow.activeSelf;
		}
		set
		{
			if(null != mHold3Arrow)
			{
				mHold3Arrow.SetActive(value);
			}
		}
	}

	/// <summary>
	/// For component fields, _Active switches the GameObject the component sits on, which hides
	/// every other component on it too. The matching _enabled member switches only the component.
	/// </summary>
	public bool mHold3CircleScaleAni_Active
	{
		get
		{
			return null != mHold3CircleScaleAni && mHold3CircleScaleAni.gameObject.activeSelf;
		}
		set
		{
			if(null != mHold3CircleScaleAni)
			{
				mHold3CircleScaleAni.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the component's enabled flag and leaves its GameObject active. Reads return
	/// false when no component is available.
	/// </summary>
	public bool mHold3CircleScaleAni_enabled
	{
		get
		{
			return null != mHold3CircleScaleAni && mHold3CircleScaleAni.enabled;
		}
		set
		{
			if(null != mHold3CircleScaleAni)
			{
				mHold3CircleScaleAni.enabled = value;
			}
		}
	}

	/// <summary>
	/// Guarded forward of the direction flag to UIAnimation.Play. Nothing happens if the property
	/// yields null.
	/// </summary>
	public void mHold3CircleScaleAni_Play(bool bForward)
	{
		if(null != mHold3CircleScaleAni)
		{
			mHold3CircleScaleAni.Play(bForward);
		}
	}

	/// <summary>
	/// Same guard, but forwards to UIAnimation.PlaySprite rather than Play.
	/// </summary>
	public void mHold3CircleScaleAni_PlaySprite(bool bForward)
	{
		if(null != mHold3CircleScaleAni)
		{
			mHold3CircleScaleAni.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// C# picks the overload by argument count, so this three-argument wrapper and the
	/// four-argument one below reach different UIAnimation.Play overloads. bFinishNotActive and
	/// fTempDelay are passed through unchanged.
	/// </summary>
	public void mHold3CircleScaleAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != mHold3CircleScaleAni)
		{
			mHold3CircleScaleAni.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Adds bInitFromTo before the delay. Both flags are positional bools, so a swapped pair still
	/// compiles and is forwarded as given.
	/// </summary>
	public void mHold3CircleScaleAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != mHold3CircleScaleAni)
		{
			mHold3CircleScaleAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	public bool mHold3Font_Active
	{
		get
		{
			return null != mHold3Font && mHold3Font.gameObject.activeSelf;
		}
		set
		{
			if(null != mHold3Font)
			{
				mHold3Font.gameObject.SetActive(value);
			}
		}
	}
	public bool mHold3Font_enabled
	{
		get
		{
			return null != mHold3Font && mHold3Font.enabled;
		}
		set
		{
			if(null != mHold3Font)
			{
				mHold3Font.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads return string.Empty rather than null when no sprite is available, so callers can
	/// compare or concatenate without their own null check. Writes are dropped in that case.
	/// </summary>
	public string mHold3Font_spriteName
	{
		get
		{
			if(null != mHold3Font)
			{
				return mHold3Font.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if(null != mHold3Font)
			{
				mHold3Font.spriteName = value;
			}
		}
	}

	public bool mHold3Hand_Active
	{
		get
		{
			return null != mHold3Hand && mHold3Hand.activeSelf;
		}
		set
		{
			if(null != mHold3Hand)
			{
				mHold3Hand.SetActive(value);
			}
		}
	}

	public bool mHold3Label_Active
	{
		get
		{
			return null != mHold3Label && mHold3Label.gameObject.activeSelf;
		}
		set
		{
			if(null != mHold3Label)
			{
				mHold3Label.gameObject.SetActive(value);
			}
		}
	}
	public bool mHold3Label_enabled
	{
		get
		{
			return null != mHold3Label && mHold3Label.enabled;
		}
		set
		{
			if(null != mHold3Label)
			{
				mHold3Label.enabled = value;
			}
		}
	}
	/// <summary>
	/// Label text follows the same rule: reads give string.Empty when absent, and writes are
	/// dropped.
	/// </summary>
	public string mHold3Label_Text
	{
		get
		{
			if(null != mHold3Label)
			{
				return mHold3Label.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != mHold3Label)
			{
				mHold3Label.text = value;
			}
		}
	}

	public bool mHold3Model_Active
	{
		get
		{
			return null != mHold3Model && mHold3Model.activeSelf;
		}
		set
		{
			if(null != mHold3Model)
			{
				mHold3Model.SetActive(value);
			}
		}
	}

	public bool mHold3Perfacet_Active
	{
		get
		{
			return null != mHold3Perfacet && mHold3Perfacet.activeSelf;
		}
		set
		{
			if(null != mHold3Perfacet)
			{
				mHold3Perfacet.SetActive(value);
			}
		}
	}

	public bool mHold3Progress_Active
	{
		get
		{
			return null != mHold3Progress && mHold3Progress.activeSelf;
		}
		set
		{
			if(null != mHold3Progress)
			{
				mHold3Progress.SetActive(value);
			}
		}
	}
	public bool mHold3ProgressSlide_Active
	{
		get
		{
			return null != mHold3ProgressSlide && mHold3ProgressSlide.gameObject.activeSelf;
		}
		set
		{
			if(null != mHold3ProgressSlide)
			{
				mHold3ProgressSlide.gameObject.SetActive(value);
			}
		}
	}
	public bool mHold3ProgressSlide_enabled
	{
		get
		{
			return null != mHold3ProgressSlide && mHold3ProgressSlide.enabled;
		}
		set
		{
			if(null != mHold3ProgressSlide)
			{
				mHold3ProgressSlide.enabled = value;
			}
		}
	}
	public string mHold3ProgressSlide_spriteName
	{
		get
		{
			if(null != mHold3ProgressSlide)
			{
				return mHold3ProgressSlide.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if(null != mHold3ProgressSlide)
			{
				mHold3ProgressSlide.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Passes fillAmount straight through. For example, setting 0.5f here assigns 0.5f to
	/// mHold3ProgressSlide.fillAmount with no clamping in this code. Reading with no sprite yields
	/// 0f, the same value as an empty bar, so a 0 result cannot tell unbound from empty.
	/// </summary>
	public float mHold3ProgressSlide_fillAmount
	{
		get
		{
			if(null != mHold3ProgressSlide)
			{
				return mHold3ProgressSlide.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != mHold3ProgressSlide)
			{
				mHold3ProgressSlide.fillAmount = value;
			}
		}
	}

	public bool mHold3Scale_Active
	{
		get
		{
			return null != mHold3Scale && mHold3Scale.activeSelf;
		}
		set
		{
			if(null != mHold3Scale)
			{
				mHold3Scale.SetActive(value);
			}
		}
	}

	public bool mHold3ScaleAni_Active
	{
		get
		{
			return null != mHold3ScaleAni && mHold3ScaleAni.gameObject.activeSelf;
		}
		set
		{
			if(null != mHold3ScaleAni)
			{
				mHold3ScaleAni.gameObject.SetActive(value);
			}
		}
	}
	public bool mHold3ScaleAni_enabled
	{
		get
		{
			return null != mHold3ScaleAni && mHold3ScaleAni.enabled;
		}
		set
		{
			if(null != mHold3ScaleAni)
			{
				mHold3ScaleAni.enabled = value;
			}
		}
	}

	/// <summary>
	/// These wrappers act on mHold3ScaleAni, bound separately from mHold3CircleScaleAni, so playing
	/// one does not start the other.
	/// </summary>
	public void mHold3ScaleAni_Play(bool bForward)
	{
		if(null != mHold3ScaleAni)
		{
			mHold3ScaleAni.Play(bForward);
		}
	}

	public void mHold3ScaleAni_PlaySprite(bool bForward)
	{
		if(null != mHold3ScaleAni)
		{
			mHold3ScaleAni.PlaySprite(bForward);
		}
	}

	public void mHold3ScaleAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != mHold3ScaleAni)
		{
			mHold3ScaleAni.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	public void mHold3ScaleAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != mHold3ScaleAni)
		{
			mHold3ScaleAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	public bool mHold3Tip_Active
	{
		get
		{
			return null != mHold3Tip && mHold3Tip.activeSelf;
		}
		set
		{
			if(null != mHold3Tip)
			{
				mHold3Tip.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The only Point1 binding. It is toggled like the other GameObject fields.
	/// </summary>
	public bool mPoint1Tip_Active
	{
		get
		{
			return null != mPoint1Tip && mPoint1Tip.activeSelf;
		}
		set
		{
			if(null != mPoint1Tip)
			{
				mPoint1Tip.SetActive(value);
			}
		}
	}

	/// <summary>
	/// If the Press1 parts sit under this object in the hierarchy, turning it off hides them while
	/// their own _Active still reports true, since activeSelf ignores parents.
	/// </summary>
	public bool mPress1_Active
	{
		get
		{
			return null != mPress1 && mPress1.activeSelf;
		}
		set
		{
			if(null != mPress1)
			{
				mPress1.SetActive(value);
			}
		}
	}

	public bool mPress1Arrow_Active
	{
		get
		{
			return null != mPress1Arrow && mPress1Arrow.activeSelf;
		}
		set
		{
			if(null != mPress1Arrow)
			{
				mPress1Arrow.SetActive(value);
			}
		}
	}

	public bool mPress1CircleAlpha1_Active
	{
		get
		{
			return null != mPress1CircleAlpha1 && mPress1CircleAlpha1.gameObject.activeSelf;
		}
		set
		{
			if(null != mPress1CircleAlpha1)
			{
				mPress1CircleAlpha1.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches only the TweenColor component. Its GameObject and anything else on it stay as they
	/// are.
	/// </summary>
	public bool mPress1CircleAlpha1_enabled
	{
		get
		{
			return null != mPress1CircleAlpha1 && mPress1CircleAlpha1.enabled;
		}
		set
		{
			if(null != mPress1CircleAlpha1)
			{
				mPress1CircleAlpha1.enabled = value;
			}
		}
	}

	/// <summary>
	/// Guarded forward of the direction flag to TweenColor.PlayAndReset.
	/// </summary>
	public void mPress1CircleAlpha1_PlayAndReset(bool forward)
	{
		if(null != mPress1CircleAlpha1)
		{
			mPress1CircleAlpha1.PlayAndReset(forward);
		}
	}

	/// <summary>
	/// Always passes false as ResetToInit's second argument, so this wrapper cannot set that flag.
	/// Code that needs true must call mPress1CircleAlpha1.ResetToInit directly.
	/// </summary>
	public void mPress1CircleAlpha1_ResetToInit(bool forward)
	{
		if(null != mPress1CircleAlpha1)
		{
			mPress1CircleAlpha1.ResetToInit(forward, false);
		}
	}

	public bool mPress1CircleAlpha2_Active
	{
		get
		{
			return null != mPress1CircleAlpha2 && mPress1CircleAlpha2.gameObject.activeSelf;
		}
		set
		{
			if(null != mPress1CircleAlpha2)
			{
				mPress1CircleAlpha2.gameObject.SetActive(value);
			}
		}
	}
	public bool mPress1CircleAlpha2_enabled
	{
		get
		{
			return null != mPress1CircleAlpha2 && mPress1CircleAlpha2.enabled;
		}
		set
		{
			if(null != mPress1CircleAlpha2)
			{
				mPress1CircleAlpha2.enabled = value;
			}
		}
	}

	/// <summary>
	/// These act on the second tween only. Keeping the two circle tweens in step takes a call on
	/// each.
	/// </summary>
	public void mPress1CircleAlpha2_PlayAndReset(bool forward)
	{
		if(null != mPress1CircleAlpha2)
		{
			mPress1CircleAlpha2.PlayAndReset(forward);
		}
	}

	public void mPress1CircleAlpha2_ResetToInit(bool forward)
	{
		if(null != mPress1CircleAlpha2)
		{
			mPress1CircleAlpha2.ResetToInit(forward, false);
		}
	}

	public bool mPress1Hand_Active
	{
		get
		{
			return null != mPress1Hand && mPress1Hand.activeSelf;
		}
		set
		{
			if(null != mPress1Hand)
			{
				mPress1Hand.SetActive(value);
			}
		}
	}

	public bool mPress1Model_Active
	{
		get
		{
			return null != mPress1Model && mPress1Model.activeSelf;
		}
		set
		{
			if(null != mPress1Model)
			{
				mPress1Model.SetActive(value);
			}
		}
	}

	public bool mPress1Perfacet_Active
	{
		get
		{
			return null != mPress1Perfacet && mPress1Perfacet.activeSelf;
		}
		set
		{
			if(null != mPress1Perfacet)
			{
				mPress1Perfacet.SetActive(value);
			}
		}
	}

	public bool mPress1Scale_Active
	{
		get
		{
			return null != mPress1Scale && mPress1Scale.activeSelf;
		}
		set
		{
			if(null != mPress1Scale)
			{
				mPress1Scale.SetActive(value);
			}
		}
	}

	public bool mPress1ScaleAni_Active
	{
		get
		{
			return null != mPress1ScaleAni && mPress1ScaleAni.gameObject.activeSelf;
		}
		set
		{
			if(null != mPress1ScaleAni)
			{
				mPress1ScaleAni.gameObject.SetActive(value);
			}
		}
	}
	public bool mPress1ScaleAni_enabled
	{
		get
		{
			return null != mPress1ScaleAni && mPress1ScaleAni.enabled;
		}
		set
		{
			if(null != mPress1ScaleAni)
			{
				mPress1ScaleAni.enabled = value;
			}
		}
	}

	public void mPress1ScaleAni_Play(bool bForward)
	{
		if(null != mPress1ScaleAni)
		{
			mPress1ScaleAni.Play(bForward);
		}
	}

	public void mPress1ScaleAni_PlaySprite(bool bForward)
	{
		if(null != mPress1ScaleAni)
		{
			mPress1ScaleAni.PlaySprite(bForward);
		}
	}

	public void mPress1ScaleAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != mPress1ScaleAni)
		{
			mPress1ScaleAni.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	public void mPress1ScaleAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != mPress1ScaleAni)
		{
			mPress1ScaleAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// The label's GameObject is switched as a whole. _enabled below hides only the label
	/// component.
	/// </summary>
	public bool mPress1TipLabel_Active
	{
		get
		{
			return null != mPress1TipLabel && mPress1TipLabel.gameObject.activeSelf;
		}
		set
		{
			if(null != mPress1TipLabel)
			{
				mPress1TipLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool mPress1TipLabel_enabled
	{
		get
		{
			return null != mPress1TipLabel && mPress1TipLabel.enabled;
		}
		set
		{
			if(null != mPress1TipLabel)
			{
				mPress1TipLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads give string.Empty and writes are dropped when no label is available, matching the
	/// other _Text wrappers.
	/// </summary>
	public string mPress1TipLabel_Text
	{
		get
		{
			if(null != mPress1TipLabel)
			{
				return mPress1TipLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != mPress1TipLabel)
			{
				mPress1TipLabel.text = value;
			}
		}
	}

	public bool mSlide2_Active
	{
		get
		{
			return null != mSlide2 && mSlide2.activeSelf;
		}
		set
		{
			if(null != mSlide2)
			{
				mSlide2.SetActive(value);
			}
		}
	}

	public bool mSlide2Arrow_Active
	{
		get
		{
			return null != mSlide2Arrow && mSlide2Arrow.activeSelf;
		}
		set
		{
			if(null != mSlide2Arrow)
			{
				mSlide2Arrow.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The TweenScale is driven by the same PlayAndReset and ResetToInit pair as the TweenColor
	/// fields, not by the UIAnimation Play overloads.
	/// </summary>
	public bool mSlide2EndAniShow_Active
	{
		get
		{
			return null != mSlide2EndAniShow && mSlide2EndAniShow.gameObject.activeSelf;
		}
		set
		{
			if(null != mSlide2EndAniShow)
			{
				mSlide2EndAniShow.gameObject.SetActive(value);
			}
		}
	}
	public bool mSlide2EndAniShow_enabled
	{
		get
		{
			return null != mSlide2EndAniShow && mSlide2EndAniShow.enabled;
		}
		set
		{
			if(null != mSlide2EndAniShow)
			{
				mSlide2EndAniShow.enabled = value;
			}
		}
	}

	public void mSlide2EndAniShow_PlayAndReset(bool forward)
	{
		if(null != mSlide2EndAniShow)
		{
			mSlide2EndAniShow.PlayAndReset(forward);
		}
	}

	/// <summary>
	/// As with the color tweens, the second ResetToInit argument is fixed to false.
	/// </summary>
	public void mSlide2EndAniShow_ResetToInit(bool forward)
	{
		if(null != mSlide2EndAniShow)
		{
			mSlide2EndAniShow.ResetToInit(forward, false);
		}
	}

	public bool mSlide2EndObject_Active
	{
		get
		{
			return null != mSlide2EndObject && mSlide2EndObject.activeSelf;
		}
		set
		{
			if(null != mSlide2EndObject)
			{
				mSlide2EndObject.SetActive(value);
			}
		}
	}

	public bool mSlide2Hand_Active
	{
		get
		{
			return null != mSlide2Hand && mSlide2Hand.activeSelf;
		}
		set
		{
			if(null != mSlide2Hand)
			{
				mSlide2Hand.SetActive(value);
			}
		}
	}

	public bool mSlide2Label_Active
	{
		get
		{
			return null != mSlide2Label && mSlide2Label.gameObject.activeSelf;
		}
		set
		{
			if(null != mSlide2Label)
			{
				mSlide2Label.gameObject.SetActive(value);
			}
		}
	}
	public bool mSlide2Label_enabled
	{
		get
		{
			return null != mSlide2Label && mSlide2Label.enabled;
		}
		set
		{
			if(null != mSlide2Label)
			{
				mSlide2Label.enabled = value;
			}
		}
	}
	/// <summary>
	/// Setting text on an unbound label writes to the default UILabel from DefaultUIData, or does
	/// nothing if that is null.
	/// </summary>
	public string mSlide2Label_Text
	{
		get
		{
			if(null != mSlide2Label)
			{
				return mSlide2Label.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != mSlide2Label)
			{
				mSlide2Label.text = value;
			}
		}
	}

	public bool mSlide2Model_Active
	{
		get
		{
			return null != mSlide2Model && mSlide2Model.activeSelf;
		}
		set
		{
			if(null != mSlide2Model)
			{
				mSlide2Model.SetActive(value);
			}
		}
	}

	public bool mSlide2Perfacet_Active
	{
		get
		{
			return null != mSlide2Perfacet && mSlide2Perfacet.activeSelf;
		}
		set
		{
			if(null != mSlide2Perfacet)
			{
				mSlide2Perfacet.SetActive(value);
			}
		}
	}

	public bool mSlide2Scale_Active
	{
		get
		{
			return null != mSlide2Scale && mSlide2Scale.activeSelf;
		}
		set
		{
			if(null != mSlide2Scale)
			{
				mSlide2Scale.SetActive(value);
			}
		}
	}

	public bool mSlide2ScaleAni_Active
	{
		get
		{
			return null != mSlide2ScaleAni && mSlide2ScaleAni.gameObject.activeSelf;
		}
		set
		{
			if(null != mSlide2ScaleAni)
			{
				mSlide2ScaleAni.gameObject.SetActive(value);
			}
		}
	}
	public bool mSlide2ScaleAni_enabled
	{
		get
		{
			return null != mSlide2ScaleAni && mSlide2ScaleAni.enabled;
		}
		set
		{
			if(null != mSlide2ScaleAni)
			{
				mSlide2ScaleAni.enabled = value;
			}
		}
	}

	/// <summary>
	/// Slide2 animation wrappers use the same four entry points as the Hold3 and Press1 animations,
	/// each guarded on the property's result.
	/// </summary>
	public void mSlide2ScaleAni_Play(bool bForward)
	{
		if(null != mSlide2ScaleAni)
		{
			mSlide2ScaleAni.Play(bForward);
		}
	}

	public void mSlide2ScaleAni_PlaySprite(bool bForward)
	{
		if(null != mSlide2ScaleAni)
		{
			mSlide2ScaleAni.PlaySprite(bForward);
		}
	}

	public void mSlide2ScaleAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != mSlide2ScaleAni)
		{
			mSlide2ScaleAni.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	public void mSlide2ScaleAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != mSlide2ScaleAni)
		{
			mSlide2ScaleAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Every part follows the same scheme: a name string, a backing field with a lazy getter, a
	/// branch in Init, and its wrappers. A new exported part needs all of these to be reachable.
	/// </summary>
	public bool mSlide2Tip_Active
	{
		get
		{
			return null != mSlide2Tip && mSlide2Tip.activeSelf;
		}
		set
		{
			if(null != mSlide2Tip)
			{
				mSlide2Tip.SetActive(value);
			}
		}
	}
}
