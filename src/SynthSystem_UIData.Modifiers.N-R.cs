/*
 * Wraps widget fields of SynthSystem_UIData in properties that each read or write one member of
 * one widget, so callers never touch a field that may be unassigned. Every getter checks its field
 * against null first and falls back to a fixed default: false for flags, null for textures,
 * string.Empty for text, and 0 for MsgId and sliderValue. Every setter does nothing when the field
 * is null, so reading back a write to a missing widget gives the default rather than the written
 * value. The properties share no state beyond the fields they wrap, and they need no call order.
 * Each accessor has MethodImplOptions.NoInlining, so the runtime keeps it as its own call and
 * never inlines it.
 */
using UnityEngine;

public partial class SynthSystem_UIData
{
    /// <summary>
    /// Reads and writes the GameObject's own active flag through the nowEvoIcon component. A
    /// missing widget and an inactive one both read as false, so callers cannot tell them apart
    /// from this value.
    /// </summary>
    public bool nowEvoIcon_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		// activeSelf is only the object's own flag; it can be true while a parent is inactive and
		// the icon is still not shown. If the field's type derives from UnityEngine.Object, a
		// destroyed object also compares equal to null here.
		return null!=nowEvoIcon&&nowEvoIcon.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		// SetActive acts on the whole GameObject, so deactivating it also hides every component
		// and child under it, not just nowEvoIcon.
		if(null!=nowEvoIcon)
			nowEvoIcon.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Unlike nowEvoIcon_Active, this toggles only the nowEvoIcon component's enabled flag and
    /// leaves the GameObject and its other components active.
    /// </summary>
    public bool nowEvoIcon_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		// && short-circuits, so enabled is never read when the field is null; the result is false
		// in that case.
		return null!=nowEvoIcon&&nowEvoIcon.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoIcon)
			nowEvoIcon.enabled = value; 
		}
	}
    /// <summary>
    /// Gets or sets the icon's main texture. With a null field, a get returns null and a set is
    /// dropped, so a caller that sets a texture and reads it back gets null.
    /// </summary>
    public UnityEngine.Texture nowEvoIcon_mainTexture  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoIcon?nowEvoIcon.mainTexture:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoIcon)
			nowEvoIcon.mainTexture = value; 
		}
	}
    /// <summary>
    /// Kept apart from nowEvoIcon_mainTexture: the two are read and written separately, and setting
    /// one does not change the other here.
    /// </summary>
    public UnityEngine.Texture nowEvoIcon_mainTextureAlpha  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoIcon?nowEvoIcon.mainTextureAlpha:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoIcon)
			nowEvoIcon.mainTextureAlpha = value; 
		}
	}
    /// <summary>
    /// Same Active pattern as the icon, applied to the GameObject that nowEvoLv sits on.
    /// </summary>
    public bool nowEvoLv_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoLv&&nowEvoLv.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoLv)
			nowEvoLv.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Component-level switch for nowEvoLv; the GameObject's active state is left as it is.
    /// </summary>
    public bool nowEvoLv_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoLv&&nowEvoLv.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoLv)
			nowEvoLv.enabled = value; 
		}
	}
    /// <summary>
    /// Getting returns string.Empty, not null, when nowEvoLv is missing. Example: with nowEvoLv
    /// null, nowEvoLv_Text.Length is 0 and does not throw.
    /// </summary>
    public string nowEvoLv_Text  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		// The fallback applies only to a missing field; whatever nowEvoLv.text holds is passed
		// through unchanged.
		return null!=nowEvoLv?nowEvoLv.text:string.Empty; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		// A null value is passed straight to the label; only a null field is guarded.
		if(null!=nowEvoLv)
			nowEvoLv.text = value; 
		}
	}
    /// <summary>
    /// Gets or sets the label's MsgId. A missing label reads as 0, the same value a present label
    /// with MsgId 0 returns.
    /// </summary>
    public int nowEvoLv_MsgId  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoLv?nowEvoLv.MsgId:0; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoLv)
			nowEvoLv.MsgId = value; 
		}
	}
    /// <summary>
    /// Active flag of the GameObject behind nowEvoName, read with activeSelf and written with
    /// SetActive.
    /// </summary>
    public bool nowEvoName_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoName&&nowEvoName.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoName)
			nowEvoName.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the nowEvoName component; setting it false leaves the GameObject active.
    /// </summary>
    public bool nowEvoName_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoName&&nowEvoName.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoName)
			nowEvoName.enabled = value; 
		}
	}
    /// <summary>
    /// Text fallback is string.Empty when nowEvoName is null, matching nowEvoLv_Text.
    /// </summary>
    public string nowEvoName_Text  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoName?nowEvoName.text:string.Empty; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoName)
			nowEvoName.text = value; 
		}
	}
    /// <summary>
    /// Reads 0 when nowEvoName is null; writes are dropped in that case.
    /// </summary>
    public int nowEvoName_MsgId  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=nowEvoName?nowEvoName.MsgId:0; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoName)
			nowEvoName.MsgId = value; 
		}
	}
    /// <summary>
    /// nowEvoTag exposes activeSelf and SetActive itself, so no .gameObject hop is needed and it
    /// has no enabled property here.
    /// </summary>
    public bool nowEvoTag_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		// Returns false for a missing nowEvoTag as well as for an inactive one.
		return null!=nowEvoTag&&nowEvoTag.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=nowEvoTag)
			nowEvoTag.SetActive(value); 
		}
	}
    /// <summary>
    /// Same direct pattern as nowEvoTag: otherTopRedGo is toggled as a whole object, with no
    /// component-level flag.
    /// </summary>
    public bool otherTopRedGo_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=otherTopRedGo&&otherTopRedGo.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		// Writing false hides otherTopRedGo along with any children under it.
		if(null!=otherTopRedGo)
			otherTopRedGo.SetActive(value); 
		}
	}
    /// <summary>
    /// Active flag of the GameObject holding patternCost_Label.
    /// </summary>
    public bool patternCost_Label_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternCost_Label&&patternCost_Label.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternCost_Label)
			patternCost_Label.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Component enabled flag of patternCost_Label; the object stays active when this is set false.
    /// </summary>
    public bool patternCost_Label_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternCost_Label&&patternCost_Label.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternCost_Label)
			patternCost_Label.enabled = value; 
		}
	}
    /// <summary>
    /// Text of patternCost_Label, or string.Empty when the field is null. Numbers are passed in as
    /// text already formatted by the caller.
    /// </summary>
    public string patternCost_Label_Text  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternCost_Label?patternCost_Label.text:string.Empty; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternCost_Label)
			patternCost_Label.text = value; 
		}
	}
    /// <summary>
    /// MsgId of patternCost_Label, defaulting to 0 when the label is missing.
    /// </summary>
    public int patternCost_Label_MsgId  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternCost_Label?patternCost_Label.MsgId:0; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternCost_Label)
			patternCost_Label.MsgId = value; 
		}
	}
    /// <summary>
    /// Active flag of the GameObject behind patternIcon.
    /// </summary>
    public bool patternIcon_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon&&patternIcon.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon)
			patternIcon.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the patternIcon component only.
    /// </summary>
    public bool patternIcon_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon&&patternIcon.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon)
			patternIcon.enabled = value; 
		}
	}
    /// <summary>
    /// Main texture of patternIcon; null comes back both for a missing widget and for one with no
    /// texture set.
    /// </summary>
    public UnityEngine.Texture patternIcon_mainTexture  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon?patternIcon.mainTexture:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon)
			patternIcon.mainTexture = value; 
		}
	}
    /// <summary>
    /// Alpha texture of patternIcon, handled separately from its main texture.
    /// </summary>
    public UnityEngine.Texture patternIcon_mainTextureAlpha  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon?patternIcon.mainTextureAlpha:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon)
			patternIcon.mainTextureAlpha = value; 
		}
	}
    /// <summary>
    /// patternIcon_detail gets its own set of wrappers, so toggling it leaves patternIcon as it is
    /// and the reverse.
    /// </summary>
    public bool patternIcon_detail_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon_detail&&patternIcon_detail.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon_detail)
			patternIcon_detail.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the patternIcon_detail component.
    /// </summary>
    public bool patternIcon_detail_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon_detail&&patternIcon_detail.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon_detail)
			patternIcon_detail.enabled = value; 
		}
	}
    /// <summary>
    /// Main texture of patternIcon_detail. Setting patternIcon_mainTexture does not carry over
    /// here; each needs its own write.
    /// </summary>
    public UnityEngine.Texture patternIcon_detail_mainTexture  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon_detail?patternIcon_detail.mainTexture:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon_detail)
			patternIcon_detail.mainTexture = value; 
		}
	}
    /// <summary>
    /// Alpha texture of patternIcon_detail, null when the field is missing.
    /// </summary>
    public UnityEngine.Texture patternIcon_detail_mainTextureAlpha  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=patternIcon_detail?patternIcon_detail.mainTextureAlpha:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=patternIcon_detail)
			patternIcon_detail.mainTextureAlpha = value; 
		}
	}
    /// <summary>
    /// Active flag of the GameObject holding percent_Slider.
    /// </summary>
    public bool percent_Slider_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=percent_Slider&&percent_Slider.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=percent_Slider)
			percent_Slider.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the percent_Slider component only.
    /// </summary>
    public bool percent_Slider_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=percent_Slider&&percent_Slider.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=percent_Slider)
			percent_Slider.enabled = value; 
		}
	}
    /// <summary>
    /// Gets or sets percent_Slider's sliderValue. The value is passed through unchanged; this
    /// wrapper neither clamps nor scales it.
    /// </summary>
    public float percent_Slider_sliderValue  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		// The int literal 0 becomes 0f, so a missing slider reads as empty. Example: with
		// percent_Slider null, setting 0.75f and reading back gives 0.
		return null!=percent_Slider?percent_Slider.sliderValue:0; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=percent_Slider)
			percent_Slider.sliderValue = value; 
		}
	}
    /// <summary>
    /// Active flag of the GameObject behind playerAvtCtrl; deactivating it turns off every
    /// component on that object.
    /// </summary>
    public bool playerAvtCtrl_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=playerAvtCtrl&&playerAvtCtrl.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=playerAvtCtrl)
			playerAvtCtrl.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the playerAvtCtrl component; unlike the Active setter, it leaves other
    /// components on the object running.
    /// </summary>
    public bool playerAvtCtrl_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=playerAvtCtrl&&playerAvtCtrl.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=playerAvtCtrl)
			playerAvtCtrl.enabled = value; 
		}
	}
    /// <summary>
    /// Active flag of the GameObject holding redBallCost_Label.
    /// </summary>
    public bool redBallCost_Label_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallCost_Label&&redBallCost_Label.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallCost_Label)
			redBallCost_Label.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the redBallCost_Label component.
    /// </summary>
    public bool redBallCost_Label_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallCost_Label&&redBallCost_Label.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallCost_Label)
			redBallCost_Label.enabled = value; 
		}
	}
    /// <summary>
    /// Text of redBallCost_Label, string.Empty when the field is null.
    /// </summary>
    public string redBallCost_Label_Text  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallCost_Label?redBallCost_Label.text:string.Empty; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallCost_Label)
			redBallCost_Label.text = value; 
		}
	}
    /// <summary>
    /// MsgId of redBallCost_Label, 0 when the field is null.
    /// </summary>
    public int redBallCost_Label_MsgId  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallCost_Label?redBallCost_Label.MsgId:0; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallCost_Label)
			redBallCost_Label.MsgId = value; 
		}
	}
    /// <summary>
    /// Active flag of the GameObject behind redBallIcon.
    /// </summary>
    public bool redBallIcon_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon&&redBallIcon.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon)
			redBallIcon.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the redBallIcon component.
    /// </summary>
    public bool redBallIcon_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon&&redBallIcon.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon)
			redBallIcon.enabled = value; 
		}
	}
    /// <summary>
    /// Main texture of redBallIcon; a write is dropped without error when the field is null.
    /// </summary>
    public UnityEngine.Texture redBallIcon_mainTexture  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon?redBallIcon.mainTexture:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon)
			redBallIcon.mainTexture = value; 
		}
	}
    /// <summary>
    /// Alpha texture of redBallIcon, kept apart from its main texture.
    /// </summary>
    public UnityEngine.Texture redBallIcon_mainTextureAlpha  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon?redBallIcon.mainTextureAlpha:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon)
			redBallIcon.mainTextureAlpha = value; 
		}
	}
    /// <summary>
    /// Active flag of redBallIcon_detail's GameObject, separate from redBallIcon's.
    /// </summary>
    public bool redBallIcon_detail_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon_detail&&redBallIcon_detail.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon_detail)
			redBallIcon_detail.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the redBallIcon_detail component.
    /// </summary>
    public bool redBallIcon_detail_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon_detail&&redBallIcon_detail.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon_detail)
			redBallIcon_detail.enabled = value; 
		}
	}
    /// <summary>
    /// Main texture of redBallIcon_detail, which needs its own write even when it should match
    /// redBallIcon's.
    /// </summary>
    public UnityEngine.Texture redBallIcon_detail_mainTexture  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon_detail?redBallIcon_detail.mainTexture:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon_detail)
			redBallIcon_detail.mainTexture = value; 
		}
	}
    /// <summary>
    /// Alpha texture of redBallIcon_detail, null when the field is missing.
    /// </summary>
    public UnityEngine.Texture redBallIcon_detail_mainTextureAlpha  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallIcon_detail?redBallIcon_detail.mainTextureAlpha:null; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallIcon_detail)
			redBallIcon_detail.mainTextureAlpha = value; 
		}
	}
    /// <summary>
    /// Active flag of the GameObject holding redBallNum_Label.
    /// </summary>
    public bool redBallNum_Label_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallNum_Label&&redBallNum_Label.gameObject.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallNum_Label)
			redBallNum_Label.gameObject.SetActive(value); 
		}
	}
    /// <summary>
    /// Enabled flag of the redBallNum_Label component.
    /// </summary>
    public bool redBallNum_Label_enabled  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallNum_Label&&redBallNum_Label.enabled; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallNum_Label)
			redBallNum_Label.enabled = value; 
		}
	}
    /// <summary>
    /// Text of redBallNum_Label, string.Empty when the field is null.
    /// </summary>
    public string redBallNum_Label_Text  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallNum_Label?redBallNum_Label.text:string.Empty; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallNum_Label)
			redBallNum_Label.text = value; 
		}
	}
    /// <summary>
    /// MsgId of redBallNum_Label; a missing label and MsgId 0 both read as 0.
    /// </summary>
    public int redBallNum_Label_MsgId  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		return null!=redBallNum_Label?redBallNum_Label.MsgId:0; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=redBallNum_Label)
			redBallNum_Label.MsgId = value; 
		}
	}
    /// <summary>
    /// resetBtn is toggled directly through its own activeSelf and SetActive, like nowEvoTag and
    /// otherTopRedGo.
    /// </summary>
    public bool resetBtn_Active  { 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { 
		// Reads false when resetBtn is missing, so code that gates on this value treats a missing
		// button as hidden.
		return null!=resetBtn&&resetBtn.activeSelf; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { 
		if(null!=resetBtn)
			resetBtn.SetActive(value); 
		}
	}
}
