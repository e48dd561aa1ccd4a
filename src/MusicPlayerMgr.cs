/*
 * Holds a single shared player that shuffles background music, plays tracks through SoundTools and
 * moves on when one ends. The pool comes from DataLoader's music list, keeping entries that
 * MusicMgr has and whose BgMusic is 0. PlayRandMusic draws and removes random entries, so each
 * track plays once before the pool is rebuilt. Update must be called every frame; it counts down a
 * timer and calls Next when it runs out.
 */
using System.Collections.Generic;
using UnityEngine;
public class MusicPlayerMgr
{
    private static readonly MusicPlayerMgr s_Instance = new MusicPlayerMgr();	//实例
    public static MusicPlayerMgr Instance//获取实例
    {
        get { return s_Instance; }
    }

    public MusicListTabLine CurrMusicData
    {
        get
        {
            return m_CurrMusicData;
        }
        set
        {
            m_CurrMusicData = value;
        }
    }

    public bool IsPlay
    {
        get
        {
            return m_bPlay;
        }
        set
        {
            m_bPlay = value;
        }

    }

    private bool m_bPlay = false;
    private List<MusicListTabLine> m_lstMusic = new List<MusicListTabLine>();
    private MusicListTabLine m_CurrMusicData;
    private bool m_bLastPlay = false;
    /// <summary>
    /// Destory stores the play state in m_bLastPlay and stops the sound, while DestoryEx only
    /// clears the flag and leaves the sound playing.
    /// </summary>
    public void Destory()
    {
        m_bLastPlay = IsPlay;
        Play(false);
    }
    public void DestoryEx()
    {
        m_bLastPlay = IsPlay;
        IsPlay = false;
    }
    /// <summary>
    /// If the source list is null or empty, the current pool is left unchanged.
    /// </summary>
    void MakePlayMusicList()
    {
        if (m_lstMusic == null)
        {
            return;
        }

        int i = 0;
        int j = 0;
        List<MusicListTabLine> lstMusic = DataLoader.GetInstance().GetMusicList();
        if (lstMusic == null || lstMusic.Count <= 0)
        {
            return;
        }

        m_lstMusic.Clear();
        MusicMgr MusicMgr = MusicMgr.Instance;
        for (i = 0, j = lstMusic.Count; i < j; i++)
        {
            MusicListTabLine musicListLine = lstMusic[i];
            if (musicListLine == null)
            {
                continue;
            }

            if (!MusicMgr.IsExistMusic(musicListLine.M_wId))
            {
                continue;
            }

            if (musicListLine.BgMusic != 0)
            {
                continue;
            }
            m_lstMusic.Add(musicListLine);
        }
    }

    //随机播放
    public void PlayRandMusic()
    {
        // Rebuilds an empty pool; if it is still empty, the current track is kept and nothing
        // plays.
        if (m_lstMusic == null || m_lstMusic.Count <= 0)
        {
            MakePlayMusicList();
        }
        if (m_lstMusic.Count <= 0)
        {
            return;
        }
        int nIndex = Random.Range(0, m_lstMusic.Count);
        CurrMusicData = m_lstMusic[nIndex];
        m_lstMusic.RemoveAt(nIndex);

        Play(true);
        // The pool is refilled after its last draw, so the next call starts a new cycle, which may
        // repeat the track that just played.
        if (m_lstMusic.Count < 1)
        {
            MakePlayMusicList();
        }
    }

    /// <summary>
    /// Plays the pool entry whose id matches without removing it, and removes null entries on the
    /// way. The index is decremented after a removal so the next entry is not skipped. If no entry
    /// matches, nothing plays.
    /// </summary>
    public void PlayLoginMusic(short nMusicId)
    {
        if (m_lstMusic == null || m_lstMusic.Count <= 0)
        {
            MakePlayMusicList();
        }
        if (m_lstMusic.Count <= 0)
        {
            return;
        }
        int nIndex = Random.Range(0, m_lstMusic.Count);
        int nCurrIndex = 0;
        for (; nCurrIndex < m_lstMusic.Count; nCurrIndex++)
        {
            if (m_lstMusic[nCurrIndex] == null)
            {
                m_lstMusic.RemoveAt(nCurrIndex--);
                ClientLog.Instance.LogErrorEx("Play Music CurrMusicData Is Null - PlayLogicMusic");
                continue;
            }
            if (m_lstMusic[nCurrIndex].M_wId != nMusicId)
            {
                continue;
            }

            CurrMusicData = m_lstMusic[nCurrIndex];
            Play(true);
            return;
        }
    }
    public void Next()
    {
        ClientLog.Instance.LogEx("Music Player Next Song");
        PlayRandMusic();
        IsPlay = true;
    }
    //播放音乐
    public void Play(bool bPlay)
    {
        if (bPlay)
        {
            if (CurrMusicData == null)
            {
                return;
            }
            // A 10 s placeholder. When it expires, Update replaces it with the real remaining
            // time; for example, a 180 s track at 10 s played gives 180 − 10.5 = 169.5 s.
            m_fMusicTotalTime = 10;
            m_bInitTotalTime = true;
            SoundTools.PlayMusic(CurrMusicData.M_wId, 0f, false, SoundTools.EMusicPlayType.Background, true);
            EventMgr.Instance.FireEvent(EEventType.UpdateBGMusicName, CurrMusicData.M_szName);
        }
        else
        {
            SoundTools.StopMusic();
        }
        IsPlay = bPlay;
    }
    private float m_fMusicTotalTime;
    private bool m_bInitTotalTime = false;

    //更新音乐播放
    public void Update()
    {
        if (!IsPlay || CurrMusicData == null)
        {
            return;
        }

        m_fMusicTotalTime -= Time.deltaTime;
        // The flag limits the replacement to once per Play, so the second time the timer expires,
        // Next is called.
        if (m_fMusicTotalTime <= 0f && m_bInitTotalTime)
        {
            m_bInitTotalTime = false;
            m_fMusicTotalTime = SoundTools.MusicTotalTime() - (SoundTools.GetMusicPlayTime() + 0.5f);
        }
        if (m_fMusicTotalTime <= 0f)
        {
            Next();
        }
    }
}
