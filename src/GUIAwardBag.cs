/*
 * Builds and refreshes an award bag panel from the data held by AwardBagMgr.Instance. OnInitMainUI
 * looks up the scene objects. UpdateAwardInfo then clears the old rows, sets the title, content
 * text and button art, and clones a hidden template once for each non-null award. Each clone is
 * wrapped by a nested AwardItemInfo that finds its widgets by scene path. Update ticks every
 * AwardItemInfo each frame, and OnDestroyUI releases their icons and sets the manager's ReceiveBtn
 * flag back to true.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIAwardBag : GUIBase
{

    private UILabel m_TitleLabel;
    private UISprite m_TitileSprite;
    private UISprite m_BtnSprite;
    private GameObject m_ReceiveBtn;

    private GameObject m_objParent;
    private GameObject m_GridItem;
    private List<AwardItemInfo> m_lstInfo = new List<AwardItemInfo>();
    private List<GameObject> m_lstItemObj = new List<GameObject>();
    /// <summary>
    /// Static, so every panel instance shares it and the last one initialised overwrites it; it
    /// keeps its old value when the Default object is not found.
    /// </summary>
    public static UITexture m_DefaultTex;
    UIGrid m_Grid;

    public override void OnInitMainUI()
    {
        m_UIObject.transform.localPosition = new Vector3(0, 0, -14000.0f);

        m_objParent = NGUITools.FindChild(m_UIObject, "ItemPanel/Grid");
        m_GridItem = NGUITools.FindChild(m_UIObject, "Object");

        if (null != m_GridItem)
        {
            // The template stays hidden so that only its clones show; UpdateAwardInfo activates
            // each clone itself.
            m_GridItem.SetActive(false);
        }

        GameObject test = GameObject.Find(m_strUIRoot + "/Default");
        if (null != test)
        {
            m_DefaultTex = test.GetComponent<UITexture>();
        }

        if (null != m_objParent)
        {
            m_Grid = m_objParent.GetComponent<UIGrid>();
        }
        // InitTitle must run before UpdateAwardInfo, because SetTitleInfo and SetReceiveFont read
        // the widget fields it fills.
        InitTitle();
        UpdateAwardInfo();
    }

    public override void OnDestroyUI()
    {
        ClearItemInfo();
        // Resets the flag when the panel closes, so the next time it opens the receive button
        // shows unless the manager clears the flag again.
        AwardBagMgr.Instance.ReceiveBtn = true;
    }

    public override void Update()
    {
        if (null != m_lstInfo)
        {
            for (int nIndex = 0; nIndex < m_lstInfo.Count; ++nIndex)
            {
                if (null != m_lstInfo[nIndex])
                {
                    // Each tick lets an item re-show the icon texture it hid while its icon was
                    // requested.
                    m_lstInfo[nIndex].Update();
                }

            }
        }
    }

    void InitTitle()
    {
        GameObject tempobj = GameObject.Find(m_strUIRoot + "/Title/SignAward");
        if (null != tempobj)
        {
            m_TitileSprite = tempobj.GetComponent<UISprite>();
        }

        tempobj = GameObject.Find(m_strUIRoot + "/ContentLabel");
        if (null != tempobj)
        {
            m_TitleLabel = tempobj.GetComponent<UILabel>();
        }

        tempobj = GameObject.Find(m_strUIRoot + "/ReceiveButton/Receive");
        if (null != tempobj)
        {
            m_BtnSprite = tempobj.GetComponent<UISprite>();
        }

        m_ReceiveBtn = GameObject.Find(m_strUIRoot + "/ReceiveButton");
    }

    public void ClearItemInfo()
    {
        if (null != m_lstInfo)
        {
            for (int nIndex = 0; nIndex < m_lstInfo.Count; ++nIndex)
            {
                if (null != m_lstInfo[nIndex])
                {
                    // Releases icons through ItemIconLoader; Gold and Diamond entries release
                    // nothing.
                    m_lstInfo[nIndex].Destory();
                }

            }

            // Only the wrappers are dropped here; the cloned GameObjects in m_lstItemObj are
            // destroyed by UpdateAwardInfo.
            m_lstInfo.Clear();

        }
    }

    private void SetTitleInfo(string strTitileSpriteName, string strContentString)
    {
        if (null != m_TitileSprite)
        {
            // The sprite changes only when the content text is non-null, while the label below is
            // assigned even when it is null.
            if (null != strContentString)
            {
                m_TitileSprite.spriteName = strTitileSpriteName;
                // Scales the widget to the inner rectangle of the new sprite, so an inner rect of
                // 120 by 40 gives a scale of (120, 40, 1).
                m_TitileSprite.transform.localScale = new Vector3(m_TitileSprite.sprite.inner.width, m_TitileSprite.sprite.inner.height, 1);
            }
        }

        if (null != m_TitleLabel)
        {
            m_TitleLabel.text = strContentString;
        }

    }
    private void SetReceiveFont(string szSpriteName)
    {
        if (m_BtnSprite == null)
        {
            return;
        }
        m_BtnSprite.spriteName = szSpriteName;
        m_BtnSprite.transform.localScale = new Vector3(m_BtnSprite.sprite.inner.width, m_BtnSprite.sprite.inner.height, 1);
    }

    public void UpdateAwardInfo()
    {
        // Rebuilding starts by releasing the old item icons and then destroying the old clones.
        ClearItemInfo();
        for (int nIndex = 0; nIndex < m_lstItemObj.Count; ++nIndex)
        {
            if (null != m_lstItemObj[nIndex])
            {
                m_lstItemObj[nIndex].SetActive(false);
                // Destroy is deferred to the end of the frame, so the clone is detached first;
                // otherwise the grid would still lay it out and path lookups could hit it.
                m_lstItemObj[nIndex].transform.parent = null;
                GameObject.Destroy(m_lstItemObj[nIndex]);
            }
        }
        m_lstItemObj.Clear();
        SetTitleInfo(AwardBagMgr.Instance.TitleSprite, AwardBagMgr.Instance.InfoString);
        SetReceiveFont(AwardBagMgr.Instance.ReceiveBtnFont);

        // The title and button are still refreshed when the template or grid is missing; only the
        // rows are skipped.
        if (null == m_GridItem || null == m_objParent)
            return;

        for (int nIndex = 0; nIndex < AwardBagMgr.Instance.LstAwardInfo.Count; ++nIndex)
        {
            if (AwardBagMgr.Instance.LstAwardInfo[nIndex] == null)
                continue;

            GameObject newItem = Object.Instantiate(m_GridItem) as GameObject;
            if (null == newItem)
            {
                continue;
            }
            m_lstItemObj.Add(newItem);
            newItem.SetActive(true);
            newItem.transform.parent = m_objParent.transform;
            newItem.transform.localScale = Vector3.one;
            newItem.transform.localPosition = Vector3.zero;
            // The clone is named by its index in the manager's list, so null entries leave gaps:
            // entries 0 and 2 give clones "0" and "2". The path built below depends on this name.
            newItem.name = nIndex.ToString();

            string strUIPath = m_strUIRoot + "/ItemPanel/Grid/" + newItem.name;

            AwardItemInfo tempInfo = new AwardItemInfo(AwardBagMgr.Instance.LstAwardInfo[nIndex]);
            // The clone is already active and parented, which GameObject.Find needs in order to
            // resolve this path.
            tempInfo.Init(strUIPath);
            m_lstInfo.Add(tempInfo);
        }

        // The button is only ever hidden here; nothing in this class shows it again.
        if (!AwardBagMgr.Instance.ReceiveBtn && m_ReceiveBtn != null)
        {
            m_ReceiveBtn.SetActive(false);
        }

        if (null != m_Grid)
        {
            // Asks the UIGrid to lay out the new children on its next update.
            m_Grid.repositionNow = true;
        }

    }



    /// <summary>
    /// Wraps one award entry and binds it to the label, texture and sprite under one cloned row.
    /// </summary>
    public class AwardItemInfo
    {
        UITexture m_Tex;
        UILabel m_NameLabel;
        UISprite m_Sprite;
        private AwardBagMgr.AwardInfo m_Info;
        
        public AwardItemInfo(AwardBagMgr.AwardInfo info)
        {
            m_Info = info;
        }

        public void Init(string strRoot)
        {
            // With no award data, no widget is bound, so Update and Destory later do nothing for
            // this row.
            if (null == m_Info)
            {
                return;
            }

            GameObject temobj = GameObject.Find(strRoot + "/Tex");
            if (null != temobj)
            {
                m_Tex = temobj.GetComponent<UITexture>();
            }

            temobj = GameObject.Find(strRoot + "/AwardLabel");
            if (null != temobj)
            {
                m_NameLabel = temobj.GetComponent<UILabel>();
            }
            temobj = GameObject.Find(strRoot + "/CardSprite");
            if (null != temobj)
            {
                m_Sprite = temobj.GetComponent<UISprite>();
            }

            string lastTimeString = string.Empty;

            // Gold and Diamond show a fixed sprite. Item and Avatar request an icon into the
            // texture and get validity text. Any other type leaves the widgets as they are.
            if (m_Info.m_eAwardType == AwardBagMgr.EAwardType.Gold)
            {
                if (null != m_Sprite)
                {
                    m_Sprite.gameObject.SetActive(true);
                    m_Sprite.spriteName = "Ticket";
                }
            }
            else if (m_Info.m_eAwardType == AwardBagMgr.EAwardType.Diamond)
            {
                if (null != m_Sprite)
                {
                    m_Sprite.gameObject.SetActive(true);
                    m_Sprite.spriteName = "GoldCoin";
                }
            }
            else if (m_Info.m_eAwardType == AwardBagMgr.EAwardType.Item)
            {
                if (null != m_Tex)
                {
                    ItemIconLoader.Instance.LoadIcon(EBagItemType.EBagItemType_BaseItem, m_Info.m_nId, m_Tex, null, null);
                    // Hidden right after the request; Update turns it back on during the next
                    // frame.
                    m_Tex.gameObject.SetActive(false);
                }
				
                if (null != m_Sprite)
                {
                    m_Sprite.gameObject.SetActive(false);
                }

                lastTimeString = GetValidTimeString(m_Info.m_validTimeType);
            }
            else if (m_Info.m_eAwardType == AwardBagMgr.EAwardType.Avatar)
            {
                if (null != m_Tex)
                {
                    ItemIconLoader.Instance.LoadIcon(EBagItemType.EBagItemType_BaseAvatar, m_Info.m_nId, m_Tex, null, null);
                    m_Tex.gameObject.SetActive(false);
                }
				
                if (null != m_Sprite)
                {
                    m_Sprite.gameObject.SetActive(false);
                }

                lastTimeString = GetValidTimeString(m_Info.m_validTimeType);
            }
			
            // The line break is added only when there is validity text, so currency awards get a
            // single-line label.
            if (lastTimeString.Length > 0)
            {
                lastTimeString = "\n" + lastTimeString;
            }

            if (null != m_NameLabel)
            {
                m_NameLabel.text = m_Info.m_strInfo + lastTimeString;
            }
        }

        /// <summary>
        /// Maps validity types 0, 1 and 2 to their message text; any other value, such as 3,
        /// returns an empty string and no extra line is added.
        /// </summary>
        public static string GetValidTimeString(byte validType)
        {
            MESSAGE_ID msgId;

            if (validType == 0)
                msgId = MESSAGE_ID.ITEM_VALID_TIME_0;
            else if (validType == 1)
                msgId = MESSAGE_ID.ITEM_VALID_TIME_1;
            else if (validType == 2)
                msgId = MESSAGE_ID.ITEM_VALID_TIME_2;
            else
                return string.Empty;

            return GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(msgId);
        }

        /// <summary>
        /// Releases the icon with the same bag type, id and texture that Init passed to LoadIcon.
        /// </summary>
        public void Destory()
        {
            if (m_Info != null)
            {
                if (m_Info.m_eAwardType == AwardBagMgr.EAwardType.Item)
                    ItemIconLoader.Instance.Delete(EBagItemType.EBagItemType_BaseItem, m_Info.m_nId, m_Tex); 
                else if ( m_Info.m_eAwardType == AwardBagMgr.EAwardType.Avatar)
					ItemIconLoader.Instance.Delete(EBagItemType.EBagItemType_BaseAvatar, m_Info.m_nId, m_Tex); 
            }
        }
        /// <summary>
        /// Called every frame by the panel; it re-activates the texture whenever it is inactive.
        /// </summary>
        public void Update()
        {
            if (null != m_Tex)
            {
                if (null != m_Tex.gameObject && !m_Tex.gameObject.activeSelf)
                {
                    m_Tex.gameObject.SetActive(true);
                }
            }
        }
    };
}
