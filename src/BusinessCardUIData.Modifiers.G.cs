using UnityEngine;
using System.Runtime.CompilerServices;

public partial class BusinessCardUIData {
    public string Gift_icon_spriteName {
        // NoInlining keeps each accessor a separate call at runtime. Every property in this class
        // carries it, so new accessors should do the same to stay consistent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns string.Empty rather than null when the sprite is missing, so callers can
            // compare or format the result without their own null check.
            if (null != Gift_icon){ return Gift_icon.spriteName; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Writes to a missing icon are silently dropped. Setting and then reading back gives
            // string.Empty, not the value just set.
            if (null != Gift_icon){ Gift_icon.spriteName  = value; }   
        }
    } //spriteName
    public bool Gift_icon_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A missing icon reads as disabled, so false cannot tell "absent" apart from "present
            // but switched off". Callers that need that difference must check Gift_icon itself.
            if (null != Gift_icon){ return Gift_icon.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Gift_icon){ Gift_icon.enabled  = value; }   
        }
    } 
    public string Gift_totalRank_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same fallback as the sprite name: a missing label reads as string.Empty and never as
            // null.
            if (null != Gift_totalRank){ return Gift_totalRank.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // No check is made on value here. Whatever is passed, null included, goes straight to
            // the label's text.
            if (null != Gift_totalRank){ Gift_totalRank.text  = value; }   
        }
    } //Text
    public int Gift_totalRank_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // 0 is returned when the label is missing, so it also stands for "no label". Any real
            // message id of 0 looks the same from outside.
            if (null != Gift_totalRank){ return Gift_totalRank.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Setting the MsgId and setting Text both act on the same label. Whichever one the
            // label uses last decides what shows, so callers should not mix both on one update.
            if (null != Gift_totalRank){ Gift_totalRank.MsgId  = value; }   
        }
    } //MsgId
    public bool Gift_totalRank_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Gift_totalRank){ return Gift_totalRank.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Disabling the component leaves the GameObject active, so Gift_totalRank_Active can
            // still read true while nothing is drawn.
            if (null != Gift_totalRank){ Gift_totalRank.enabled  = value; }   
        }
    } //enabled

    public bool Gift_totalRank_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // activeSelf is only this object's own flag. It can read true while a hidden parent
            // keeps the label off screen, so it does not tell whether the label is visible.
            return (null != Gift_totalRank) && Gift_totalRank.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            // SetActive switches the label's whole GameObject, with its children and other
            // components. The _enabled property beside it only toggles the one component and
            // leaves the object active.
            if (null != Gift_totalRank){ Gift_totalRank.gameObject.SetActive(value); }
        } //set
    }
    public string Gift_weekRank_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Gift_weekRank){ return Gift_weekRank.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Gift_weekRank){ Gift_weekRank.text  = value; }   
        }
    } //Text
    public int Gift_weekRank_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Gift_weekRank){ return Gift_weekRank.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Gift_weekRank){ Gift_weekRank.MsgId  = value; }   
        }
    } //MsgId
    public bool Gift_weekRank_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Gift_weekRank){ return Gift_weekRank.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Gift_weekRank){ Gift_weekRank.enabled  = value; }   
        }
    } //enabled

    public bool Gift_weekRank_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != Gift_weekRank) && Gift_weekRank.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != Gift_weekRank){ Gift_weekRank.gameObject.SetActive(value); }
        } //set
    }
    /// <summary>
    /// giftBtn is a GameObject, so this null test uses Unity's overloaded comparison and a
    /// destroyed object counts as missing too. Reads and writes then fall back to false or do
    /// nothing instead of throwing.
    /// </summary>
    public bool giftBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same rule as the label accessors: a missing button reads as inactive and ignores
            // writes.
            return (null != giftBtn) ? giftBtn.activeSelf : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giftBtn){ giftBtn.SetActive(value); }   
        }
    } //Active
    public bool giveGift1Summary_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For the summaries, Active reads the GameObject's own flag. enabled, just below,
            // reads the component flag, and the two can disagree.
            if (null != giveGift1Summary){ return giveGift1Summary.gameObject.activeSelf; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Hiding a summary's GameObject also hides everything under it. Its enabled flag is
            // left unchanged and shows again once the object is reactivated.
            if (null != giveGift1Summary){ giveGift1Summary.gameObject.SetActive(value); }   
        }
    } 
    public bool giveGift1Summary_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGift1Summary){ return giveGift1Summary.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGift1Summary){ giveGift1Summary.enabled  = value; }   
        }
    } 
    public bool giveGift2Summary_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGift2Summary){ return giveGift2Summary.gameObject.activeSelf; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGift2Summary){ giveGift2Summary.gameObject.SetActive(value); }   
        }
    } 
    public bool giveGift2Summary_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGift2Summary){ return giveGift2Summary.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGift2Summary){ giveGift2Summary.enabled  = value; }   
        }
    } 
    public bool giveGift3Summary_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGift3Summary){ return giveGift3Summary.gameObject.activeSelf; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGift3Summary){ giveGift3Summary.gameObject.SetActive(value); }   
        }
    } 
    public bool giveGift3Summary_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGift3Summary){ return giveGift3Summary.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGift3Summary){ giveGift3Summary.enabled  = value; }   
        }
    } 
    public string giveGiftCount_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGiftCount){ return giveGiftCount.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftCount){ giveGiftCount.text  = value; }   
        }
    } //Text
    public int giveGiftCount_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGiftCount){ return giveGiftCount.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftCount){ giveGiftCount.MsgId  = value; }   
        }
    } //MsgId
    public bool giveGiftCount_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGiftCount){ return giveGiftCount.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftCount){ giveGiftCount.enabled  = value; }   
        }
    } //enabled

    public bool giveGiftCount_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != giveGiftCount) && giveGiftCount.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != giveGiftCount){ giveGiftCount.gameObject.SetActive(value); }
        } //set
    }
    /// <summary>
    /// The group is kept as a GameObject and its widget as a separate component. Turning off this
    /// object hides the widget too, whatever giveGiftGroupWidget_enabled says.
    /// </summary>
    public bool giveGiftGroupGO_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != giveGiftGroupGO) ? giveGiftGroupGO.activeSelf : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftGroupGO){ giveGiftGroupGO.SetActive(value); }   
        }
    } //Active
    /// <summary>
    /// This only toggles the widget component. The group object and any children with their own
    /// components stay active.
    /// </summary>
    public bool giveGiftGroupWidget_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGiftGroupWidget){ return giveGiftGroupWidget.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftGroupWidget){ giveGiftGroupWidget.enabled  = value; }   
        }
    } //enabled

    /// <summary>
    /// If this widget sits on the same GameObject as giveGiftGroupGO, both Active properties switch
    /// one object. This code does not show whether they do.
    /// </summary>
    public bool giveGiftGroupWidget_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != giveGiftGroupWidget) && giveGiftGroupWidget.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != giveGiftGroupWidget){ giveGiftGroupWidget.gameObject.SetActive(value); }
        } //set
    }
    public bool giveGiftList_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A missing list reads as inactive and writes are ignored, the same as the other
            // GameObject fields.
            return (null != giveGiftList) ? giveGiftList.activeSelf : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftList){ giveGiftList.SetActive(value); }   
        }
    } //Active
    public bool giveGiftMoreBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A missing button reads as hidden, so callers cannot use this to learn whether the
            // button exists.
            return (null != giveGiftMoreBtn) ? giveGiftMoreBtn.activeSelf : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftMoreBtn){ giveGiftMoreBtn.SetActive(value); }   
        }
    } //Active
    public string giveGiftTitleLabel_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGiftTitleLabel){ return giveGiftTitleLabel.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftTitleLabel){ giveGiftTitleLabel.text  = value; }   
        }
    } //Text
    public int giveGiftTitleLabel_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGiftTitleLabel){ return giveGiftTitleLabel.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftTitleLabel){ giveGiftTitleLabel.MsgId  = value; }   
        }
    } //MsgId
    public bool giveGiftTitleLabel_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != giveGiftTitleLabel){ return giveGiftTitleLabel.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != giveGiftTitleLabel){ giveGiftTitleLabel.enabled  = value; }   
        }
    } //enabled

    public bool giveGiftTitleLabel_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != giveGiftTitleLabel) && giveGiftTitleLabel.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != giveGiftTitleLabel){ giveGiftTitleLabel.gameObject.SetActive(value); }
        } //set
    }
    public string God_dayRank_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_dayRank){ return God_dayRank.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_dayRank){ God_dayRank.text  = value; }   
        }
    } //Text
    public int God_dayRank_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_dayRank){ return God_dayRank.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_dayRank){ God_dayRank.MsgId  = value; }   
        }
    } //MsgId
    public bool God_dayRank_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_dayRank){ return God_dayRank.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_dayRank){ God_dayRank.enabled  = value; }   
        }
    } //enabled

    public bool God_dayRank_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != God_dayRank) && God_dayRank.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != God_dayRank){ God_dayRank.gameObject.SetActive(value); }
        } //set
    }
    /// <summary>
    /// A missing icon reads as string.Empty, and a sprite name written to it is lost.
    /// </summary>
    public string God_icon_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_icon){ return God_icon.spriteName; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_icon){ God_icon.spriteName  = value; }   
        }
    } //spriteName
    public bool God_icon_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Unlike Gift_icon, this icon has both an Active and an enabled accessor. Hiding it
            // through Active leaves enabled as it was.
            return (null != God_icon) ? God_icon.gameObject.activeSelf : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_icon){ God_icon.gameObject.SetActive(value); }   
        }
    } //Active
    public bool God_icon_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_icon){ return God_icon.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_icon){ God_icon.enabled  = value; }   
        }
    } 
    /// <summary>
    /// Title and rank labels all follow one pattern: string.Empty, 0 or false when missing, and
    /// writes do nothing.
    /// </summary>
    public string God_title_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_title){ return God_title.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_title){ God_title.text  = value; }   
        }
    } //Text
    public int God_title_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_title){ return God_title.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_title){ God_title.MsgId  = value; }   
        }
    } //MsgId
    public bool God_title_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_title){ return God_title.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_title){ God_title.enabled  = value; }   
        }
    } //enabled

    public bool God_title_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // Reads false both when the title is missing and when its own object is switched off.
            // The parent's state is not taken into account.
            return (null != God_title) && God_title.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != God_title){ God_title.gameObject.SetActive(value); }
        } //set
    }
    public string God_totalRank_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_totalRank){ return God_totalRank.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_totalRank){ God_totalRank.text  = value; }   
        }
    } //Text
    public int God_totalRank_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_totalRank){ return God_totalRank.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_totalRank){ God_totalRank.MsgId  = value; }   
        }
    } //MsgId
    public bool God_totalRank_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_totalRank){ return God_totalRank.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_totalRank){ God_totalRank.enabled  = value; }   
        }
    } //enabled

    public bool God_totalRank_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != God_totalRank) && God_totalRank.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != God_totalRank){ God_totalRank.gameObject.SetActive(value); }
        } //set
    }
    /// <summary>
    /// The week, day and total rank labels use separate fields, so changing one never touches the
    /// others.
    /// </summary>
    public string God_weekRank_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_weekRank){ return God_weekRank.text; }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_weekRank){ God_weekRank.text  = value; }   
        }
    } //Text
    public int God_weekRank_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_weekRank){ return God_weekRank.MsgId; }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_weekRank){ God_weekRank.MsgId  = value; }   
        }
    } //MsgId
    public bool God_weekRank_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != God_weekRank){ return God_weekRank.enabled; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != God_weekRank){ God_weekRank.enabled  = value; }   
        }
    } //enabled

    public bool God_weekRank_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return (null != God_weekRank) && God_weekRank.gameObject.activeSelf;
        } //get
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != God_weekRank){ God_weekRank.gameObject.SetActive(value); }
        } //set
    }
} //BusinessCardUIData
