/*
 * Keeps a per-character list of saved guide step IDs in PlayerPrefs, under a key made of the
 * character ID plus ":GuideData". SavaDataToLocal appends an ID and a comma, GetAllSavedGuideID
 * splits that string back into entries for GetDataIsSavedByID to scan, and ClearData deletes the
 * key. Those three key-using methods return or do nothing when there is no controlled player.
 */
using System.Text;
using UnityEngine;

public class FunctionDataSave : Sington<FunctionDataSave>
{


    public string[] GetAllSavedGuideID()
    {
        
        if(PlayerControl.GetInstance().ControlPlayer == null)
            return null;

        long chardID = PlayerControl.GetInstance().ControlPlayer.CharId;

        StringBuilder key = new StringBuilder(chardID.ToString());
        key.Append(":");
        key.Append("GuideData");

        // A missing key reads as an empty string, which splits into a single empty entry.
        string saveData = PlayerPrefs.GetString(key.ToString());

        // Each save ends with a comma, so "3,7," splits into "3", "7" and a trailing empty entry.
        return saveData.Split(new char[] { ',' });
    }

    public bool GetDataIsSavedByID(string[] allSavedGuideID, int guideID)
    {

        foreach (var item in allSavedGuideID)
        {
            // IDs are matched as decimal strings, so 7 matches the entry "7".
            if (item == guideID.ToString())
                return true;
        }

        return false;

    }

    /// <summary>
    /// 保存数据到本地
    /// </summary>
    public void SavaDataToLocal(int guideID)
    {
        if (PlayerControl.GetInstance().ControlPlayer == null)
            return;

        long chardID = PlayerControl.GetInstance().ControlPlayer.CharId;

        StringBuilder key = new StringBuilder(chardID.ToString());
        key.Append(":");
        key.Append("GuideData");

        string saveData = PlayerPrefs.GetString(key.ToString());
        // No duplicate check is made, so saving 7 twice stores "3,7,7,".
        saveData = saveData + guideID.ToString() + ",";

        PlayerPrefs.SetString(key.ToString(), saveData);
    }

    public void ClearData()
    {

        if (PlayerControl.GetInstance().ControlPlayer == null)
            return;

        long chardID = PlayerControl.GetInstance().ControlPlayer.CharId;

        StringBuilder key = new StringBuilder(chardID.ToString());
        key.Append(":");
        key.Append("GuideData");

        PlayerPrefs.DeleteKey(key.ToString());

    }


}
