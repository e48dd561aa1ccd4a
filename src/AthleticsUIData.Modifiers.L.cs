/*
 * Gives the partial AthleticsUIData class null-guarded properties over its lover-mode UI
 * references: whether whole objects are shown, a component's enabled flag, label text and message
 * ids, and a slider sprite's name and fill. Each getter first checks its backing reference and
 * returns a default (false, 0, 0f or an empty string) when it is missing. Each setter does nothing
 * in that case, so callers can drive the screen without their own null checks. The properties
 * share no state beyond those references and need no call order among themselves. Every accessor
 * is marked so it is never inlined.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
public partial class AthleticsUIData
{
    /// <summary>
    /// Message id of the first name entry of team 1. With no reference the getter gives 0 and the
    /// setter drops the value, so a read of 0 cannot tell a missing label from a real id of 0.
    /// </summary>
    public int LoverListInfoNameTeam1_1_MsgId
    {
        // NoInlining keeps this accessor a separate method call rather than letting its body be
        // folded into callers. The same attribute is on every accessor in this file.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The comparison is written with null on the left. Both branches yield an int, so the
            // missing case is default(int), which is 0.
            return null != LoverListInfoNameTeam1_1 ? LoverListInfoNameTeam1_1.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Without a reference the assignment is skipped and nothing reports it: setting 5 and
            // then reading back returns 0, not 5.
            if (null != LoverListInfoNameTeam1_1)
            {
                LoverListInfoNameTeam1_1.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Active works on the whole GameObject that hosts the component. The matching _enabled
    /// property below switches only the component itself, and either flag can be false while the
    /// other is true.
    /// </summary>
    public bool LoverListInfoNameTeam1_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf reports only this object's own flag, so this can be true while an
            // inactive parent still keeps the label hidden. The && short-circuits, so .gameObject
            // is never touched when the reference is null.
            return null != LoverListInfoNameTeam1_2 && LoverListInfoNameTeam1_2.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam1_2)
            {
                // SetActive on the host object switches it together with everything beneath it in
                // the hierarchy, not just this one component.
                LoverListInfoNameTeam1_2.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the component's enabled flag. The host object and any other components on it
    /// keep their state.
    /// </summary>
    public bool LoverListInfoNameTeam1_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A missing reference reads as false, the same as a component that exists but is
            // disabled.
            return null != LoverListInfoNameTeam1_2 && LoverListInfoNameTeam1_2.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam1_2)
            {
                LoverListInfoNameTeam1_2.enabled = value;
            }
        }
    }

    public string LoverListInfoNameTeam1_2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The double negation means: a missing reference gives string.Empty, and otherwise the
            // component's current text is returned. The guard itself never produces null.
            return (!(null != LoverListInfoNameTeam1_2)) ? string.Empty : LoverListInfoNameTeam1_2.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam1_2)
            {
                // The value goes to the component unchanged, including null. How null is handled
                // is up to the component, not this property.
                LoverListInfoNameTeam1_2.text = value;
            }
        }
    }

    public int LoverListInfoNameTeam1_2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same rule as the other message-id getters: a missing label reads as 0.
            return null != LoverListInfoNameTeam1_2 ? LoverListInfoNameTeam1_2.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam1_2)
            {
                LoverListInfoNameTeam1_2.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Team 2 repeats the name-entry pattern of team 1, with one set of four properties per name
    /// slot.
    /// </summary>
    public bool LoverListInfoNameTeam2_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // If the reference is a Unity object, Unity's overloaded comparison also treats a
            // destroyed object as null. In that case this guard also covers a label destroyed
            // after the field was assigned.
            return null != LoverListInfoNameTeam2_1 && LoverListInfoNameTeam2_1.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_1)
            {
                LoverListInfoNameTeam2_1.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverListInfoNameTeam2_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoNameTeam2_1 && LoverListInfoNameTeam2_1.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_1)
            {
                LoverListInfoNameTeam2_1.enabled = value;
            }
        }
    }

    public string LoverListInfoNameTeam2_1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // An empty string here can mean either a missing label or a label whose text really is
            // empty.
            return (!(null != LoverListInfoNameTeam2_1)) ? string.Empty : LoverListInfoNameTeam2_1.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_1)
            {
                LoverListInfoNameTeam2_1.text = value;
            }
        }
    }

    public int LoverListInfoNameTeam2_1_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoNameTeam2_1 ? LoverListInfoNameTeam2_1.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_1)
            {
                // Writes only the stored id. Nothing here refreshes the label's text from it.
                LoverListInfoNameTeam2_1.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Second name slot of team 2, with the same Active, enabled, Text and MsgId set as the other
    /// slots.
    /// </summary>
    public bool LoverListInfoNameTeam2_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoNameTeam2_2 && LoverListInfoNameTeam2_2.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_2)
            {
                LoverListInfoNameTeam2_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverListInfoNameTeam2_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoNameTeam2_2 && LoverListInfoNameTeam2_2.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_2)
            {
                LoverListInfoNameTeam2_2.enabled = value;
            }
        }
    }

    public string LoverListInfoNameTeam2_2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads the component's current text at call time, not a cached copy held by this
            // class.
            return (!(null != LoverListInfoNameTeam2_2)) ? string.Empty : LoverListInfoNameTeam2_2.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_2)
            {
                LoverListInfoNameTeam2_2.text = value;
            }
        }
    }

    public int LoverListInfoNameTeam2_2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoNameTeam2_2 ? LoverListInfoNameTeam2_2.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoNameTeam2_2)
            {
                LoverListInfoNameTeam2_2.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Score label of team 1. Its text is a string, so a score such as 1200 must be formatted, for
    /// example to "1200", before it is assigned; these properties do no conversion.
    /// </summary>
    public bool LoverListInfoScoreTeam1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoScoreTeam1 && LoverListInfoScoreTeam1.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam1)
            {
                LoverListInfoScoreTeam1.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverListInfoScoreTeam1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoScoreTeam1 && LoverListInfoScoreTeam1.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam1)
            {
                LoverListInfoScoreTeam1.enabled = value;
            }
        }
    }

    public string LoverListInfoScoreTeam1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A missing score label reads as an empty string, not "0".
            return (!(null != LoverListInfoScoreTeam1)) ? string.Empty : LoverListInfoScoreTeam1.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam1)
            {
                LoverListInfoScoreTeam1.text = value;
            }
        }
    }

    public int LoverListInfoScoreTeam1_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoScoreTeam1 ? LoverListInfoScoreTeam1.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam1)
            {
                LoverListInfoScoreTeam1.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Score label of team 2, mirroring the team 1 score properties one for one.
    /// </summary>
    public bool LoverListInfoScoreTeam2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoScoreTeam2 && LoverListInfoScoreTeam2.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam2)
            {
                LoverListInfoScoreTeam2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverListInfoScoreTeam2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoScoreTeam2 && LoverListInfoScoreTeam2.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam2)
            {
                LoverListInfoScoreTeam2.enabled = value;
            }
        }
    }

    public string LoverListInfoScoreTeam2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same empty-string fallback as the team 1 score text.
            return (!(null != LoverListInfoScoreTeam2)) ? string.Empty : LoverListInfoScoreTeam2.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam2)
            {
                LoverListInfoScoreTeam2.text = value;
            }
        }
    }

    public int LoverListInfoScoreTeam2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListInfoScoreTeam2 ? LoverListInfoScoreTeam2.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListInfoScoreTeam2)
            {
                LoverListInfoScoreTeam2.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The reference here is used directly as a GameObject: activeSelf and SetActive are called on
    /// it without going through .gameObject. For that reason this list root offers only an Active
    /// switch and no enabled, Text or MsgId.
    /// </summary>
    public bool LoverListTeam1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListTeam1 && LoverListTeam1.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListTeam1)
            {
                // Hiding the list root also hides every name and score entry placed beneath it in
                // the hierarchy, whatever their own Active values are.
                LoverListTeam1.SetActive(value);
            }
        }
    }

    /// <summary>
    /// List root of team 2. It behaves like the team 1 root and is switched independently of it.
    /// </summary>
    public bool LoverListTeam2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverListTeam2 && LoverListTeam2.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverListTeam2)
            {
                LoverListTeam2.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Only visibility is exposed for this object.
    /// </summary>
    public bool LoverModeBrustHeartBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverModeBrustHeartBack && LoverModeBrustHeartBack.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverModeBrustHeartBack)
            {
                LoverModeBrustHeartBack.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Effect root, again visibility only. Turning it off hides any children it holds in the
    /// hierarchy.
    /// </summary>
    public bool LoverModeEffectRoot_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverModeEffectRoot && LoverModeEffectRoot.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverModeEffectRoot)
            {
                LoverModeEffectRoot.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Four position objects follow, two per team, indexed by team and then slot like the name
    /// entries. Each offers only an Active switch.
    /// </summary>
    public bool LoverMotionPos1_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMotionPos1_1 && LoverMotionPos1_1.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMotionPos1_1)
            {
                LoverMotionPos1_1.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Second position object of team 1.
    /// </summary>
    public bool LoverMotionPos1_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMotionPos1_2 && LoverMotionPos1_2.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMotionPos1_2)
            {
                LoverMotionPos1_2.SetActive(value);
            }
        }
    }

    /// <summary>
    /// First position object of team 2.
    /// </summary>
    public bool LoverMotionPos2_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMotionPos2_1 && LoverMotionPos2_1.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMotionPos2_1)
            {
                LoverMotionPos2_1.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Second position object of team 2.
    /// </summary>
    public bool LoverMotionPos2_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMotionPos2_2 && LoverMotionPos2_2.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMotionPos2_2)
            {
                LoverMotionPos2_2.SetActive(value);
            }
        }
    }

    /// <summary>
    /// BPM label. Like the other labels it offers Active, enabled, Text and MsgId, each with the
    /// same missing-reference defaults.
    /// </summary>
    public bool LoverMusicInfoBPM_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoBPM && LoverMusicInfoBPM.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoBPM)
            {
                LoverMusicInfoBPM.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverMusicInfoBPM_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoBPM && LoverMusicInfoBPM.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoBPM)
            {
                LoverMusicInfoBPM.enabled = value;
            }
        }
    }

    public string LoverMusicInfoBPM_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // No formatting happens here, so a tempo of 128 is read and written as the string
            // "128".
            return (!(null != LoverMusicInfoBPM)) ? string.Empty : LoverMusicInfoBPM.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoBPM)
            {
                LoverMusicInfoBPM.text = value;
            }
        }
    }

    public int LoverMusicInfoBPM_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoBPM ? LoverMusicInfoBPM.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoBPM)
            {
                // The stored id is replaced as given; there is no range check.
                LoverMusicInfoBPM.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Unlike the labels, the difficulty slider exposes spriteName and fillAmount instead of Text
    /// and MsgId, along with the usual Active and enabled flags.
    /// </summary>
    public bool LoverMusicInfoDifficultSlider_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoDifficultSlider && LoverMusicInfoDifficultSlider.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultSlider)
            {
                LoverMusicInfoDifficultSlider.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverMusicInfoDifficultSlider_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoDifficultSlider && LoverMusicInfoDifficultSlider.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultSlider)
            {
                LoverMusicInfoDifficultSlider.enabled = value;
            }
        }
    }

    public string LoverMusicInfoDifficultSlider_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A missing slider reads as an empty sprite name.
            return (!(null != LoverMusicInfoDifficultSlider)) ? string.Empty : LoverMusicInfoDifficultSlider.spriteName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultSlider)
            {
                // The name is handed to the slider as given; whether it matches a real sprite is
                // up to the slider component.
                LoverMusicInfoDifficultSlider.spriteName = value;
            }
        }
    }

    /// <summary>
    /// With no slider, the getter returns default(float), which is 0f. That value cannot be told
    /// apart from a real fill of 0.
    /// </summary>
    public float LoverMusicInfoDifficultSlider_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverMusicInfoDifficultSlider) ? LoverMusicInfoDifficultSlider.fillAmount : default(float);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultSlider)
            {
                // The value is passed through without any clamping here. Limiting it to a range,
                // if any, is left to the slider component.
                LoverMusicInfoDifficultSlider.fillAmount = value;
            }
        }
    }

    /// <summary>
    /// Difficulty text shown next to the slider. It is a separate component, so hiding the slider
    /// does not hide this label, and the reverse is also true.
    /// </summary>
    public bool LoverMusicInfoDifficultyLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoDifficultyLabel && LoverMusicInfoDifficultyLabel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultyLabel)
            {
                LoverMusicInfoDifficultyLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverMusicInfoDifficultyLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoDifficultyLabel && LoverMusicInfoDifficultyLabel.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultyLabel)
            {
                LoverMusicInfoDifficultyLabel.enabled = value;
            }
        }
    }

    public string LoverMusicInfoDifficultyLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns string.Empty when the label is missing, like every other Text getter in this
            // file.
            return (!(null != LoverMusicInfoDifficultyLabel)) ? string.Empty : LoverMusicInfoDifficultyLabel.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultyLabel)
            {
                LoverMusicInfoDifficultyLabel.text = value;
            }
        }
    }

    public int LoverMusicInfoDifficultyLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoDifficultyLabel ? LoverMusicInfoDifficultyLabel.MsgId : default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoDifficultyLabel)
            {
                LoverMusicInfoDifficultyLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Music name label. It has Active, enabled and Text but no MsgId property in this file.
    /// </summary>
    public bool LoverMusicInfoMusicName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoMusicName && LoverMusicInfoMusicName.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoMusicName)
            {
                LoverMusicInfoMusicName.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverMusicInfoMusicName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverMusicInfoMusicName && LoverMusicInfoMusicName.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoMusicName)
            {
                LoverMusicInfoMusicName.enabled = value;
            }
        }
    }

    public string LoverMusicInfoMusicName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads the label's text at call time. A missing label reads as string.Empty.
            return (!(null != LoverMusicInfoMusicName)) ? string.Empty : LoverMusicInfoMusicName.text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverMusicInfoMusicName)
            {
                // As with the other setters, the assignment is skipped when the label is missing,
                // so a later read still returns string.Empty.
                LoverMusicInfoMusicName.text = value;
            }
        }
    }
}
