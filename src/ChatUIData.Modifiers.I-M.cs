/*
 * Wraps chat UI references declared elsewhere in the partial class in bool, string, float and int
 * properties that tolerate a null reference, so callers can set visibility, the enabled flag,
 * text, sprite name, fill amount and a message id without their own null checks. Each _Active
 * property reads activeSelf and calls SetActive, either on the reference itself or on its
 * gameObject, and each _enabled property reads and writes the reference's enabled flag. When a
 * reference is null, every getter returns a default (false, string.Empty, 0f or 0) and every
 * setter drops the value, so a read after a write can disagree with what was written. None of the
 * properties keeps state of its own; all state lives on the referenced objects.
 */
using UnityEngine;

public partial class ChatUIData
{
// InputEnableObj_Active is type of bool (top 1)

    public bool InputEnableObj_Active
    {
        get
        {
            // activeSelf is the object's own flag, so this can be true while an inactive ancestor
            // keeps the object hidden. A false result means either the flag is off or the
            // reference is missing, and callers cannot tell which.
            return InputEnableObj != null && InputEnableObj.activeSelf;
        }
        set
        {
            // With no reference the write is silently lost, so setting true and then reading gives
            // false.
            if (InputEnableObj != null)
            {
                InputEnableObj.SetActive(value);
            }
        }
    }
// InputTextPanel_Active is type of bool (top 1)

    public bool InputTextPanel_Active
    {
        get
        {
            // The flag is read through .gameObject, so this reports the active state of the object
            // that carries the reference, not its enabled flag, which InputTextPanel_enabled
            // reads.
            return InputTextPanel != null && InputTextPanel.gameObject.activeSelf;
        }
        set
        {
            if (InputTextPanel != null)
            {
                InputTextPanel.gameObject.SetActive(value);
            }
        }
    }

// InputTextPanel_enabled is type of bool (top 2)

    public bool InputTextPanel_enabled
    {
        get
        {
            // The enabled flag and the object's active flag are independent: this can be true
            // while InputTextPanel_Active is false, and the reference is then still inactive along
            // with its object.
            return InputTextPanel != null && InputTextPanel.enabled;
        }
        set
        {
            if (InputTextPanel != null)
            {
                // Only this reference's enabled flag changes; its object's active flag and any
                // sibling components are not touched.
                InputTextPanel.enabled = value;
            }
        }
    }
// InputTextPanelNew_Active is type of bool (top 1)

    public bool InputTextPanelNew_Active
    {
        get
        {
            // Same shape as InputTextPanel_Active, but on the separate InputTextPanelNew
            // reference; toggling one panel's properties leaves the other as it was.
            return InputTextPanelNew != null && InputTextPanelNew.gameObject.activeSelf;
        }
        set
        {
            if (InputTextPanelNew != null)
            {
                InputTextPanelNew.gameObject.SetActive(value);
            }
        }
    }

// InputTextPanelNew_enabled is type of bool (top 2)

    public bool InputTextPanelNew_enabled
    {
        get
        {
            return InputTextPanelNew != null && InputTextPanelNew.enabled;
        }
        set
        {
            if (InputTextPanelNew != null)
            {
                // Writing false here leaves the object active, so InputTextPanelNew_Active can
                // still read true afterwards.
                InputTextPanelNew.enabled = value;
            }
        }
    }
// MainBottomChatDeliverBtn_Active is type of bool (top 1)

    public bool MainBottomChatDeliverBtn_Active
    {
        get
        {
            // The reference itself exposes activeSelf and SetActive, so no .gameObject hop is
            // needed, unlike the tab-control properties below.
            return MainBottomChatDeliverBtn != null && MainBottomChatDeliverBtn.activeSelf;
        }
        set
        {
            if (MainBottomChatDeliverBtn != null)
            {
                MainBottomChatDeliverBtn.SetActive(value);
            }
        }
    }
// MainBottomChatDeliverTabCtrl_Active is type of bool (top 1)

    public bool MainBottomChatDeliverTabCtrl_Active
    {
        get
        {
            // Reads through .gameObject, so the answer describes the whole object holding the tab
            // control, including anything else attached to it.
            return MainBottomChatDeliverTabCtrl != null && MainBottomChatDeliverTabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (MainBottomChatDeliverTabCtrl != null)
            {
                MainBottomChatDeliverTabCtrl.gameObject.SetActive(value);
            }
        }
    }

// MainBottomChatDeliverTabCtrl_enabled is type of bool (top 2)

