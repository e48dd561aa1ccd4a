using System.Collections;

public class MusicListReader
{
    /// <summary>
    /// Keys are the music id as a short, the key GetMusicList looks up. A repeated id is logged and
    /// skipped, so the first entry for each id is kept.
    /// </summary>
    static public void Array2Hash(MusicListTabLineArray vMusicList, ref Hashtable mapMusicList)
    {
        if (null == mapMusicList)
        {
            mapMusicList = new Hashtable();
        }
        foreach (MusicListTabLine music in vMusicList.VMusicListTabLine)
        {
            if (mapMusicList.Contains(music.M_wId))
            {
                ClientLog.Instance.LogError("Error:MusicId Repeat" + music.M_wId);
                continue;
            }
            mapMusicList.Add(music.M_wId, music);
        }
    }
}
