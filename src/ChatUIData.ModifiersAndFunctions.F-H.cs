/*
 * Wraps a set of scene references, from FriendPhotoTween through HornShowBtn, in properties and
 * methods that check for null, so callers can show, hide, enable, retext or animate each piece
 * without checking it first. Every member tests its field against null before using it. When the
 * field is null, getters fall back to false, string.Empty or 0, and setters and calls do nothing.
 * The _Active members switch a whole GameObject on or off, while the _enabled members flip only
 * the component's own flag. The _Text, _MsgId and _spriteName members pass values straight
 * through. The members share no state beyond the fields themselves, and they need no particular
 * call order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class ChatUIData
{
    /// <summary>
    /// NoInlining keeps this wrapper, like every accessor below, as its own method call instead of
    /// letting the JIT fold it into the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FriendPhotoTween_ResetToInit(bool forward)
    {
        // The caller chooses only the direction; the second argument to ResetToInit is fixed at
        // false, so callers of this wrapper can never pass true there.
        if (null != FriendPhotoTween)
            FriendPhotoTween.ResetToInit(forward, false);
    }
    /// <summary>
    /// Pairs a read of the object's own active flag with a write through SetActive. Both halves go
    /// through the component's gameObject, so hiding it also hides every other component and child
    /// on that object.
    /// </summary>
    public bool FriendPlayerGuildName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf reports only this object's own flag. If a parent is inactive, the getter
            // can still return true while nothing is drawn. A null field reads as false, the same
            // as a hidden one.
            return (null != FriendPlayerGuildName && FriendPlayerGuildName.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // When the field is null the assignment is dropped without an error. Setting true
            // followed by a read therefore returns false rather than the value just written.
            if(null != FriendPlayerGuildName)
                FriendPlayerGuildName.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Unlike _Active, this touches only the component's enabled flag. The GameObject stays active
    /// and its other components and children keep running, so the two flags can disagree, for
    /// example Active true with enabled false.
    /// </summary>
    public bool FriendPlayerGuildName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Both the active flag and the enabled flag must be true for the label to show; this
            // getter reflects only the second.
            return (null != FriendPlayerGuildName && FriendPlayerGuildName.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerGuildName)
                FriendPlayerGuildName.enabled = value;
        }
    }
    /// <summary>
    /// Reads and writes the label's text directly, with string.Empty standing in when the label is
    /// missing.
    /// </summary>
    public string FriendPlayerGuildName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Example: with FriendPlayerGuildName null, setting Text to "abc" does nothing and a
            // later read gives string.Empty. An empty result therefore does not prove the label
            // exists.
            if (null != FriendPlayerGuildName) return FriendPlayerGuildName.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerGuildName)
                FriendPlayerGuildName.text = value;
        }
    }
    /// <summary>
    /// Passes MsgId through unchanged. A missing label reads as 0, which a caller cannot tell apart
    /// from a real MsgId of 0.
    /// </summary>
    public int FriendPlayerGuildName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FriendPlayerGuildName) return FriendPlayerGuildName.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // No range check is made here; any int, negative ones included, is handed to the label
            // as given.
            if (null != FriendPlayerGuildName)
                FriendPlayerGuildName.MsgId=value;
        }
    }
    /// <summary>
    /// Same pattern as the guild-name label, applied to FriendPlayerNameLabel: the setter switches
    /// the whole GameObject, and the getter reports false when the field is null.
    /// </summary>
    public bool FriendPlayerNameLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerNameLabel && FriendPlayerNameLabel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != FriendPlayerNameLabel)
                FriendPlayerNameLabel.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Toggles only the name label component. The GameObject's own active state, read through
    /// FriendPlayerNameLabel_Active, is left as it was.
    /// </summary>
    public bool FriendPlayerNameLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerNameLabel && FriendPlayerNameLabel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerNameLabel)
                FriendPlayerNameLabel.enabled = value;
        }
    }
    /// <summary>
    /// Text falls back to string.Empty when FriendPlayerNameLabel is null, and writes to a missing
    /// label are discarded.
    /// </summary>
    public string FriendPlayerNameLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FriendPlayerNameLabel) return FriendPlayerNameLabel.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerNameLabel)
                FriendPlayerNameLabel.text = value;
        }
    }
    /// <summary>
    /// MsgId reads 0 when the name label is missing, and writes are dropped in that case.
    /// </summary>
    public int FriendPlayerNameLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FriendPlayerNameLabel) return FriendPlayerNameLabel.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerNameLabel)
                FriendPlayerNameLabel.MsgId=value;
        }
    }
    /// <summary>
    /// Hides or shows the whole object that holds the tag background.
    /// </summary>
    public bool FriendPlayerTagBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerTagBack && FriendPlayerTagBack.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != FriendPlayerTagBack)
                FriendPlayerTagBack.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Flips only the tag background component, so its GameObject keeps its current active state.
    /// </summary>
    public bool FriendPlayerTagBack_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerTagBack && FriendPlayerTagBack.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerTagBack)
                FriendPlayerTagBack.enabled = value;
        }
    }
    /// <summary>
    /// Swaps the sprite by name. A missing component reads as string.Empty, and the setter passes
    /// any name through unchecked, including an empty one.
    /// </summary>
    public string FriendPlayerTagBack_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FriendPlayerTagBack) return FriendPlayerTagBack.spriteName;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerTagBack)
                FriendPlayerTagBack.spriteName = value;
        }
    }
    /// <summary>
    /// FriendPlayerTagGroup exposes activeSelf and SetActive itself, so it is toggled directly
    /// rather than through a gameObject property. This group has no _enabled counterpart.
    /// </summary>
    public bool FriendPlayerTagGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // As with the other _Active getters, a null group and a hidden group both read as
            // false.
            return (null != FriendPlayerTagGroup && FriendPlayerTagGroup.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != FriendPlayerTagGroup)
                FriendPlayerTagGroup.SetActive(value);
        }
    }
    /// <summary>
    /// Shows or hides the tag label's whole GameObject, independent of FriendPlayerTagGroup_Active.
    /// Turning the group off does not change this label's own activeSelf value.
    /// </summary>
    public bool FriendPlayerTagLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerTagLabel && FriendPlayerTagLabel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != FriendPlayerTagLabel)
                FriendPlayerTagLabel.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Turns only the tag label component on or off, leaving its GameObject active.
    /// </summary>
    public bool FriendPlayerTagLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerTagLabel && FriendPlayerTagLabel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerTagLabel)
                FriendPlayerTagLabel.enabled = value;
        }
    }
    /// <summary>
    /// Text reads string.Empty when FriendPlayerTagLabel is missing, and writes are ignored in that
    /// case.
    /// </summary>
    public string FriendPlayerTagLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FriendPlayerTagLabel) return FriendPlayerTagLabel.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerTagLabel)
                FriendPlayerTagLabel.text = value;
        }
    }
    /// <summary>
    /// MsgId falls back to 0 on a missing tag label, the same as the other labels here.
    /// </summary>
    public int FriendPlayerTagLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FriendPlayerTagLabel) return FriendPlayerTagLabel.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerTagLabel)
                FriendPlayerTagLabel.MsgId=value;
        }
    }
    /// <summary>
    /// FriendPlayerTitle gets only the two visibility switches, with no text or sprite members.
    /// </summary>
    public bool FriendPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerTitle && FriendPlayerTitle.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != FriendPlayerTitle)
                FriendPlayerTitle.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// The enabled flag is kept separate from the GameObject flag, so the title can be active yet
    /// have its component switched off.
    /// </summary>
    public bool FriendPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerTitle && FriendPlayerTitle.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerTitle)
                FriendPlayerTitle.enabled = value;
        }
    }
    /// <summary>
    /// Shows or hides the object holding the VIP level sprite.
    /// </summary>
    public bool FriendPlayerVipLevel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerVipLevel && FriendPlayerVipLevel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != FriendPlayerVipLevel)
                FriendPlayerVipLevel.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Flips the VIP level component without changing whether its GameObject is active.
    /// </summary>
    public bool FriendPlayerVipLevel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendPlayerVipLevel && FriendPlayerVipLevel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerVipLevel)
                FriendPlayerVipLevel.enabled = value;
        }
    }
    /// <summary>
    /// Sprite name for the VIP level, read as string.Empty when FriendPlayerVipLevel is null. The
    /// setter does not validate the name.
    /// </summary>
    public string FriendPlayerVipLevel_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FriendPlayerVipLevel) return FriendPlayerVipLevel.spriteName;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendPlayerVipLevel)
                FriendPlayerVipLevel.spriteName = value;
        }
    }
    /// <summary>
    /// Controls the VIP head object's visibility. Like the title, it has no text or sprite
    /// accessor.
    /// </summary>
    public bool FriendVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendVipHead && FriendVipHead.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != FriendVipHead)
                FriendVipHead.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Changes only FriendVipHead's own enabled flag.
    /// </summary>
    public bool FriendVipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != FriendVipHead && FriendVipHead.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FriendVipHead)
                FriendVipHead.enabled = value;
        }
    }
    /// <summary>
    /// The _Active, _enabled and _spriteName trio for GameMainUIResAtlas follows the same
    /// null-checked pattern as FriendPlayerVipLevel.
    /// </summary>
    public bool GameMainUIResAtlas_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GameMainUIResAtlas && GameMainUIResAtlas.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != GameMainUIResAtlas)
                GameMainUIResAtlas.gameObject.SetActive(value);
        }
    }
    public bool GameMainUIResAtlas_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GameMainUIResAtlas && GameMainUIResAtlas.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GameMainUIResAtlas)
                GameMainUIResAtlas.enabled = value;
        }
    }
    /// <summary>
    /// A missing GameMainUIResAtlas reads as string.Empty, and names written while it is null are
    /// lost.
    /// </summary>
    public string GameMainUIResAtlas_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GameMainUIResAtlas) return GameMainUIResAtlas.spriteName;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GameMainUIResAtlas)
                GameMainUIResAtlas.spriteName = value;
        }
    }
    /// <summary>
    /// The three GamingBtnPos fields expose activeSelf and SetActive directly, so each is toggled
    /// without a gameObject hop. Each one is independent: activating one does not deactivate the
    /// other two.
    /// </summary>
    public bool GamingBtnPos0_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingBtnPos0 && GamingBtnPos0.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != GamingBtnPos0)
                GamingBtnPos0.SetActive(value);
        }
    }
    /// <summary>
    /// Same direct toggle as GamingBtnPos0, applied to GamingBtnPos1.
    /// </summary>
    public bool GamingBtnPos1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingBtnPos1 && GamingBtnPos1.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != GamingBtnPos1)
                GamingBtnPos1.SetActive(value);
        }
    }
    /// <summary>
    /// Same direct toggle, applied to GamingBtnPos2. A null field reads as false and ignores
    /// writes.
    /// </summary>
    public bool GamingBtnPos2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingBtnPos2 && GamingBtnPos2.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != GamingBtnPos2)
                GamingBtnPos2.SetActive(value);
        }
    }
    /// <summary>
    /// Switches the GameObject behind GamingButtonMessage as a whole.
    /// </summary>
    public bool GamingButtonMessage_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingButtonMessage && GamingButtonMessage.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != GamingButtonMessage)
                GamingButtonMessage.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Enables or disables only the GamingButtonMessage component, keeping its GameObject active.
    /// </summary>
    public bool GamingButtonMessage_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingButtonMessage && GamingButtonMessage.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GamingButtonMessage)
                GamingButtonMessage.enabled = value;
        }
    }
    /// <summary>
    /// Hiding the object this way also hides everything under it, whatever state the animation is
    /// in.
    /// </summary>
    public bool GamingTipsAnimation_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingTipsAnimation && GamingTipsAnimation.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != GamingTipsAnimation)
                GamingTipsAnimation.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// This enabled flag is separate from the Play calls below; the wrappers check only for null,
    /// not whether the component is enabled.
    /// </summary>
    public bool GamingTipsAnimation_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingTipsAnimation && GamingTipsAnimation.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GamingTipsAnimation)
                GamingTipsAnimation.enabled = value;
        }
    }
    /// <summary>
    /// The Play wrappers come in three overloads with one, three and four arguments. Each forwards
    /// its arguments unchanged and in the same order, and does nothing when GamingTipsAnimation is
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GamingTipsAnimation_Play(bool bForward)
    {
        if(null != GamingTipsAnimation)
            GamingTipsAnimation.Play(bForward);
    }
    /// <summary>
    /// Forwards to PlaySprite rather than Play, with the same bForward value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GamingTipsAnimation_PlaySprite(bool bForward)
    {
        if (null != GamingTipsAnimation)
            GamingTipsAnimation.PlaySprite(bForward);
    }
    /// <summary>
    /// The three-argument form forwards bForward, bFinishNotActive and fTempDelay as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GamingTipsAnimation_Play(bool bForward,bool bFinishNotActive,float fTempDelay)
    {
        if (null != GamingTipsAnimation)
            GamingTipsAnimation.Play(bForward,bFinishNotActive,fTempDelay);
    }
    /// <summary>
    /// This overload takes four arguments, so a call with three arguments always resolves to the
    /// overload above.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GamingTipsAnimation_Play(bool bForward,bool bFinishNotActive,bool bInitFromTo,float fTempDelay)
    {
        if (null != GamingTipsAnimation)
            GamingTipsAnimation.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }
    /// <summary>
    /// Shows or hides the GameObject behind the tips label.
    /// </summary>
    public bool GamingTipsLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingTipsLabel && GamingTipsLabel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != GamingTipsLabel)
                GamingTipsLabel.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Flips only the tips label component; the label's GameObject stays as it is.
    /// </summary>
    public bool GamingTipsLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != GamingTipsLabel && GamingTipsLabel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GamingTipsLabel)
                GamingTipsLabel.enabled = value;
        }
    }
    /// <summary>
    /// Text reads string.Empty for a missing GamingTipsLabel, and writes to it are discarded.
    /// </summary>
    public string GamingTipsLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GamingTipsLabel) return GamingTipsLabel.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GamingTipsLabel)
                GamingTipsLabel.text = value;
        }
    }
    /// <summary>
    /// MsgId reads 0 when the tips label is missing, so a 0 result can mean either a missing label
    /// or a stored 0.
    /// </summary>
    public int GamingTipsLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GamingTipsLabel) return GamingTipsLabel.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GamingTipsLabel)
                GamingTipsLabel.MsgId=value;
        }
    }
    /// <summary>
    /// HornCtrl1 and HornCtrl2 each get an _Active and an _enabled pair, with no text or sprite
    /// members.
    /// </summary>
    public bool HornCtrl1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != HornCtrl1 && HornCtrl1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != HornCtrl1)
                HornCtrl1.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Changes only HornCtrl1's component flag, not its GameObject.
    /// </summary>
    public bool HornCtrl1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != HornCtrl1 && HornCtrl1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HornCtrl1)
                HornCtrl1.enabled = value;
        }
    }
    /// <summary>
    /// Same GameObject toggle as HornCtrl1, applied to HornCtrl2.
    /// </summary>
    public bool HornCtrl2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != HornCtrl2 && HornCtrl2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != HornCtrl2)
                HornCtrl2.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Changes only HornCtrl2's component flag.
    /// </summary>
    public bool HornCtrl2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != HornCtrl2 && HornCtrl2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != HornCtrl2)
                HornCtrl2.enabled = value;
        }
    }
    /// <summary>
    /// HornHideBtn and HornShowBtn are toggled directly and separately. Nothing here keeps one
    /// hidden while the other shows, so callers must set both.
    /// </summary>
    public bool HornHideBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != HornHideBtn && HornHideBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != HornHideBtn)
                HornHideBtn.SetActive(value);
        }
    }
    /// <summary>
    /// Direct SetActive on HornShowBtn. A null field reads as false, and writes to it are ignored.
    /// </summary>
    public bool HornShowBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != HornShowBtn && HornShowBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != HornShowBtn)
                HornShowBtn.SetActive(value);
        }
    }
}