    public bool MainBottomChatDeliverTabCtrl_enabled
    {
        get
        {
            // Returns false both when the control is disabled and when no reference is assigned.
            return MainBottomChatDeliverTabCtrl != null && MainBottomChatDeliverTabCtrl.enabled;
        }
        set
        {
            if (MainBottomChatDeliverTabCtrl != null)
            {
                MainBottomChatDeliverTabCtrl.enabled = value;
            }
        }
    }
// MainBottomChatExpressionBtn_Active is type of bool (top 1)

    public bool MainBottomChatExpressionBtn_Active
    {
        get
        {
            return MainBottomChatExpressionBtn != null && MainBottomChatExpressionBtn.activeSelf;
        }
        set
        {
            if (MainBottomChatExpressionBtn != null)
            {
                // Only this object's own flag is set; its children keep their own flags, though
                // they are hidden while it is inactive.
                MainBottomChatExpressionBtn.SetActive(value);
            }
        }
    }
// MainBottomChatExpressionTabCtrl_Active is type of bool (top 1)

    public bool MainBottomChatExpressionTabCtrl_Active
    {
        get
        {
            return MainBottomChatExpressionTabCtrl != null && MainBottomChatExpressionTabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (MainBottomChatExpressionTabCtrl != null)
            {
                // Deactivating the object hides the tab control whatever
                // MainBottomChatExpressionTabCtrl_enabled says; both must be true for it to be
                // both active and enabled.
                MainBottomChatExpressionTabCtrl.gameObject.SetActive(value);
            }
        }
    }

// MainBottomChatExpressionTabCtrl_enabled is type of bool (top 2)

    public bool MainBottomChatExpressionTabCtrl_enabled
    {
        get
        {
            return MainBottomChatExpressionTabCtrl != null && MainBottomChatExpressionTabCtrl.enabled;
        }
        set
        {
            if (MainBottomChatExpressionTabCtrl != null)
            {
                MainBottomChatExpressionTabCtrl.enabled = value;
            }
        }
    }
// MainBottomChatPanel_Active is type of bool (top 1)

    public bool MainBottomChatPanel_Active
    {
        get
        {
            // An active panel can still be hidden if an ancestor is inactive, because activeSelf
            // does not look up the hierarchy.
            return MainBottomChatPanel != null && MainBottomChatPanel.activeSelf;
        }
        set
        {
            if (MainBottomChatPanel != null)
            {
                MainBottomChatPanel.SetActive(value);
            }
        }
    }
// MainBottomInputLabelObj_Active is type of bool (top 1)

    public bool MainBottomInputLabelObj_Active
    {
        get
        {
            return MainBottomInputLabelObj != null && MainBottomInputLabelObj.activeSelf;
        }
        set
        {
            if (MainBottomInputLabelObj != null)
            {
                // A null reference makes this a no-op, with no exception or log, so a missing
                // reference shows up only as UI that never changes.
                MainBottomInputLabelObj.SetActive(value);
            }
        }
    }
// MainBottomTextInput_Active is type of bool (top 1)

    public bool MainBottomTextInput_Active
    {
        get
        {
            // Read through .gameObject; the text and enabled wrappers that follow act on the
            // reference itself.
            return MainBottomTextInput != null && MainBottomTextInput.gameObject.activeSelf;
        }
        set
        {
            if (MainBottomTextInput != null)
            {
                MainBottomTextInput.gameObject.SetActive(value);
            }
        }
    }

// MainBottomTextInput_enabled is type of bool (top 2)

    public bool MainBottomTextInput_enabled
    {
        get
        {
            return MainBottomTextInput != null && MainBottomTextInput.enabled;
        }
        set
        {
            if (MainBottomTextInput != null)
            {
                // Sets the reference's enabled flag only; the object stays active and
                // MainBottomTextInput_Text can still be read and written.
                MainBottomTextInput.enabled = value;
            }
        }
    }

// MainBottomTextInput_Text is type of string (top 3)

    public string MainBottomTextInput_Text
    {
        get
        {
            // A missing reference reads as string.Empty, so an empty result does not prove the
            // field is blank; otherwise whatever text returns is passed through unchanged.
            return MainBottomTextInput != null ? MainBottomTextInput.text : string.Empty;
        }
        set
        {
            if (MainBottomTextInput != null)
            {
                // The value is assigned as given, null and empty strings included; nothing is
                // trimmed or checked here.
                MainBottomTextInput.text = value;
            }
        }
    }
// MainBottomTextInputBtn_Active is type of bool (top 1)

    public bool MainBottomTextInputBtn_Active
    {
        get
        {
            return MainBottomTextInputBtn != null && MainBottomTextInputBtn.activeSelf;
        }
        set
        {
            if (MainBottomTextInputBtn != null)
            {
                MainBottomTextInputBtn.SetActive(value);
            }
        }
    }
// MainBottomTextInputTabCtrl_Active is type of bool (top 1)

