/*
 * Keeps a client-side, page-based cache of list data fetched from the server, with one cache
 * object per list kind: mall items, rooms, guilds, wedding notices, rank lists and friend lists.
 * Callers ask GetPageInfo for a range of pages; it returns the page id lists it already holds and
 * sends a page request through Send_QueryPageMsg for the rest, which picks the request builder by
 * m_eDataType. The matching Recv_ handler then stores each cell in an id-keyed dictionary,
 * rebuilds the page index with UpdatePageCache, and fires a UI event. A server version number that
 * differs from the stored one wipes the cached data first. The mall keeps a second, parallel set
 * of dictionaries for the limit mall, and m_StateISLimit picks which set the shared getters read.
 */
using UnityEngine;
using IxbeLix;
using System;
using System.Text;
using System.Collections.Generic;
using Thrift.Protocol;

public partial class CommonDataCache
{	
	/// <summary>
	/// Picks the request builder in Send_QueryPageMsg and the by-ids message in
	/// Send_QueryDetailDataByIdsMsg. Only Mall takes the incremental path in GetPageInfo; every
	/// other kind re-requests its whole page range.
	/// </summary>
	public enum ECacheDataType
	{
		Mall,
		DanceRoom,
		GroundRoom,
		GuildList,
		Sweet,
		Wedding,
		OneMoneyDetail,
		GuildTaskRank,
		FBRankList,
		FBGiftList,
		FBCallbackList,
        Max,
	}

    /// <summary>
    /// Lazily created single instances, one per list kind, each filled on the first call to its
    /// getter. OneMoneyDetail also has the per-index dictionary below, and the message handlers
    /// route to that one.
    /// </summary>
    private static CommonDataCache s_MallCacheInst = null; 
    private static CommonDataCache s_DanceRoomCacheInst = null;
    private static CommonDataCache s_GroundRoomCacheInst = null;
    private static CommonDataCache s_GuildListCacheInst = null;
    private static CommonDataCache s_SweetCacheInst = null;
    private static CommonDataCache s_WeddingCacheInst = null;
    private static CommonDataCache s_GuildTaskRank = null;
    private static CommonDataCache s_OneMoneyDetailCacheInst = null;
    private static CommonDataCache s_FBRankListCacheInst = null;
    private static CommonDataCache s_FBGiftListCacheInst = null;
    private static CommonDataCache s_FBCallbackListCacheInst = null;
    /// <summary>
    /// Instances keyed by the Index or Postion field of incoming one-money messages.
    /// ClearOneMoneyCache empties it, so later calls build new, empty instances.
    /// </summary>
    private static Dictionary<int, CommonDataCache> s_dicOneMoneyDetailCacheInst = new Dictionary<int, CommonDataCache>();
    /// <summary>
    /// When true, GetCellData, GetTotalPageCount, ClearPageCache, the pending by-ids storage and
    /// the event check in Recv_MallItemsInfoMsg use the limit-mall dictionaries. GetPageInfo
    /// overwrites it on every call; SetISLimitState sets it directly.
    /// </summary>
    private bool m_StateISLimit;
    /// <summary>
    /// The last page request actually sent. Send_Query* builders compare a new request against it
    /// byte for byte to drop repeats inside the time window.
    /// </summary>
    private TBase m_LastSendMsg;
    /// <summary>
    /// Every cell received, keyed by its id (item id, room id, guild id or character id, depending
    /// on the list kind). The ForLimit twin holds limit-mall items only.
    /// </summary>
    private Dictionary<long, TBase> m_dicAllCellData;
    private Dictionary<long, TBase> m_dicAllCellDataForLimit;
    /// <summary>
    /// Page indexes keyed by a query key, such as a category key from Mall.MakeKey, a query type or
    /// a list type. Each value maps page numbers to the ids on that page.
    /// </summary>
    private Dictionary<long, CommonPageCache> m_dicPageCache;
    private Dictionary<long, CommonPageCache> m_dicPageCacheForLimit;
    /// <summary>
    /// Already-cached cells from a by-ids query, stored under the id that goes to the server as
    /// FromType. The response echoes that id so the handler can find and remove the entry.
    /// </summary>
    private Dictionary<short, List<TBase>> m_dicQueryCellData;
    private Dictionary<short, List<TBase>> m_dicQueryCellDataForLimit;
    /// <summary>
    /// Grows by one for each by-ids query that finds cached cells. It is a short, so ids stay
    /// distinct only while older entries are removed by their responses.
    /// </summary>
    private short m_iQueryCellUniqueId;
    /// <summary>
    /// Last server version seen for the normal data; a different version in any response clears the
    /// caches through HandleVersion.
    /// </summary>
    private int m_iVersion;
    private int m_iVersionForLimit;
    private ECacheDataType m_eDataType;
    /// <summary>
    /// Holds a copy of the pages passed to the latest Send_QueryPageMsg call.
    /// </summary>
    private List<int> m_listLastQueryPage;
    /// <summary>
    /// Time until which a new page request is compared with m_LastSendMsg. Each Send_QueryPageMsg
    /// call pushes it to three seconds past the current time.
    /// </summary>
    private float m_fLastQueryPageTime;
    private bool m_bLastQueryMallLimit;

	/// <summary>
	/// Allocates every dictionary up front, so later methods can use them without null checks. The
	/// versions and the query id start at zero.
	/// </summary>
	public CommonDataCache(ECacheDataType eDataType)
	{
		m_eDataType = eDataType;
		m_dicAllCellData = new Dictionary<long, TBase>();
		m_dicAllCellDataForLimit = new Dictionary<long, TBase>();
		m_dicPageCache = new Dictionary<long, CommonPageCache>();
		m_dicPageCacheForLimit = new Dictionary<long, CommonPageCache>();
		m_dicQueryCellData = new Dictionary<short, List<TBase>>();
		m_dicQueryCellDataForLimit = new Dictionary<short, List<TBase>>();
		m_listLastQueryPage = new List<int>();
	}
	
	/// <summary>
	/// Each getter below creates its instance on the first call and hands back the same object
	/// afterwards. ClearLocalCache empties an instance but never replaces it.
	/// </summary>
	public static CommonDataCache GetMallInstance()
	{
        if (s_MallCacheInst == null)
        {
            s_MallCacheInst = new CommonDataCache(ECacheDataType.Mall);
        }
		return s_MallCacheInst;
	}
	
	public static CommonDataCache GetDanceRoomInstance()
	{
        if (s_DanceRoomCacheInst == null)
        {
            s_DanceRoomCacheInst = new CommonDataCache(ECacheDataType.DanceRoom);
        }
		return s_DanceRoomCacheInst;
	}
	
	public static CommonDataCache GetGroundRoomInstance()
	{
        if (s_GroundRoomCacheInst == null)
        {
            s_GroundRoomCacheInst = new CommonDataCache(ECacheDataType.GroundRoom);
        }
		return s_GroundRoomCacheInst;
	}
	
	public static CommonDataCache GetGuildInstance()
	{
        if (s_GuildListCacheInst == null)
        {
            s_GuildListCacheInst = new CommonDataCache(ECacheDataType.GuildList);
        }
		return s_GuildListCacheInst;
	}
	
	public static CommonDataCache GetWeddingInstance()
	{
        if (s_WeddingCacheInst == null)
        {
            s_WeddingCacheInst = new CommonDataCache(ECacheDataType.Wedding);
        }
		return s_WeddingCacheInst;		
	}
	
	public static CommonDataCache GetSweetInstance()
	{
        if (s_SweetCacheInst == null)
        {
            s_SweetCacheInst = new CommonDataCache(ECacheDataType.Sweet);
        }
		return s_SweetCacheInst;
	}

    public static CommonDataCache GetGuildTaskRankInstance()
    {
        if (s_GuildTaskRank == null)
        {
            s_GuildTaskRank = new CommonDataCache(ECacheDataType.GuildTaskRank);
        }
        return s_GuildTaskRank;
    }

    public static CommonDataCache GetFBRankListCacheInst()
    {
        if (s_FBRankListCacheInst == null)
        {
            s_FBRankListCacheInst = new CommonDataCache(ECacheDataType.FBRankList);
        }
        return s_FBRankListCacheInst;
    }

    public static CommonDataCache GetFBGiftListCacheInst()
    {
        if (s_FBGiftListCacheInst == null)
        {
            s_FBGiftListCacheInst = new CommonDataCache(ECacheDataType.FBGiftList);
        }
        return s_FBGiftListCacheInst;
    }

    public static CommonDataCache GetFBCallbackListCacheInst()
    {
        if (s_FBCallbackListCacheInst == null)
        {
            s_FBCallbackListCacheInst = new CommonDataCache(ECacheDataType.FBCallbackList);
        }
        return s_FBCallbackListCacheInst;
    }

    public static CommonDataCache GetOneMoneyDetailInstance()
    {
        if (s_OneMoneyDetailCacheInst == null)
        {
            s_OneMoneyDetailCacheInst = new CommonDataCache(ECacheDataType.OneMoneyDetail);
        }
        return s_OneMoneyDetailCacheInst;
    }

    /// <summary>
    /// Creates one OneMoneyDetail cache per index on first use.
    /// Recv_QueryOneMoneyWinDetailByIdsResponseBefore and Recv_OneMoneyWinInfosBefore route
    /// incoming messages here by index.
    /// </summary>
    public static CommonDataCache GetOneMoneyDetailInstance(int index)
    {
        if (s_dicOneMoneyDetailCacheInst.ContainsKey(index))
            return s_dicOneMoneyDetailCacheInst[index];
        s_dicOneMoneyDetailCacheInst.Add(index, new CommonDataCache(ECacheDataType.OneMoneyDetail));
        return s_dicOneMoneyDetailCacheInst[index];
    }

