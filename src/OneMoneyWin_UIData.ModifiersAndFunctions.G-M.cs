/*
 * Wraps each of the class's UI references in null-guarded properties and methods, so callers can
 * show, hide, toggle, retype or re-lay-out an element without first checking that it is assigned.
 * Every getter tests the reference and returns a fixed fallback (false, string.Empty or 0) when it
 * is missing. Every setter or forwarding method silently does nothing in that case. The wrappers
 * keep no state of their own and read and write straight through to the referenced objects, so no
 * call order is required. Because of the fallbacks, a missing element reads the same as one that
 * is hidden, disabled, blank or zero.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public partial class OneMoneyWin_UIData
{
    /// <summary>
    /// Reports the GameObject's own activeSelf flag rather than activeInHierarchy, so it can return
    /// true while an inactive parent still keeps the grid off screen. A missing grid reads as
    /// false.
    /// </summary>
    public bool grid_helpBook_Active
    {
        get
        {
            if (null == grid_helpBook)
            {
                return false;
            }
            return grid_helpBook.gameObject.activeSelf;
        }
        // SetActive switches the whole GameObject, including its children and every component on
        // it. With a missing reference the write is dropped, so a following get still returns
        // false instead of the value just assigned.
        set 
        {
            if (null != grid_helpBook)
            {
                grid_helpBook.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Unlike the _Active pair, this reads and writes only the component's enabled flag, leaving
    /// its GameObject and sibling components as they were. Returns false when the grid is missing.
    /// </summary>
    public bool grid_helpBook_enabled
    {
        get
        {
            if (null == grid_helpBook)
            {
                return false;
            }
            return grid_helpBook.enabled;
        }
        set 
        {
            if (null != grid_helpBook)
            {
                grid_helpBook.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the grid's own Reposition only when the reference exists. With no grid the call
    /// is a no-op and raises nothing, so callers get no signal that the layout step was skipped.
    /// </summary>
    public void grid_helpBook_Reposition()
    {
        if (null != grid_helpBook) 
        {
            grid_helpBook.Reposition();
        }
    }

    /// <summary>
    /// Activation wrapper for infoTxt: reads activeSelf, writes through SetActive, and falls back
    /// to false / no-op when the reference is missing.
    /// </summary>
    public bool infoTxt_Active
    {
        get
        {
            if (null == infoTxt)
            {
                return false;
            }
            return infoTxt.gameObject.activeSelf;
        }
        set 
        {
            if (null != infoTxt)
            {
                infoTxt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only infoTxt's enabled flag, so the object stays active in the hierarchy even when
    /// this is set to false.
    /// </summary>
    public bool infoTxt_enabled
    {
        get
        {
            if (null == infoTxt)
            {
                return false;
            }
            return infoTxt.enabled;
        }
        set 
        {
            if (null != infoTxt)
            {
                infoTxt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when infoTxt is missing, so the result can be used
    /// without a null check. Assigning while it is missing is ignored, and the next read still
    /// gives string.Empty.
    /// </summary>
    public string infoTxt_Text
    {
        get
        {
            if (null != infoTxt)
            {
                return infoTxt.text;
            }
            return string.Empty;
        }
        set 
        {
            if (null != infoTxt)
            {
                infoTxt.text = value;
            }
        }
    }

    /// <summary>
    /// Passes MsgId straight through in both directions. Because 0 is also the fallback for a
    /// missing label, a read of 0 does not by itself show that infoTxt exists.
    /// </summary>
    public int infoTxt_MsgId
    {
        get
        {
            if (null != infoTxt)
            {
                return infoTxt.MsgId;
            }
            return 0;
        }
        set 
        {
            if (null != infoTxt)
            {
                infoTxt.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for inputTxt. A missing reference reads as false and writes are ignored.
    /// </summary>
    public bool inputTxt_Active
    {
        get
        {
            if (null == inputTxt)
            {
                return false;
            }
            return inputTxt.gameObject.activeSelf;
        }
        set 
        {
            if (null != inputTxt)
            {
                inputTxt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enables or disables only the inputTxt component. Its GameObject's active state is untouched.
    /// </summary>
    public bool inputTxt_enabled
    {
        get
        {
            if (null == inputTxt)
            {
                return false;
            }
            return inputTxt.enabled;
        }
        set 
        {
            if (null != inputTxt)
            {
                inputTxt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Unlike the other text references here, inputTxt has a Text wrapper but no MsgId wrapper
    /// among these members. A missing field reads as string.Empty, and assignments to it are
    /// dropped.
    /// </summary>
    public string inputTxt_Text
    {
        get
        {
            if (null != inputTxt)
            {
                return inputTxt.text;
            }
            return string.Empty;
        }
        set 
        {
            if (null != inputTxt)
            {
                inputTxt.text = value;
            }
        }
    }

    /// <summary>
    /// itemContentInfo gets only activation and enabled wrappers, with no text access. A missing
    /// reference reads as false.
    /// </summary>
    public bool itemContentInfo_Active
    {
        get
        {
            if (null == itemContentInfo)
            {
                return false;
            }
            return itemContentInfo.gameObject.activeSelf;
        }
        set 
        {
            if (null != itemContentInfo)
            {
                itemContentInfo.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Flips the component's enabled flag only. Setting false keeps the object and its children
    /// active.
    /// </summary>
    public bool itemContentInfo_enabled
    {
        get
        {
            if (null == itemContentInfo)
            {
                return false;
            }
            return itemContentInfo.enabled;
        }
        set 
        {
            if (null != itemContentInfo)
            {
                itemContentInfo.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for itemDetailTip. Hiding it through SetActive also hides all of its
    /// children, and a missing reference leaves this a no-op.
    /// </summary>
    public bool itemDetailTip_Active
    {
        get
        {
            if (null == itemDetailTip)
            {
                return false;
            }
            return itemDetailTip.gameObject.activeSelf;
        }
        set 
        {
            if (null != itemDetailTip)
            {
                itemDetailTip.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level toggle for itemDetailTip, independent of itemDetailTip_Active. Both flags
    /// must be true for an enabled, active component.
    /// </summary>
    public bool itemDetailTip_enabled
    {
        get
        {
            if (null == itemDetailTip)
            {
                return false;
            }
            return itemDetailTip.enabled;
        }
        set 
        {
            if (null != itemDetailTip)
            {
                itemDetailTip.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for itemInfoTxt, with the same false fallback and ignored write when
    /// unassigned.
    /// </summary>
    public bool itemInfoTxt_Active
    {
        get
        {
            if (null == itemInfoTxt)
            {
                return false;
            }
            return itemInfoTxt.gameObject.activeSelf;
        }
        set 
        {
            if (null != itemInfoTxt)
            {
                itemInfoTxt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled-flag wrapper for itemInfoTxt. Returns false rather than throwing when the reference
    /// is missing.
    /// </summary>
    public bool itemInfoTxt_enabled
    {
        get
        {
            if (null == itemInfoTxt)
            {
                return false;
            }
            return itemInfoTxt.enabled;
        }
        set 
        {
            if (null != itemInfoTxt)
            {
                itemInfoTxt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads and writes itemInfoTxt.text. The fallback is string.Empty, never null, when the label
    /// is missing.
    /// </summary>
    public string itemInfoTxt_Text
    {
        get
        {
            if (null != itemInfoTxt)
            {
                return itemInfoTxt.text;
            }
            return string.Empty;
        }
        set 
        {
            if (null != itemInfoTxt)
            {
                itemInfoTxt.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for itemInfoTxt. A missing label reads as 0, which cannot be told apart
    /// from a stored 0.
    /// </summary>
    public int itemInfoTxt_MsgId
    {
        get
        {
            if (null != itemInfoTxt)
            {
                return itemInfoTxt.MsgId;
            }
            return 0;
        }
        set 
        {
            if (null != itemInfoTxt)
            {
                itemInfoTxt.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for itemName. Setting it while the reference is missing changes nothing.
    /// </summary>
    public bool itemName_Active
    {
        get
        {
            if (null == itemName)
            {
                return false;
            }
            return itemName.gameObject.activeSelf;
        }
        set 
        {
            if (null != itemName)
            {
                itemName.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled-flag wrapper for itemName, leaving the GameObject's active state alone.
    /// </summary>
    public bool itemName_enabled
    {
        get
        {
            if (null == itemName)
            {
                return false;
            }
            return itemName.enabled;
        }
        set 
        {
            if (null != itemName)
            {
                itemName.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text access for itemName, falling back to string.Empty when the label is missing.
    /// </summary>
    public string itemName_Text
    {
        get
        {
            if (null != itemName)
            {
                return itemName.text;
            }
            return string.Empty;
        }
        set 
        {
            if (null != itemName)
            {
                itemName.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for itemName, falling back to 0. The Text and MsgId setters are separate,
    /// and neither one calls the other here.
    /// </summary>
    public int itemName_MsgId
    {
        get
        {
            if (null != itemName)
            {
                return itemName.MsgId;
            }
            return 0;
        }
        set 
        {
            if (null != itemName)
            {
                itemName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for itemRankName. It reports activeSelf, so a true result does not
    /// guarantee the label is visible under its parents.
    /// </summary>
    public bool itemRankName_Active
    {
        get
        {
            if (null == itemRankName)
            {
                return false;
            }
            return itemRankName.gameObject.activeSelf;
        }
        set 
        {
            if (null != itemRankName)
            {
                itemRankName.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component enabled toggle for itemRankName, with a false fallback.
    /// </summary>
    public bool itemRankName_enabled
    {
        get
        {
            if (null == itemRankName)
            {
                return false;
            }
            return itemRankName.enabled;
        }
        set 
        {
            if (null != itemRankName)
            {
                itemRankName.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text access for itemRankName. A missing label yields string.Empty, and writes are skipped.
    /// </summary>
    public string itemRankName_Text
    {
        get
        {
            if (null != itemRankName)
            {
                return itemRankName.text;
            }
            return string.Empty;
        }
        set 
        {
            if (null != itemRankName)
            {
                itemRankName.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for itemRankName, with 0 as the fallback value.
    /// </summary>
    public int itemRankName_MsgId
    {
        get
        {
            if (null != itemRankName)
            {
                return itemRankName.MsgId;
            }
            return 0;
        }
        set 
        {
            if (null != itemRankName)
            {
                itemRankName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for itemTxt, with the usual false fallback and no-op setter.
    /// </summary>
    public bool itemTxt_Active
    {
        get
        {
            if (null == itemTxt)
            {
                return false;
            }
            return itemTxt.gameObject.activeSelf;
        }
        set 
        {
            if (null != itemTxt)
            {
                itemTxt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled-flag wrapper for itemTxt.
    /// </summary>
    public bool itemTxt_enabled
    {
        get
        {
            if (null == itemTxt)
            {
                return false;
            }
            return itemTxt.enabled;
        }
        set 
        {
            if (null != itemTxt)
            {
                itemTxt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text access for itemTxt. Reads return string.Empty and writes are dropped while the
    /// reference is unset.
    /// </summary>
    public string itemTxt_Text
    {
        get
        {
            if (null != itemTxt)
            {
                return itemTxt.text;
            }
            return string.Empty;
        }
        set 
        {
            if (null != itemTxt)
            {
                itemTxt.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for itemTxt. Writing while the label is missing does nothing, so a read
    /// afterwards returns 0.
    /// </summary>
    public int itemTxt_MsgId
    {
        get
        {
            if (null != itemTxt)
            {
                return itemTxt.MsgId;
            }
            return 0;
        }
        set 
        {
            if (null != itemTxt)
            {
                itemTxt.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for leftTimeTxt, reading activeSelf and writing through SetActive.
    /// </summary>
    public bool leftTimeTxt_Active
    {
        get
        {
            if (null == leftTimeTxt)
            {
                return false;
            }
            return leftTimeTxt.gameObject.activeSelf;
        }
        set 
        {
            if (null != leftTimeTxt)
            {
                leftTimeTxt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled-flag wrapper for leftTimeTxt. Disabling the component keeps its GameObject active.
    /// </summary>
    public bool leftTimeTxt_enabled
    {
        get
        {
            if (null == leftTimeTxt)
            {
                return false;
            }
            return leftTimeTxt.enabled;
        }
        set 
        {
            if (null != leftTimeTxt)
            {
                leftTimeTxt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text access for leftTimeTxt, falling back to string.Empty when it is missing.
    /// </summary>
    public string leftTimeTxt_Text
    {
        get
        {
            if (null != leftTimeTxt)
            {
                return leftTimeTxt.text;
            }
            return string.Empty;
        }
        set 
        {
            if (null != leftTimeTxt)
            {
                leftTimeTxt.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for leftTimeTxt, falling back to 0.
    /// </summary>
    public int leftTimeTxt_MsgId
    {
        get
        {
            if (null != leftTimeTxt)
            {
                return leftTimeTxt.MsgId;
            }
            return 0;
        }
        set 
        {
            if (null != leftTimeTxt)
            {
                leftTimeTxt.MsgId = value;
            }
        }
    }

    /// <summary>
    /// LoadingObject is used directly as a GameObject, so activeSelf and SetActive are called on it
    /// without a .gameObject hop. Because it has no enabled flag, only this activation wrapper
    /// applies. Unity's overloaded == also treats a destroyed GameObject as null, so the false
    /// fallback covers that case too.
    /// </summary>
    public bool LoadingObject_Active
    {
        get
        {
            if (null == LoadingObject)
            {
                return false;
            }
            return LoadingObject.activeSelf;
        }
        set 
        {
            if (null != LoadingObject)
            {
                LoadingObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activation wrapper for mainDragPanel. Deactivating it also deactivates everything beneath it
    /// in the hierarchy.
    /// </summary>
    public bool mainDragPanel_Active
    {
        get
        {
            if (null == mainDragPanel)
            {
                return false;
            }
            return mainDragPanel.gameObject.activeSelf;
        }
        set 
        {
            if (null != mainDragPanel)
            {
                mainDragPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only mainDragPanel's component enabled flag, unlike mainDragPanel_Active, which
    /// switches the whole object.
    /// </summary>
    public bool mainDragPanel_enabled
    {
        get
        {
            if (null == mainDragPanel)
            {
                return false;
            }
            return mainDragPanel.enabled;
        }
        set 
        {
            if (null != mainDragPanel)
            {
                mainDragPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for mainGrid, reading activeSelf with a false fallback.
    /// </summary>
    public bool mainGrid_Active
    {
        get
        {
            if (null == mainGrid)
            {
                return false;
            }
            return mainGrid.gameObject.activeSelf;
        }
        set 
        {
            if (null != mainGrid)
            {
                mainGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled-flag wrapper for mainGrid. The grid object stays active when this is set to false.
    /// </summary>
    public bool mainGrid_enabled
    {
        get
        {
            if (null == mainGrid)
            {
                return false;
            }
            return mainGrid.enabled;
        }
        set 
        {
            if (null != mainGrid)
            {
                mainGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Calls mainGrid.Reposition only when mainGrid is assigned. Otherwise the call returns without
    /// doing anything or reporting the skip.
    /// </summary>
    public void mainGrid_Reposition()
    {
        if (null != mainGrid) 
        {
            mainGrid.Reposition();
        }
    }

    /// <summary>
    /// Like LoadingObject, mainPanel is handled as a GameObject itself, so the wrapper calls
    /// activeSelf and SetActive directly and has no enabled counterpart.
    /// </summary>
    public bool mainPanel_Active
    {
        get
        {
            if (null == mainPanel)
            {
                return false;
            }
            return mainPanel.activeSelf;
        }
        set 
        {
            if (null != mainPanel)
            {
                mainPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Activation wrapper for MonoAddFriendEvent. Deactivating its GameObject stops every component
    /// on it, not just this one.
    /// </summary>
    public bool MonoAddFriendEvent_Active
    {
        get
        {
            if (null == MonoAddFriendEvent)
            {
                return false;
            }
            return MonoAddFriendEvent.gameObject.activeSelf;
        }
        set 
        {
            if (null != MonoAddFriendEvent)
            {
                MonoAddFriendEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enables or disables only the MonoAddFriendEvent component, leaving the rest of its
    /// GameObject running.
    /// </summary>
    public bool MonoAddFriendEvent_enabled
    {
        get
        {
            if (null == MonoAddFriendEvent)
            {
                return false;
            }
            return MonoAddFriendEvent.enabled;
        }
        set 
        {
            if (null != MonoAddFriendEvent)
            {
                MonoAddFriendEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for MonoBuyBtnEvent, with a false fallback when it is missing.
    /// </summary>
    public bool MonoBuyBtnEvent_Active
    {
        get
        {
            if (null == MonoBuyBtnEvent)
            {
                return false;
            }
            return MonoBuyBtnEvent.gameObject.activeSelf;
        }
        set 
        {
            if (null != MonoBuyBtnEvent)
            {
                MonoBuyBtnEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-only enabled toggle for MonoBuyBtnEvent.
    /// </summary>
    public bool MonoBuyBtnEvent_enabled
    {
        get
        {
            if (null == MonoBuyBtnEvent)
            {
                return false;
            }
            return MonoBuyBtnEvent.enabled;
        }
        set 
        {
            if (null != MonoBuyBtnEvent)
            {
                MonoBuyBtnEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for MonoClickAwardEvent. A missing reference reads as false and ignores
    /// writes.
    /// </summary>
    public bool MonoClickAwardEvent_Active
    {
        get
        {
            if (null == MonoClickAwardEvent)
            {
                return false;
            }
            return MonoClickAwardEvent.gameObject.activeSelf;
        }
        set 
        {
            if (null != MonoClickAwardEvent)
            {
                MonoClickAwardEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-only enabled toggle for MonoClickAwardEvent, separate from its GameObject's active
    /// state.
    /// </summary>
    public bool MonoClickAwardEvent_enabled
    {
        get
        {
            if (null == MonoClickAwardEvent)
            {
                return false;
            }
            return MonoClickAwardEvent.enabled;
        }
        set 
        {
            if (null != MonoClickAwardEvent)
            {
                MonoClickAwardEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for MonoclickTIpEvent, with the name used as it stands.
    /// </summary>
    public bool MonoclickTIpEvent_Active
    {
        get
        {
            if (null == MonoclickTIpEvent)
            {
                return false;
            }
            return MonoclickTIpEvent.gameObject.activeSelf;
        }
        set 
        {
            if (null != MonoclickTIpEvent)
            {
                MonoclickTIpEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-only enabled toggle for MonoclickTIpEvent. It returns false when the reference is
    /// missing.
    /// </summary>
    public bool MonoclickTIpEvent_enabled
    {
        get
        {
            if (null == MonoclickTIpEvent)
            {
                return false;
            }
            return MonoclickTIpEvent.enabled;
        }
        set 
        {
            if (null != MonoclickTIpEvent)
            {
                MonoclickTIpEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Activation wrapper for MonoHideAwardEvent, reading activeSelf and writing through SetActive,
    /// with the same false fallback and dropped write when unassigned.
    /// </summary>
    public bool MonoHideAwardEvent_Active
    {
        get
        {
            if (null == MonoHideAwardEvent)
            {
                return false;
            }
            return MonoHideAwardEvent.gameObject.activeSelf;
        }
        set 
        {
            if (null != MonoHideAwardEvent)
            {
                MonoHideAwardEvent.gameObject.SetActive(value);
            }
        }
    }
}
