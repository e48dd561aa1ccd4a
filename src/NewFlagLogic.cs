using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The "new" marks of the fashion center, compose, evolution and colour DIY lists. Each table line
/// with NewFlag 1 is new from the time the client first saw it until NewTime seconds later; the marks
/// are kept per character in the local settings, so a restart does not start the period again.
/// isFirstNew is true until the list has been read once.
/// </summary>
public class NewFlagLogic
{
	public enum ENewFlagType
	{
		FASHIONCENTER,
		COMPOSE,
		EVOLUTION,
		COLORDIY,
	}

	public class NewFlagData
	{
		public int id;
		public ENewFlagType type;
		public int startTime;
		public int endTime;
		public bool isNew;
		public bool isFirstNew;
		public bool bSeen;
	}

	private static NewFlagLogic s_Instance;

	public static NewFlagLogic GetInstance()
	{
		if (null == s_Instance)
		{
			s_Instance = new NewFlagLogic();
		}
		return s_Instance;
	}

	private string GetKey(ENewFlagType eType)
	{
		return "RRM_NewFlag_" + ((int)eType).ToString() + "_" + PlayerControl.GetInstance().GetControlPlayerCharId().ToString();
	}

	/// <summary>
	/// Stores the lines that are new now; a line already stored keeps its period, lines no longer in
	/// the list are dropped.
	/// </summary>
	public void SavaNewFlagData(ENewFlagType eType, Dictionary<int, NewFlagData> dicData)
	{
		Dictionary<int, NewFlagData> dicOld = ReadData(eType);
		StringBuilder sb = new StringBuilder();
		if (null != dicData)
		{
			foreach (NewFlagData data in dicData.Values)
			{
				NewFlagData old;
				if (dicOld.TryGetValue(data.id, out old))
				{
					data.startTime = old.startTime;
					data.endTime = old.endTime;
					data.bSeen = old.bSeen;
				}
				AppendData(sb, data);
			}
		}
		PlayerPrefs.SetString(GetKey(eType), sb.ToString());
	}

	public Dictionary<int, NewFlagData> ReadNewFlagTypeDataFromConfigDB(ENewFlagType eType)
	{
		Dictionary<int, NewFlagData> dicData = ReadData(eType);
		int iNow = GlobalValue.ServerSysTime;
		StringBuilder sb = new StringBuilder();
		foreach (NewFlagData data in dicData.Values)
		{
			data.isNew = data.startTime <= iNow && iNow < data.endTime;
			data.isFirstNew = data.isNew && !data.bSeen;
			data.bSeen = true;
			AppendData(sb, data);
		}
		PlayerPrefs.SetString(GetKey(eType), sb.ToString());
		return dicData;
	}

	private void AppendData(StringBuilder sb, NewFlagData data)
	{
		sb.Append(data.id).Append(',').Append(data.startTime).Append(',').Append(data.endTime).Append(',').Append(data.bSeen ? 1 : 0).Append(';');
	}

	private Dictionary<int, NewFlagData> ReadData(ENewFlagType eType)
	{
		Dictionary<int, NewFlagData> dicData = new Dictionary<int, NewFlagData>();
		string szData = PlayerPrefs.GetString(GetKey(eType));
		if (string.IsNullOrEmpty(szData))
		{
			return dicData;
		}
		string[] items = szData.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < items.Length; ++i)
		{
			string[] fields = items[i].Split(',');
			if (fields.Length < 4)
			{
				continue;
			}
			NewFlagData data = new NewFlagData();
			data.type = eType;
			if (!int.TryParse(fields[0], out data.id) || !int.TryParse(fields[1], out data.startTime) || !int.TryParse(fields[2], out data.endTime))
			{
				continue;
			}
			data.bSeen = fields[3] == "1";
			dicData[data.id] = data;
		}
		return dicData;
	}
}
