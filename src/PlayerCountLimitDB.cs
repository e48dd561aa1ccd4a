/*
 * Keeps a fixed-size ring of up to maxCount values of T and persists it through ConfigDB under
 * keyDB. Each slot is stored under the controlled character's ID followed by the slot index, and
 * the next write position is stored under "currIndex". AddData overwrites the slot at currIndex,
 * saves it, then advances and wraps the index, so once every slot is filled the oldest entry is
 * replaced. Values are saved with ToString and read back with Convert.ChangeType.
 */
using System;
using System.Collections.Generic;


public class PlayerCountLimitDB<T>
{
    private RRM_SAVEDATA keyDB;
    private int currIndex = 0;
    private int maxCount;
    private List<T> listData = new List<T>();


    private void LoadData()
    {
        string szDBValue = string.Empty;
        
        szDBValue = ConfigDB.ReadDataString(keyDB, "currIndex");
        currIndex = 0;
        // If the stored text is missing or not a number, TryParse leaves currIndex at 0.
        int.TryParse(szDBValue, out currIndex);

        T baseVal = default(T);

        string szAccount = PlayerControl.GetInstance().GetControlPlayerCharId().ToString();

        for (int i = 0; i < maxCount; ++i)
        {
            T sData;
            string szKey;

            sData = default(T);
            // The key is the ID and the index joined as text; for example, ID 123 with slot 4
            // gives "1234".
            szKey = szAccount + i;

            if (ConfigDB.IsHasKey (keyDB, szKey))
            {
                szDBValue = ConfigDB.ReadDataString (keyDB, szKey);
                sData = ConvertToOrig(szDBValue);
            }

            // Slots with no stored key stay default(T), so the list grows by exactly maxCount
            // entries and each index matches its slot.
            listData.Add (sData);
        }
    }


    public void SaveData()
    {
        string szAccount = PlayerControl.GetInstance().GetControlPlayerCharId().ToString();

        SaveCurrIndex();

        for (int i = 0; i < maxCount; ++i)
        {
            SaveIndexData (i, szAccount);
        }
    }

    private void SaveCurrIndex()
    {
        String szDBValue = string.Empty;
        String szAccount = string.Empty;

        szAccount = PlayerControl.GetInstance().GetControlPlayerCharId().ToString();
        szDBValue = currIndex.ToString();
        
        ConfigDB.SaveDataString(keyDB, "currIndex", szDBValue);
    }

    public void AddData(T tData)
    {
        // The value is assigned, not appended, so listData must already hold maxCount entries.
        // With maxCount 3 and currIndex 2, the value goes to slot 2 and currIndex wraps to 0.
        listData[currIndex] = tData;
        SaveIndexData(currIndex, PlayerControl.GetInstance().GetControlPlayerCharId().ToString());

        currIndex++;

        if (currIndex >= maxCount)
        {
            currIndex = 0;
        }
        SaveCurrIndex();
    }

    public void ClearData(T tData)
    {
        if (!haveData(tData))
            return;

        // IndexOf returns only the first matching slot, so an equal value in a later slot is kept.
        int index = listData.IndexOf(tData);
        ClearIndexData(index);
    }

    public void ClearIndexData(int index)
    {
        if (index >= 0 && index < listData.Count )
        {
            listData[index] = default(T);
            SaveIndexData(index, PlayerControl.GetInstance().GetControlPlayerCharId().ToString());
        }
    }

    public bool haveData(T tData)
    {
        return listData.Contains(tData);
    }

    public List<T> ListData
    {
        get
        {
            return listData;
        }
    }

    private void SaveIndexData(int index, string szAccount)
    {
        string szKey = szAccount + index;
        string szParam;

        // A null slot is saved as an empty string instead of calling ToString on null.
        if(listData[index] == null)
            szParam = string.Empty;
        else
            szParam = listData[index].ToString ();

        ConfigDB.SaveDataString(keyDB, szKey, szParam);
    }


    private bool isValidType()
    {
        if (typeof(T) == typeof(string))
        {
            return true;
        }
        if (typeof(T) == typeof(int))
        {
            return true;
        }
        if (typeof(T) == typeof(long))
        {
            return true;
        }
        return false;
    }


    private T ConvertToOrig(string param)
    {
        // Throws if the text cannot convert to T, for example "abc" when T is int.
        return (T)System.Convert.ChangeType(param, typeof(T));
    }

    private string ConvertToString(T tData)
    {
        return (string)System.Convert.ChangeType(tData, typeof(string));
    }
}
