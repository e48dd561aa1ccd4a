/*
 * Shows or hides UI objects by player level and answers whether a tutorial tied to a level may
 * play. DealLevelUp takes the root of each UI listed by DynamicUI and passes it to
 * DealLevlUpOperation. That method finds each entry's object under the root and activates it only
 * when the player's level reaches the entry's level. CanPlay and findLevelByTutoID look entries up
 * by tutorial id. A separate list of played tutorial ids can be saved as JSON under the character
 * id.
 */
using System.Collections;
using System.Collections.Generic;
using GUIDefines;
/// <summary>
/// 等级提升
/// </summary>
public class LevelUpLogic {
    /// <summary>
    /// One rule: a level threshold, a path appended to a UI root, and a tutorial id.
    /// </summary>
    public class LevelUpData
    { 
        public int level;
        public string resPath;
        public int TutoID;
    }
    
    /// <summary>
    /// Lookups scan this list in order, so findLevelByTutoID reports the earliest match.
    /// </summary>
    private List<LevelUpData> m_LevelUpData = new List<LevelUpData>();    //升级后需要干预的-等级-对应路径

    /// <summary>
    /// While null, bPlay treats every id as unplayed and saving does nothing.
    /// </summary>
    private List<int> m_alreadyPlayTutoIdLst;

    private static LevelUpLogic s_Instance;
    public static LevelUpLogic Instance {
        get { 
            if(s_Instance == null)
            {
                s_Instance = new LevelUpLogic();
            }
            // Init runs on every access to the property, not only when the instance is created.
            s_Instance.Init();

            return s_Instance; 
        }
    }

    private void Init()
    {
    }

    private void saveAlreadyPlayTutoID()
    {
        if (m_alreadyPlayTutoIdLst == null)
        {
            return;
        }

        if(ControlPlayer.UserInfo == null)
        {
            return;
        }
        // Example: ids [3, 7] for character 42 produce two objects, each with the key "42_TUTOID"
        // and the values "3" and "7".
        System.Collections.ArrayList dataLst = new System.Collections.ArrayList();
        Dictionary<string,string> record;
        long chid = ControlPlayer.UserInfo.CharId;
        string chid_str = chid.ToString();
        string key = chid_str + "_TUTOID";
        for (int i = 0; i < m_alreadyPlayTutoIdLst.Count;i++)
        {
            record = new Dictionary<string,string>();
            string value = m_alreadyPlayTutoIdLst[i].ToString();
            record[key] = value;
            dataLst.Add(record);
        }
        string strToSave = MiniJSON.jsonEncode(dataLst);
        ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_LEVELUPDATA, ControlPlayer.UserInfo.CharId, strToSave);
    }

    private void addAlreadyPlayTutoIdLst(int tutoID)
    {
        m_alreadyPlayTutoIdLst.Add(tutoID);
    }

    /// <summary>
    /// Returns true unless the id is already recorded.
    /// </summary>
    private bool bPlay(int tutoID)
    {
        if (m_alreadyPlayTutoIdLst == null)
        {
            return true;
        }

        for (int i = 0; i < m_alreadyPlayTutoIdLst.Count;i++)
        {
            if (m_alreadyPlayTutoIdLst[i] == tutoID)
            {
                return false;
            }
        }
        return true;
    }

    public void DealLevlUpOperation(string strUIRoot)
    {
        if (ControlPlayer.UserInfo == null)
        {
            return;
        }

        int playerLevel = PlayerControl.GetInstance().ControlPlayer.Level;
        UnityEngine.GameObject go;
        for (int i = 0; i < m_LevelUpData.Count; i++)
        {
            // Entries without a path only carry tutorial data and have no object to toggle.
            if (string.IsNullOrEmpty(m_LevelUpData[i].resPath))
            {
                continue;
            }
            // If the object is not found, it is left as it is.
            go = UnityEngine.GameObject.Find(strUIRoot + m_LevelUpData[i].resPath);
            if (null != go)
            {
                // Example: with an entry level of 10, a player at level 10 shows the object and a
                // player at level 9 hides it.
                if (playerLevel >= m_LevelUpData[i].level)
                {
                    go.SetActive(true);
                }
                else
                {
                    go.SetActive(false);
                }
            }
        }
    }

    public void DealLevelUp()
    {
        List<UI_ASSET_ID> idLst = DynamicUI.GetInstance().GetListUIID();
        if (idLst == null)
        {
            return;
        }

        string strUIRoot;
        for (int i = 0; i < idLst.Count; i++)
        {
            GUIBase ui = DynamicUI.GetInstance().GetUIBase(idLst[i]);
            if (ui == null)
            {
                continue;
            }
            // This root becomes the prefix of every entry's resPath.
            strUIRoot = ui.getRootUI();
            DealLevlUpOperation(strUIRoot);
        }
    }

    public bool CanPlay(int tutoID)
    {
        if (m_LevelUpData == null)
        {
            return false;
        }
        // Example: if two entries share tutorial id 5 with levels 20 and 10, a player at level 15
        // fails the first and passes the second, so the result is true.
        for (int i = 0; i < m_LevelUpData.Count;i++ )
        {
            if (m_LevelUpData[i].TutoID != tutoID)
            {
                continue;
            }
            int playerLevel = PlayerControl.GetInstance().ControlPlayer.Level;
            if (playerLevel >= m_LevelUpData[i].level)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the level of the first matching entry, or -1 when no entry matches.
    /// </summary>
    public int findLevelByTutoID(int tutoID)
    {
        if (m_LevelUpData == null)
        {
            return -1;
        }
        for (int i = 0; i < m_LevelUpData.Count; i++)
        {
            if (m_LevelUpData[i].TutoID != tutoID)
            {
                continue;
            }
            return m_LevelUpData[i].level;
        }
        return -1;
    }
    public int CurLevel;
}
