/*
 * NoticeMsg wraps an IxbeLix.Notification and adds a local read flag. Its getters derive ids, a
 * display name and the type from the notification's argument lists. GetNoticeContent fills a
 * message template loaded from DataLoader. ToString and FromString form a round trip through one
 * delimited string: a colon-separated header, then ';', the language args joined by ':', then ';',
 * the notification args joined by ':'. Most getters return 0 or empty when notify is null, but
 * guildId, Compare and ToString read notify directly, so notify must be set before calling them.
 */
using System.Collections.Generic;

public class NoticeMsg : OptListCtrl.OptListItem
{
    /// <summary>
    /// Every derived member reads from this notification; replacing it changes all of their results
    /// at once.
    /// </summary>
    public IxbeLix.Notification notify;
    /// <summary>
    /// ToString writes this as the fifth header field, and FromString reads it back.
    /// </summary>
    public bool read;
    /// <summary>
    /// Identical to NotificationId, so it is 0 whenever notify is null.
    /// </summary>
    public long UniqueId
    {
        get
        {
            return this.NotificationId;
        }
    }

    public long NotificationId
    {
        get
        {
            return (this.notify != null) ? this.notify.NotificationId : 0L;
        }
    }

    public long charId
    {
        get
        {
            // parsedId starts at 0 and TryParse resets it to 0 on failure, so a non-numeric first
            // arg such as "abc" gives 0 instead of throwing.
            long parsedId = 0L;
            long result;
            // Every type listed below, except SELF_RANK, takes the first notification arg as the
            // character id; any unlisted type or a missing notify gives 0.
            if (this.notify == null)
            {
                result = 0L;
            }
            else if (this.notify.Type == IxbeLix.NotificationType.ADD_FRIEND)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                // The null and empty checks keep the index read at [0] in range; an empty list
                // gives 0.
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.GIFT)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.SELF_RANK)
            {
                // SELF_RANK carries no id in its args, so it takes the id of the player that
                // PlayerControl currently controls.
                result = PlayerControl.GetInstance().GetControlPlayerCharId();
            }
            else if (this.notify.Type == IxbeLix.NotificationType.PIC_LIKE)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.DROPEGG_LOTTERY)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.CONSTELLATION_LOTTERY)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.ADD_CLOSE_FRIEND)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    parsedId = 0L;
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.REFUSE_ADD_CLOSE_FRIEND)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long argId = 0L;
                    long.TryParse(notificationArgv[0], out argId);
                    result = argId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.DELETE_CLOSE_FRIEND)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long argId = 0L;
                    long.TryParse(notificationArgv[0], out argId);
                    result = argId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.BE_MY_LOVER)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    parsedId = 0L;
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else if (this.notify.Type == IxbeLix.NotificationType.TOUCH_FRIEND || this.notify.Type == IxbeLix.NotificationType.STRANGER_VIEW_BUSINESS_CARD)
            {
                List<string> notificationArgv = this.notify.NotificationArgv;
                if (notificationArgv == null || notificationArgv.Count < 1)
                {
                    result = 0L;
                }
                else
                {
                    long.TryParse(notificationArgv[0], out parsedId);
                    result = parsedId;
                }
            }
            else
            {
                result = 0L;
            }
            return result;
        }
    }

    public string name
    {
        get
        {
            // The first language arg, or an empty string when notify or its list is null or empty.
            return (this.notify != null && this.notify.LangArgv != null && this.notify.LangArgv.Count > 0) ? this.notify.LangArgv[0] : string.Empty;
        }
    }

    public IxbeLix.NotificationType NotificationType
    {
        get
        {
            // When notify is null, the result is the enum value whose underlying integer is -1,
            // not one of the checked types.
            return (IxbeLix.NotificationType)((this.notify == null) ? -1 : ((int)this.notify.Type));
        }
    }

    public long guildId
    {
        get
        {
            long parsedId = 0L;
            // Only GUILD_INVITE yields a guild id; every other type returns 0.
            if (this.notify.Type == IxbeLix.NotificationType.GUILD_INVITE)
            {
                if (this.notify.NotificationArgv != null && this.notify.NotificationArgv.Count > 0)
                {
                    long.TryParse(this.notify.NotificationArgv[0], out parsedId);
                }
            }
            return parsedId;
        }
    }

    public string GetNoticeContent()
    {
        if (this.notify == null)
        {
            return string.Empty;
        }
        // The template is chosen by LangId, and all language args are joined with ':' into one
        // string passed as the single format argument, so with args ["A","3"] the template
        // receives "A:3".
        string template = DataLoader.GetInstance().GetMessageTxt(this.notify.LangId);
        string joinedArgs = string.Empty;
        if (this.notify.LangArgv != null && this.notify.LangArgv.Count > 0)
        {
            for (int i = 0; i < this.notify.LangArgv.Count; i++)
            {
                joinedArgs += this.notify.LangArgv[i];
                // The separator goes only between items, so the joined string has no trailing ':'.
                if (i != this.notify.LangArgv.Count - 1)
                {
                    joinedArgs += ":";
                }
            }
        }
        return StringFormat.Format(template, new object[]
        {
            joinedArgs
        });
    }

    /// <summary>
    /// Sorts newest first: if n1 has SendTime 100 and n2 has 250, the result is 150, which is
    /// positive, so n1 is placed after n2.
    /// </summary>
    public static int Compare(NoticeMsg n1, NoticeMsg n2)
    {
        return n2.notify.SendTime - n1.notify.SendTime;
    }

    public override string ToString()
    {
        // The seven fields must keep this order, because FromString reads them by index 0 to 6.
        string header = StringFormat.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}", new object[]
        {
            this.notify.NotificationId,
            this.notify.LangId,
            (int)this.notify.Type,
            this.notify.SendTime,
            this.read,
            this.notify.SenderHeadIcon,
            this.notify.HeaderFashionId
        });
        // An arg that contains ':' or ';' would be split at that character by FromString, so args
        // must avoid both for the string to round-trip.
        string langArgs = string.Empty;
        if (this.notify.LangArgv != null && this.notify.LangArgv.Count > 0)
        {
            for (int i = 0; i < this.notify.LangArgv.Count; i++)
            {
                langArgs += this.notify.LangArgv[i];
                if (i != this.notify.LangArgv.Count - 1)
                {
                    langArgs += ":";
                }
            }
        }
        string notificationArgs = string.Empty;
        if (this.notify.NotificationArgv != null && this.notify.NotificationArgv.Count > 0)
        {
            for (int j = 0; j < this.notify.NotificationArgv.Count; j++)
            {
                notificationArgs += this.notify.NotificationArgv[j];
                if (j != this.notify.NotificationArgv.Count - 1)
                {
                    notificationArgs += ":";
                }
            }
        }
        // For example, a header "5:12:3:1000:True:icon:0", args ["A"] and ["42"] give
        // "5:12:3:1000:True:icon:0;A;42".
        return header + ";" + langArgs + ";" + notificationArgs;
    }

    public static NoticeMsg FromString(string szData)
    {
        // Null or empty input returns null rather than an object with an empty notify.
        if (string.IsNullOrEmpty(szData))
        {
            return null;
        }
        string[] sections = szData.Split(new char[]
        {
            ';'
        });
        if (sections == null || sections.Length == 0)
        {
            return null;
        }
        string[] header = sections[0].Split(new char[]
        {
            ':'
        });
        // The input must contain at least two ';' so that sections 1 and 2 exist; any string
        // produced by ToString meets this.
        string[] langArgs = sections[1].Split(new char[]
        {
            ':'
        });
        string[] notificationArgs = sections[2].Split(new char[]
        {
            ':'
        });
        // Six header fields are required. The seventh, HeaderFashionId, is optional and keeps its
        // default when absent.
        if (header == null || header.Length < 6)
        {
            return null;
        }
        NoticeMsg noticeMsg = new NoticeMsg();
        noticeMsg.notify = new IxbeLix.Notification();
        int langId = 0;
        int parsed = 0;
        long notificationId = 0L;
        // Each numeric field that fails to parse becomes 0 rather than rejecting the whole record.
        long.TryParse(header[0], out notificationId);
        noticeMsg.notify.NotificationId = notificationId;
        int.TryParse(header[1], out langId);
        noticeMsg.notify.LangId = langId;
        int.TryParse(header[2], out parsed);
        noticeMsg.notify.Type = (IxbeLix.NotificationType)parsed;
        int.TryParse(header[3], out parsed);
        noticeMsg.notify.SendTime = parsed;
        // bool.TryParse accepts the "True" or "False" that ToString writes; the checks below also
        // accept "0" and "1".
        bool.TryParse(header[4], out noticeMsg.read);
        if (header[4] == "0")
        {
            noticeMsg.read = false;
        }
        else if (header[4] == "1")
        {
            noticeMsg.read = true;
        }
        noticeMsg.notify.SenderHeadIcon = header[5];
        if (header.Length >= 7)
        {
            short headerFashionId = 0;
            short.TryParse(header[6], out headerFashionId);
            noticeMsg.notify.HeaderFashionId = headerFashionId;
        }
        // Splitting an empty section gives one empty string, so an argless record yields a
        // one-item list of "". With that list, name returns "" and charId parses it to 0.
        noticeMsg.notify.LangArgv = new List<string>(langArgs);
        noticeMsg.notify.NotificationArgv = new List<string>(notificationArgs);
        return noticeMsg;
    }
}
