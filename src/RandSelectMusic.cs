/*
 * Keeps the random-song settings of song selection, a flag allowing songs not present locally and
 * one flag per difficulty, and picks a random song and difficulty from them. The flags are packed
 * into one integer through CommonHeader, position 0 for the download flag and positions 1 to 3 for
 * levels 0 to 2. That integer is saved through ConfigDB as a decimal string. Init and ShowUI(true)
 * load it, while Reset, the setters and ShowUI(false) write it back.
 */
using System.Collections.Generic;


public class RandSelectMusic
{
    private readonly static RandSelectMusic s_Instance = new RandSelectMusic();

    public static RandSelectMusic Instance
    {
        get
        {
            return s_Instance;
        }
    }

    /// <summary>ÖØÖÃËùÓÐÑ¡ÖÐ×´Ì¬ÎªfalseºÍÔÊÐíÏÂÔØµÄÒôÀÖ×´Ì¬Îªtrue</summary>
    public void Reset()
    {
		// Clears the download flag and all four level flags, then saves the cleared settings.
		m_bContainNeedDownload = false;
        for (int i = 0; i < 4; ++i)
        {
            m_bLev[i] = false;
        }

        Write();
    }

	public void Init()
	{
		Read();
	}

    private void Read()
    {
        string szBit = ConfigDB.GetRandMusicInfo();
        if (string.IsNullOrEmpty(szBit))
        {
            return;
        }

        // On a non-numeric string TryParse sets m_nBitValue to 0 while the flags keep their
        // earlier values.
        if (!int.TryParse(szBit, out m_nBitValue))
        {
            return;
        }

        this.m_bContainNeedDownload = CommonHeader.IsAtrribute(m_nBitValue, 0);
        // Positions 1 to 3 map to m_bLev[0] to m_bLev[2]; m_bLev[3] is neither loaded nor saved.
        for (int i = 1; i < 4; ++i)
        {
            this.m_bLev[i - 1] = CommonHeader.IsAtrribute(m_nBitValue, i);
        }      
    }

    private void Write()
    {
        CommonHeader.SetAttri(ref m_nBitValue, 0, m_bContainNeedDownload);
        for (int i = 1; i < 4; ++i)
        {
            CommonHeader.SetAttri(ref m_nBitValue, i, this.m_bLev[i - 1]);
        }

        ConfigDB.SetRandMusicInfo(m_nBitValue.ToString());

    }
    public bool IsUseRandMusic
    {
        get
        {
            // Reads the packed value last read or written, not the flags; 0 or 1 counts as not in
            // use.
            return m_nBitValue > 1;
        }
    }

    /// <summary>±£´æÉèÖÃ</summary>
    public void BackupRandSetting()
    {
        m_nSaveBitValue = m_nBitValue;
    }

    /// <summary>ÉèÖÃ»Ö¸´</summary>
    public void RestoreFromBackup()
    {
        m_nBitValue = m_nSaveBitValue;
        // Saves the restored value before Read unpacks it into the flags; no update event is
        // fired.
        ConfigDB.SetRandMusicInfo(m_nBitValue.ToString());
        Read();
    }
     
    public string RandLevelToString()
    {
        // Joins the display names of the allowed Easy, Normal and Hard levels with " - "; empty
        // when none is allowed.
        string strTemp = string.Empty;
		if(IsContainLev(EMusicLevel.EMusicLevel_Easy))
		{   
			if(string.IsNullOrEmpty(strTemp))
			{
				strTemp = GlobalFunction.GetDanceDifficultString(EMusicLevel.EMusicLevel_Easy);
			}
			else
			{
				strTemp = strTemp + " - " + GlobalFunction.GetDanceDifficultString(EMusicLevel.EMusicLevel_Easy);
			}
		}
		
		if(IsContainLev(EMusicLevel.EMusicLevel_Normal))
		{	
			if(string.IsNullOrEmpty(strTemp))
			{
				strTemp = GlobalFunction.GetDanceDifficultString(EMusicLevel.EMusicLevel_Normal);
			}
			else
			{	
				strTemp = strTemp + " - " + GlobalFunction.GetDanceDifficultString(EMusicLevel.EMusicLevel_Normal);
			}
	   }

		if(IsContainLev(EMusicLevel.EMusicLevel_Hard))
		{
			if(string.IsNullOrEmpty(strTemp))
			{ 
				strTemp = GlobalFunction.GetDanceDifficultString(EMusicLevel.EMusicLevel_Hard);
			}
			else
			{
				strTemp = strTemp + " - " + GlobalFunction.GetDanceDifficultString(EMusicLevel.EMusicLevel_Hard);
			}
		}

        return strTemp;
    }

    /// <summary>ÏÔÊ¾½çÃæ</summary>
    public void ShowUI(bool bShow)
    {
        // Showing reloads the stored settings and hiding saves the current flags; the visibility
        // event fires in both cases.
        if (bShow)
        {
            Read();
        }
        else
        {
            Write();
        }
		EventMgr.Instance.FireEvent(EEventType.SelectMusic_VisiableRandMusic, bShow);
    }

