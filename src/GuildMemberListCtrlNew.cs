/*
 * Keeps the scrolling list of guild member records, sorts it and tracks which member row is
 * selected. New data arrives through UpdateGuildmemberList, which sorts Prac_List data by the
 * current CursortType, copies it into ObjectListDatas and hands it to the base list; scrolling to
 * the end asks GuildLogicMain for more pages until the guild's maximum count is reached. ShowData
 * binds each visible row to a GuildMemberInfoSummary and wires its "Back" child so a click records
 * m_SelectCharID. sortMember changes CursortType and usually resets that selection, and each
 * comparer ends on CharId so the order is fixed.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildMemberListCtrlNew : PanelListCtrl
{
	/// <summary>
	/// Holds a SortType value as an int, so the chosen order is reapplied whenever
	/// UpdateGuildmemberList receives new data.
	/// </summary>
	public int CursortType = 0;
	/// <summary>
	/// A value of -1 means no row is selected; ShowData then clicks the first row it draws, which
	/// selects that row.
	/// </summary>
	private long m_SelectCharID = -1;

	public override void GetNextPageData()
	{
		// More members are requested only while a guild is known and fewer records are loaded than
		// the reported maximum.
		if (GuildLogicMain.Instance.MyGuildInfo != null)
			if (ObjectListDatas.Count < GuildLogicMain.Instance.GuildMemListMaxCount)
				GuildLogicMain.Instance.AskMoreGuildMemberList();
	}

	public void ResetSelectId()
	{
		m_SelectCharID = -1;	
	}

	public void UpdateGuildmemberList(GuildMemList_ShowType eType, List<IxbeLix.GuildMemInfo> pList)
	{
		if (pList == null || ObjectListDatas == null)
			return;
		
		// Only the Prac_List type is sorted here, and the caller's pList is sorted in place; other
		// types keep the order they were given.
		if (eType == GuildMemList_ShowType.Prac_List) {
			if(CursortType == (int)SortType.SortDefault)
				pList.Sort(sortOnline);
			else if(CursortType == (int)SortType.WeekC)
				pList.Sort(sortWeek);
			else if(CursortType == (int)SortType.Lv)
				pList.Sort(sortLv);
			else if(CursortType == (int)SortType.VipLv)
				pList.Sort(sortVipLv);
		}
		
		ObjectListDatas.Clear();
		for (int i = 0; i < pList.Count; ++i)
			ObjectListDatas.Add(pList[i]);
		addNewPageData(ObjectListDatas);
		
		// Scrolls back to the top on the first fill, or when the list holds no more than the
		// initial request count.
		if (pList.Count <= GuildLogicMain.Init_Req_Count || isFirst)
		{
				ResetToTop();
		}
	}

	public IxbeLix.GuildMemInfo GetGuildMemberInfoSummary(long pCharID)
	{
		if(ObjectListDatas != null)
		{
			// Linear scan that returns the first record with this CharId; it returns null when
			// there is no match or no list.
			for (int i = 0, iMax = ObjectListDatas.Count; i < iMax; ++i) {
				IxbeLix.GuildMemInfo data = (IxbeLix.GuildMemInfo)ObjectListDatas[i];
	
				if (data != null && data.PlayBaseInfo.CharId == pCharID)
					return data;
			}
		}
		return null;
	}

	public void ClearGuildMemberList()
	{
			// Clears the static last selected summary so no stale row stays highlighted after the
			// list empties.
			GuildMemberInfoSummary.lastSelectSummary = null;
		ObjectListDatas.Clear();
		RefreshObjData();
	}


	public void ResetInfo(IxbeLix.GuildMemInfo pInfo)
	{
		if (pInfo == null)
			return;

		if(ObjectListDatas != null)
		{
			for (int i = 0, iMax = ObjectListDatas.Count; i < iMax; ++i) {
				IxbeLix.GuildMemInfo data = (IxbeLix.GuildMemInfo)ObjectListDatas[i];
				// Every record with the same CharId is replaced, and the list redraws even when
				// nothing matched.
				if (data != null && data.PlayBaseInfo.CharId == pInfo.PlayBaseInfo.CharId)
					ObjectListDatas[i] = pInfo;
			}
			RefreshObjData();
		}
	}
	public enum SortType
	{
			SortDefault,
			WeekC,
			Lv,
			VipLv,
	}

	public void sortMember(SortType inType ,bool isActive = true)
	{
		if(ObjectListDatas == null) return;
		// Stored so that later data updates reuse this order.
		CursortType = (int)inType;
			if(inType == SortType.SortDefault)
				ObjectListDatas.Sort(sortOnline);
			else if(inType == SortType.WeekC)
				ObjectListDatas.Sort(sortWeek);
			else if(inType == SortType.Lv)
				ObjectListDatas.Sort(sortLv);
			else if(inType == SortType.VipLv)
				ObjectListDatas.Sort(sortVipLv);
				
		// With isActive false, both the scroll position and the selection are kept.
		if (isActive){
			ResetToTop();
			m_SelectCharID = -1;
		}			
		RefreshObjData();
	}

	private int sortOnline(object aObj, object bObj)
	{
		IxbeLix.GuildMemInfo aa = (IxbeLix.GuildMemInfo)aObj;
		IxbeLix.GuildMemInfo bb = (IxbeLix.GuildMemInfo)bObj;
	
		// A record without PlayBaseInfo compares as equal to any other record.
		if (aa.PlayBaseInfo == null || bb.PlayBaseInfo == null)
			return 0;

		//Online
		int aValue = aa.Online ? -1 : 1;
		// Online members sort first: online maps to -1 and offline to 1, so an online a against an
		// offline b gives -2 and a goes first.
		int bValue = bb.Online ? -1 : 1;
		int dValue = aValue - bValue;
		if (dValue != 0 || aObj == bObj)
			return dValue;
		//VipLv
		dValue = -(aa.PlayBaseInfo.VipLevel - bb.PlayBaseInfo.VipLevel);
		if (dValue != 0)
			return dValue;
		//CharId
		dValue = aa.PlayBaseInfo.CharId.CompareTo(bb.PlayBaseInfo.CharId);
		// Ascending CharId breaks any remaining tie.
		return dValue;
	}
	
	private int sortLv(object aObj, object bObj)
	{
		IxbeLix.GuildMemInfo aa = (IxbeLix.GuildMemInfo)aObj;
		IxbeLix.GuildMemInfo bb = (IxbeLix.GuildMemInfo)bObj;

		if (aa.PlayBaseInfo == null || bb.PlayBaseInfo == null)
			return 0;
	
		// Level descending comes first, then online state, VIP level and CharId.
		int dValue = -(aa.PlayBaseInfo.Level - bb.PlayBaseInfo.Level);
		if (dValue != 0 || aObj == bObj)
			return dValue;
		//Online
		int aValue = aa.Online ? -1 : 1;
		int bValue = bb.Online ? -1 : 1;
	
		dValue = aValue - bValue;
		if (dValue != 0)
			return dValue;
		//VipLv
		dValue = -(aa.PlayBaseInfo.VipLevel - bb.PlayBaseInfo.VipLevel);
		if (dValue != 0)
			return dValue;
		//CharId
		dValue = aa.PlayBaseInfo.CharId.CompareTo(bb.PlayBaseInfo.CharId);
		return dValue;
	}
	
	private int sortVipLv(object aObj, object bObj)
	{
		IxbeLix.GuildMemInfo aa = (IxbeLix.GuildMemInfo)aObj;
		IxbeLix.GuildMemInfo bb = (IxbeLix.GuildMemInfo)bObj;
			
		if (aa.PlayBaseInfo == null || bb.PlayBaseInfo == null)
			return 0;
		//VipLv
		int dValue = -(aa.PlayBaseInfo.VipLevel - bb.PlayBaseInfo.VipLevel);
		// VIP descending comes first, then online state and CharId, with no level step.
		if (dValue != 0 || aObj == bObj)
			return dValue;
		//Online
		int aValue = aa.Online ? -1 : 1;
		int bValue = bb.Online ? -1 : 1;
		
		dValue = aValue - bValue;
		if (dValue != 0)
			return dValue;
		//CharId
       	dValue = aa.PlayBaseInfo.CharId.CompareTo(bb.PlayBaseInfo.CharId);
        return dValue; 
	}


		private int sortWeek(object aObj, object bObj)
		{
			IxbeLix.GuildMemInfo aa = (IxbeLix.GuildMemInfo)aObj;
			IxbeLix.GuildMemInfo bb = (IxbeLix.GuildMemInfo)bObj;
			
			if (aa.PlayBaseInfo == null || bb.PlayBaseInfo == null)
				return 0;
			// Descending by last week's donation: 300 against 500 gives 200, so the 500 donor goes
			// first.
			int dValue = -(aa.LastWeekDonation - bb.LastWeekDonation);
			if (dValue != 0 || aObj == bObj)
				return dValue;
				//Online
			int aValue = aa.Online ? -1 : 1;
			int bValue = bb.Online ? -1 : 1;
			
			dValue = aValue - bValue;
			// If online states match and the records are different objects, VIP difference is
			// computed inside the condition and returned if nonzero; otherwise CharId decides.
			if (dValue != 0 || (aObj != bObj && (dValue = -(aa.PlayBaseInfo.VipLevel - bb.PlayBaseInfo.VipLevel)) != 0))
				return dValue;
				//CharId
			dValue = aa.PlayBaseInfo.CharId.CompareTo(bb.PlayBaseInfo.CharId);
			return dValue; 
		}

	public override void ShowData(GameObject pObj, int pDataIndex)
	{

		if (pObj == null)
			return;

		if (ObjectListDatas == null)
			return;

		base.ShowData(pObj, pDataIndex);

		GuildMemberInfoSummary tCompotent = pObj.GetComponent<GuildMemberInfoSummary>();
		
		if (tCompotent != null && pDataIndex < ObjectListDatas.Count)
		{
			IxbeLix.GuildMemInfo tData = (IxbeLix.GuildMemInfo)ObjectListDatas[pDataIndex];
		
			if (tData == null)
				return;
	
			if (tData.PlayBaseInfo == null)
				return;
	
			tCompotent.setInfo(tData);
			tCompotent.onGuildMemberClickCallBack = GuildLogicMain.Instance.OnGuildMemberItemClick;
			
			GameObject tBack = NGUITools.FindChild(pObj.gameObject, "Back");
			if (tBack == null)
				return;

			// The delegate captures this row's tData, so a click stores that member's CharId
			// before forwarding to the summary's own click handling.
			UIEventListener.Get(tBack).onClick = delegate(GameObject tObj)
			{
				m_SelectCharID = tData.PlayBaseInfo.CharId; 
				tCompotent.doOnClick(tObj);
			};
			
			// With nothing selected, this simulated click sets m_SelectCharID, so only the first
			// row drawn ends up marked Selected by the next line.
			if (m_SelectCharID == -1)
				UIEventListener.Get(tBack).onClick(tBack);
			
			//Initiate Select.
			tCompotent.Selected = m_SelectCharID == tData.PlayBaseInfo.CharId;
		}
	}
}