	/// <summary>
	/// Debug dump to the error log of every cached page in the normal page caches. It treats each
	/// cell as a WeddingRoomInfo and prints the eight two-bit seat slots of MemberSexInfo.
	/// </summary>
	public void ShowData()
	{	
		foreach(var it in m_dicPageCache.Values)
		{
			ClientLog.Instance.LogError("total count is :" + it.m_iTotalPageCount);
			foreach(var ll in it.m_dicCellPage)
			{
				ClientLog.Instance.LogError("cur page is :" + ll.Key + "   start index is :" + ll.Value.StartIndex);
				foreach(var kk in ll.Value.CacheIds)
				{
					if(!m_dicAllCellData.ContainsKey(kk))
						continue;
					var tData = m_dicAllCellData[kk] as WeddingRoomInfo;
					// Example: MemberSexInfo 11 gives "1011", padded to "0000000000001011". Slots
					// 0 to 5 read "00" (empty), slot 6 reads "10" (occupied, male) and slot 7
					// reads "11" (occupied, female).
					var sexBits = Convert.ToString(tData.MemberSexInfo,2).PadLeft(16, '0');
					var sb = new StringBuilder();
					for(int i = 0;i < 8;i++)
					{
						sb.Append("第");
						sb.Append(i.ToString());
						sb.Append("位");
						// Leading zeros omitted by Convert.ToString are restored above. Slots
						// beyond the binary string's length are shown as empty.
						if((i*2 + 2) <= sexBits.Length)
						{
							// In each pair, the first bit marks the slot as occupied and the
							// second picks the sex: 0 gives 男 and 1 gives 女. Slots are read from
							// the left of the string.
							bool isExist = sexBits.Substring(i*2,1) == "1";
							bool isMan = sexBits.Substring(i * 2 + 1,1) == "0";
							
							if(isExist)
							{
								if(isMan)
								{
									sb.Append("男");
								}
								else
								{
									sb.Append("女");
								}
							}
							else
							{
								sb.Append("无");
							}
						}
						else
						{
							sb.Append("无");
						}
						sb.Append("    :    ");
						
					}					
					ClientLog.Instance.LogError("cur data is :"+ sb.ToString());
				}
			}			
		}
	}
	
	/// <summary>
	/// Only the mall uses the incremental page path in GetPageInfo, which reuses filled pages and
	/// requests only the missing ones.
	/// </summary>
	public bool IsStaticQueryType()
	{
		return ECacheDataType.Mall == m_eDataType;
	}
	
	/// <summary>
	/// These typed getters go through GetCellData, so they follow m_StateISLimit. They return null
	/// for an unknown id, and the cast throws InvalidCastException if the stored cell is of another
	/// type.
	/// </summary>
	public MallItem GetMallItemData(long iId)
	{
		return (MallItem)GetCellData(iId);
	}
	
	public GroundRoomInfo GetGroundRoomData(long iId)
	{
		return (GroundRoomInfo)GetCellData(iId);
	}
	
	public DanceRoomInfo GetDanceRoomData(long iId)
	{		
		return (DanceRoomInfo)GetCellData(iId);
	}
	
	public GuildBaseInfo GetGuildInfoData(long iId)
	{
		return (GuildBaseInfo)GetCellData(iId);
	}
	
	/// <summary>
	/// Resets both the normal and the limit state of this instance, including versions, the query
	/// id counter and the repeat-request window. The static instances themselves stay registered.
	/// </summary>
	public void ClearLocalCache()
	{
		if(m_dicAllCellData!=null)
			m_dicAllCellData.Clear();
        if(m_dicAllCellDataForLimit != null)
            m_dicAllCellDataForLimit.Clear();
        if(m_dicPageCache!=null)
			m_dicPageCache.Clear();
        if (m_dicPageCacheForLimit != null)
            m_dicPageCacheForLimit.Clear();
        if (m_dicQueryCellData!=null)
			m_dicQueryCellData.Clear();
        if (m_dicQueryCellDataForLimit != null)
            m_dicQueryCellDataForLimit.Clear();
		m_iQueryCellUniqueId = 0;
		m_iVersion = 0;
        m_iVersionForLimit = 0;
		m_LastSendMsg = null;
        if (m_listLastQueryPage != null)
		    m_listLastQueryPage.Clear();
		m_fLastQueryPageTime = 0;
		m_bLastQueryMallLimit = false;
        m_StateISLimit = false;
	}

    /// <summary>
    /// Drops only the per-index one-money instances; the single instance from the parameterless
    /// getter keeps its data.
    /// </summary>
    public static void ClearOneMoneyCache()
    {
        if (s_dicOneMoneyDetailCacheInst != null)
            s_dicOneMoneyDetailCacheInst.Clear();
    }

    /// <summary>
    /// Changes which dictionary set the shared getters read, without sending anything. GetPageInfo
    /// overwrites this on its next call.
    /// </summary>
    public void SetISLimitState(bool isLimit)
    {
        m_StateISLimit = isLimit;
    }

	/// <summary>
	/// Returns 0 when no page cache exists for the key. It also returns 0 for the empty placeholder
	/// that GetPageInfo adds before the first response arrives.
	/// </summary>
	public int GetTotalPageCount(long iKey)
	{
		CommonPageCache pCache = null;
        if (m_StateISLimit)
        {
            if (m_dicPageCacheForLimit.TryGetValue(iKey, out pCache) && pCache != null)
            {
                return pCache.m_iTotalPageCount;
            }
        }
        else
        {
            if (m_dicPageCache.TryGetValue(iKey, out pCache) && pCache != null)
            {
                return pCache.m_iTotalPageCount;
            }            
        }  
		
		return 0;
	}

    /// <summary>
    /// 删除由于cacheid变化导致的缓存过时
    /// </summary>
    public void ClearPageCache(long iKey)
    {
        // The next GetPageInfo call for this key then finds no cache and requests the pages again.
        if (m_StateISLimit)
        {
            if (m_dicPageCacheForLimit.ContainsKey(iKey))
            {
                m_dicPageCacheForLimit.Remove(iKey);
            }
        }
        else
        {
            if (m_dicPageCache.ContainsKey(iKey))
            {
                m_dicPageCache.Remove(iKey);
            }
        }
    }
	
	/// <summary>
	/// Returns the cached page id lists for the requested range and requests the missing pages;
	/// isSendSuccess tells whether a request went out. It returns null, not an empty list, on the
	/// first call for a key, so callers must wait for the Recv_ handler's event.
	/// </summary>
	public List<CommonDataPageIds> GetPageInfo(int iStartPageIndex, int iPageCount, long iKey, ref bool isSendSuccess,bool isLimitMall = false)
	{
        // Every later getter and the mall receive handler read this flag, so the call also
        // switches the instance between the normal and limit dictionaries.
        m_StateISLimit = isLimitMall;
        List<int> pQueryPages = null;
		CommonPageCache pCache = null;
        Dictionary<long, CommonPageCache> dicPageCache = isLimitMall ? m_dicPageCacheForLimit : m_dicPageCache;
		// First request for this key: an empty page cache is added at once, so a repeat call
		// before the reply takes the cached path. Total page count is 0 until the response fills
		// it in.
		if(!dicPageCache.TryGetValue(iKey, out pCache) || pCache == null)
		{
			pQueryPages = new List<int>();
			for(int ll = 0; ll < iPageCount; ll++)
			pQueryPages.Add(iStartPageIndex + ll);
           
            dicPageCache.Add(iKey, new CommonPageCache());

            isSendSuccess = Send_QueryPageMsg(pQueryPages, isLimitMall);
            return null;
		}
        int iTotalPageCount = pCache.m_iTotalPageCount;
		
		List<CommonDataPageIds> pPageIds = new List<CommonDataPageIds>();
		// Incremental path. Each page in range below the total is either returned (ids present),
		// queued with an empty placeholder (unknown), or skipped (placeholder already waiting for
		// a reply).
		if(IsStaticQueryType())
		{
			for(int jj = 0; jj < iPageCount; jj++)
			{
				int iCurPage = iStartPageIndex + jj;
				if(iCurPage >= iTotalPageCount)
					break;
				
				CommonDataPageIds pItem = null;
				pCache.m_dicCellPage.TryGetValue(iCurPage, out pItem);
				if(pItem != null && pItem.CacheIds != null)
				{
					pPageIds.Add(pItem);					
				}
				else if(pItem == null)
				{
					// The placeholder has null CacheIds, so later calls neither return this page
					// nor request it again until UpdatePageCache replaces it.
					pCache.m_dicCellPage.Add(iCurPage,new CommonDataPageIds());
					if(pQueryPages == null)
						pQueryPages = new List<int>();
					
					pQueryPages.Add(iCurPage);
				}				
			}
			
			// Tops up the request with the following pages until it holds iPageCount pages.
			// Example: start 2, count 3, total 10, page 2 cached, pages 3 and 4 unknown. The queue
			// becomes [3, 4], then page 5 is appended if it is unknown, giving [3, 4, 5].
			if(pQueryPages!=null && pQueryPages.Count > 0)
			{
				int iListCount = pQueryPages.Count;
				
				int iLastItem = pQueryPages[iListCount - 1];
				while(iListCount < iPageCount)
				{
					int iCurPage = pQueryPages[iListCount - 1] + 1;
					// Padding stops at the last page or at the first page already cached or
					// requested, so pages stay consecutive.
					if(iCurPage >= iTotalPageCount)
						break;
					if(pCache.m_dicCellPage.ContainsKey(iCurPage))
						break;
					
					pCache.m_dicCellPage.Add(iCurPage,new CommonDataPageIds());
					pQueryPages.Add(iCurPage);
					iListCount = pQueryPages.Count;
				}
				
				isSendSuccess = Send_QueryPageMsg(pQueryPages,isLimitMall);
			}
			
			return pPageIds;
		}
		else
		{
			// Non-mall lists request the whole range every time, even pages at or past the known
			// total. The cached pages are still returned at once so the UI can draw them while the
			// reply is pending.
			pQueryPages = new List<int>();
			for(int iCurPageIndex = 0;iCurPageIndex < iPageCount; iCurPageIndex++)
			{
				var iCurPage = iStartPageIndex + iCurPageIndex;
				pQueryPages.Add(iCurPage);
				if(iCurPage >= iTotalPageCount)
					continue;
				
				CommonDataPageIds pItem = null;
				pCache.m_dicCellPage.TryGetValue(iCurPage, out pItem);
				if(pItem != null && pItem.CacheIds != null)
				{
					pPageIds.Add(pItem);					
				}
			}
				
			isSendSuccess = Send_QueryPageMsg(pQueryPages,isLimitMall);
			return pPageIds;			
		}
	}
	
	/// <summary>
	/// Reads the limit-mall or normal dictionary according to m_StateISLimit, and returns null when
	/// the id is absent.
	/// </summary>
	public TBase GetCellData(long iId)
	{
		TBase resultData = null;
        if (m_StateISLimit)
        {
            m_dicAllCellDataForLimit.TryGetValue(iId, out resultData);
            return resultData;
        }
        m_dicAllCellData.TryGetValue(iId, out resultData);
		return resultData;
	}