    public bool MainBottomTextInputTabCtrl_Active
    {
        get
        {
            // Like the other tab controls, the active flag belongs to the object holding the
            // control, reached through .gameObject.
            return MainBottomTextInputTabCtrl != null && MainBottomTextInputTabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (MainBottomTextInputTabCtrl != null)
            {
                MainBottomTextInputTabCtrl.gameObject.SetActive(value);
            }
        }
    }

// MainBottomTextInputTabCtrl_enabled is type of bool (top 2)

    public bool MainBottomTextInputTabCtrl_enabled
    {
        get
        {
            return MainBottomTextInputTabCtrl != null && MainBottomTextInputTabCtrl.enabled;
        }
        set
        {
            if (MainBottomTextInputTabCtrl != null)
            {
                // With no reference the value is dropped, and a later read gives false whatever
                // was written.
                MainBottomTextInputTabCtrl.enabled = value;
            }
        }
    }
// MainButton_Active is type of bool (top 1)

    public bool MainButton_Active
    {
        get
        {
            // activeSelf, not activeInHierarchy, so true here does not guarantee that the button
            // is shown.
            return MainButton != null && MainButton.activeSelf;
        }
        set
        {
            if (MainButton != null)
            {
                MainButton.SetActive(value);
            }
        }
    }
// MainChatHorn_Active is type of bool (top 1)

    public bool MainChatHorn_Active
    {
        get
        {
            return MainChatHorn != null && MainChatHorn.activeSelf;
        }
        set
        {
            if (MainChatHorn != null)
            {
                // Activating this object does not activate any inactive parent, so it can stay
                // hidden after setting true.
                MainChatHorn.SetActive(value);
            }
        }
    }
// MainChatInfoParent_Active is type of bool (top 1)

    public bool MainChatInfoParent_Active
    {
        get
        {
            return MainChatInfoParent != null && MainChatInfoParent.activeSelf;
        }
        set
        {
            if (MainChatInfoParent != null)
            {
                // Deactivating a parent object hides its children, but their own activeSelf flags
                // stay as they were and come back into effect on reactivation.
                MainChatInfoParent.SetActive(value);
            }
        }
    }
// MainChatPanelObject_Active is type of bool (top 1)

    public bool MainChatPanelObject_Active
    {
        get
        {
            // Returns false for a missing reference, the same answer as for an inactive object.
            return MainChatPanelObject != null && MainChatPanelObject.activeSelf;
        }
        set
        {
            if (MainChatPanelObject != null)
            {
                MainChatPanelObject.SetActive(value);
            }
        }
    }
// MainChatSpeakCooldown_Active is type of bool (top 1)

    public bool MainChatSpeakCooldown_Active
    {
        get
        {
            // The three cooldown references below share this layout: active flag, enabled flag,
            // sprite name and fill amount, each guarded for null on its own.
            return MainChatSpeakCooldown != null && MainChatSpeakCooldown.gameObject.activeSelf;
        }
        set
        {
            if (MainChatSpeakCooldown != null)
            {
                MainChatSpeakCooldown.gameObject.SetActive(value);
            }
        }
    }

// MainChatSpeakCooldown_enabled is type of bool (top 2)

    public bool MainChatSpeakCooldown_enabled
    {
        get
        {
            // Independent of MainChatSpeakCooldown_Active; disabling the reference leaves its
            // object active.
            return MainChatSpeakCooldown != null && MainChatSpeakCooldown.enabled;
        }
        set
        {
            if (MainChatSpeakCooldown != null)
            {
                MainChatSpeakCooldown.enabled = value;
            }
        }
    }

// MainChatSpeakCooldown_spriteName is type of string (top 3)

    public string MainChatSpeakCooldown_spriteName
    {
        get
        {
            // Returns string.Empty for a missing reference; the sprite name is otherwise passed
            // through as the reference holds it.
            return MainChatSpeakCooldown != null ? MainChatSpeakCooldown.spriteName : string.Empty;
        }
        set
        {
            if (MainChatSpeakCooldown != null)
            {
                // The name is stored as given; nothing here checks that a sprite with this name
                // exists.
                MainChatSpeakCooldown.spriteName = value;
            }
        }
    }

// MainChatSpeakCooldown_fillAmount is type of float (top 3)

