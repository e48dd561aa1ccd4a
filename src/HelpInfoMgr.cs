using System.Collections.Generic;

/// <summary>
/// Holds the paragraphs of every help book (training, sign-in, close friend, lover, guild, jigsaw,
/// one-money, entertainment, call-back, red packet). ParseNoteInfo sorts the rows of the note table
/// into one list per book, each list in NId order; the help books read their list when they open.
/// </summary>
public class HelpInfoMgr
{
    // Which help book a note row belongs to (Note.NType).
    public enum ENoteType
    {
        Training = 1,
        SignIn,
        CloseFriend,
        CloseFriendTask,
        CloseFriendCompose,
        Lover,
        LoverTask,
        LoverCompose,
        GuildRule,
        GuildShop,
        GuildTask,
        Jigsaw,
        OneMoney,
        Entertain,
        Caller,
        Backer,
        RedPacket,
    }

    private static HelpInfoMgr m_instance = null;

    private Dictionary<int, List<string>> m_NoteListDic = new Dictionary<int, List<string>>();

    public static HelpInfoMgr GetInstance()
    {
        if (null == m_instance)
        {
            m_instance = new HelpInfoMgr();
        }
        return m_instance;
    }

    /// <summary>
    /// Rebuilds every list from the note table. Rows without text are left out; with no table
    /// loaded all lists are empty.
    /// </summary>
    public void ParseNoteInfo()
    {
        m_NoteListDic.Clear();

        DataTable.NoteArray noteMap = DataLoader.GetInstance().mNoteMap;
        if (null == noteMap || null == noteMap.VNote)
        {
            return;
        }

        List<Note> noteList = new List<Note>(noteMap.VNote.Values);
        noteList.Sort(delegate(Note a, Note b) { return a.NId.CompareTo(b.NId); });

        for (int i = 0; i < noteList.Count; ++i)
        {
            Note note = noteList[i];
            if (null == note || string.IsNullOrEmpty(note.SzContent))
            {
                continue;
            }
            GetNoteList((ENoteType)note.NType).Add(note.SzContent);
        }
    }

    // The list of one book, made empty on first use, so callers never get null.
    private List<string> GetNoteList(ENoteType eType)
    {
        List<string> list;
        if (!m_NoteListDic.TryGetValue((int)eType, out list))
        {
            list = new List<string>();
            m_NoteListDic[(int)eType] = list;
        }
        return list;
    }

    public List<string> GetTrainingNoteList()
    {
        return GetNoteList(ENoteType.Training);
    }

    public List<string> GetSignInNoteList()
    {
        return GetNoteList(ENoteType.SignIn);
    }

    public List<string> GetCFriendNoteList()
    {
        return GetNoteList(ENoteType.CloseFriend);
    }

    public List<string> GetCFriendTaskNoteList()
    {
        return GetNoteList(ENoteType.CloseFriendTask);
    }

    public List<string> GetCFriendComposeNoteList()
    {
        return GetNoteList(ENoteType.CloseFriendCompose);
    }

    public List<string> GetLoverNoteList()
    {
        return GetNoteList(ENoteType.Lover);
    }

    public List<string> GetLoverTaskNoteList()
    {
        return GetNoteList(ENoteType.LoverTask);
    }

    public List<string> GetLoverComposeNoteList()
    {
        return GetNoteList(ENoteType.LoverCompose);
    }

    public List<string> GetGuildRuleList()
    {
        return GetNoteList(ENoteType.GuildRule);
    }

    public List<string> GetGuildShopList()
    {
        return GetNoteList(ENoteType.GuildShop);
    }

    public List<string> GetGuildTaskList()
    {
        return GetNoteList(ENoteType.GuildTask);
    }

    public List<string> GetJigsawHelpList()
    {
        return GetNoteList(ENoteType.Jigsaw);
    }

    public List<string> GetOneMoneyHelpList()
    {
        return GetNoteList(ENoteType.OneMoney);
    }

    public List<string> GetEntertainHelpList()
    {
        return GetNoteList(ENoteType.Entertain);
    }

    public List<string> GetCallerHelpList()
    {
        return GetNoteList(ENoteType.Caller);
    }

    public List<string> GetBackerHelpList()
    {
        return GetNoteList(ENoteType.Backer);
    }

    public List<string> GetRedPacketHelpList()
    {
        return GetNoteList(ENoteType.RedPacket);
    }
}