    /// <summary>
    /// Same lookup with the dictionary chosen by the caller instead of m_StateISLimit.
    /// </summary>
    public TBase GetCellData(bool isLimit, long iId)
    {
        TBase resultData = null;
        if (isLimit)
        {
            m_dicAllCellDataForLimit.TryGetValue(iId, out resultData);
            return resultData;
        }
        m_dicAllCellData.TryGetValue(iId, out resultData);
        return resultData;
    }
	
	/// <summary>
	/// Replaces any cell already stored under the id, so the newest server copy wins. Null cells
	/// are ignored and leave the old copy in place.
	/// </summary>
	private void AddCellData(TBase pData,long iId)
	{
		if(pData == null)
			return;
		if(m_dicAllCellData.ContainsKey(iId))
		{
			m_dicAllCellData.Remove(iId);
		}
		m_dicAllCellData.Add(iId, pData);
	}

    private void AddCellDataForLimit(TBase pData, long iId)
    {
        if (pData == null)
            return;
        if (m_dicAllCellDataForLimit.ContainsKey(iId))
        {
            m_dicAllCellDataForLimit.Remove(iId);
        }
        m_dicAllCellDataForLimit.Add(iId, pData);
    }
	
	/// <summary>
	/// Only a change of version clears anything. Cell data survives only when bClearCellCache is
	/// false; page caches and pending by-ids lists are always dropped, so the next GetPageInfo
	/// requests everything again.
	/// </summary>
	public void HandleVersion(short iVersion, bool bClearCellCache = true)
	{
		if(m_iVersion != iVersion)
		{
			m_iVersion = iVersion;
            if (bClearCellCache)
            {
                m_dicAllCellData.Clear();
            }
            m_dicPageCache.Clear();
			m_dicQueryCellData.Clear();
		}
	}

    /// <summary>
    /// Limit-mall version handling; it always clears the limit cells, pages and pending lists on a
    /// change.
    /// </summary>
    private void HandleVersionForLimit(short iVersion)
    {
        if (m_iVersionForLimit != iVersion)
        {
            m_iVersionForLimit = iVersion;
            m_dicAllCellDataForLimit.Clear();
            m_dicPageCacheForLimit.Clear();
            m_dicQueryCellDataForLimit.Clear();
        }
    }
	
	/// <summary>
	/// Records the total page count and stores each received page id list under its page number,
	/// replacing placeholders or older lists.
	/// </summary>
	private void UpdatePageCache(CommonDataPageInfos pInfo, long iKey, int iPageSize)
	{
		if(pInfo == null)
			return;
		CommonPageCache pCache = null;
		m_dicPageCache.TryGetValue(iKey, out pCache);
		if(pCache == null)
		{
			pCache = new CommonPageCache();
			m_dicPageCache.Add(iKey, pCache);
		}
		
		// Rounds up: TotalSize 45 with page size 20 gives 3 pages; TotalSize 0 gives 0.
		pCache.m_iTotalPageCount = (int)Mathf.Ceil(pInfo.TotalSize / (float)iPageSize);
		
		if(pInfo.PageIds == null)
			return;
		
		for (int ii = 0, kk = pInfo.PageIds.Count; ii < kk; ii++)
		{
			var pIds = pInfo.PageIds[ii];
			// Page number comes from the start index, so start index 40 with page size 20 lands on
			// page 2.
			var iPageIndex = pIds.StartIndex / iPageSize;	
			if(pCache.m_dicCellPage.ContainsKey(iPageIndex))
			{
				pCache.m_dicCellPage.Remove(iPageIndex);
			}			
			pCache.m_dicCellPage.Add(iPageIndex, pIds);					
		}
	}

    /// <summary>
    /// Scans every cell in the normal page cache for the key and returns true on the first one
    /// checkHandle accepts. It always reads the non-limit dictionaries, whatever m_StateISLimit
    /// says, and returns false for a null handle or an unknown key.
    /// </summary>
    public bool IsHasSpecifyCachData(long iKey , CheckDataIsSame checkHandle)
    {        
        if (checkHandle == null)
            return false;
        CommonPageCache pCache = null;
        m_dicPageCache.TryGetValue(iKey, out pCache);        
        if (pCache == null || pCache.m_dicCellPage == null)
        {
            return false;
        }

        foreach (var pIds in pCache.m_dicCellPage.Values)
        {
            if (pIds == null || pIds.CacheIds == null)
                continue;
            foreach (var idInfo in pIds.CacheIds)
            {
                var cellData = GetCellData(false, idInfo);
                if(cellData == null)
                    continue;
                if (checkHandle(cellData))
                {
                    return true;
                }
            }
        }

        return false;
    }
	
	/// <summary>
	/// Limit-mall twin of UpdatePageCache, with the same page arithmetic.
	/// </summary>
	private void UpdatePageCacheForLimit(CommonDataPageInfos pInfo, long iKey, int iPageSize)
	{
		if(pInfo == null)
			return;
		CommonPageCache pCache = null;
        m_dicPageCacheForLimit.TryGetValue(iKey, out pCache);
		if(pCache == null)
		{
			pCache = new CommonPageCache();
			m_dicPageCacheForLimit.Add(iKey, pCache);
		}
		
		pCache.m_iTotalPageCount = (int)Mathf.Ceil(pInfo.TotalSize / (float)iPageSize);
		
		if(pInfo.PageIds == null)
			return;
		
		for (int ii = 0, kk = pInfo.PageIds.Count; ii < kk; ii++)
		{
			var pIds = pInfo.PageIds[ii];
			var iPageIndex = pIds.StartIndex / iPageSize;	
			if(pCache.m_dicCellPage.ContainsKey(iPageIndex))
			{
				pCache.m_dicCellPage.Remove(iPageIndex);
			}			
			pCache.m_dicCellPage.Add(iPageIndex, pIds);					
		}
	}
	
