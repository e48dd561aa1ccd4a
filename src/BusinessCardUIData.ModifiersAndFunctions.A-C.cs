/*
 * Wraps UI references held in fields of this partial class in accessor properties and forwarding
 * methods. Each wrapper checks its field for null first. Reads then fall back to a fixed default
 * (false, an empty string, 0, 0.0f or null), and writes or calls do nothing, so callers can drive
 * the panel without guarding each reference. Visibility goes through activeSelf and SetActive,
 * either on the field itself or on the gameObject of a component field, while the _enabled pairs
 * toggle only the component. No wrapper keeps state of its own, so calls can come in any order,
 * and every accessor is marked NoInlining so the JIT keeps it as a real call.
 */
using System.Runtime.CompilerServices;

using UnityEngine;

/// <summary>
/// ＵＩ数据结构
/// </summary>
public partial class BusinessCardUIData
{
    /// <summary>
    /// Reads and writes the local active flag of addFriendBtn itself, not of a child or parent
    /// object.
    /// </summary>
    public bool addFriendBtn_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // The && short-circuits, so activeSelf is never touched on a null field; a missing
            // button reads as hidden.
            return null != addFriendBtn && addFriendBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            // A null field turns the write into a silent no-op, so setting true and then reading
            // back can still give false.
            if(null != addFriendBtn)
            {
                addFriendBtn.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Toggles the whole object carrying addValueLabel1, which hides or shows it together with
    /// anything else on that object.
    /// </summary>
    public bool addValueLabel1_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // activeSelf is the object's own flag: it can be true while an inactive parent keeps
            // the label off screen, so this getter does not tell whether the label is actually
            // visible.
            return null != addValueLabel1 && addValueLabel1.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel1)
            {
                addValueLabel1.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Unlike addValueLabel1_Active, this switches only the label component; its gameObject keeps
    /// its active state.
    /// </summary>
    public bool addValueLabel1_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // Reports false both for a disabled component and for a missing one, so the two cases
            // cannot be told apart here.
            return null != addValueLabel1 && addValueLabel1.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel1)
            {
                addValueLabel1.enabled = value;
            }
        } 
    }
    /// <summary>
    /// Passes text through unchanged; no formatting or localisation happens in this wrapper.
    /// </summary>
    public string addValueLabel1_Text{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != addValueLabel1)
            {
                return addValueLabel1.text;
            }
            // Fallback for a null label, so callers that concatenate or compare the result never
            // get a null string from this path.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel1)
            {
                addValueLabel1.text = value;
            }
        } 
    }
    /// <summary>
    /// Forwards MsgId to addValueLabel1 as an int with no range check; whatever the label does with
    /// the id is left to it.
    /// </summary>
    public int addValueLabel1_MsgId{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != addValueLabel1)
            {
                return addValueLabel1.MsgId;
            }
            // Zero is returned for a missing label, so a caller cannot tell it from a label whose
            // MsgId really is 0.
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel1)
            {
                addValueLabel1.MsgId = value;
            }
        } 
    }

    /// <summary>
    /// Same pattern as addValueLabel1_Active, but acting on the object carrying addValueLabel2.
    /// </summary>
    public bool addValueLabel2_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != addValueLabel2 && addValueLabel2.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel2)
            {
                addValueLabel2.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Toggles only the addValueLabel2 component; with its gameObject inactive, setting this true
    /// still shows nothing.
    /// </summary>
    public bool addValueLabel2_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != addValueLabel2 && addValueLabel2.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel2)
            {
                addValueLabel2.enabled = value;
            }
        } 
    }
    /// <summary>
    /// Worked case: with addValueLabel2 null, setting this to any string does nothing and the next
    /// read returns an empty string.
    /// </summary>
    public string addValueLabel2_Text{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != addValueLabel2)
            {
                return addValueLabel2.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel2)
            {
                addValueLabel2.text = value;
            }
        } 
    }
    /// <summary>
    /// MsgId round-trips through addValueLabel2; while the label is missing, writes are dropped and
    /// reads give 0.
    /// </summary>
    public int addValueLabel2_MsgId{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != addValueLabel2)
            {
                return addValueLabel2.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueLabel2)
            {
                addValueLabel2.MsgId = value;
            }
        } 
    }

    /// <summary>
    /// Acts on addValueMsgGroup directly rather than through a gameObject, so the field itself
    /// offers activeSelf and SetActive.
    /// </summary>
    public bool addValueMsgGroup_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != addValueMsgGroup && addValueMsgGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != addValueMsgGroup)
            {
                addValueMsgGroup.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Shows or hides the whole object carrying angryProgress.
    /// </summary>
    public bool angryProgress_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != angryProgress && angryProgress.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != angryProgress)
            {
                angryProgress.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Disables just the angryProgress component while its gameObject stays active.
    /// </summary>
    public bool angryProgress_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != angryProgress && angryProgress.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != angryProgress)
            {
                angryProgress.enabled = value;
            }
        } 
    }
    /// <summary>
    /// sliderValue is forwarded as given; any clamping or rounding is up to angryProgress, not this
    /// wrapper.
    /// </summary>
    public float angryProgress_sliderValue{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != angryProgress)
            {
                return angryProgress.sliderValue;
            }
            // A missing angryProgress reads as 0.0f, the same as a real value of 0.0f.
            return 0.0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != angryProgress)
            {
                angryProgress.sliderValue = value;
            }
        } 
    }

    /// <summary>
    /// Like addFriendBtn_Active, this uses the field's own activeSelf and SetActive.
    /// </summary>
    public bool ApplyBtn_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != ApplyBtn && ApplyBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != ApplyBtn)
            {
                ApplyBtn.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Visibility of the whole object carrying attentionCount.
    /// </summary>
    public bool attentionCount_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != attentionCount && attentionCount.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != attentionCount)
            {
                attentionCount.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Switches only the attentionCount component; the gameObject flag from attentionCount_Active
    /// is left as it is.
    /// </summary>
    public bool attentionCount_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != attentionCount && attentionCount.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != attentionCount)
            {
                attentionCount.enabled = value;
            }
        } 
    }
    /// <summary>
    /// Text is stored as given; a numeric count must already be formatted as a string before it is
    /// set.
    /// </summary>
    public string attentionCount_Text{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != attentionCount)
            {
                return attentionCount.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != attentionCount)
            {
                attentionCount.text = value;
            }
        } 
    }
    /// <summary>
    /// Reads 0 while attentionCount is null; after it is assigned, earlier dropped writes are not
    /// replayed.
    /// </summary>
    public int attentionCount_MsgId{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != attentionCount)
            {
                return attentionCount.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != attentionCount)
            {
                attentionCount.MsgId = value;
            }
        } 
    }

    /// <summary>
    /// Acts on avtEffectRoot itself, so deactivating it also deactivates every child object beneath
    /// it.
    /// </summary>
    public bool avtEffectRoot_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != avtEffectRoot && avtEffectRoot.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != avtEffectRoot)
            {
                avtEffectRoot.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Local active flag of BackDiyItemCopy; reads false when the field is unassigned.
    /// </summary>
    public bool BackDiyItemCopy_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackDiyItemCopy && BackDiyItemCopy.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackDiyItemCopy)
            {
                BackDiyItemCopy.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Visibility of the object carrying BackDiyPanelGrid, as opposed to the component toggle
    /// below.
    /// </summary>
    public bool BackDiyPanelGrid_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackDiyPanelGrid && BackDiyPanelGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackDiyPanelGrid)
            {
                BackDiyPanelGrid.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Turns off only the BackDiyPanelGrid component; its gameObject and children stay active.
    /// </summary>
    public bool BackDiyPanelGrid_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackDiyPanelGrid && BackDiyPanelGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackDiyPanelGrid)
            {
                BackDiyPanelGrid.enabled = value;
            }
        } 
    }
    /// <summary>
    /// Calls Reposition on the grid only if it is assigned, with no return value to show whether
    /// anything ran.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BackDiyPanelGrid_Reposition()
    {
        if(null != BackDiyPanelGrid)
        {
            BackDiyPanelGrid.Reposition();
        }
    }

    /// <summary>
    /// Local active flag of BackDiyPanelObj; a set is ignored while the field is null.
    /// </summary>
    public bool BackDiyPanelObj_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackDiyPanelObj && BackDiyPanelObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackDiyPanelObj)
            {
                BackDiyPanelObj.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Shows or hides the whole object carrying BackgroundSprite, including the texture wrappers
    /// below.
    /// </summary>
    public bool BackgroundSprite_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackgroundSprite && BackgroundSprite.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackgroundSprite)
            {
                BackgroundSprite.gameObject.SetActive(value);
            }
        } 
    }
    public bool BackgroundSprite_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackgroundSprite && BackgroundSprite.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackgroundSprite)
            {
                BackgroundSprite.enabled = value;
            }
        } 
    }
    /// <summary>
    /// Gets or replaces the main texture on BackgroundSprite; assigning null passes null straight
    /// through.
    /// </summary>
    public Texture BackgroundSprite_mainTexture{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != BackgroundSprite)
            {
                return BackgroundSprite.mainTexture;
            }
            // A null result can mean a missing BackgroundSprite or an unset texture; this getter
            // does not tell which.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackgroundSprite)
            {
                BackgroundSprite.mainTexture = value;
            }
        } 
    }
    /// <summary>
    /// Separate from BackgroundSprite_mainTexture: it forwards mainTextureAlpha, so setting one
    /// texture leaves the other unchanged.
    /// </summary>
    public Texture BackgroundSprite_mainTextureAlpha{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != BackgroundSprite)
            {
                return BackgroundSprite.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackgroundSprite)
            {
                BackgroundSprite.mainTextureAlpha = value;
            }
        } 
    }

    /// <summary>
    /// Visibility of the object carrying BackgroundTab.
    /// </summary>
    public bool BackgroundTab_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackgroundTab && BackgroundTab.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackgroundTab)
            {
                BackgroundTab.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Toggles only the BackgroundTab component; with the object inactive, enabling it has no
    /// visible effect.
    /// </summary>
    public bool BackgroundTab_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BackgroundTab && BackgroundTab.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BackgroundTab)
            {
                BackgroundTab.enabled = value;
            }
        } 
    }

    /// <summary>
    /// Local active flag of BeforBtn itself, using the field's own activeSelf and SetActive.
    /// </summary>
    public bool BeforBtn_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BeforBtn && BeforBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BeforBtn)
            {
                BeforBtn.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Visibility of the object carrying birthday; the text and MsgId wrappers below still work
    /// while it is hidden.
    /// </summary>
    public bool birthday_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != birthday && birthday.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != birthday)
            {
                birthday.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Component toggle for birthday, independent of the object flag in birthday_Active.
    /// </summary>
    public bool birthday_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != birthday && birthday.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != birthday)
            {
                birthday.enabled = value;
            }
        } 
    }
    /// <summary>
    /// The text is forwarded unchanged; birthday_Text returns an empty string whenever the field is
    /// missing.
    /// </summary>
    public string birthday_Text{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != birthday)
            {
                return birthday.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != birthday)
            {
                birthday.text = value;
            }
        } 
    }
    /// <summary>
    /// MsgId pass-through for birthday, with 0 as the fallback when the field is null.
    /// </summary>
    public int birthday_MsgId{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if(null != birthday)
            {
                return birthday.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != birthday)
            {
                birthday.MsgId = value;
            }
        } 
    }

    /// <summary>
    /// Object-level visibility for BusinessCardMainPanelBtnUIAnimation, separate from playing it.
    /// </summary>
    public bool BusinessCardMainPanelBtnUIAnimation_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BusinessCardMainPanelBtnUIAnimation && BusinessCardMainPanelBtnUIAnimation.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BusinessCardMainPanelBtnUIAnimation)
            {
                BusinessCardMainPanelBtnUIAnimation.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Switches only the BusinessCardMainPanelBtnUIAnimation component; the Play wrappers below
    /// still forward calls while it is disabled.
    /// </summary>
    public bool BusinessCardMainPanelBtnUIAnimation_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != BusinessCardMainPanelBtnUIAnimation && BusinessCardMainPanelBtnUIAnimation.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != BusinessCardMainPanelBtnUIAnimation)
            {
                BusinessCardMainPanelBtnUIAnimation.enabled = value;
            }
        } 
    }
    /// <summary>
    /// Single-argument form: forwards bForward to Play and nothing else.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BusinessCardMainPanelBtnUIAnimation_Play(bool bForward)
    {
        if(null != BusinessCardMainPanelBtnUIAnimation)
        {
            BusinessCardMainPanelBtnUIAnimation.Play(bForward);
        }
    }
    /// <summary>
    /// Calls PlaySprite rather than Play, with the same bForward direction flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BusinessCardMainPanelBtnUIAnimation_PlaySprite(bool bForward)
    {
        if(null != BusinessCardMainPanelBtnUIAnimation)
        {
            BusinessCardMainPanelBtnUIAnimation.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// Passes bForward, bFinishNotActive and fTempDelay through to Play in the same order; nothing
    /// here inspects them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BusinessCardMainPanelBtnUIAnimation_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if(null != BusinessCardMainPanelBtnUIAnimation)
        {
            BusinessCardMainPanelBtnUIAnimation.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    /// <summary>
    /// Widest overload: bInitFromTo is passed between bFinishNotActive and fTempDelay, so the
    /// argument order must match Play's four-argument form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BusinessCardMainPanelBtnUIAnimation_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if(null != BusinessCardMainPanelBtnUIAnimation)
        {
            BusinessCardMainPanelBtnUIAnimation.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// Local active flag of buyBtn itself; reads false when the field is unassigned.
    /// </summary>
    public bool buyBtn_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != buyBtn && buyBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != buyBtn)
            {
                buyBtn.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Visibility of the object carrying cardEditorCtrl, which also stops components on that object
    /// from running.
    /// </summary>
    public bool cardEditorCtrl_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardEditorCtrl && cardEditorCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardEditorCtrl)
            {
                cardEditorCtrl.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Disables only cardEditorCtrl, leaving its gameObject and any other components on it active.
    /// </summary>
    public bool cardEditorCtrl_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardEditorCtrl && cardEditorCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardEditorCtrl)
            {
                cardEditorCtrl.enabled = value;
            }
        } 
    }

    /// <summary>
    /// Acts on cardEditPanelBg directly, with the same null rule: reads give false and writes are
    /// dropped.
    /// </summary>
    public bool cardEditPanelBg_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardEditPanelBg && cardEditPanelBg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardEditPanelBg)
            {
                cardEditPanelBg.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Local active flag of cardEditPanelGO; the object's children follow its state in the
    /// hierarchy.
    /// </summary>
    public bool cardEditPanelGO_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardEditPanelGO && cardEditPanelGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardEditPanelGO)
            {
                cardEditPanelGO.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Visibility of the object carrying cardInfoDetailCtrl.
    /// </summary>
    public bool cardInfoDetailCtrl_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardInfoDetailCtrl && cardInfoDetailCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardInfoDetailCtrl)
            {
                cardInfoDetailCtrl.gameObject.SetActive(value);
            }
        } 
    }
    /// <summary>
    /// Component-only toggle for cardInfoDetailCtrl; its gameObject flag is untouched.
    /// </summary>
    public bool cardInfoDetailCtrl_enabled{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardInfoDetailCtrl && cardInfoDetailCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardInfoDetailCtrl)
            {
                cardInfoDetailCtrl.enabled = value;
            }
        } 
    }

    /// <summary>
    /// Local active flag of cardPanelBg itself.
    /// </summary>
    public bool cardPanelBg_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardPanelBg && cardPanelBg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardPanelBg)
            {
                cardPanelBg.SetActive(value);
            }
        } 
    }

    /// <summary>
    /// Only an _Active pair is given for cardPanelCtrl, acting on its gameObject; there is no
    /// enabled wrapper here for the component.
    /// </summary>
    public bool cardPanelCtrl_Active{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            return null != cardPanelCtrl && cardPanelCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { 
            if(null != cardPanelCtrl)
            {
                cardPanelCtrl.gameObject.SetActive(value);
            }
        } 
    }

}
