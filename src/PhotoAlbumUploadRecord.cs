/*
 * Keeps a map from picture CRC to photo id for the controlled character and stores it in ConfigDB
 * under that character's id. LoadSelfCRCRecord fills the map once, until ReleaseSelfCRCRecord
 * clears it. isRecord tests a CRC, and RecordPhoto and EraserRecordPhoto change the map and
 * rewrite the whole record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class PhotoAlbumUploadRecord 
{
	public PhotoAlbumUploadRecord() { }
	
	public void LoadSelfCRCRecord()
	{
		// Later calls are skipped until ReleaseSelfCRCRecord resets the flag.
		if (bLoad)
			return;

		int nCount = 0;
		long nAcountID = PlayerControl.GetInstance().GetControlPlayerCharId();
		string strAcountID = nAcountID.ToString();
		// "<id>_Count" holds the entry count and "<id>1" to "<id>N" hold "photoId:crc"; id 42 with
		// two entries uses 42_Count, 421 and 422.
		string key = strAcountID + "_Count";
		string strvalue = string.Empty;
		strvalue = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_PHOTO_CRC_RECORD, key);
		int.TryParse(strvalue, out nCount);
		
		string photoId = null;
		uint crc = 0;

		for (int i = 1; i <= nCount; ++i)
		{ 
			key = strAcountID + i.ToString();
			strvalue = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_PHOTO_CRC_RECORD, key);

			if (string.IsNullOrEmpty(strvalue))
				continue;

			string[] crcInfoArr = strvalue.Split(':');
			if (crcInfoArr == null )
				continue;
			if ( crcInfoArr.Length != 2)
				continue;

			photoId = crcInfoArr[0];
			if (string.IsNullOrEmpty(photoId))
				continue;
			// A failed parse leaves crc at 0, so that entry is skipped.
			UInt32.TryParse(crcInfoArr[1], out crc);
			if (crc == 0)
				continue;

			mapPhotoCRC.Add(crc, photoId);
		}

		bLoad = true;
	}
	public void ReleaseSelfCRCRecord()
	{
		bLoad = false;
		mapPhotoCRC.Clear();
	}
	public bool isRecord(uint crc)
	{
		return mapPhotoCRC.ContainsKey(crc);
	}
	public void RecordPhoto(string photoId,uint crc)
	{
		if (mapPhotoCRC.ContainsKey(crc) )
		{
			mapPhotoCRC[crc] = photoId;
		}
		else
		{
			mapPhotoCRC.Add(crc, photoId);
		}

		SaveRecord();
	}

	public void EraserRecordPhoto(string photoId)
	{
		//不存在照片信息 直接返回
		if ( !mapPhotoCRC.ContainsValue(photoId) )
			return;

		// Keys are gathered first because removing from the dictionary while enumerating it would
		// throw.
		List<uint> removeKeys = new List<uint>();
		foreach(KeyValuePair<uint,string> kv in mapPhotoCRC )
		{
			if ( photoId != kv.Value )
				continue;

			removeKeys.Add(kv.Key);
		}
		foreach (uint removeKey in removeKeys)
			mapPhotoCRC.Remove(removeKey);

		SaveRecord();
	}
	
	void SaveRecord()
	{
		// Without a controlled player nothing is written, and the change stays in memory only.
		if (null == PlayerControl.GetInstance().ControlPlayer)
			return;

		long nAcountID = PlayerControl.GetInstance().GetControlPlayerCharId();
		string strAcountID = nAcountID.ToString();
		string key = strAcountID + "_Count";
		int nCount = mapPhotoCRC.Count;

		string strvalue = string.Empty;

		int nSaveCount = 1;
		foreach (KeyValuePair<uint, string> kv in mapPhotoCRC)
		{
			key = strAcountID + nSaveCount.ToString();
			strvalue = kv.Value + ":" + kv.Key.ToString();
			ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_PHOTO_CRC_RECORD, key, strvalue);
			++nSaveCount;
		}
		// Entries stored above the new count may remain, but loading reads only up to this count.
		ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_PHOTO_CRC_RECORD, strAcountID + "_Count", nCount.ToString());
	}
	bool bLoad = false;

	Dictionary<uint/*crc*/, string/*photoId*/> mapPhotoCRC = new Dictionary<uint, string>();
}