	/// <summary>
	/// Linear scan by ItemId; used to keep cached items from being added twice to a response that
	/// already carries them.
	/// </summary>
	private bool ListContainsId(List<MallItem> listData, int iId)
	{
		if(listData == null || listData.Count < 1)
		{
			return false;
		}
		
		for(int ii = 0, kk = listData.Count; ii < kk; ii++)
		{
			if(listData[ii].ItemId == iId)
				return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Records the request and sends it through the builder for this list kind. Returns false for
	/// an empty page list or when a builder declines to send.
	/// </summary>
	private bool Send_QueryPageMsg(List<int> iPages,bool isLimitMall=false)
	{
		if(iPages == null || iPages.Count < 1)
		{
			return false;
		}

        // 如果3秒内发出相同的消息不再重新发
		var iCurTime = UnityEngine.Time.time;
		var bNeedCheck = true;
		// The repeat check applies only while the window from the previous call is still open and
		// an earlier request exists. Example: a call at t=10 opens the window until 13; an
		// identical request at t=12 is compared and dropped.
		if(m_fLastQueryPageTime <= iCurTime || m_LastSendMsg == null)
			bNeedCheck = false;
		// The window is renewed on every call, including calls whose request is dropped, so a
		// steady stream of identical requests keeps being suppressed.
		m_fLastQueryPageTime = iCurTime + 3.0f;
        m_bLastQueryMallLimit = isLimitMall;
		
		m_listLastQueryPage.Clear();
		m_listLastQueryPage.AddRange(iPages);

        bool isSend = false;
		// The three FB list kinds receive no repeat-check flag, so their requests are sent every
		// time.
		if(ECacheDataType.Mall == m_eDataType)
		{
			isSend = Send_QueryMallMsg(iPages,bNeedCheck,isLimitMall);
		}		
		else if(ECacheDataType.GroundRoom == m_eDataType)
		{
			isSend = Send_QueryGroundRooms(iPages,bNeedCheck);
		}		
		else if(ECacheDataType.DanceRoom == m_eDataType)
		{
			isSend = Send_QueryDanceRoomInfosMsg(iPages,bNeedCheck);
		}		
		else if(ECacheDataType.GuildList == m_eDataType)
		{
			isSend = Send_QueryGuildListMsg(iPages,bNeedCheck);
		}	
		else if(ECacheDataType.Sweet == m_eDataType)
		{
			isSend = Send_QuerySweetRoomInfosMsg(iPages,bNeedCheck);
		}
		else if(ECacheDataType.Wedding == m_eDataType)
		{
			isSend = Send_QueryWeddingRoomInfosMsg(iPages,bNeedCheck);
		}
        else if (ECacheDataType.OneMoneyDetail == m_eDataType)
        {
            isSend = Send_QueryOneMoneyWinDetailMsg(iPages, bNeedCheck);
        }
        else if (ECacheDataType.GuildTaskRank == m_eDataType)
        {
            isSend = Send_QueryGuildTaskProcessRanks(iPages, bNeedCheck);
        }
        else if (ECacheDataType.FBRankList == m_eDataType)
        {
            isSend = Send_QueryFBRankList(iPages);
        }
        else if (ECacheDataType.FBGiftList == m_eDataType)
        {
            isSend = Send_QueryFBGiftList(iPages);
        }
        else if (ECacheDataType.FBCallbackList == m_eDataType)
        {
            isSend = Send_QueryFBCallbackList(iPages);
        }
		return isSend;
	}
	
	/// <summary>
	/// Splits the ids into those already cached and those not, and sends a by-ids message that
	/// names both groups. The cached cells are kept locally under a fresh query id, so the mall
	/// response handler can merge them back in.
	/// </summary>
	public void Send_QueryDetailDataByIdsMsg(List<long> listIds,bool isLimitMall=false)
	{
		if(listIds == null || listIds.Count == 0)
			return;
		
		var listNoCachedIds = new List<long>();
		
		var listCachedIds = new List<long>();
		var listCachedData = new List<TBase>();
		
		for(int ll = 0, kk = listIds.Count; ll < kk; ll++)
		{
			var iId = listIds[ll];
			// This lookup follows m_StateISLimit, not isLimitMall, so the flag should match the
			// last GetPageInfo call.
			var cellData = GetCellData(iId);
			if(cellData != null)
			{
				listCachedIds.Add(iId);
				listCachedData.Add(cellData);
			}
			else
			{
				listNoCachedIds.Add(iId);
			}
		}
		
		if(listCachedData.Count > 0)
		{
			// A query id is taken only when something is cached. Otherwise FromType is 0, and the
			// response handlers skip the merge and cleanup.
			m_iQueryCellUniqueId++;
            if (m_StateISLimit)
            {
                m_dicQueryCellDataForLimit.Add(m_iQueryCellUniqueId, listCachedData);
            }
            else
            {
                m_dicQueryCellData.Add(m_iQueryCellUniqueId, listCachedData);
            }
			
		}
		
		var pParam = new CommonDataQueryByIdsParam();
		// The version sent comes from the data set matching isLimitMall, so the server can reply
		// with a new version if it has moved on.
		pParam.Version = (short)(isLimitMall ? m_iVersionForLimit : m_iVersion);		
		pParam.FromType = listCachedData.Count > 0 ? m_iQueryCellUniqueId : (short)0;
		pParam.NoCachedIds = listNoCachedIds;
		pParam.CachedIds = listCachedIds;
		TBase msg = null;
		
		if(ECacheDataType.Mall == m_eDataType)
		{
			var pNetParam = new CSQueryMallByIdsMsg();
			pNetParam.QueryByIdsParam = pParam;	
            pNetParam.IsLimitMall = isLimitMall;
			msg = pNetParam;
		}		
		else if(ECacheDataType.GroundRoom == m_eDataType)
		{
			var pNetParam = new CSQueryGroundRoomByIdsMsg();
			pNetParam.QueryByIdsParam = pParam;			
			msg = pNetParam;
		}		
		else if(ECacheDataType.DanceRoom == m_eDataType)
		{
			var pNetParam = new CSQueryDanceRoomByIdsMsg();
			pNetParam.QueryByIdsParam = pParam;			
			msg = pNetParam;
		}		
		else if(ECacheDataType.GuildList == m_eDataType)
		{
			var pNetParam = new CSQueryGuildByIdsMsg();
			pNetParam.QueryByIdsParam = pParam;
			msg = pNetParam;
		}
        else if (ECacheDataType.OneMoneyDetail == m_eDataType)
        {            
            var pNetParam = new CSQueryDeposerDetailByIdsMsg();
            pNetParam.QueryByIdsParam = pParam;
            // One-money queries also carry the current query type from OneMoneyMgr as Index; the
            // response handler uses it to route the reply to the matching per-index instance.
            pNetParam.Index = (byte)OneMoneyMgr.GetInstance().GetQueryType();
            msg = pNetParam;
        }
		// List kinds with no branch above build no message. Any cached cells were still stored
		// under the query id.
		if(msg != null)
		{
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
		}
	}
	
	/// <summary>
	/// Compares two requests by their encoded bytes. A null on either side counts as equal, and
	/// callers reach this only when m_LastSendMsg is non-null.
	/// </summary>
	private bool CompareMsg(TBase msg1,TBase msg2)
	{			
		if(msg1 == null || msg2 == null)
		{
			return true;
		}
		var bytes1 = GetBytes(msg1);
		var bytes2 = GetBytes(msg2);
		
		return CompareBytesArray(bytes1,bytes2);
	}
	
	/// <summary>
	/// Arrays of different length differ; otherwise every byte must match. A null array also counts
	/// as equal here.
	/// </summary>
	private bool CompareBytesArray(byte[] array1,byte[] array2)
	{
		if(array1 == null)
			return true;
		if(array2 == null)
			return true;
		
		var iLength1 = array1.Length;
		var iLength2 = array2.Length;
		if(iLength1 != iLength2)
			return false;
		
		for(int ii = 0;ii < iLength1; ii++)
		{
			if(array1[ii] != array2[ii])
			{
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Wraps the message in the client's ThriftCSMessage and encodes it, so the comparison sees
	/// exactly the bytes that would be sent.
	/// </summary>
	private byte[] GetBytes(TBase msg)
	{					
		var pCSMsg = new IxbeLix.ThriftCSMessage(msg);	
		return pCSMsg.Encode();
	}	
	
	/// <summary>
	/// The reply arrives in Recv_MallVersionMsg, which may clear the matching cache.
	/// </summary>
	public void Send_QueryMallVersionMsg(bool isLimit)
	{
		var msg = new CSQueryMallVersionMsg();
        msg.IsLimitMall = isLimit;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}
	
	/// <summary>
	/// Turns page numbers into item start indexes and skips repeats. Example: pages [1, 1, 2] with
	/// 8 items a page become start indexes [8, 16].
	/// </summary>
	private bool Send_QueryMallMsg(List<int> iPages,bool isNeedCheck,bool isLimit)
	{
		if(iPages == null || iPages.Count < 1)
		{
			return false;
		}
		
		var listStart = new List<int>();
		for(int ii = 0; ii < iPages.Count; ii++)
		{
			var iStart = iPages[ii] * Constants.PAGE_SIZE_MALL_ITEM;
			if(listStart.Contains(iStart))
				continue;
			
			listStart.Add(iStart);
		}
		
		var pMsg = new CSQueryMallMsg();

        if (isLimit)
        {
            // Category, sort and sex filters come from the mall manager for the chosen mall. They
            // are part of the encoded bytes, so a changed filter is never treated as a repeat.
            LimitBuyMgr.Instance.FillQueryMallParam(ref pMsg);
        }
        else
        {
            Mall.Instance.FillQueryMallParam(ref pMsg);
        }
		
		pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
		pMsg.PageInfoQueryParam.StartIndexes = listStart;
        pMsg.IsLimitMall = isLimit;
		
		// Limit-mall requests skip the repeat check and are always sent.
		if(isNeedCheck && !isLimit)
		{
			var isSame = CompareMsg(m_LastSendMsg,pMsg);			
			if(isSame)
			{
				return false;
			}
		}
		
		m_LastSendMsg = pMsg;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
        return true;
	}
	
	/// <summary>
	/// Applies the version to the matching data set, then hands the message to the mall manager
	/// that owns it.
	/// </summary>
	public void Recv_MallVersionMsg(TBase _msg)
	{
		if(_msg == null)
			return;
		var msg = (SCMallVersionMsg)_msg;		
        if (msg.IsLimitMall)
        {
            HandleVersionForLimit(msg.Version);
            LimitBuyMgr.Instance.ReceiverDesCriptAndTime(msg);
        }
        else
        {
            HandleVersion(msg.Version);
            Mall.Instance.ReceiverDesCriptAndTime(msg);
        }		
	}
	
	/// <summary>
	/// Handles a by-ids mall reply: it stores the returned items, merges back the cached items set
	/// aside by Send_QueryDetailDataByIdsMsg, and fires events. The merged list is written into the
	/// message itself, so listeners see fresh and cached items together.
	/// </summary>
	public void Recv_MallInfosMsg(TBase _msg)
	{
		var msg = (SCMallInfosMsg)_msg;
		
		if(msg.QueryByIdsResponse == null)
		{
			return;
		}
		
		// The version is applied before storing items, so a version change clears old cells first
		// and the new items survive.
		if(msg.QueryByIdsResponse.__isset.version)
		{
            if (msg.IsLimitMall)
            {
                HandleVersionForLimit(msg.QueryByIdsResponse.Version);
            }
            else
            {
                HandleVersion(msg.QueryByIdsResponse.Version);
            }
		}
		
		if(msg.QueryByIdsResponse.MallItems != null)
		{
			foreach(var it in msg.QueryByIdsResponse.MallItems)
			{
                if (msg.IsLimitMall)
                {
                    AddCellDataForLimit(it, it.ItemId);
                }
                else
                {
                    AddCellData(it, it.ItemId);
                }
				
			}			
		}			
		
		// Each cached item is added only when the reply lacks an item with the same ItemId, so a
		// fresh copy from the server takes priority.
		if(msg.QueryByIdsResponse.FromType != 0)
		{			
			List<TBase> listCachedData = null;
	        if (msg.IsLimitMall)
	        {
	            m_dicQueryCellDataForLimit.TryGetValue(msg.QueryByIdsResponse.FromType, out listCachedData);
	        }
	        else
	        {
	            m_dicQueryCellData.TryGetValue(msg.QueryByIdsResponse.FromType, out listCachedData);
	        }
			
			if(listCachedData != null && listCachedData.Count > 0)
			{
				if(msg.QueryByIdsResponse.MallItems == null)
				{
					msg.QueryByIdsResponse.MallItems = new List<IxbeLix.MallItem>();
				}

				for(int ii = 0,kk = listCachedData.Count; ii < kk; ii++)
				{
					var item = (MallItem)listCachedData[ii];
					if(item == null)
						continue;
					if(ListContainsId(msg.QueryByIdsResponse.MallItems,item.ItemId))
						continue;
					msg.QueryByIdsResponse.MallItems.Add(item);
				}
			}

	        // The pending entry is removed whether or not it was found, so each query id is
	        // consumed once.
	        if (msg.IsLimitMall)
	        {
	            m_dicQueryCellDataForLimit.Remove(msg.QueryByIdsResponse.FromType);
	        }
	        else
	        {
	            m_dicQueryCellData.Remove(msg.QueryByIdsResponse.FromType);
	        }
		}	
		
		// Events fire only when the reply, after merging, has an item list.
		if(msg.QueryByIdsResponse.MallItems != null)
		{
			EventMgr.Instance.FireEvent(EEventType.Mall_MallsInfo,msg);
			SendEvent.GetInstance().FireEvent(GameEvent.GAME_EVENT_UPDATE_ITEMINFO, msg);
		}
	}

    /// <summary>
    /// Handles a mall page reply: it applies the version, stores the updated items, and rebuilds
    /// the page cache under the key made from the reply's filters.
    /// </summary>
    public void Recv_MallItemsInfoMsg(TBase _msg)
    {
        var msg = (SCMallItemsInfoMsg)_msg;

        if(msg.MallItemPageInfos != null)
        {
            if (msg.MallItemPageInfos.__isset.version)
            {
                if (msg.IsLimitMall)
                {
                    HandleVersionForLimit(msg.MallItemPageInfos.Version);
                }
                else
                {
                    HandleVersion(msg.MallItemPageInfos.Version);
                }
            }
            
            if (msg.MallItemPageInfos.UpdateMallItems != null)
            {
                for (int i = 0, leng = msg.MallItemPageInfos.UpdateMallItems.Count; i < leng; i++)
                {
                    var it = msg.MallItemPageInfos.UpdateMallItems[i];
                    if (msg.IsLimitMall)
                    {
                        AddCellDataForLimit(it, it.ItemId);
                    }
                    else
                    {
                        AddCellData(it, it.ItemId);
                    }
                }
            }
        
            // The key is rebuilt from the filters echoed in the reply, so a late reply for an
            // earlier filter lands in that filter's cache.
            var iKey = Mall.MakeKey(msg.FirstCategory, msg.SecondCategory, msg.ThirdCategory, msg.SortType, msg.Sex);
            if (msg.IsLimitMall)
            {
                UpdatePageCacheForLimit(msg.MallItemPageInfos, iKey, Constants.PAGE_SIZE_MALL_ITEM);
            }
            else
            {
                UpdatePageCache(msg.MallItemPageInfos, iKey, Constants.PAGE_SIZE_MALL_ITEM);
            }
        }

        var pMall = Mall.Instance;
        var pLimitMall = LimitBuyMgr.Instance;
        // The check uses the current m_StateISLimit, not the message's IsLimitMall. A limit view
        // needs only the sex to match; the normal view needs all five filters to match the mall's
        // current selection.
        if (m_StateISLimit)
        {
            if (msg.Sex != pLimitMall.GetMallSex())
                return;
            EventMgr.Instance.FireEvent(EEventType.Mall_RecvPageData, msg);
        }
        else
        {
            if (msg.FirstCategory != pMall.GetLv1Type() || msg.SecondCategory != pMall.GetLv2Type())
                return;
            if (msg.ThirdCategory == pMall.GetLv3Type() && msg.SortType == pMall.GetSortType() && msg.Sex == pMall.GetMallSex())
            {
                EventMgr.Instance.FireEvent(EEventType.Mall_RecvPageData, msg);
            }
        }
    }

    /// <summary>
    /// 限时礼包购买成功
    /// </summary>
    public void LimitMallBuySuccess(TBase msg)
    {
        // Writes the remaining counts from the purchase result into the cached limit-mall items in
        // place, then resets the shopping cart and refreshes the grid. It returns early when
        // either the result or the limit cache is empty.
        if (msg == null)
            return;
        var receiverMsg = (SCBuyLimitMallItemSucc)msg;
        Dictionary<int, short> dicAfterBuy = receiverMsg.RemainCountInfo;
        if (dicAfterBuy == null || dicAfterBuy.Count == 0)
            return;
        if (m_dicAllCellDataForLimit == null || m_dicAllCellDataForLimit.Count == 0)
            return;
        MallItem tmpData;
        foreach (int tmpId in dicAfterBuy.Keys)
        {
            // Keys in the result are ints and are widened to long for lookup; ids not cached are
            // skipped.
            if (!m_dicAllCellDataForLimit.ContainsKey(tmpId))
                continue;
            tmpData = (MallItem)m_dicAllCellDataForLimit[tmpId];
            if (tmpData != null)
            {
                tmpData.RemainCount = dicAfterBuy[tmpId];
            }
        }
        // Reached only when both the result and the cache had entries, even if no id matched.
        ShoppingCart.Instance.Reset(true);
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateGrid, true);
    }
	
	/// <summary>
	/// Builds a ground-room page request with the query type from HotSpringListMgr. The query type
	/// is part of the compared bytes.
	/// </summary>
	private bool Send_QueryGroundRooms(List<int> iPages,bool isNeedCheck)
	{
		if(iPages == null || iPages.Count < 1)
		{
			return false;
		}
		
		var listStart = new List<int>();
		for(int ii = 0; ii < iPages.Count; ii++)
		{
			var iStart = iPages[ii] * Constants.PAGE_SIZE_SPRING_GROUND_ROOM;
			if(listStart.Contains(iStart))
				continue;
			
			listStart.Add(iStart);
		}
		
		var pMsg = new CSQueryGroundRooms();
		pMsg.QueryType = (byte)HotSpringListMgr.GetInstance().GetQueryType();
		
		pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
		pMsg.PageInfoQueryParam.StartIndexes = listStart;
		
		if(isNeedCheck)
		{
			var isSame = CompareMsg(m_LastSendMsg,pMsg);			
			if(isSame)
			{
				return false;
			}
		}
		
		m_LastSendMsg = pMsg;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
		return true;
	}
	
	/// <summary>
	/// Stores returned rooms and drops the pending query entry. Unlike the mall handler, it does
	/// not merge the cached rooms back into the message.
	/// </summary>
	public void Recv_QueryGroundRoomByIdsResponse(TBase _msg)
	{
		var msg = (SCQueryGroundRoomByIdsResponse)_msg;
		
		if(msg.QueryByIdsResponse == null)
			return;		
		
		if(msg.QueryByIdsResponse.__isset.version)
		{
			HandleVersion(msg.QueryByIdsResponse.Version);
		}
		
		if(msg.QueryByIdsResponse.GroundRoomInfos != null)
		{
			for(int ii = 0,kk = msg.QueryByIdsResponse.GroundRoomInfos.Count; ii < kk; ii++)
			{
				var it = msg.QueryByIdsResponse.GroundRoomInfos[ii];
				AddCellData(it, it.RoomId);
			}
		}
		
		if(msg.QueryByIdsResponse.FromType != 0)
		{
			m_dicQueryCellData.Remove(msg.QueryByIdsResponse.FromType);
		}		
		
		EventMgr.Instance.FireEvent(EEventType.Ground_UpdateSpringList, msg);
	}

	/// <summary>
	/// The page cache is keyed by the reply's query type. The page-data event fires only when that
	/// type is still the one HotSpringListMgr is showing.
	/// </summary>
	public void Recv_GroundRoomInfos(TBase _msg)
	{
		var msg = (SCGroundRoomInfos)_msg;

		if(msg.GroundRoomPageInfos != null)
		{
	        var pListMgr = HotSpringListMgr.GetInstance();
	        // An empty list still reports one page. Otherwise the count is rounded up: with 10
	        // rooms a page, TotalSize 25 gives 2 + 1 = 3.
	        pListMgr.pageCount = msg.GroundRoomPageInfos.TotalSize == 0 ? 1 : (msg.GroundRoomPageInfos.TotalSize / Constants.PAGE_SIZE_SPRING_GROUND_ROOM + (msg.GroundRoomPageInfos.TotalSize % Constants.PAGE_SIZE_SPRING_GROUND_ROOM == 0 ? 0 : 1));

			if(msg.GroundRoomPageInfos.__isset.version)
			{
				HandleVersion(msg.GroundRoomPageInfos.Version);
			}
		
			if(msg.GroundRoomPageInfos.UpdateGroundRoomInfos != null)
			{
				for(int ii = 0,kk = msg.GroundRoomPageInfos.UpdateGroundRoomInfos.Count; ii < kk; ii++)
				{
					var it = msg.GroundRoomPageInfos.UpdateGroundRoomInfos[ii];
					AddCellData(it, it.RoomId);			
				}
			}
		
			UpdatePageCache(msg.GroundRoomPageInfos,msg.QueryType,Constants.PAGE_SIZE_SPRING_GROUND_ROOM);
		}
		
		if(msg.QueryType == HotSpringListMgr.GetInstance().GetQueryType())
		{
			EventMgr.Instance.FireEvent(EEventType.Ground_RecvPageData, msg);
		}		
	}

    /// <summary>
    /// One-money detail request for the current bet position. It sends nothing while
    /// _currCheckBetIdx is negative.
    /// </summary>
    private bool Send_QueryOneMoneyWinDetailMsg(List<int> iPages, bool isNeedCheck)
    {
        if (iPages == null || iPages.Count < 1)
        {
            return false;
        }
        if (OneMoneyMgr.GetInstance()._currCheckBetIdx < 0)
        {
            return false;
        }
        var listStart = new List<int>();
        for (int ii = 0; ii < iPages.Count; ii++)
        {
            var iStart = iPages[ii] * Constants.PAGE_SIZE_ONEMONEY_WIN_DETAIL;
            if (listStart.Contains(iStart))
                continue;

            listStart.Add(iStart);
        }

        var pMsg = new CSDeposerDetailsMsg();

        pMsg.Postion = (byte)OneMoneyMgr.GetInstance()._currCheckBetIdx;
        pMsg.QueryType = (byte)OneMoneyMgr.GetInstance().GetQueryType();
        pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
        pMsg.PageInfoQueryParam.StartIndexes = listStart;

        if (isNeedCheck)
        {
            var isSame = CompareMsg(m_LastSendMsg, pMsg);
            if (isSame)
            {
                return false;
            }
        }

        m_LastSendMsg = pMsg;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
        return true;
    }

    /// <summary>
    /// Static entry point that routes the reply to the per-index instance chosen by the message's
    /// Index.
    /// </summary>
    public static void Recv_QueryOneMoneyWinDetailByIdsResponseBefore(TBase _msg)
    {
        var msg = (SCDeposerDetailByIdsResponse)_msg;
        GetOneMoneyDetailInstance(msg.Index)
            .Recv_QueryOneMoneyWinDetailByIdsResponse(_msg);
    }

    /// <summary>
    /// Stores detail rows by CharId and drops the pending query entry, without merging cached rows
    /// back.
    /// </summary>
    public void Recv_QueryOneMoneyWinDetailByIdsResponse(TBase _msg)
	{
		var msg = (SCDeposerDetailByIdsResponse)_msg;
		
		if(msg.QueryByIdsResponse == null)
			return;		
		
		if(msg.QueryByIdsResponse.__isset.version)
		{
			HandleVersion(msg.QueryByIdsResponse.Version);
		}
		
		if(msg.QueryByIdsResponse.UpdatedetailList != null)
		{
			for(int ii = 0,kk = msg.QueryByIdsResponse.UpdatedetailList.Count; ii < kk; ii++)
			{
				var it = msg.QueryByIdsResponse.UpdatedetailList[ii];
				AddCellData(it, it.CharId);
			}
		}
		
		if(msg.QueryByIdsResponse.FromType != 0)
		{
			m_dicQueryCellData.Remove(msg.QueryByIdsResponse.FromType);
		}		
		
		EventMgr.Instance.FireEvent(EEventType.OneMoneyDetail_UpdateSpringList, msg);
	}

    /// <summary>
    /// Static entry point that routes the page reply to the per-index instance chosen by Postion,
    /// the same byte the request sent.
    /// </summary>
    public static void Recv_OneMoneyWinInfosBefore(TBase _msg)
    {
        var msg = (SCDeposerDetailsMsg)_msg;
        GetOneMoneyDetailInstance(msg.Postion)
            .Recv_OneMoneyWinInfos(_msg);
    }
	
    /// <summary>
    /// Sets the manager's page count the same way as the other lists (empty means one page), then
    /// updates cells and the page cache keyed by the reply's query type.
    /// </summary>
    public void Recv_OneMoneyWinInfos(TBase _msg)
    {
        var msg = (SCDeposerDetailsMsg)_msg;       
        if (msg.DeposerDetailPageInfos != null)
        {
            OneMoneyMgr.GetInstance().pageCount = msg.DeposerDetailPageInfos.TotalSize == 0 ? 1 : (msg.DeposerDetailPageInfos.TotalSize / Constants.PAGE_SIZE_ONEMONEY_WIN_DETAIL + (msg.DeposerDetailPageInfos.TotalSize % Constants.PAGE_SIZE_ONEMONEY_WIN_DETAIL == 0 ? 0 : 1));

            if (msg.DeposerDetailPageInfos.__isset.version)
            {
                HandleVersion(msg.DeposerDetailPageInfos.Version);
            }

            if (msg.DeposerDetailPageInfos.UpdatedetailList != null)
            {
                for (int ii = 0, kk = msg.DeposerDetailPageInfos.UpdatedetailList.Count; ii < kk; ii++)
                {
                    var it = msg.DeposerDetailPageInfos.UpdatedetailList[ii];
                    AddCellData(it, it.CharId);
                }
            }

            UpdatePageCache(msg.DeposerDetailPageInfos, msg.QueryType, Constants.PAGE_SIZE_ONEMONEY_WIN_DETAIL);
        }

        if (OneMoneyMgr.GetInstance().GetQueryType() == msg.QueryType)
        {
            EventMgr.Instance.FireEvent(EEventType.OneMoneyDetail_RecvPageData, msg);
        }
    }
	
	/// <summary>
	/// Dance-room page request; RoomListMgrNew fills in the room filters, which then take part in
	/// the repeat comparison.
	/// </summary>
	private bool Send_QueryDanceRoomInfosMsg(List<int> iPages,bool isNeedCheck)
	{
		if(iPages == null || iPages.Count < 1)
		{
			return false;
		}
		
		var listStart = new List<int>();
		for(int ii = 0; ii < iPages.Count; ii++)
		{
			var iStart = iPages[ii] * Constants.PAGE_SIZE_DANCE_ROOM;
			if(listStart.Contains(iStart))
				continue;
			
			listStart.Add(iStart);
		}
		
		var pMsg = new CSQueryDanceRoomInfosMsg();
		RoomListMgrNew.Instance.FillQueryRoomParam(ref pMsg);
		
		pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
		pMsg.PageInfoQueryParam.StartIndexes = listStart;
		
		if(isNeedCheck)
		{
			var isSame = CompareMsg(m_LastSendMsg,pMsg);			
			if(isSame)
			{
				return false;
			}
		}
		
		m_LastSendMsg = pMsg;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
		return true;
	}
	
	/// <summary>
	/// Stores returned rooms and drops the pending query entry before firing the list update.
	/// </summary>
	public void Recv_QueryDanceRoomByIdsResponse(TBase _msg)
	{
		var msg = (SCQueryDanceRoomByIdsResponse)_msg;
		
		if(msg.QueryByIdsResponse == null)
			return;		
		
		if(msg.QueryByIdsResponse.__isset.version)
		{
			HandleVersion(msg.QueryByIdsResponse.Version);
		}
		
		if(msg.QueryByIdsResponse.DanceRoomInfos != null)
		{
			for(int ii = 0,kk = msg.QueryByIdsResponse.DanceRoomInfos.Count; ii < kk; ii++)
			{
				var it = msg.QueryByIdsResponse.DanceRoomInfos[ii];
				AddCellData(it, it.RoomId);
			}
		}
		
		if(msg.QueryByIdsResponse.FromType != 0)
		{
			m_dicQueryCellData.Remove(msg.QueryByIdsResponse.FromType);
		}		
		
		EventMgr.Instance.FireEvent(EEventType.RoomList_UpdateList, msg);
	}
	
	/// <summary>
	/// Updates the room list page count, cells and page cache. The page-count refresh event fires
	/// on every reply, while page data goes out only when RoomListMgrNew says the reply matches its
	/// current query.
	/// </summary>
	public void Recv_DanceRoomInfosMsg(TBase _msg)
	{
		var msg = (SCDanceRoomInfosMsg)_msg;	
		
		if(msg.DanceRoomPageInfos != null)
        { 
            RoomListMgrNew.Instance.maxPageCount = msg.DanceRoomPageInfos.TotalSize == 0 ? 1 : (msg.DanceRoomPageInfos.TotalSize / Constants.PAGE_SIZE_DANCE_ROOM + (msg.DanceRoomPageInfos.TotalSize % Constants.PAGE_SIZE_DANCE_ROOM == 0 ? 0 : 1));

			if(msg.DanceRoomPageInfos.__isset.version)
			{
				HandleVersion(msg.DanceRoomPageInfos.Version);
			}
			
			if(msg.DanceRoomPageInfos.UpdateDanceRoomInfos != null)
			{
				for(int ii = 0,kk = msg.DanceRoomPageInfos.UpdateDanceRoomInfos.Count; ii < kk; ii++)
				{
					var it = msg.DanceRoomPageInfos.UpdateDanceRoomInfos[ii];
					AddCellData(it, it.RoomId);					
				}
			}
			
			// Reuses the mall key scheme, with channel, mode and query style in the first three
			// slots and zeros for the rest. Lookups for this cache must build their key the same
			// way.
			var iPageKey = Mall.MakeKey((byte)msg.Channel,msg.Mode,msg.QueryStyle,0,0);
			UpdatePageCache(msg.DanceRoomPageInfos,iPageKey,Constants.PAGE_SIZE_DANCE_ROOM);
		}
        else
        {
            RoomListMgrNew.Instance.maxPageCount = 1;
        }
		
		if(RoomListMgrNew.Instance.IsQueryMatch(msg))
		{
			EventMgr.Instance.FireEvent(EEventType.RoomList_RecvPageData, msg);
		}	
		EventMgr.Instance.FireEvent(EEventType.RoomList_RefreshPageCount, null);
	}
	
	/// <summary>
	/// Only the ordinary sort types send a guild page request here. Search and MyApply hand off to
	/// the guild UI or logic and return false, and Max sends nothing.
	/// </summary>
	private bool Send_QueryGuildListMsg(List<int> iPages,bool isNeedCheck)
	{
		if(iPages == null || iPages.Count < 1)
		{
			return false;
		}
		
		var listStart = new List<int>();
		for(int ii = 0; ii < iPages.Count; ii++)
		{
			var iStart = iPages[ii] * Constants.PAGE_SIZE_GUILD_INFO;
			if(listStart.Contains(iStart))
				continue;
			
			listStart.Add(iStart);
		}

        if (GuildLogicMain.Instance.GuildListQueryType == GuildSortType.Search)
        {
            var ui = DynamicUI.GetInstance().GuildMainUI;
            if (ui != null)
            {
                ui.OnSearchByName(false);
            }
        }
        else if (GuildLogicMain.Instance.GuildListQueryType == GuildSortType.MyApply)
        {
            GuildLogicMain.Instance.OnMyApplyGuildsClick();
        }
        else
        {
            if (GuildLogicMain.Instance.GuildListQueryType != GuildSortType.Max)
            {
                var pMsg = new CSQueryGuildListMsg();
                pMsg.QueryType = GuildLogicMain.Instance.GuildListQueryType;

                pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
                pMsg.PageInfoQueryParam.StartIndexes = listStart;

                if (isNeedCheck)
                {
                    var isSame = CompareMsg(m_LastSendMsg, pMsg);
                    if (isSame)
                    {
                        return false;
                    }
                }

                m_LastSendMsg = pMsg;

                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);

                return true;
            }
        }

		return false;		
	}
	
	/// <summary>
	/// Stores returned guilds by GuildId and drops the pending query entry.
	/// </summary>
	public void Recv_QueryGuildByIdsResponse(TBase _msg)
	{
		var msg = (SCQueryGuildByIdsResponse)_msg;
		
		if(msg.QueryByIdsResponse == null)
			return;		
		
		if(msg.QueryByIdsResponse.__isset.version)
		{
			HandleVersion(msg.QueryByIdsResponse.Version);
		}
		
		if(msg.QueryByIdsResponse.GuildInfos != null)
		{
			for(int ii = 0,kk = msg.QueryByIdsResponse.GuildInfos.Count; ii < kk; ii++)
			{
				var it = msg.QueryByIdsResponse.GuildInfos[ii];
				AddCellData(it, it.GuildId);
			}
		}
		
		if(msg.QueryByIdsResponse.FromType != 0)
		{
			m_dicQueryCellData.Remove(msg.QueryByIdsResponse.FromType);
		}		
		
		EventMgr.Instance.FireEvent(EEventType.Guild_UpdateGuildList, msg);
	}
	
	/// <summary>
	/// Stores guilds and rebuilds the page cache keyed by the reply's query type; this handler
	/// applies no version check. Page data reaches the UI only when that type is still the selected
	/// one.
	/// </summary>
	public void Recv_GuildListResultMsg(TBase _msg)
	{
		var msg = (SCGuildListResultMsg)_msg;				
		if(msg.GuildPageInfos != null)
		{
			if(msg.GuildPageInfos.UpdateGuildInfos != null)
			{
				for(int ii = 0,kk = msg.GuildPageInfos.UpdateGuildInfos.Count; ii < kk; ii++)
				{
					var it = msg.GuildPageInfos.UpdateGuildInfos[ii];
					AddCellData(it, it.GuildId);
				}
			}
			
			UpdatePageCache(msg.GuildPageInfos,(int)msg.QueryType,Constants.PAGE_SIZE_GUILD_INFO);			
		}
		
		if(GuildLogicMain.Instance.GuildListQueryType == msg.QueryType)
		{
			EventMgr.Instance.FireEvent(EEventType.Guild_RecvGuildPageData, msg);
		}
	}
	
	/// <summary>
	/// Requests wedding-notice pages; no filter field is set, so identical page lists always encode
	/// the same while the window is open.
	/// </summary>
	private bool Send_QuerySweetRoomInfosMsg(List<int> iPages,bool isNeedCheck)
	{
		if(iPages == null || iPages.Count < 1)
		{
			return false;
		}
		
		var listStart = new List<int>();
		for(int ii = 0; ii < iPages.Count; ii++)
		{
			var iStart = iPages[ii] * Constants.PAGE_SIZE_WEDDING_NOTICE;
			if(listStart.Contains(iStart))
				continue;
			
			listStart.Add(iStart);
		}
		
		var pMsg = new CSQueryWeddingNotices();

        pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
		pMsg.PageInfoQueryParam.StartIndexes = listStart;
		
		if(isNeedCheck)
		{
			var isSame = CompareMsg(m_LastSendMsg,pMsg);			
			if(isSame)
			{
				return false;
			}
		}
		
		m_LastSendMsg = pMsg;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
		return true;
	}
	
	/// <summary>
	/// Resets the marriage flags to false first, so a field the server leaves unset reads as false
	/// rather than keeping an old value.
	/// </summary>
	public void Recv_SweetRoomInfosMsg(TBase _msg)
	{
		var msg = (SCWeddingNotices)_msg;
        SweetChurchMgr.instance.IsHasWeddingNotice = false;
        SweetChurchMgr.instance.isMarry = false;
        if (msg.__isset.hasWeddingRoom)
        {
            SweetChurchMgr.instance.IsHasWeddingNotice = msg.HasWeddingRoom;            
        }
        if (msg.__isset.hasCouple)
        {
            SweetChurchMgr.instance.isMarry = msg.HasCouple;  
        }
        if (msg.__isset.isFromReqSelfNotice)
        {
            SweetChurchMgr.instance.isNeedSelectMySweet = msg.IsFromReqSelfNotice;
            if (msg.WedNoticePageInfos != null)
            {
                // When the server marks the reply as a request for the player's own notice, the
                // player's index is derived from the first page's start index.
                SweetChurchMgr.instance.myWeddingIndex = msg.WedNoticePageInfos.PageIds[0].StartIndex / 7;
            }
        }
        if (msg.WedNoticePageInfos != null)
        {
            // Page count is computed as for the other lists, and the UI is refreshed before the
            // cells are stored.
            SweetChurchMgr.instance.maxDynamicPageCount = msg.WedNoticePageInfos.TotalSize == 0 ? 1 : (msg.WedNoticePageInfos.TotalSize / Constants.PAGE_SIZE_WEDDING_NOTICE + (msg.WedNoticePageInfos.TotalSize % Constants.PAGE_SIZE_WEDDING_NOTICE == 0 ? 0 : 1));
            if (DynamicUI.GetInstance().SweetChurchUI != null)
                DynamicUI.GetInstance().SweetChurchUI.RefrshPage();
            if (msg.WedNoticePageInfos.UpdateWeddingNotices != null)
            {
                for (int i = 0, j = msg.WedNoticePageInfos.UpdateWeddingNotices.Count; i < j; i++)
                {
                    var tmpInfo = msg.WedNoticePageInfos.UpdateWeddingNotices[i];
                    AddCellData(tmpInfo, tmpInfo.BridegroomId);
                }
            }
            // All notices share the single page key SweetChurchMgr.sweetPageKey, and cells are
            // keyed by BridegroomId.
            UpdatePageCache(msg.WedNoticePageInfos, SweetChurchMgr.sweetPageKey, Constants.PAGE_SIZE_WEDDING_NOTICE);
        }
        else
        {
            SweetChurchMgr.instance.maxDynamicPageCount = 1;
        }
		EventMgr.Instance.FireEvent(EEventType.RoomList_Sweet, msg.WedNoticePageInfos);
	}
	
	/// <summary>
	/// Wedding-room page request with page size PAGE_SIZE_WEDDING_ROOM.
	/// </summary>
	private bool Send_QueryWeddingRoomInfosMsg(List<int> iPages,bool isNeedCheck)
	{
		if(iPages == null || iPages.Count < 1)
		{
			return false;
		}
		
		var listStart = new List<int>();
		for(int ii = 0; ii < iPages.Count; ii++)
		{
			var iStart = iPages[ii] * Constants.PAGE_SIZE_WEDDING_ROOM;
			if(listStart.Contains(iStart))
				continue;
			
			listStart.Add(iStart);
		}
		
		var pMsg = new CSQueryWeddingRooms();
		
		pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
		pMsg.PageInfoQueryParam.StartIndexes = listStart;
		
		if(isNeedCheck)
		{
			var isSame = CompareMsg(m_LastSendMsg,pMsg);			
			if(isSame)
			{
				return false;
			}
		}
		
		m_LastSendMsg = pMsg;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
		return true;
	}
	
	public void Recv_WeddingRoomInfosMsg(TBase _msg)
	{
		var msg = (SCWeddingRoomInfos)_msg;

        // The player's own room id is reset to 0 when the reply leaves that field unset.
        if (msg.__isset.selfWedRoomId)
        {
            SweetChurchMgr.instance.myWeddingRoomID = msg.SelfWedRoomId;
        }
        else
        {
            SweetChurchMgr.instance.myWeddingRoomID = 0;
        }
		
		if(msg.WedRoomPageInfos != null)
		{
            SweetChurchMgr.instance.maxWeddingPageCount = msg.WedRoomPageInfos.TotalSize == 0 ? 1 : (msg.WedRoomPageInfos.TotalSize / Constants.PAGE_SIZE_WEDDING_ROOM + (msg.WedRoomPageInfos.TotalSize % Constants.PAGE_SIZE_WEDDING_ROOM == 0 ? 0 : 1));
            if (DynamicUI.GetInstance().SweetChurchUI != null)
                DynamicUI.GetInstance().SweetChurchUI.RefrshWeddingRoomPage();
			if(msg.WedRoomPageInfos.UpdateWeddingRoomInfos != null)
			{
				for(int ii = 0,kk = msg.WedRoomPageInfos.UpdateWeddingRoomInfos.Count; ii < kk; ii++)
				{
					var it = msg.WedRoomPageInfos.UpdateWeddingRoomInfos[ii];
					AddCellData(it, it.RoomId);					
				}
			}
			
			// All wedding rooms share SweetChurchMgr.weddingPageKey as their page key.
			UpdatePageCache(msg.WedRoomPageInfos,SweetChurchMgr.weddingPageKey,Constants.PAGE_SIZE_WEDDING_ROOM);			
		}
        else
        {
            SweetChurchMgr.instance.maxWeddingPageCount = 1;
        }
		
		EventMgr.Instance.FireEvent(EEventType.RoomList_Wedding, msg.WedRoomPageInfos);
	}

    /// <summary>
    /// Rank request stamped with the guild task manager's current main version, so a version change
    /// makes the request differ from the previous one.
    /// </summary>
    private bool Send_QueryGuildTaskProcessRanks(List<int> iPages, bool isNeedCheck)
    {
        if (iPages == null || iPages.Count < 1)
            return false;

        var listStart = new List<int>();
        for (int ii = 0; ii < iPages.Count; ii++)
        {
            var iStart = iPages[ii] * Constants.GUILD_TASK_MEMBER_CONTRIB_RANK;
            if (listStart.Contains(iStart))
                continue;

            listStart.Add(iStart);
        }

        var pMsg = new CSQueryGuildTaskContribRanks();

        pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
        pMsg.PageInfoQueryParam.StartIndexes = listStart;
        pMsg.TaskVersion = Sington<GuildTaskManager>.Instance.mainVer;
        if (isNeedCheck)
        {
            var isSame = CompareMsg(m_LastSendMsg, pMsg);
            if (isSame)
            {
                return false;
            }
        }
        m_LastSendMsg = pMsg;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);
        return true;
    }

    public void Recv_QueryGuildTaskProcessRanks(TBase _msg)
    {
        var msg = (SCGuildTaskContribRanks)_msg;

        // The task version is saved before the null check, so it runs on every reply.
        Sington<GuildTaskManager>.Instance.SaveDoingTaskVer();

        if (msg != null)
        {
            // save membercontribInfos key : charid
            if (msg.TaskContribPageInfos != null)
            {
                if (msg.TaskContribPageInfos.UpdateGuildTaskContribRanks != null)
                {
                    for (int ii = 0, ij = msg.TaskContribPageInfos.UpdateGuildTaskContribRanks.Count; ii < ij; ii++)
                    {
                        var it = msg.TaskContribPageInfos.UpdateGuildTaskContribRanks[ii];
                        // Rows without a player are skipped because the cell key is the player's
                        // CharId.
                        if (it == null || it.Player == null)
                            continue;
                        AddCellData(it, it.Player.CharId);
                    }
                }
                // This list keeps a single page cache under key 0. The event below fires even for
                // a null message.
                UpdatePageCache(msg.TaskContribPageInfos, 0, Constants.GUILD_TASK_MEMBER_CONTRIB_RANK);
            }
        }

        // fire event to ui
        EventMgr.Instance.FireEvent(EEventType.GuildTaskRank, msg);
    }

    /// <summary>
    /// Sends the rank page request on every call, with no repeat check. A social type is set only
    /// when CommonDefines.IsVNVersion holds and FBMgr reports one of the two known types.
    /// </summary>
    private bool Send_QueryFBRankList(List<int> iPages)
    {
        if (iPages == null || iPages.Count < 1)
            return false;

        var listStart = new List<int>();
        for (int i = 0; i < iPages.Count; ++i)
        {
            var iStart = iPages[i] * Constants.PAGE_SIZE_FB_RANK;
            if (listStart.Contains(iStart))
                continue;

            listStart.Add(iStart);
        }

        var pMsg = new CSFBFriendRankInfoMsg();
        if (CommonDefines.IsVNVersion())
        {
            if (FBMgr.GetInstance().socialType == SocialType.facebook)
            {
                pMsg.SocialType = (int)SocialType.facebook;
            }
            else if (FBMgr.GetInstance().socialType == SocialType.zalo)
            {
                pMsg.SocialType = (int)SocialType.zalo;
            }
        }
        pMsg.RankType = FBRankLogic.Instance.GetQueryType();
        pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
        pMsg.PageInfoQueryParam.StartIndexes = listStart;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);

        return true;
    }

    public void Recv_FBRankList(TBase _msg)
    {
        var msg = (SCFBFriendRankInfoMsg)_msg;
        if (msg == null)
            return;

		// The rank type is overwritten with the one currently selected, so the page cache and UI
		// update use the current selection rather than the type in the reply.
		msg.RankType = FBRankLogic.Instance.GetQueryType();
        if (msg.UpdateRankInfoList != null)
        {
            if (msg.UpdateRankInfoList.__isset.version)
            {
                HandleVersion(msg.UpdateRankInfoList.Version);
            }

            if (msg.UpdateRankInfoList.UpdateFBRankInfoList != null)
            {
                for (int i = 0, leng = msg.UpdateRankInfoList.UpdateFBRankInfoList.Count; i < leng; ++i)
                {
                    var rankInfo = msg.UpdateRankInfoList.UpdateFBRankInfoList[i];
                    if (rankInfo == null || rankInfo.PlayerBaseInfos == null || rankInfo.PlayerBaseInfos.Count <= 0)
                        continue;

                    // Each entry is keyed by the CharId of its first player; entries with no
                    // players are skipped.
                    AddCellData(rankInfo, rankInfo.PlayerBaseInfos[0].CharId);
                }
            }

            UpdatePageCache(msg.UpdateRankInfoList, msg.RankType, Constants.PAGE_SIZE_FB_RANK);
			FBRankLogic.Instance.OnRecvPageData(msg.UpdateRankInfoList.PageIds, msg.RankType);
        }

		FBRankLogic.Instance.UpdatePanel(msg);
    }

    /**
     * @请求fb礼物列表
     * */
    private bool Send_QueryFBGiftList(List<int> iPages)
    {
        // Gift-list page request of list type SEND_GIFTS, sent on every call with no repeat check.
        if (iPages == null || iPages.Count < 1)
            return false;

        var listStart = new List<int>();
        for (int i = 0; i < iPages.Count; ++i)
        {
            var iStart = iPages[i] * Constants.PAGE_FB_FRIEND_DIFF_LIST;
            if (listStart.Contains(iStart))
                continue;

            listStart.Add(iStart);
        }

        var pMsg = new CSFBFriendPageListMsg();

        if (CommonDefines.IsVNVersion())
        {
            if (FBMgr.GetInstance().socialType == SocialType.facebook)
            {
                pMsg.SocialType = (int)SocialType.facebook;
            }
            else if (FBMgr.GetInstance().socialType == SocialType.zalo)
            {
                pMsg.SocialType = (int)SocialType.zalo;
            }
        }
        pMsg.ListType = FBFriendListType.SEND_GIFTS;
        pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
        pMsg.PageInfoQueryParam.StartIndexes = listStart;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);

        return true;
    }

