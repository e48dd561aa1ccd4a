/*
 * Wraps this partial class's UI references in null-tolerant properties, one group per widget, so
 * callers can show, hide, retexture or relabel parts of the friends screen without checking the
 * references first. Each getter reads through to its widget and falls back to a default (false,
 * null, an empty string or 0) when the reference is missing. Each setter writes through only when
 * the reference exists and otherwise does nothing. _Active members act on a GameObject's own
 * active flag, while _enabled members act on the component itself, so the two can disagree. No
 * state is kept here beyond the referenced fields, and no call order is required.
 */
using UnityEngine;

public partial class FriendsMainUIData
{
    /// <summary>
    /// m_loverBtn is used directly as a GameObject, because activeSelf and SetActive are called on
    /// it without .gameObject. The getter returns false both when the object is inactive and when
    /// the reference is null or destroyed, so callers cannot tell these cases apart.
    /// </summary>
    public bool m_loverBtn_Active
    {
        get
        {
            // activeSelf reads only this object's own flag, so a true result can still mean the
            // button is hidden if a parent object is inactive.
            return m_loverBtn != null && m_loverBtn.activeSelf;
        }
        set
        {
            // Unity's overloaded equality makes a destroyed object compare equal to null. A write
            // made after destruction is therefore dropped silently instead of throwing.
            if (m_loverBtn != null)
            {
                m_loverBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This acts on the GameObject that carries MarryCardBackGround, not on the component.
    /// Deactivating the GameObject stops every component on it, while MarryCardBackGround_enabled
    /// below switches off only this one component.
    /// </summary>
    public bool MarryCardBackGround_Active
    {
        get
        {
            return MarryCardBackGround != null && MarryCardBackGround.gameObject.activeSelf;
        }
        set
        {
            if (MarryCardBackGround != null)
            {
                MarryCardBackGround.gameObject.SetActive(value);
            }
        }
    }

    public bool MarryCardBackGround_enabled
    {
        get
        {
            // For example, if the GameObject is active but enabled is false,
            // MarryCardBackGround_Active reads true and this property reads false.
            return MarryCardBackGround != null && MarryCardBackGround.enabled;
        }
        set
        {
            if (MarryCardBackGround != null)
            {
                MarryCardBackGround.enabled = value;
            }
        }
    }

    /// <summary>
    /// null is also the fallback for a missing reference, so a null result can mean either that
    /// there is no widget or that the widget has no texture assigned.
    /// </summary>
    public UnityEngine.Texture MarryCardBackGround_mainTexture
    {
        get
        {
            if (MarryCardBackGround != null)
            {
                return MarryCardBackGround.mainTexture;
            }
            return null;
        }
        set
        {
            // The guard checks only the widget reference, not the value, so assigning null is
            // passed straight through to an existing widget.
            if (MarryCardBackGround != null)
            {
                MarryCardBackGround.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as MarryCardBackGround_mainTexture but for the mainTextureAlpha member. The two
    /// are read and written independently, so setting one leaves the other unchanged.
    /// </summary>
    public UnityEngine.Texture MarryCardBackGround_mainTextureAlpha
    {
        get
        {
            if (MarryCardBackGround != null)
            {
                return MarryCardBackGround.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (MarryCardBackGround != null)
            {
                MarryCardBackGround.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// MoneyButton_Double and MoneyButton_Single are separate objects with separate flags. Showing
    /// one through these properties does not hide the other, so a caller that wants only one
    /// visible must set both.
    /// </summary>
    public bool MoneyButton_Double_Active
    {
        get
        {
            return MoneyButton_Double != null && MoneyButton_Double.activeSelf;
        }
        set
        {
            if (MoneyButton_Double != null)
            {
                MoneyButton_Double.SetActive(value);
            }
        }
    }

    public bool MoneyButton_Single_Active
    {
        get
        {
            return MoneyButton_Single != null && MoneyButton_Single.activeSelf;
        }
        set
        {
            if (MoneyButton_Single != null)
            {
                MoneyButton_Single.SetActive(value);
            }
        }
    }

    /// <summary>
    /// mRotaSliderEvent is a component here. Hiding its GameObject also stops any other components
    /// on that object, not just this one.
    /// </summary>
    public bool mRotaSliderEvent_Active
    {
        get
        {
            return mRotaSliderEvent != null && mRotaSliderEvent.gameObject.activeSelf;
        }
        set
        {
            if (mRotaSliderEvent != null)
            {
                mRotaSliderEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling only the component leaves its GameObject active, so mRotaSliderEvent_Active keeps
    /// reading true after this is set to false.
    /// </summary>
    public bool mRotaSliderEvent_enabled
    {
        get
        {
            return mRotaSliderEvent != null && mRotaSliderEvent.enabled;
        }
        set
        {
            if (mRotaSliderEvent != null)
            {
                mRotaSliderEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// myHeadIcon and myHeadIcon_cf are two separate widgets with identical sets of wrappers.
    /// Writes to one never reach the other, so code that must keep both in step has to set both.
    /// </summary>
    public bool myHeadIcon_Active
    {
        get
        {
            return myHeadIcon != null && myHeadIcon.gameObject.activeSelf;
        }
        set
        {
            if (myHeadIcon != null)
            {
                myHeadIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool myHeadIcon_enabled
    {
        get
        {
            // Returns false for a missing reference, the same result as for a present but disabled
            // component.
            return myHeadIcon != null && myHeadIcon.enabled;
        }
        set
        {
            if (myHeadIcon != null)
            {
                myHeadIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads and writes the texture the icon draws. When myHeadIcon is null or destroyed, reading
    /// gives null and writing is ignored.
    /// </summary>
    public UnityEngine.Texture myHeadIcon_mainTexture
    {
        get
        {
            if (myHeadIcon != null)
            {
                return myHeadIcon.mainTexture;
            }
            return null;
        }
        set
        {
            if (myHeadIcon != null)
            {
                myHeadIcon.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Kept separate from myHeadIcon_mainTexture. Assigning a new mainTexture here does not reset
    /// or replace mainTextureAlpha.
    /// </summary>
    public UnityEngine.Texture myHeadIcon_mainTextureAlpha
    {
        get
        {
            if (myHeadIcon != null)
            {
                return myHeadIcon.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (myHeadIcon != null)
            {
                myHeadIcon.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// This is the same wrapper set as for myHeadIcon, pointed at myHeadIcon_cf instead.
    /// </summary>
    public bool myHeadIcon_cf_Active
    {
        get
        {
            return myHeadIcon_cf != null && myHeadIcon_cf.gameObject.activeSelf;
        }
        set
        {
            if (myHeadIcon_cf != null)
            {
                myHeadIcon_cf.gameObject.SetActive(value);
            }
        }
    }

    public bool myHeadIcon_cf_enabled
    {
        get
        {
            return myHeadIcon_cf != null && myHeadIcon_cf.enabled;
        }
        set
        {
            if (myHeadIcon_cf != null)
            {
                myHeadIcon_cf.enabled = value;
            }
        }
    }

    /// <summary>
    /// If myHeadIcon_cf is missing, a texture assigned here is lost rather than stored for later,
    /// so it must be set again once the reference exists.
    /// </summary>
    public UnityEngine.Texture myHeadIcon_cf_mainTexture
    {
        get
        {
            if (myHeadIcon_cf != null)
            {
                return myHeadIcon_cf.mainTexture;
            }
            return null;
        }
        set
        {
            if (myHeadIcon_cf != null)
            {
                myHeadIcon_cf.mainTexture = value;
            }
        }
    }

    public UnityEngine.Texture myHeadIcon_cf_mainTextureAlpha
    {
        get
        {
            if (myHeadIcon_cf != null)
            {
                return myHeadIcon_cf.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (myHeadIcon_cf != null)
            {
                myHeadIcon_cf.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// myInputInfo and myInputInfo_cf form one more pair of parallel widgets. Each has its own
    /// Active, enabled and Text wrappers.
    /// </summary>
    public bool myInputInfo_Active
    {
        get
        {
            return myInputInfo != null && myInputInfo.gameObject.activeSelf;
        }
        set
        {
            if (myInputInfo != null)
            {
                myInputInfo.gameObject.SetActive(value);
            }
        }
    }

    public bool myInputInfo_enabled
    {
        get
        {
            return myInputInfo != null && myInputInfo.enabled;
        }
        set
        {
            if (myInputInfo != null)
            {
                myInputInfo.enabled = value;
            }
        }
    }

    /// <summary>
    /// A missing widget gives string.Empty rather than null, so callers can call string methods on
    /// the result without a null check. An empty result does not prove that the widget exists.
    /// </summary>
    public string myInputInfo_Text
    {
        get
        {
            if (myInputInfo != null)
            {
                return myInputInfo.text;
            }
            return string.Empty;
        }
        set
        {
            // The value is passed unchanged, including null. How a null text is displayed depends
            // on the widget.
            if (myInputInfo != null)
            {
                myInputInfo.text = value;
            }
        }
    }

    public bool myInputInfo_cf_Active
    {
        get
        {
            return myInputInfo_cf != null && myInputInfo_cf.gameObject.activeSelf;
        }
        set
        {
            if (myInputInfo_cf != null)
            {
                myInputInfo_cf.gameObject.SetActive(value);
            }
        }
    }

    public bool myInputInfo_cf_enabled
    {
        get
        {
            return myInputInfo_cf != null && myInputInfo_cf.enabled;
        }
        set
        {
            if (myInputInfo_cf != null)
            {
                myInputInfo_cf.enabled = value;
            }
        }
    }

    /// <summary>
    /// This reads and writes myInputInfo_cf only. Text set through myInputInfo_Text is not copied
    /// here.
    /// </summary>
    public string myInputInfo_cf_Text
    {
        get
        {
            if (myInputInfo_cf != null)
            {
                return myInputInfo_cf.text;
            }
            return string.Empty;
        }
        set
        {
            if (myInputInfo_cf != null)
            {
                myInputInfo_cf.text = value;
            }
        }
    }

    /// <summary>
    /// Unlike the input wrappers, the nickname widgets also expose MsgId alongside text.
    /// </summary>
    public bool myNickName_Active
    {
        get
        {
            return myNickName != null && myNickName.gameObject.activeSelf;
        }
        set
        {
            if (myNickName != null)
            {
                myNickName.gameObject.SetActive(value);
            }
        }
    }

    public bool myNickName_enabled
    {
        get
        {
            return myNickName != null && myNickName.enabled;
        }
        set
        {
            if (myNickName != null)
            {
                myNickName.enabled = value;
            }
        }
    }

    public string myNickName_Text
    {
        get
        {
            if (myNickName != null)
            {
                return myNickName.text;
            }
            return string.Empty;
        }
        set
        {
            if (myNickName != null)
            {
                myNickName.text = value;
            }
        }
    }

    /// <summary>
    /// A missing widget gives 0, so a result of 0 cannot be told apart from a widget whose MsgId
    /// really is 0.
    /// </summary>
    public int myNickName_MsgId
    {
        get
        {
            if (myNickName != null)
            {
                return myNickName.MsgId;
            }
            return 0;
        }
        set
        {
            if (myNickName != null)
            {
                // Only MsgId is written here. The widget's text is not touched by this setter, and
                // myNickName_Text does not touch MsgId.
                myNickName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// This is the same four-property set as for myNickName, pointed at myNickName_cf. Despite the
    /// similar name, it is a different reference from nickName_cf further down.
    /// </summary>
    public bool myNickName_cf_Active
    {
        get
        {
            return myNickName_cf != null && myNickName_cf.gameObject.activeSelf;
        }
        set
        {
            if (myNickName_cf != null)
            {
                myNickName_cf.gameObject.SetActive(value);
            }
        }
    }

    public bool myNickName_cf_enabled
    {
        get
        {
            return myNickName_cf != null && myNickName_cf.enabled;
        }
        set
        {
            if (myNickName_cf != null)
            {
                myNickName_cf.enabled = value;
            }
        }
    }

    public string myNickName_cf_Text
    {
        get
        {
            if (myNickName_cf != null)
            {
                return myNickName_cf.text;
            }
            return string.Empty;
        }
        set
        {
            if (myNickName_cf != null)
            {
                myNickName_cf.text = value;
            }
        }
    }

    public int myNickName_cf_MsgId
    {
        get
        {
            if (myNickName_cf != null)
            {
                return myNickName_cf.MsgId;
            }
            return 0;
        }
        set
        {
            if (myNickName_cf != null)
            {
                // The write is skipped when myNickName_cf is null, so an id set before the
                // reference is assigned is not remembered.
                myNickName_cf.MsgId = value;
            }
        }
    }

    /// <summary>
    /// myPlayerTitle has only Active and enabled wrappers here, so changing its content has to go
    /// through the field itself.
    /// </summary>
    public bool myPlayerTitle_Active
    {
        get
        {
            return myPlayerTitle != null && myPlayerTitle.gameObject.activeSelf;
        }
        set
        {
            if (myPlayerTitle != null)
            {
                myPlayerTitle.gameObject.SetActive(value);
            }
        }
    }

    public bool myPlayerTitle_enabled
    {
        get
        {
            return myPlayerTitle != null && myPlayerTitle.enabled;
        }
        set
        {
            if (myPlayerTitle != null)
            {
                myPlayerTitle.enabled = value;
            }
        }
    }

    /// <summary>
    /// The same pair of wrappers as for myPlayerTitle, aimed at myPlayerTitle_cf. Toggling one
    /// title leaves the other as it was.
    /// </summary>
    public bool myPlayerTitle_cf_Active
    {
        get
        {
            return myPlayerTitle_cf != null && myPlayerTitle_cf.gameObject.activeSelf;
        }
        set
        {
            if (myPlayerTitle_cf != null)
            {
                myPlayerTitle_cf.gameObject.SetActive(value);
            }
        }
    }

    public bool myPlayerTitle_cf_enabled
    {
        get
        {
            return myPlayerTitle_cf != null && myPlayerTitle_cf.enabled;
        }
        set
        {
            if (myPlayerTitle_cf != null)
            {
                myPlayerTitle_cf.enabled = value;
            }
        }
    }

    /// <summary>
    /// myRecordBtn is used directly as a GameObject, like m_loverBtn, so there is no _enabled
    /// counterpart for it.
    /// </summary>
    public bool myRecordBtn_Active
    {
        get
        {
            return myRecordBtn != null && myRecordBtn.activeSelf;
        }
        set
        {
            if (myRecordBtn != null)
            {
                myRecordBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This hides the GameObject that carries myVoiceCtrl. myVoiceCtrl_enabled below stops only the
    /// component and leaves the object visible.
    /// </summary>
    public bool myVoiceCtrl_Active
    {
        get
        {
            return myVoiceCtrl != null && myVoiceCtrl.gameObject.activeSelf;
        }
        set
        {
            if (myVoiceCtrl != null)
            {
                myVoiceCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool myVoiceCtrl_enabled
    {
        get
        {
            return myVoiceCtrl != null && myVoiceCtrl.enabled;
        }
        set
        {
            if (myVoiceCtrl != null)
            {
                myVoiceCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// myVoiceCtrl_cf is toggled independently of myVoiceCtrl. Neither property mirrors its state
    /// to the other.
    /// </summary>
    public bool myVoiceCtrl_cf_Active
    {
        get
        {
            return myVoiceCtrl_cf != null && myVoiceCtrl_cf.gameObject.activeSelf;
        }
        set
        {
            if (myVoiceCtrl_cf != null)
            {
                myVoiceCtrl_cf.gameObject.SetActive(value);
            }
        }
    }

    public bool myVoiceCtrl_cf_enabled
    {
        get
        {
            return myVoiceCtrl_cf != null && myVoiceCtrl_cf.enabled;
        }
        set
        {
            if (myVoiceCtrl_cf != null)
            {
                myVoiceCtrl_cf.enabled = value;
            }
        }
    }

    /// <summary>
    /// nameLabel gets the full label set: Active, enabled, Text and MsgId. Each falls back to its
    /// own default when nameLabel is missing.
    /// </summary>
    public bool nameLabel_Active
    {
        get
        {
            return nameLabel != null && nameLabel.gameObject.activeSelf;
        }
        set
        {
            if (nameLabel != null)
            {
                nameLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool nameLabel_enabled
    {
        get
        {
            return nameLabel != null && nameLabel.enabled;
        }
        set
        {
            if (nameLabel != null)
            {
                nameLabel.enabled = value;
            }
        }
    }

    public string nameLabel_Text
    {
        get
        {
            if (nameLabel != null)
            {
                return nameLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (nameLabel != null)
            {
                nameLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when nameLabel is null or destroyed. A write in that case is dropped.
    /// </summary>
    public int nameLabel_MsgId
    {
        get
        {
            if (nameLabel != null)
            {
                return nameLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (nameLabel != null)
            {
                nameLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// nickName_cf is separate from both myNickName and myNickName_cf. Setting any of those leaves
    /// this label unchanged.
    /// </summary>
    public bool nickName_cf_Active
    {
        get
        {
            return nickName_cf != null && nickName_cf.gameObject.activeSelf;
        }
        set
        {
            if (nickName_cf != null)
            {
                nickName_cf.gameObject.SetActive(value);
            }
        }
    }

    public bool nickName_cf_enabled
    {
        get
        {
            return nickName_cf != null && nickName_cf.enabled;
        }
        set
        {
            if (nickName_cf != null)
            {
                nickName_cf.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty when nickName_cf is missing. The setter passes the value through
    /// unchanged, null included.
    /// </summary>
    public string nickName_cf_Text
    {
        get
        {
            if (nickName_cf != null)
            {
                return nickName_cf.text;
            }
            return string.Empty;
        }
        set
        {
            if (nickName_cf != null)
            {
                nickName_cf.text = value;
            }
        }
    }

    /// <summary>
    /// This is the MsgId wrapper for nickName_cf, with the same 0 fallback and the same silently
    /// skipped write as the other MsgId wrappers in this class.
    /// </summary>
    public int nickName_cf_MsgId
    {
        get
        {
            if (nickName_cf != null)
            {
                return nickName_cf.MsgId;
            }
            return 0;
        }
        set
        {
            if (nickName_cf != null)
            {
                nickName_cf.MsgId = value;
            }
        }
    }
}
