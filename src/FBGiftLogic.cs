/*
 * Drives a paged gift-list screen. A lazily created shared instance keeps the view data passed to
 * Init. The first UpdateList builds a CommonListPage, which calls back into this class for the
 * page key, for page and item clones, and for the page counter after a page move. Received page
 * ids are forwarded to that list, and incoming list messages are routed to caches by list type. A
 * row of award icons is rebuilt from a PrizeInfo. Two helper classes bind named child objects to
 * fields, and fall back to default objects when no binding is found.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;


public class FBGiftLogic
{
    static FBGiftLogic mInstance;

    /// <summary>
    /// Creates the shared instance on the first read; every later read returns that same object.
    /// </summary>
    public static FBGiftLogic Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new FBGiftLogic();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Built by the first UpdateList after Init. Clear sets it to null, so a later UpdateList
    /// builds a new list against the view data current at that time.
    /// </summary>
    CommonListPage m_FBGiftPageList;

    FBInviteUI_UIData m_UIData;

    /// <summary>
    /// Award clones made by UpdatePrize; each successful call destroys these and replaces them.
    /// </summary>
    List<GameObject> awardObjs = new List<GameObject>();

    long key;

    /// <summary>
    /// Only read here, by RefrshFBRankPage, which clamps the displayed page number to it.
    /// </summary>
    public int maxWeddingPageCount;

    /// <summary>
    /// Its integer value becomes the page key, so changing FriendListType changes which cached page
    /// set the list asks for.
    /// </summary>
    FBFriendListType fbFriendListType;

    public FBFriendListType FriendListType
    {
        get
        {
            return fbFriendListType;
        }
        set
        {
            fbFriendListType = value;
        }
    }

    /// <summary>
    /// Hides the award template so only the clones made by UpdatePrize are visible. A null uiData
    /// leaves m_UIData null, and the UI methods below then return without effect.
    /// </summary>
    public void Init(FBInviteUI_UIData uiData)
    {
        m_UIData = uiData;

        if (m_UIData != null)
        {
            m_UIData.m_FBGetAwardItemGo_Active = false;

            int hour = 1;
            ClientLog.Instance.Log("aaaaa:" + hour.ToString("00") + ":00");
        }
    }

    /// <summary>
    /// Drops references only and destroys no objects. Until Init runs again, the UI methods below
    /// do nothing.
    /// </summary>
    public void Clear()
    {
        m_FBGiftPageList = null;
        m_UIData = null;
    }


    /// <summary>
    /// isToInit is passed straight through to the page list, which is created only once per
    /// Init/Clear cycle.
    /// </summary>
    public void UpdateList(bool isToInit)
    {
        if (m_UIData != null)
        {
            if (m_FBGiftPageList == null)
            {
                // The list reads pages from the shared gift-list cache and uses the methods below
                // for the key, page copies, item copies and the refresh after a page move.
                m_FBGiftPageList = new CommonListPage
                (
                    CommonDataCache.GetFBGiftListCacheInst(),
                    m_UIData.m_preDragPanel,
                    m_UIData.m_preUIPanel,
                    m_UIData.m_presentUICenter,
                    m_UIData.m_presentGrid,
                    m_UIData.presentItemPageGrid,
                    new CommonListPage.GetPageKeyFunc(GetPageKeyFun),
                    new CommonListPage.CreatePageCopyFunc(CreateFBRankPageCopy),
                    new CommonListPage.CreateItemCopyFunc(CreateFBRankItemCopy),
                    null,
                    new CommonListPage.OnPagemoveFinish(RefrshFBRankPage),
                    Constants.PAGE_FB_FRIEND_DIFF_LIST
                );
            }

            m_FBGiftPageList.UpdateList(isToInit);
        }
    }

    long GetPageKeyFun()
    {
        return (int)fbFriendListType;
    }

    /// <summary>
    /// Pages that arrive before UpdateList has built the list are dropped, not queued.
    /// </summary>
    public void OnRecvPageData(List<CommonDataPageIds> PageIds, long iPageKey)
    {
        if (m_FBGiftPageList != null)
        {
            m_FBGiftPageList.OnRecvPageData(PageIds, iPageKey);
        }
    }

    /// <summary>
    /// Shows the accept count and formats the refresh hour as two digits, e.g. 7 gives "07:00". The
    /// awards come from the prize info held by FBMgr, not from Msg.
    /// </summary>
    public void UpdatePanel(SCFBFriendPageListMsg Msg)
    {
        if (m_UIData != null)
        {
            m_UIData.m_FBGetAwardItemGo_Active = false;
            m_UIData.m_remainGift_Text = "" + Msg.AcceptTimes;
            m_UIData.m_refreshTime_Text = Msg.NextRefreshHour.ToString("00")+":00";
            UpdatePrize(FBMgr.GetInstance().FBPresendPrizeInfo);
        }
    }

    /// <summary>
    /// If there is no view or no prize, it returns before destroying anything, so the previous
    /// awards stay on screen. Otherwise it creates number prizes first, then item prizes.
    /// </summary>
    public void UpdatePrize(PrizeInfo mPrize)
    {
        if (m_UIData == null)
            return;
        if (mPrize == null)
            return;
        foreach (GameObject obj in awardObjs)
        {
            GameObject.DestroyImmediate(obj);
        }
        awardObjs.Clear();

        // Counts only the clones actually created, so names stay consecutive when null entries are
        // skipped: for prizes [a, null, b] the suffixes are 0 and 1.
        int num = 0;

        if (mPrize.NumberPrizes != null)
        {
            for (int n = 0; n < mPrize.NumberPrizes.Count; n++)
            {
                NumberPrize prize = mPrize.NumberPrizes[n];

                if (prize != null)
                {
                    FBInviteAward_UIData mawardData = new FBInviteAward_UIData();
                    GameObject mawardGo = NGUITools.AddChild(m_UIData.preTopGrid.gameObject, m_UIData.m_FBGetAwardItemGo);
                    mawardGo.name = m_UIData.m_FBGetAwardItemGo.name + num;
                    num++;

                    // The clone comes from the template that Init hid, so it has to be activated
                    // to show.
                    mawardGo.SetActive(true);
                    mawardData.Init(mawardGo);
                    mawardData.UpdateNumberPrize(prize);
                    awardObjs.Add(mawardGo);
                }
            }
        }

        if (mPrize.mergeItemPrize != null)
        {
            for (int i = 0; i < mPrize.mergeItemPrize.Count; i++)
            {
                ItemPrize prize1 = mPrize.mergeItemPrize[i];

                if (prize1 != null)
                {
                    FBInviteAward_UIData mawardData = new FBInviteAward_UIData();
                    GameObject mawardGo = NGUITools.AddChild(m_UIData.preTopGrid.gameObject, m_UIData.m_FBGetAwardItemGo);
                    mawardGo.name = m_UIData.m_FBGetAwardItemGo.name + num;
                    num++;

                    mawardGo.SetActive(true);
                    mawardData.Init(mawardGo);
                    mawardData.UpdateItemPrize(prize1);
                    awardObjs.Add(mawardGo);
                }
            }
        }

        // Runs once after every clone has been added, so the layout includes all of them.
        m_UIData.preTopGrid_Reposition();


        Debug.Log("RecieveStatus:");
    }



    /// <summary>
    /// Page factory called by the page list. It returns null when the view, the grid or the page
    /// prototype is missing. Otherwise it clones the prototype under the grid, activates it and
    /// binds its fields through presPage_UIData.Init.
    /// </summary>
    public CommonListPageCopy CreateFBRankPageCopy()
    {
        if (null == m_UIData)
            return null;

        if (null == m_UIData.m_presentGrid
            || null == m_UIData.presentItemPageObj)
            return null;

        GameObject pGo = NGUITools.AddCloneChild(
            m_UIData.m_presentGrid.gameObject,
            m_UIData.presentItemPageObj.gameObject,
            false);
        if (null == pGo)
            return null;
        presPage_UIData pPvPUI = new presPage_UIData();

        pGo.SetActive(true);
        pPvPUI.Init(pGo);
        return pPvPUI;
    }

    /// <summary>
    /// Item factory. The parent page must come from CreateFBRankPageCopy, because it is cast to
    /// presPage_UIData. The item clone goes into that page's own grid and takes the name the list
    /// supplies.
    /// </summary>
    public CommonListItemCopy CreateFBRankItemCopy(CommonListPageCopy pParentPage, string szName)
    {
        if (null == m_UIData)
            return null;

        if (null == m_UIData.m_presItemCopyGo
            || null == pParentPage)
            return null;

        // A direct cast throws InvalidCastException for any other page copy type.
        presPage_UIData pPvPUI = (presPage_UIData)pParentPage;

        if (null == pPvPUI.presentItemPageObj)
            return null;

        GameObject pGo = NGUITools.AddCloneChild(
            pPvPUI.presentItemPageGrid.gameObject,
            m_UIData.m_presItemCopyGo,
            false);
        if (null == pGo)
            return null;

        pGo.SetActive(true);
        pGo.name = szName;

        presItem_UIData pItemUI = new presItem_UIData();

        pItemUI.Init(pGo);

        return pItemUI;
    }

    /// <summary>
    /// Shows "current / max" and clamps the current page to the max; e.g. current 7 with max 5
    /// shows "5 / 5".
    /// </summary>
    public void RefrshFBRankPage()
    {
        if (m_UIData != null)
        {
            if (m_UIData.m_presentGrid != null)
            {
                int curpageNum = m_UIData.m_presentGrid.GetCurPageIndex(false );
                int weddingmaxnum = maxWeddingPageCount;
                if (curpageNum > weddingmaxnum)
                    curpageNum = weddingmaxnum;
                m_UIData.m_FBpageInfo_Text = curpageNum + " / " + weddingmaxnum;
            }
        }
    }

    public void Recv_FBGiftList(TBase _msg)
    {
        // A direct cast throws for any other TBase type, so the null check only catches a null
        // argument.
        SCFBFriendPageListMsg Msg = (SCFBFriendPageListMsg)_msg;
        if (Msg ==null)
            return;

        // SEND_GIFTS goes to the gift cache and RECALL to the callback cache; any other list type
        // is ignored.
        if (Msg.ListType == FBFriendListType.SEND_GIFTS)
        {
            CommonDataCache.GetFBGiftListCacheInst().Recv_FBGiftList(Msg);
        }
        else if (Msg.ListType == FBFriendListType.RECALL)
        {
            CommonDataCache.GetFBCallbackListCacheInst().Recv_FBCallbackList(Msg);

        }
    }

    /// <summary>
    /// Uses m_UIData and m_FBGiftPageList without null checks, so it needs Init and UpdateList to
    /// have run first.
    /// </summary>
    public void ClearGift()
    {
        m_UIData.m_presentUICenter_Active = false;

        CommonDataCache.GetFBGiftListCacheInst().ClearPageCache(1);

        m_FBGiftPageList.Delete();
    }

}


/// <summary>
/// View data for one award clone: an item display component and the object that holds it.
/// </summary>
public class FBInviteAward_UIData 
{

    private string m_FBGetAwardItemContent_Name = "m_FBGetAwardItemContent";
    private UIItemContent _m_FBGetAwardItemContent = null;

    private string m_FBGetAwardItemGo_Name = "m_FBGetAwardItemGo";
    private GameObject _m_FBGetAwardItemGo = null;

    /// <summary>
    /// Falls back to a default object when Init found no binding, so callers get a non-null
    /// component without checking.
    /// </summary>
    public UIItemContent m_FBGetAwardItemContent
    {
        get
        {
            if (null == _m_FBGetAwardItemContent)
                _m_FBGetAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            return _m_FBGetAwardItemContent;
        }
    }

    public bool m_FBGetAwardItemContent_Active
    {
        get
        {
            return (null != m_FBGetAwardItemContent && m_FBGetAwardItemContent.gameObject.activeSelf);
        }
        set
        {
            if(null != m_FBGetAwardItemContent)
                m_FBGetAwardItemContent.gameObject.SetActive(value);
        }
    }

    public bool m_FBGetAwardItemContent_enabled
    {
        get
        {
            return (null != m_FBGetAwardItemContent && m_FBGetAwardItemContent.enabled);
        }
        set
        {
            if(null != m_FBGetAwardItemContent)
                m_FBGetAwardItemContent.enabled = value;
        }
    }

    public GameObject m_FBGetAwardItemGo
    {
        get
        {
            if (null == _m_FBGetAwardItemGo)
                _m_FBGetAwardItemGo = DefaultUIData.GetDefaultObject();
            return _m_FBGetAwardItemGo;
        }
    }

    public bool m_FBGetAwardItemGo_Active
    {
        get
        {
            return (null != m_FBGetAwardItemGo && m_FBGetAwardItemGo.activeSelf);
        }
        set
        {
            if(null != m_FBGetAwardItemGo)
                m_FBGetAwardItemGo.SetActive(value);
        }
    }

    /// <summary>
    /// The count is shown with an "x" prefix, e.g. Count 3 gives "x3".
    /// </summary>
    public void UpdateItemPrize(ItemPrize mItemPrize)
    {
        m_FBGetAwardItemContent.Init(mItemPrize.ItemId, "x" + mItemPrize.Count,
            PrizeTypeBase.ITEMPRIZE);
        ClientLog.Instance.Log(m_FBGetAwardItemContent.Icon.name);
    }

    /// <summary>
    /// Maps the currency type to an item id, so currency is shown as an item icon with the same
    /// ITEMPRIZE type.
    /// </summary>
    public void UpdateNumberPrize(NumberPrize mNumberPrize)
    {
       int i = GlobalFunction.GetMoneyItemId(mNumberPrize.Numbertype);
       m_FBGetAwardItemContent.Init(i, "x" + mNumberPrize.Count,
            PrizeTypeBase.ITEMPRIZE);
    }


    /// <summary>
    /// Scans every UIProgramData under the root, inactive ones included, and matches each export by
    /// VariableName. The component field takes the export's component, and the object field takes
    /// the object carrying the UIProgramData. A later match overwrites an earlier one, and
    /// unmatched fields keep the read-time fallback.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        InRoot.SetActive(true);

        UIProgramData[] pDataSet = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (pDataSet == null)
            return;
        if (pDataSet.Length < 1)
            return;

        for (int i = 0; i < pDataSet.Length; ++i)
        {
            UIProgramData pUIData = pDataSet[i];
            if (pUIData.ExportData != null && pUIData.ExportData.Length > 0)
            {
                for (int j = 0; j < pUIData.ExportData.Length; ++j)
                {
                    UIExportData pUID = pUIData.ExportData[j];
                    if (null == pUID)
                        continue;

                    if (m_FBGetAwardItemContent_Name == pUID.VariableName)
                    {
                        _m_FBGetAwardItemContent = pUID.UIComponent as UIItemContent;
                    }
                    else if (m_FBGetAwardItemGo_Name == pUID.VariableName)
                    {
                        _m_FBGetAwardItemGo = pUIData.gameObject;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Skips the shared default object, since it is returned to every instance that has no binding
    /// of its own.
    /// </summary>
    public void Delete()
    {
        if (null != m_FBGetAwardItemGo)
        {
            if (DefaultUIData.GetDefaultObject() != m_FBGetAwardItemGo)
                GameObject.DestroyImmediate(m_FBGetAwardItemGo);
        }
    }
}




/// <summary>
/// Page copy used by the gift list; it binds the page's item grid and page object from exported
/// names.
/// </summary>
public class presPage_UIData : CommonListPageCopy
{
	private string presentItemPageGrid_Name = "presentItemPageGrid";
    /// <summary>
    /// Stays null until Init finds a match; the property below substitutes a default grid.
    /// </summary>
    private UIGrid _presentItemPageGrid = null;

	private string presentItemPageObj_Name = "presentItemPageObj";
    private GameObject _presentItemPageObj = null;

    public UIGrid presentItemPageGrid
    {
        get
        {
            if (null == _presentItemPageGrid)
                _presentItemPageGrid = DefaultUIData.GetDefaultObject< UIGrid >();
            return _presentItemPageGrid;
        }
    }

    public bool presentItemPageGrid_Active
    {
        get
        {
            return (null != presentItemPageGrid && presentItemPageGrid.gameObject.activeSelf);
        }
        set
        {
            if(null != presentItemPageGrid)
                presentItemPageGrid.gameObject.SetActive(value);
        }
    }

    public bool presentItemPageGrid_enabled
    {
        get
        {
            return (null != presentItemPageGrid && presentItemPageGrid.enabled);
        }
        set
        {
            if(null != presentItemPageGrid)
                presentItemPageGrid.enabled = value;
        }
    }

    public void presentItemPageGrid_Reposition()
    {
        if(null != presentItemPageGrid)
            presentItemPageGrid.Reposition();
    }

    public GameObject presentItemPageObj
    {
        get
        {
            if (null == _presentItemPageObj)
                _presentItemPageObj = DefaultUIData.GetDefaultObject();
            return _presentItemPageObj;
        }
    }

    public bool presentItemPageObj_Active
    {
        get
        {
            return (null != presentItemPageObj && presentItemPageObj.activeSelf);
        }
        set
        {
            if(null != presentItemPageObj)
                presentItemPageObj.SetActive(value);
        }
    }

    /// <summary>
    /// No loading indicator is shown for this page type.
    /// </summary>
    public override void OnShowLoading(bool bShow)
    {
    }

    /// <summary>
    /// Binds by the same export-name scan as FBInviteAward_UIData.Init, for the grid and the page
    /// object.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        InRoot.SetActive(true);

        UIProgramData[] pDataSet = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (pDataSet == null)
            return;
        if (pDataSet.Length < 1)
            return;

        for (int i = 0; i < pDataSet.Length; ++i)
        {
            UIProgramData pUIData = pDataSet[i];
            if (pUIData.ExportData != null && pUIData.ExportData.Length > 0)
            {
                for (int j = 0; j < pUIData.ExportData.Length; ++j)
                {
                    UIExportData pUID = pUIData.ExportData[j];
                    if (null == pUID)
                        continue;

            		if (presentItemPageGrid_Name == pUID.VariableName)
            		{
            		    _presentItemPageGrid = pUID.UIComponent as UIGrid;
            		}
            		else if(presentItemPageObj_Name == pUID.VariableName)
            		{
            		    _presentItemPageObj = pUIData.gameObject;
            		}
                }
            }
        }
    }

    /// <summary>
    /// No extra cleanup is done when the list deletes this page.
    /// </summary>
    public override void OnDelete()
    {
    }

    public void Delete()
    {
        if (null != presentItemPageObj)
        {
            if (DefaultUIData.GetDefaultObject() != presentItemPageObj)
                GameObject.DestroyImmediate(presentItemPageObj);
        }
    }

    /// <summary>
    /// Renames the bound page object, which is not necessarily the root passed to Init.
    /// </summary>
    public override void OnSetPageObjectName(string szName)
    {
        if (null != presentItemPageObj)
        {
            presentItemPageObj.name = szName;
        }
    }

    /// <summary>
    /// Repositions the grid so that items added by CreateFBRankItemCopy are laid out.
    /// </summary>
    public override void OnRepositionChild()
    {
        presentItemPageGrid_Reposition();
    }
}