    /**
     * @fb礼物列表
     * */
    public void Recv_FBGiftList(TBase _msg)
    {
        var msg = (SCFBFriendPageListMsg)_msg;
        // Replies of any other list type are ignored here. The type is then swapped for
        // FBGiftLogic's current list type, which serves as the page key.
        if (msg == null || msg.ListType != FBFriendListType.SEND_GIFTS)
            return;
        msg.ListType = FBGiftLogic.Instance.FriendListType;
        if (msg.UpdateFBDiffList != null)
        {
        	ClientLog.Instance.LogEx("giftfriendsize" + msg.UpdateFBDiffList.TotalSize);
            if (msg.UpdateFBDiffList.UpdateFBFriendsList != null)
            	ClientLog.Instance.LogEx("giftfriendcount" + msg.UpdateFBDiffList.UpdateFBFriendsList.Count);
	        // Computes the page count the same way as the other lists: TotalSize 0 gives 1,
	        // otherwise the count is rounded up.
	        FBGiftLogic.Instance.maxWeddingPageCount = msg.UpdateFBDiffList.TotalSize == 0 ? 1 : (msg.UpdateFBDiffList.TotalSize / Constants.PAGE_FB_FRIEND_DIFF_LIST + (msg.UpdateFBDiffList.TotalSize % Constants.PAGE_FB_FRIEND_DIFF_LIST == 0 ? 0 : 1));

            if (msg.UpdateFBDiffList.__isset.version)
            {
                HandleVersion(msg.UpdateFBDiffList.Version);
            }

            if (msg.UpdateFBDiffList.UpdateFBFriendsList != null)
            {
            	for (int i = 0, leng = msg.UpdateFBDiffList.UpdateFBFriendsList.Count; i < leng; i++)
            	{
                    if (msg.UpdateFBDiffList.UpdateFBFriendsList[i] != null)
                    {
                        var tmpInfo = msg.UpdateFBDiffList.UpdateFBFriendsList[i];
                        AddCellData(tmpInfo, tmpInfo.FriendBaseInfo.CharId);
                    }
                }

                // Rewrites the page id lists so that BE_PRESEND friends come first and the others
                // follow, in full pages of PAGE_FB_FRIEND_DIFF_LIST ids each. The id list carries
                // over between the two loops, so one page can mix both groups.
                if (CommonDefines.IsVNVersion())
                {
                    var ids = new List<long>();
                    int idsIdx = 0;
                    int loopLeg = msg.UpdateFBDiffList.UpdateFBFriendsList.Count;
                    for (int loopIdx = 0; loopIdx < loopLeg; ++loopIdx)
                    {
                        if (msg.UpdateFBDiffList.UpdateFBFriendsList[loopIdx] == null)
                            continue;
                        var tmpInfo = msg.UpdateFBDiffList.UpdateFBFriendsList[loopIdx];
                        if (tmpInfo.FriendToOwnAction == FBAwardActionType.BE_PRESEND)
                        {
                            ids.Add(tmpInfo.FriendBaseInfo.CharId);

                            // Example with 5 ids a page: 3 BE_PRESEND friends and 4 others. The
                            // first loop holds 3 ids, the second adds 2 more and fills PageIds[0],
                            // and the last 2 ids form a short group that is not written back.
                            if (ids.Count >= Constants.PAGE_FB_FRIEND_DIFF_LIST)
                            {
                                msg.UpdateFBDiffList.PageIds[idsIdx].CacheIds = ids;
                                ++idsIdx;
                                ids = new List<long>();
                            }
                        }
                    }

                    // Second pass collects the friends skipped above, continuing the page being
                    // filled.
                    for (int loopIdx = 0; loopIdx < loopLeg; ++loopIdx)
                    {
                        if (msg.UpdateFBDiffList.UpdateFBFriendsList[loopIdx] == null)
                            continue;
                        var tmpInfo = msg.UpdateFBDiffList.UpdateFBFriendsList[loopIdx];
                        if (tmpInfo.FriendToOwnAction == FBAwardActionType.BE_PRESEND)
                            continue;

                        ids.Add(tmpInfo.FriendBaseInfo.CharId);

                        if (ids.Count >= Constants.PAGE_FB_FRIEND_DIFF_LIST)
                        {
                            msg.UpdateFBDiffList.PageIds[idsIdx].CacheIds = ids;
                            ++idsIdx;
                            ids = new List<long>();
                        }
                    }
                }
            }
            // The page cache is built from the rewritten id lists, and the same lists go to
            // FBGiftLogic.
            UpdatePageCache(msg.UpdateFBDiffList, (int)msg.ListType, Constants.PAGE_FB_FRIEND_DIFF_LIST);
            FBGiftLogic.Instance.OnRecvPageData(msg.UpdateFBDiffList.PageIds, (int)msg.ListType);
        }

        FBGiftLogic.Instance.UpdatePanel(msg);
    }

