/*
 * Static helpers that keep counters in PlayerPrefs, so the values persist on the device between
 * sessions. Int counters use PlayerPrefs ints directly. Long counters are written as decimal
 * strings because PlayerPrefs has no long type. The notification helpers add a prefix to the ID to
 * build each key, which keeps a per-ID count and a per-ID sync tick value apart.
 */
using UnityEngine;

/// <summary>
/// 本地计数器处理类
/// </summary>
public class ClientCounter
{
	public ClientCounter()
	{
	}
	
	public static int GetIntCounterCount(string szCounterName)
	{
		// Returns 0 when the key was never set.
		return PlayerPrefs.GetInt(szCounterName);
	}
	
	public static void SetIntCounterCount(string szCounterName, int nCount)
	{
		PlayerPrefs.SetInt(szCounterName, nCount);
	}
	
	public static long GetLongCounterCount(string szCounterName)
	{
		string szCount = PlayerPrefs.GetString(szCounterName);
		long lCount = 0;
		// A missing key or unparsable text leaves lCount at 0; for example, "abc" reads as 0.
		long.TryParse(szCount, out lCount);
		return lCount;
	}
	
	public static void SetLongCounterCount(string szCounterName, long nCount)
	{
		string dateString = nCount.ToString();
		PlayerPrefs.SetString(szCounterName, dateString);
	}
	
	public static int GetNotificationIdCounter(string szId)
	{
		string szCounterName = "NotificationId_" + szId;
		return GetIntCounterCount(szCounterName);
	}
	
	public static void SetNotificationIdCounter(string szId, int nCount)
	{
		string szCounterName = "NotificationId_" + szId;
		SetIntCounterCount(szCounterName, nCount);
	}
	
	public static long GetNotificationSyncDate(string szId)
	{
		string szCounterName = "NotificationIdSync_" + szId;
		return GetLongCounterCount(szCounterName);
	}
	
	public static void SetNotificationSyncDate(string szId, long nSyncTicks)
	{
		string szCounterName = "NotificationIdSync_" + szId;
		SetLongCounterCount(szCounterName, nSyncTicks);
	}
	
	/// <summary>
	/// Read-modify-write: a stored 3 becomes 4, and an unset ID starts from 0 and becomes 1.
	/// </summary>
	public static void IncNotificationIdCounter(string szId)
	{
		int count = GetNotificationIdCounter(szId);
		SetNotificationIdCounter(szId, count+1);
	}
	
	public static void DecNotificationIdCounter(string szId)
	{
		int count = GetNotificationIdCounter(szId);
		// The count can go below zero: 0 becomes -1.
		SetNotificationIdCounter(szId, count-1);
	}
}
