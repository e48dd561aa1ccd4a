/*
 * Wraps one fashion entry, pairing its template record (templateData) with a UI widget (item). It
 * answers queries about the record and pushes visibility flags onto the widget. Query methods
 * return -1, an empty string or false when templateData is null, so they can be called on a
 * cleared entry. The expiry text and the expiry check both convert time through FashionCenterMgr
 * and compare the result with GlobalValue.ServerSysDateTime. Whether an entry is a default comes
 * from FashionCenterMgr's fashionDefaultList. Visibility setters are write-only and do nothing
 * until item is assigned, and several mask the requested value with the lock state or default
 * status.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using DicIntList = System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>>;
public class FashionItemData
{
    /// <summary>
    /// This is the widget the visibility setters write to; while it is null every setter is
    /// ignored.
    /// </summary>
    public FashionResourceItem item;
    /// <summary>
    /// Expiry value, multiplied by 1000 before conversion; zero or negative means the entry never
    /// expires.
    /// </summary>
    public long time;
    public bool isNew;
    public FashionCenter templateData;
    private bool m_IsLock = false;

    /// <summary>
    /// Drops both references but leaves time, isNew and the lock flag unchanged.
    /// </summary>
    public void clear()
    {
        item = null;
        templateData = null;
    }

    /// <summary>
    /// True only when the template's NewFlag is 1 and FashionCenterMgr also reports this template
    /// ID as new for the given isFirst.
    /// </summary>
    public bool NewStata(bool isFirst)
    {
        if (templateData == null)
        {
            return false;
        }
        return (templateData.NewFlag == 1) && FashionCenterMgr.GetInstance().ItemIsNewFlag(templateData.ID, isFirst);
    }

    /// <summary>
    /// Picks one localized message. A nonpositive time gives the permanent text, and a time already
    /// past gives the timeout text. Otherwise it shows whole days left, so 2 days 5 hours yields
    /// the days message with 2, while 0 days 5 hours falls back to the hours message with 5.
    /// </summary>
    public string getTimeDes()
    {
        DateTime t;
        TimeSpan timeSpan;
        string res;
        if (time > 0)
        {
            t = FashionCenterMgr.GetInstance().javaTimeToSharptime(time * 1000);
            timeSpan = (t - GlobalValue.ServerSysDateTime);
            res = string.Empty;

            if (timeSpan.Ticks < 0)
            {    //时间已过          
                res = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ITEM_TIMEOUT);
            }
            else
            {

                string _days = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FASHIONCENTER_TIMEHAVE);
                res = StringFormat.Format(_days, timeSpan.Days);

                if (timeSpan.Days == 0)
                {
                    _days = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FASHIONCENTER_TIMEHAVEHOUR);
                    res = StringFormat.Format(_days, timeSpan.Hours);
                }

            }
        }
        else
        {
            //永久
            res = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FOREVER_TEST);
        }

        // A default entry overrides every case above with the FASHIONCENTER_FOROVER text, even
        // when its time has passed.
        if (getDefault())
        {
            res = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FASHIONCENTER_FOROVER);
        }

        return res;
    }

    /// <summary>
    /// Uses the same conversion as getTimeDes and is true only when the expiry is strictly earlier
    /// than server time.
    /// </summary>
    public bool isOutValidTime()
    {
        DateTime t;
        TimeSpan timeSpan;
        if (time > 0)
        {
            t = FashionCenterMgr.GetInstance().javaTimeToSharptime(time * 1000);
            timeSpan = (t - GlobalValue.ServerSysDateTime);
            return (timeSpan.Ticks < 0);
        }
        return false;
    }

    public int getID()
    {
        if (templateData == null)
        {
            return -1;
        }

        return templateData.ID;
    }

    /// <summary>
    /// True when the template ID is in FashionCenterMgr.fashionDefaultList; a null template counts
    /// as not default.
    /// </summary>
    public bool getDefault()
    {
        if (templateData == null)
        {
            return false;
        }

        return FashionCenterMgr.GetInstance().fashionDefaultList.Contains(templateData.ID);
    }

    public bool IsLock
    {
        get
        {
            return m_IsLock;
        }
        set
        {
            m_IsLock = value;
        }
    }

    public int getStyle()
    {
        if (templateData == null)
        {
            return -1;
        }
        return templateData.Style;
    }

    public string getIconName()
    {
        if (templateData == null)
        {
            return string.Empty;
        }

        return templateData.IconName;
    }

    public string getName()
    {
        if (templateData == null)
        {
            return string.Empty;
        }
        return templateData.Name;
    }

    public string getContent()
    {
        if (templateData == null)
        {
            return string.Empty;
        }
        return templateData.Content;
    }

    public string getResource()
    {
        if (templateData == null)
        {
            return string.Empty;
        }
        return templateData.Resource;
    }

    public string getSampleResource()
    {
        if (templateData == null)
        {
            return string.Empty;
        }
        return templateData.SampleResource;
    }

    public bool CanRenew()
    {
        if (templateData == null)
            return false;

        return templateData.IsRenew == 1;
    }

    /// <summary>
    /// The using tag shows only when requested and the entry is not locked.
    /// </summary>
    public bool usingTagVisible
    {
        set
        {
            if (item != null)
            {
                item.usingTag_Active = value && !IsLock;
            }
        }
    }

    public bool NameVisible
    {
        set
        {
            if (item != null)
            {
                item.FashionResourceItemName_Active = value;
            }
        }
    }

    public bool LockVisible
    {
        set
        {
            if (item != null)
            {
                item.mFashionLockGroup_Active = value;
            }
        }
    }

    /// <summary>
    /// Shows only when requested, not locked and not a default entry.
    /// </summary>
    public bool rebuyTagVisible
    {
        set
        {
            if (item != null)
            {
                item.rebuyTag_Active = (value && !IsLock && !getDefault());
            }
        }
    }

    /// <summary>
    /// Uses the same mask as the rebuy tag.
    /// </summary>
    public bool rebuyBtnVisible
    {
        set
        {
            if (item != null)
            {
                item.rebuyBtn_Active = (value && !IsLock && !getDefault());
            }
        }
    }

    public bool delBtnVisible
    {
        set
        {
            if (item != null)
            {
                item.delBtn_Active = value;
            }
        }
    }

    /// <summary>
    /// Unlike the rebuy tag and button, the background ignores default status and is masked only by
    /// the lock.
    /// </summary>
    public bool rebuyBgVisible
    {
        set
        {
            if (item != null)
            {
                item.FashionResourceItemRebuyBack_Active = (value && !IsLock);
            }
        }
    }

}
