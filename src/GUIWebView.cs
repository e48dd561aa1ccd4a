/*
 * Drives a web-page screen that has a row of URL buttons. Initialization looks up the page object,
 * a refresh area, a hidden button template and an NGUI grid, then passes the page to
 * PlatformToolsLogicMain for margins and an open notification. RefreshUrlBtns empties the grid and
 * clones the template once per URLInfo, tagging each clone with that entry's Id and Title.
 * SetCurrentIndex later highlights the button whose tagged Id matches. The button methods rely on
 * OnInitMainUI having found the grid, and RefreshUrlBtns also needs the template; without them
 * they return and do nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIWebView: GUIBase
{
    //网页UI对象
    private GameObject m_WebPage;

    //充值按钮列表
    private UIGrid m_UrlButtonGrid;

    //充值按钮模板对象
    private GameObject m_UrlButtonObj;
    
    //刷新按钮
    private GameObject m_objRefresh = null;

    //界面初始化
    public override void OnInitMainUI()
    {
        if (null == m_UIObject)
            return;
        // Places the root at z = -16000, further along negative z than the -10000 background
        // position that showBackgroundPos returns.
        m_UIObject.transform.localPosition = new Vector3(0, 0, -16000);
        m_WebPage = GameObject.Find(m_strUIRoot + "/Main/WebPage");
        //充值刷新按钮
        m_objRefresh = GameObject.Find(m_strUIRoot + "/Main/MoneyArea");
        m_UrlButtonObj = GameObject.Find(m_strUIRoot + "/Main/Contains/Button0");
        if (null != m_UrlButtonObj)
        {
            // The template stays inactive so only its clones appear; RefreshUrlBtns reactivates
            // each clone.
            m_UrlButtonObj.SetActive(false);
        }
	     GameObject objGrid = GameObject.Find(m_strUIRoot + "/Main/Panel/Grid");
        if (null != objGrid)
        {
            m_UrlButtonGrid = objGrid.GetComponent<UIGrid>();
        }
        if (null != m_WebPage)
        {
            PlatformToolsLogicMain.Instance.ResetMargin(m_WebPage.transform);
        }
        PlatformToolsLogicMain.Instance.OnWebUIOpen();
        if (null != m_objRefresh)
        {
            // The refresh area's visibility follows the OpenRecharge flag as read at
            // initialization only.
            m_objRefresh.SetActive(PlatformToolsLogicMain.Instance.OpenRecharge);
        }
    }
    //返回网页对象
    public GameObject WebPage
    {
        get { return m_WebPage; }
    }
    //网页销毁
    public override void OnDestroyUI()
    {
        PlatformToolsLogicMain.Instance.OnDestroyWebPage();
    }
    public override void OnFocus(object obj)
    {
    }

    public override Vector3 showBackgroundPos
    {
        get
        {
            return new Vector3(0, 0, -10000);
        }
    }
    public void SetCurrentIndex(int index)
    {
        if (null == m_UrlButtonGrid)
            return;
        // Children that lack a PlatformToolsUIEvent or a Background sliced sprite are skipped and
        // keep their current color.
        for (int iWebIndex = 0; iWebIndex < m_UrlButtonGrid.transform.childCount; iWebIndex++)
        {
            Transform child = m_UrlButtonGrid.transform.GetChild(iWebIndex);
            if (child != null)
            {
                PlatformToolsUIEvent ptuEvent = child.gameObject.GetComponent<PlatformToolsUIEvent>();
                Transform bg = child.FindChild("Background");
                UISlicedSprite uiSlices = null;
                if (bg != null)
                {
                    uiSlices = bg.gameObject.GetComponent<UISlicedSprite>();
                }
                if (ptuEvent != null && uiSlices != null)
                {
                    // For example, with index 2 the button tagged Id 2 gets full white and every
                    // other tagged button is tinted to 0.5 grey.
                    if (ptuEvent.WebUrlId != index)
                    {
                        uiSlices.color = new Color(0.5f, 0.5f, 0.5f, 1);
                    }
                    else
                    {
                        uiSlices.color = new Color(1, 1, 1, 1);
                    }
                }
            }
        }
    }
	
    public void ClearUrlBtns()
    {
        if (null == m_UrlButtonGrid)
            return;
        // Always takes child 0. DestroyImmediate detaches it at once, so childCount falls on each
        // pass; a deferred Destroy would leave the count unchanged and the loop would never end.
        while (m_UrlButtonGrid.transform.childCount > 0)
        {
            Transform child = m_UrlButtonGrid.transform.GetChild(0);
            if (child != null)
            {
                GameObject.DestroyImmediate(child.gameObject);
            }
        }
    }

    public void RefreshUrlBtns(List<IxbeLix.URLInfo> urlList)
    {
        // A null or empty list returns before clearing, so the existing buttons stay on screen.
        if (null == urlList || urlList.Count == 0 || null == m_UrlButtonObj || null == m_UrlButtonGrid)
            return;
        ClearUrlBtns();
        int id = 0;
        foreach (IxbeLix.URLInfo item in urlList)
        {
            GameObject newUrlButton = GameObject.Instantiate(m_UrlButtonObj) as GameObject;
            if (newUrlButton != null)
            {
                newUrlButton.SetActive(true);
                // Position and scale are reset after parenting so each clone starts at the grid
                // origin with unit scale; the grid then lays them out.
                newUrlButton.transform.parent = m_UrlButtonGrid.transform;
                newUrlButton.transform.localPosition = Vector3.zero;
                newUrlButton.transform.localScale = Vector3.one;

                PlatformToolsUIEvent ptuEvent = newUrlButton.GetComponent<PlatformToolsUIEvent>();
                if (ptuEvent != null)
                {
                    ptuEvent.WebUrlId = item.Id;
                }
                Transform LabelObj = newUrlButton.transform.FindChild("Label");
                if (LabelObj != null)
                {
                    UILabel Label = LabelObj.GetComponent<UILabel>();
                    if (Label != null)
                    {
                        Label.text = item.Title;
                    }
                }
                id++;
            }
        }
        // Asks the UIGrid to rearrange all the new children on its next update.
        m_UrlButtonGrid.repositionNow = true;
    }
    public GameObject RefreshBtn
    {
        get { return m_objRefresh; }
    }
}