    public float MainChatSpeakCooldown_fillAmount
    {
        get
        {
            // 0f stands for a missing reference as well as a real zero fill: setting 0.5f with no
            // reference and reading back gives 0f.
            return MainChatSpeakCooldown != null ? MainChatSpeakCooldown.fillAmount : 0f;
        }
        set
        {
            if (MainChatSpeakCooldown != null)
            {
                // No clamping or rounding happens here; the float goes straight to the reference's
                // fillAmount.
                MainChatSpeakCooldown.fillAmount = value;
            }
        }
    }
// MainChatSpeakToTextCooldown_Active is type of bool (top 1)

    public bool MainChatSpeakToTextCooldown_Active
    {
        get
        {
            // Same pattern as the speak cooldown, but on its own reference; changing one cooldown
            // never changes the other.
            return MainChatSpeakToTextCooldown != null && MainChatSpeakToTextCooldown.gameObject.activeSelf;
        }
        set
        {
            if (MainChatSpeakToTextCooldown != null)
            {
                MainChatSpeakToTextCooldown.gameObject.SetActive(value);
            }
        }
    }

// MainChatSpeakToTextCooldown_enabled is type of bool (top 2)

    public bool MainChatSpeakToTextCooldown_enabled
    {
        get
        {
            return MainChatSpeakToTextCooldown != null && MainChatSpeakToTextCooldown.enabled;
        }
        set
        {
            if (MainChatSpeakToTextCooldown != null)
            {
                // If the reference is null the value is dropped and the getter then reports false.
                MainChatSpeakToTextCooldown.enabled = value;
            }
        }
    }

// MainChatSpeakToTextCooldown_spriteName is type of string (top 3)

    public string MainChatSpeakToTextCooldown_spriteName
    {
        get
        {
            // A null reference and an empty sprite name both read as string.Empty.
            return MainChatSpeakToTextCooldown != null ? MainChatSpeakToTextCooldown.spriteName : string.Empty;
        }
        set
        {
            if (MainChatSpeakToTextCooldown != null)
            {
                MainChatSpeakToTextCooldown.spriteName = value;
            }
        }
    }

// MainChatSpeakToTextCooldown_fillAmount is type of float (top 3)

    public float MainChatSpeakToTextCooldown_fillAmount
    {
        get
        {
            return MainChatSpeakToTextCooldown != null ? MainChatSpeakToTextCooldown.fillAmount : 0f;
        }
        set
        {
            if (MainChatSpeakToTextCooldown != null)
            {
                // Whatever range or meaning fillAmount has is up to the reference; this setter
                // only forwards the value.
                MainChatSpeakToTextCooldown.fillAmount = value;
            }
        }
    }
// MainChatTextCooldown_Active is type of bool (top 1)

    public bool MainChatTextCooldown_Active
    {
        get
        {
            // Reads the active flag of the object holding the text cooldown, through .gameObject.
            return MainChatTextCooldown != null && MainChatTextCooldown.gameObject.activeSelf;
        }
        set
        {
            if (MainChatTextCooldown != null)
            {
                MainChatTextCooldown.gameObject.SetActive(value);
            }
        }
    }

// MainChatTextCooldown_enabled is type of bool (top 2)

    public bool MainChatTextCooldown_enabled
    {
        get
        {
            return MainChatTextCooldown != null && MainChatTextCooldown.enabled;
        }
        set
        {
            if (MainChatTextCooldown != null)
            {
                // Only the enabled flag is written; the sprite name and fill amount keep their
                // values.
                MainChatTextCooldown.enabled = value;
            }
        }
    }

// MainChatTextCooldown_spriteName is type of string (top 3)

    public string MainChatTextCooldown_spriteName
    {
        get
        {
            // Gives string.Empty when no reference is assigned, so callers need no null check of
            // their own.
            return MainChatTextCooldown != null ? MainChatTextCooldown.spriteName : string.Empty;
        }
        set
        {
            if (MainChatTextCooldown != null)
            {
                MainChatTextCooldown.spriteName = value;
            }
        }
    }

// MainChatTextCooldown_fillAmount is type of float (top 3)

    public float MainChatTextCooldown_fillAmount
    {
        get
        {
            // Example: with the reference present and fillAmount at 0.25f, this returns 0.25f;
            // with it null, 0f.
            return MainChatTextCooldown != null ? MainChatTextCooldown.fillAmount : 0f;
        }
        set
        {
            if (MainChatTextCooldown != null)
            {
                MainChatTextCooldown.fillAmount = value;
            }
        }
    }
// MainChatToPlayerName_Active is type of bool (top 1)