	public bool IsContainNeedDownload
    {
		get{return m_bContainNeedDownload;}
        set
        {
			m_bContainNeedDownload = value;
            Write();
			EventMgr.Instance.FireEvent( EEventType.SelectMusic_UpdateRandMusicInfo, null);
        }
    }



    public  bool IsContainLev(EMusicLevel eLev)
    {
        // eLev must be 0 to 3, since the array is indexed directly and other values throw.
        return m_bLev[(int)eLev];
    }

    public bool IsOnlyContainsLev(EMusicLevel eLev)
    {
        bool bOtherLevExist = false;
        for (int i = 0; i < 4; ++i)
        {
            if (eLev != ((EMusicLevel)i))
            {
                if (this.m_bLev[i])
                {
                    bOtherLevExist = true;
                    break;
                }
            }
        }

        // True also when no level is enabled at all; all four slots are checked, including index
        // 3.
        return !bOtherLevExist;
    }

	public void SetContainLev(EMusicLevel eLev, bool b)
    {
        this.m_bLev[(int)eLev] = b;
        Write();
        EventMgr.Instance.FireEvent( EEventType.SelectMusic_UpdateRandMusicInfo, null);
		
    }

    /// <summary>Ëæ»úÑ¡ÓÐÒôÀÖ
    ///	@param [IN] eMode ÎèÕóÄ£Ê½
    ///	@param [OUT] nMusicID ËæÒâÒôÀÖID
    ///	@param [OUT] eLev ËæÒâÒôÀÖÄÑ¶È
    /// </summary>
    public bool RandMusic(EDanceMode eMode, ref int nMusicID, ref EMusicLevel eLev)
    {
		List<MusicListTabLine> lstTemp = null;
		m_lstDownload.Clear();
		m_lstAllMusic.Clear();
		
		List<MusicListTabLine> lstAllMusic = DataLoader.GetInstance().GetMusicList();
		if(lstAllMusic == null || lstAllMusic.Count <= 0)
		{
			return false;
		}

		foreach (MusicListTabLine item in lstAllMusic)
		{
			// Only non-background songs with chart data for a usable difficulty in this mode qualify,
			// whether or not they are downloaded.
			if (item != null && item.BgMusic == 0 && HasRandLevData(eMode, item.M_wId))
			{
				if (MusicMgr.Instance.IsExistMusic(item.M_wId))
				{
					m_lstDownload.Add(item);
				}
				m_lstAllMusic.Add(item);
			}
		}

		// With downloads allowed, pick from every qualifying song, otherwise only
		// from songs already present locally.
		lstTemp = m_bContainNeedDownload ? m_lstAllMusic : m_lstDownload;
		if(lstTemp == null || lstTemp.Count <= 0)
		{
            return false;
		}

		int nTemp = UnityEngine.Random.Range(0, lstTemp.Count);
		if(lstTemp[nTemp] == null)
		{
			return false;
		}
		nMusicID = lstTemp[nTemp].M_wId;

        List<int> levTemp = new List<int>();
        // Candidates are enabled levels 0 to 2 charted for the song; with Easy and Hard enabled
        // but only Hard charted, Hard is picked.
        for (int i = 0; i < 3; i++)
        {
            if (this.m_bLev[i] && MusicDanceMain.GetInstance().HasMusicData(eMode, nMusicID, (EMusicLevel)i))
            {
                levTemp.Add(i);
            }
        }

        if (levTemp.Count > 0)
        {
			int temp = UnityEngine.Random.Range(0, levTemp.Count);
            eLev = (EMusicLevel)levTemp[temp];
        }
        else
        {
            // The song passed HasRandLevData, so this means no level 0 to 2 is enabled and Normal
            // data exists.
            eLev = EMusicLevel.EMusicLevel_Normal;
        }

        return true;
    }


    private bool HasRandLevData(EDanceMode eMode, int nMusicID)
    {
        // A song qualifies if any enabled level among 0 to 2 has data for it; with none enabled it
        // must have Normal data instead.
        bool bAnyLev = false;
        for (int i = 0; i < 3; i++)
        {
            if (this.m_bLev[i])
            {
                bAnyLev = true;
                if (MusicDanceMain.GetInstance().HasMusicData(eMode, nMusicID, (EMusicLevel)i))
                {
                    return true;
                }
            }
        }

        return !bAnyLev && MusicDanceMain.GetInstance().HasMusicData(eMode, nMusicID, EMusicLevel.EMusicLevel_Normal);
    }

    private bool m_bContainNeedDownload = false;
    /// <summary>
    /// Indexed by EMusicLevel value; only indexes 0 to 2 are stored or used when picking, though
    /// IsOnlyContainsLev checks all four.
    /// </summary>
    private bool[] m_bLev = new bool[4];

	List<MusicListTabLine> m_lstAllMusic = new List<MusicListTabLine>();
	List<MusicListTabLine> m_lstDownload =  new List<MusicListTabLine>();
    private int m_nBitValue = 0;
    private int m_nSaveBitValue = 0;


}