    /**
     * @请求fb回赠列表
     * */
    private bool Send_QueryFBCallbackList(List<int> iPages)
    {
        // Recall-list page request, sent on every call. Unlike the gift request, it sets no social
        // type.
        if (iPages == null || iPages.Count < 1)
            return false;

        var listStart = new List<int>();
        for (int i = 0; i < iPages.Count; ++i)
        {
            var iStart = iPages[i] * Constants.PAGE_FB_FRIEND_DIFF_LIST;
            if (listStart.Contains(iStart))
                continue;

            listStart.Add(iStart);
        }

        var pMsg = new CSFBFriendPageListMsg();
        pMsg.ListType = FBFriendListType.RECALL;
        pMsg.PageInfoQueryParam = new CommonDataPageInfoQueryParam();
        pMsg.PageInfoQueryParam.StartIndexes = listStart;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pMsg);

        return true;
    }

    /**
     * @fb回赠列表
     * */
    public void Recv_FBCallbackList(TBase _msg)
    {
        // Replies of any other list type are ignored; the RECALL type itself serves as the page
        // key.
        var msg = (SCFBFriendPageListMsg)_msg;
        if (msg == null || msg.ListType != FBFriendListType.RECALL)
            return;
        if (msg.UpdateFBDiffList != null)
        {
            FBCallbackLogic.Instance.maxWeddingPageCount = msg.UpdateFBDiffList.TotalSize == 0 ? 1 : (msg.UpdateFBDiffList.TotalSize / Constants.PAGE_FB_FRIEND_DIFF_LIST + (msg.UpdateFBDiffList.TotalSize % Constants.PAGE_FB_FRIEND_DIFF_LIST == 0 ? 0 : 1));

            if (msg.UpdateFBDiffList.__isset.version)
            {
                HandleVersion(msg.UpdateFBDiffList.Version);
            }

            if (msg.UpdateFBDiffList.UpdateFBFriendsList != null)
            {
                for (int i = 0, leng = msg.UpdateFBDiffList.UpdateFBFriendsList.Count; i < leng; ++i)
                {
                    if (msg.UpdateFBDiffList.UpdateFBFriendsList[i] == null)
                        continue;
                    var tmpInfo = msg.UpdateFBDiffList.UpdateFBFriendsList[i];
                    AddCellData(tmpInfo, tmpInfo.FriendBaseInfo.CharId);
                }
            }

            UpdatePageCache(msg.UpdateFBDiffList, (int)msg.ListType, Constants.PAGE_FB_FRIEND_DIFF_LIST);
            FBCallbackLogic.Instance.OnRecvPageData(msg.UpdateFBDiffList.PageIds, (int)msg.ListType);
        }

        // The reply is passed to FBGiftLogic.UpdatePanel, not to FBCallbackLogic.
        FBGiftLogic.Instance.UpdatePanel(msg);
    }
}
