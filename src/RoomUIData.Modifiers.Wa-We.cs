/*
 * Exposes the state of the room screen's widgets as properties that each null-check one referenced
 * element before reading or writing it. Getters fall back to false, an empty string, null or zero
 * when their element is absent. Setters then do nothing. Callers can therefore toggle visibility,
 * swap sprites, textures and label text, or set a fill level in any order without checking first
 * whether the element exists. Each element has its own independent group of properties, and no
 * property reads or changes a second element.
 */
using UnityEngine;

public partial class RoomUIData
{
    /// <summary>
    /// Reads and writes the object's own active flag. If wardrobeBtn is a Unity object, the null
    /// test also matches an object that has been destroyed but not yet cleared, because Unity
    /// overloads the equality operator.
    /// </summary>
    public bool wardrobeBtn_Active {
        get {
            // activeSelf reports only this object's own flag, so this can return true while a
            // parent is inactive and nothing is shown on screen.
            return null != wardrobeBtn && wardrobeBtn.activeSelf;
        }
        set {
            // A write while the reference is missing is silently dropped, so a later read still
            // returns false rather than the value that was assigned.
            if (null != wardrobeBtn)
            {
                wardrobeBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// _Active switches the whole object, including its children. _enabled below toggles only this
    /// one component and leaves the object and its other components active.
    /// </summary>
    public bool Wedding_SexFemale_Active {
        get {
            // The check has to be on Wedding_SexFemale before .gameObject is reached.
            // Dereferencing a missing element would throw, so this getter returns false instead.
            return null != Wedding_SexFemale && Wedding_SexFemale.gameObject.activeSelf;
        }
        set {
            if (null != Wedding_SexFemale)
            {
                Wedding_SexFemale.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// If the object itself is inactive, setting this to true changes the component's flag but
    /// shows nothing until _Active is also set to true.
    /// </summary>
    public bool Wedding_SexFemale_enabled {
        get {
            return null != Wedding_SexFemale && Wedding_SexFemale.enabled;
        }
        set {
            if (null != Wedding_SexFemale)
            {
                Wedding_SexFemale.enabled = value;
            }
        }
    }
    public string Wedding_SexFemale_spriteName {
        get {
            // An empty string stands for "no element", so a caller can't tell a missing widget
            // from one whose sprite name really is empty.
            return (null != Wedding_SexFemale) ? Wedding_SexFemale.spriteName : string.Empty;
        }
        set {
            if (null != Wedding_SexFemale)
            {
                Wedding_SexFemale.spriteName = value;
            }
        }
    }
    /// <summary>
    /// This follows the same pattern as the female pair, but the two are independent, so showing
    /// one side does not hide the other.
    /// </summary>
    public bool Wedding_SexMale_Active {
        get {
            return null != Wedding_SexMale && Wedding_SexMale.gameObject.activeSelf;
        }
        set {
            if (null != Wedding_SexMale)
            {
                Wedding_SexMale.gameObject.SetActive(value);
            }
        }
    }
    public bool Wedding_SexMale_enabled {
        get {
            return null != Wedding_SexMale && Wedding_SexMale.enabled;
        }
        set {
            if (null != Wedding_SexMale)
            {
                Wedding_SexMale.enabled = value;
            }
        }
    }
    public string Wedding_SexMale_spriteName {
        get {
            return (null != Wedding_SexMale) ? Wedding_SexMale.spriteName : string.Empty;
        }
        set {
            if (null != Wedding_SexMale)
            {
                Wedding_SexMale.spriteName = value;
            }
        }
    }
    /// <summary>
    /// For a texture element, _Active controls the host object, while _mainTexture and
    /// _mainTextureAlpha below change what is drawn.
    /// </summary>
    public bool Wedding_TextureFemale_Active {
        get {
            return null != Wedding_TextureFemale && Wedding_TextureFemale.gameObject.activeSelf;
        }
        set {
            if (null != Wedding_TextureFemale)
            {
                Wedding_TextureFemale.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Disabling here keeps the assigned textures in place, so re-enabling shows the same image
    /// without assigning it again.
    /// </summary>
    public bool Wedding_TextureFemale_enabled {
        get {
            return null != Wedding_TextureFemale && Wedding_TextureFemale.enabled;
        }
        set {
            if (null != Wedding_TextureFemale)
            {
                Wedding_TextureFemale.enabled = value;
            }
        }
    }
    /// <summary>
    /// A null result can mean either that the element is missing or that no texture is assigned.
    /// The getter does not separate the two cases.
    /// </summary>
    public Texture Wedding_TextureFemale_mainTexture {
        get {
            return (null != Wedding_TextureFemale) ? Wedding_TextureFemale.mainTexture : null;
        }
        set {
            if (null != Wedding_TextureFemale)
            {
                Wedding_TextureFemale.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// This is kept separate from mainTexture and is read and written on its own. Setting one here
    /// does not set the other.
    /// </summary>
    public Texture Wedding_TextureFemale_mainTextureAlpha {
        get {
            return (null != Wedding_TextureFemale) ? Wedding_TextureFemale.mainTextureAlpha : null;
        }
        set {
            if (null != Wedding_TextureFemale)
            {
                Wedding_TextureFemale.mainTextureAlpha = value;
            }
        }
    }
    public bool Wedding_TextureMale_Active {
        get {
            return null != Wedding_TextureMale && Wedding_TextureMale.gameObject.activeSelf;
        }
        set {
            if (null != Wedding_TextureMale)
            {
                Wedding_TextureMale.gameObject.SetActive(value);
            }
        }
    }
    public bool Wedding_TextureMale_enabled {
        get {
            return null != Wedding_TextureMale && Wedding_TextureMale.enabled;
        }
        set {
            if (null != Wedding_TextureMale)
            {
                Wedding_TextureMale.enabled = value;
            }
        }
    }
    /// <summary>
    /// The assigned texture is passed through by reference. This setter neither creates nor
    /// releases any texture.
    /// </summary>
    public Texture Wedding_TextureMale_mainTexture {
        get {
            return (null != Wedding_TextureMale) ? Wedding_TextureMale.mainTexture : null;
        }
        set {
            if (null != Wedding_TextureMale)
            {
                Wedding_TextureMale.mainTexture = value;
            }
        }
    }
    public Texture Wedding_TextureMale_mainTextureAlpha {
        get {
            return (null != Wedding_TextureMale) ? Wedding_TextureMale.mainTextureAlpha : null;
        }
        set {
            if (null != Wedding_TextureMale)
            {
                Wedding_TextureMale.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// This element has only visibility and enabled accessors here, and nothing in this file
    /// changes its image.
    /// </summary>
    public bool Wedding_VipHeadFemale_Active {
        get {
            return null != Wedding_VipHeadFemale && Wedding_VipHeadFemale.gameObject.activeSelf;
        }
        set {
            if (null != Wedding_VipHeadFemale)
            {
                Wedding_VipHeadFemale.gameObject.SetActive(value);
            }
        }
    }
    public bool Wedding_VipHeadFemale_enabled {
        get {
            return null != Wedding_VipHeadFemale && Wedding_VipHeadFemale.enabled;
        }
        set {
            if (null != Wedding_VipHeadFemale)
            {
                Wedding_VipHeadFemale.enabled = value;
            }
        }
    }
    public bool Wedding_VipHeadMale_Active {
        get {
            return null != Wedding_VipHeadMale && Wedding_VipHeadMale.gameObject.activeSelf;
        }
        set {
            if (null != Wedding_VipHeadMale)
            {
                Wedding_VipHeadMale.gameObject.SetActive(value);
            }
        }
    }
    public bool Wedding_VipHeadMale_enabled {
        get {
            return null != Wedding_VipHeadMale && Wedding_VipHeadMale.enabled;
        }
        set {
            if (null != Wedding_VipHeadMale)
            {
                Wedding_VipHeadMale.enabled = value;
            }
        }
    }
    /// <summary>
    /// Hiding the object with _Active also hides its children, while _enabled only affects this one
    /// component.
    /// </summary>
    public bool WeddingBackGround_Active {
        get {
            return null != WeddingBackGround && WeddingBackGround.gameObject.activeSelf;
        }
        set {
            if (null != WeddingBackGround)
            {
                WeddingBackGround.gameObject.SetActive(value);
            }
        }
    }
    public bool WeddingBackGround_enabled {
        get {
            return null != WeddingBackGround && WeddingBackGround.enabled;
        }
        set {
            if (null != WeddingBackGround)
            {
                WeddingBackGround.enabled = value;
            }
        }
    }
    /// <summary>
    /// The name is passed through unchanged and is not checked here. Whether it matches an existing
    /// sprite is up to the element itself.
    /// </summary>
    public string WeddingBackGround_spriteName {
        get {
            return (null != WeddingBackGround) ? WeddingBackGround.spriteName : string.Empty;
        }
        set {
            if (null != WeddingBackGround)
            {
                WeddingBackGround.spriteName = value;
            }
        }
    }
    /// <summary>
    /// The label has four accessors. Visibility, enabled state, literal text and MsgId are each set
    /// on their own.
    /// </summary>
    public bool WeddingBlessCountLabel_Active {
        get {
            return null != WeddingBlessCountLabel && WeddingBlessCountLabel.gameObject.activeSelf;
        }
        set {
            if (null != WeddingBlessCountLabel)
            {
                WeddingBlessCountLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool WeddingBlessCountLabel_enabled {
        get {
            return null != WeddingBlessCountLabel && WeddingBlessCountLabel.enabled;
        }
        set {
            if (null != WeddingBlessCountLabel)
            {
                WeddingBlessCountLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns an empty string when the label is missing. Writing while the label is missing
    /// discards the value.
    /// </summary>
    public string WeddingBlessCountLabel_Text {
        get {
            return (null != WeddingBlessCountLabel) ? WeddingBlessCountLabel.text : string.Empty;
        }
        set {
            if (null != WeddingBlessCountLabel)
            {
                WeddingBlessCountLabel.text = value;
            }
        }
    }
    /// <summary>
    /// The fallback is 0, so a missing label and a label whose MsgId is 0 look the same. For
    /// example, after assigning 5 while the label is null, this getter still returns 0.
    /// </summary>
    public int WeddingBlessCountLabel_MsgId {
        get {
            return (null != WeddingBlessCountLabel) ? WeddingBlessCountLabel.MsgId : 0;
        }
        set {
            if (null != WeddingBlessCountLabel)
            {
                WeddingBlessCountLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// The accessors stay under the name WeddingBlessDistable exactly as written. The group adds a
    /// fill amount alongside the usual visibility, enabled and sprite accessors.
    /// </summary>
    public bool WeddingBlessDistable_Active {
        get {
            return null != WeddingBlessDistable && WeddingBlessDistable.gameObject.activeSelf;
        }
        set {
            if (null != WeddingBlessDistable)
            {
                WeddingBlessDistable.gameObject.SetActive(value);
            }
        }
    }
    public bool WeddingBlessDistable_enabled {
        get {
            return null != WeddingBlessDistable && WeddingBlessDistable.enabled;
        }
        set {
            if (null != WeddingBlessDistable)
            {
                WeddingBlessDistable.enabled = value;
            }
        }
    }
    public string WeddingBlessDistable_spriteName {
        get {
            return (null != WeddingBlessDistable) ? WeddingBlessDistable.spriteName : string.Empty;
        }
        set {
            if (null != WeddingBlessDistable)
            {
                WeddingBlessDistable.spriteName = value;
            }
        }
    }
    /// <summary>
    /// The value is forwarded unchanged with no clamping here. For example, assigning 0.5F passes
    /// 0.5F straight to the element. When the element is missing, the getter returns 0F, which
    /// reads the same as an empty fill.
    /// </summary>
    public float WeddingBlessDistable_fillAmount {
        get {
            return (null != WeddingBlessDistable) ? WeddingBlessDistable.fillAmount : 0F;
        }
        set {
            if (null != WeddingBlessDistable)
            {
                WeddingBlessDistable.fillAmount = value;
            }
        }
    }
    /// <summary>
    /// WeddingBlessObj is switched directly with activeSelf and SetActive, with no .gameObject hop,
    /// and it has no enabled accessor.
    /// </summary>
    public bool WeddingBlessObj_Active {
        get {
            return null != WeddingBlessObj && WeddingBlessObj.activeSelf;
        }
        set {
            if (null != WeddingBlessObj)
            {
                WeddingBlessObj.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The particle object is toggled on its own. Changing WeddingBlessObj does not change this
    /// flag, though a parent being inactive would still hide it.
    /// </summary>
    public bool WeddingBlessParticleObj_Active {
        get {
            return null != WeddingBlessParticleObj && WeddingBlessParticleObj.activeSelf;
        }
        set {
            if (null != WeddingBlessParticleObj)
            {
                WeddingBlessParticleObj.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Like the other object-only toggles, this returns false both when the object is hidden and
    /// when the reference is missing.
    /// </summary>
    public bool WeddingEffectObj_Active {
        get {
            return null != WeddingEffectObj && WeddingEffectObj.activeSelf;
        }
        set {
            if (null != WeddingEffectObj)
            {
                WeddingEffectObj.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The two end-effect objects are toggled separately, so showing both means setting each one.
    /// </summary>
    public bool WeddingEndEffect1Obj_Active {
        get {
            return null != WeddingEndEffect1Obj && WeddingEndEffect1Obj.activeSelf;
        }
        set {
            if (null != WeddingEndEffect1Obj)
            {
                WeddingEndEffect1Obj.SetActive(value);
            }
        }
    }
    public bool WeddingEndEffect2Obj_Active {
        get {
            return null != WeddingEndEffect2Obj && WeddingEndEffect2Obj.activeSelf;
        }
        set {
            if (null != WeddingEndEffect2Obj)
            {
                WeddingEndEffect2Obj.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The result reflects only the object's own flag. activeSelf does not take the state of its
    /// ancestors into account.
    /// </summary>
    public bool WeddingEndObj_Active {
        get {
            return null != WeddingEndObj && WeddingEndObj.activeSelf;
        }
        set {
            if (null != WeddingEndObj)
            {
                WeddingEndObj.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The three photo slots each have separate accessors. Filling one slot never touches another.
    /// </summary>
    public bool WeddingPhoto1_Active {
        get {
            return null != WeddingPhoto1 && WeddingPhoto1.gameObject.activeSelf;
        }
        set {
            if (null != WeddingPhoto1)
            {
                WeddingPhoto1.gameObject.SetActive(value);
            }
        }
    }
    public bool WeddingPhoto1_enabled {
        get {
            return null != WeddingPhoto1 && WeddingPhoto1.enabled;
        }
        set {
            if (null != WeddingPhoto1)
            {
                WeddingPhoto1.enabled = value;
            }
        }
    }
    /// <summary>
    /// Swapping the texture leaves the visibility and enabled flags unchanged, so a hidden photo
    /// stays hidden after a new texture is assigned.
    /// </summary>
    public Texture WeddingPhoto1_mainTexture {
        get {
            return (null != WeddingPhoto1) ? WeddingPhoto1.mainTexture : null;
        }
        set {
            if (null != WeddingPhoto1)
            {
                WeddingPhoto1.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// The alpha texture is held apart from mainTexture and is forwarded as given, including null.
    /// </summary>
    public Texture WeddingPhoto1_mainTextureAlpha {
        get {
            return (null != WeddingPhoto1) ? WeddingPhoto1.mainTextureAlpha : null;
        }
        set {
            if (null != WeddingPhoto1)
            {
                WeddingPhoto1.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Second photo slot. It has the same fallbacks as the first: false for flags and null for
    /// textures when the element is missing.
    /// </summary>
    public bool WeddingPhoto2_Active {
        get {
            return null != WeddingPhoto2 && WeddingPhoto2.gameObject.activeSelf;
        }
        set {
            if (null != WeddingPhoto2)
            {
                WeddingPhoto2.gameObject.SetActive(value);
            }
        }
    }
    public bool WeddingPhoto2_enabled {
        get {
            return null != WeddingPhoto2 && WeddingPhoto2.enabled;
        }
        set {
            if (null != WeddingPhoto2)
            {
                WeddingPhoto2.enabled = value;
            }
        }
    }
    /// <summary>
    /// A write made while WeddingPhoto2 is missing is lost, and reading straight back returns null.
    /// </summary>
    public Texture WeddingPhoto2_mainTexture {
        get {
            return (null != WeddingPhoto2) ? WeddingPhoto2.mainTexture : null;
        }
        set {
            if (null != WeddingPhoto2)
            {
                WeddingPhoto2.mainTexture = value;
            }
        }
    }
    public Texture WeddingPhoto2_mainTextureAlpha {
        get {
            return (null != WeddingPhoto2) ? WeddingPhoto2.mainTextureAlpha : null;
        }
        set {
            if (null != WeddingPhoto2)
            {
                WeddingPhoto2.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Only visibility and enabled accessors are defined for the third photo slot. It has no
    /// texture accessors here.
    /// </summary>
    public bool WeddingPhoto3_Active {
        get {
            return null != WeddingPhoto3 && WeddingPhoto3.gameObject.activeSelf;
        }
        set {
            if (null != WeddingPhoto3)
            {
                WeddingPhoto3.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggling the component leaves the object active, so its children still show even while this
    /// component is disabled.
    /// </summary>
    public bool WeddingPhoto3_enabled {
        get {
            return null != WeddingPhoto3 && WeddingPhoto3.enabled;
        }
        set {
            if (null != WeddingPhoto3)
            {
                WeddingPhoto3.enabled = value;
            }
        }
    }
}