    public bool MainChatToPlayerName_Active
    {
        get
        {
            // The object's active flag is separate from MainChatToPlayerName_enabled, and both
            // need to be true for the reference to be active and enabled.
            return MainChatToPlayerName != null && MainChatToPlayerName.gameObject.activeSelf;
        }
        set
        {
            if (MainChatToPlayerName != null)
            {
                MainChatToPlayerName.gameObject.SetActive(value);
            }
        }
    }

// MainChatToPlayerName_enabled is type of bool (top 2)

    public bool MainChatToPlayerName_enabled
    {
        get
        {
            return MainChatToPlayerName != null && MainChatToPlayerName.enabled;
        }
        set
        {
            if (MainChatToPlayerName != null)
            {
                // Disabling the reference leaves its text and MsgId as they are; they are just
                // stored values on the reference.
                MainChatToPlayerName.enabled = value;
            }
        }
    }

// MainChatToPlayerName_Text is type of string (top 3)

    public string MainChatToPlayerName_Text
    {
        get
        {
            // A missing reference reads as string.Empty, the same as an empty name.
            return MainChatToPlayerName != null ? MainChatToPlayerName.text : string.Empty;
        }
        set
        {
            if (MainChatToPlayerName != null)
            {
                // The string is passed through unchanged, null included.
                MainChatToPlayerName.text = value;
            }
        }
    }

// MainChatToPlayerName_MsgId is type of int (top 3)

    public int MainChatToPlayerName_MsgId
    {
        get
        {
            // 0 stands for a missing reference as well as a stored id of 0, so a 0 result cannot
            // be used to detect a missing reference.
            return MainChatToPlayerName != null ? MainChatToPlayerName.MsgId : 0;
        }
        set
        {
            if (MainChatToPlayerName != null)
            {
                // Setting an id with no reference assigned is silently lost, and a later read
                // returns 0.
                MainChatToPlayerName.MsgId = value;
            }
        }
    }
// MainDraggablePanel_Active is type of bool (top 1)

    public bool MainDraggablePanel_Active
    {
        get
        {
            // Read through .gameObject, so this is the active flag of the object holding the
            // draggable panel.
            return MainDraggablePanel != null && MainDraggablePanel.gameObject.activeSelf;
        }
        set
        {
            if (MainDraggablePanel != null)
            {
                MainDraggablePanel.gameObject.SetActive(value);
            }
        }
    }

// MainDraggablePanel_enabled is type of bool (top 2)

    public bool MainDraggablePanel_enabled
    {
        get
        {
            return MainDraggablePanel != null && MainDraggablePanel.enabled;
        }
        set
        {
            if (MainDraggablePanel != null)
            {
                // Only the enabled flag is written; the object stays active.
                MainDraggablePanel.enabled = value;
            }
        }
    }

// MainDragPanel_Active is type of bool (top 1)

    public bool MainDragPanel_Active
    {
        get
        {
            // A separate reference from MainDraggablePanel; the two are toggled independently.
            return MainDragPanel != null && MainDragPanel.gameObject.activeSelf;
        }
        set
        {
            if (MainDragPanel != null)
            {
                MainDragPanel.gameObject.SetActive(value);
            }
        }
    }

// MainDragPanel_enabled is type of bool (top 2)

    public bool MainDragPanel_enabled
    {
        get
        {
            return MainDragPanel != null && MainDragPanel.enabled;
        }
        set
        {
            if (MainDragPanel != null)
            {
                // With no reference the write is discarded and the getter then reports false.
                MainDragPanel.enabled = value;
            }
        }
    }
// MainEmotionPosition_Active is type of bool (top 1)

    public bool MainEmotionPosition_Active
    {
        get
        {
            // activeSelf only, so an inactive parent can still hide this object when it reads
            // true.
            return MainEmotionPosition != null && MainEmotionPosition.activeSelf;
        }
        set
        {
            if (MainEmotionPosition != null)
            {
                MainEmotionPosition.SetActive(value);
            }
        }
    }
// MainHugeDummyBG_Active is type of bool (top 1)

    public bool MainHugeDummyBG_Active
    {
        get
        {
            return MainHugeDummyBG != null && MainHugeDummyBG.activeSelf;
        }
        set
        {
            if (MainHugeDummyBG != null)
            {
                // A null reference makes this a no-op.
                MainHugeDummyBG.SetActive(value);
            }
        }
    }
// MainPanelObject_Active is type of bool (top 1)

    public bool MainPanelObject_Active
    {
        get
        {
            // Returns false when no reference is assigned, the same as for an inactive object.
            return MainPanelObject != null && MainPanelObject.activeSelf;
        }
        set
        {
            if (MainPanelObject != null)
            {
                // Sets this object's own flag; its children keep theirs and are hidden while it is
                // inactive.
                MainPanelObject.SetActive(value);
            }
        }
    }
}
