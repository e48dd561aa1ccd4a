/*
 * Runs four match panels, each showing three player info items that scroll through fixed slot
 * positions while a match is pending and then settle on one dancer. OnInitMainUI must run before
 * any other method, because it builds the per-panel lists, finds each panel and records each
 * slot's starting local position. Roll tweens the items one slot onward, and its finish callback
 * either moves the last item back to the first slot with random data and rolls again, or, once
 * StopRoll has cleared the panel's start flag, fills every item with the stored dancer. Every
 * array is indexed by panel, 0 to 3.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIMatchPlayer :GUIBase
{
    /// <summary>
    /// Three items per panel; MoveList keeps list order matching slot order, so index k is the item
    /// at m_lstPos[k].
    /// </summary>
    List<MatchPlayerInfo>[] m_lstMatchPlayerInfo = new List<MatchPlayerInfo>[4];

    /// <summary>
    /// A slot position is added only when its InfoItem object is found, so a missing object leaves
    /// fewer than three entries.
    /// </summary>
    List<Vector3>[] m_lstPos = new List<Vector3>[4];

    /// <summary>
    /// True while a panel is rolling; set by Roll, cleared by StopRoll and read in OnFinished to
    /// decide whether to keep rolling.
    /// </summary>
    bool[] m_bStart = new bool[4];
    
    /// <summary>
    /// Dancer shown once rolling stops, stored by StopRoll.
    /// </summary>
    IxbeLix.QuickMatchDancer [] m_CurrMatchPlayer = new IxbeLix.QuickMatchDancer[4];

    GameObject[] m_objRoll = new GameObject[4];

    public override void OnInitMainUI()
    {
        GameObject obj = null;
        string strRoot;
        for (int i = 0; i < 4; i++)
        {

            m_lstMatchPlayerInfo[i] = new List<MatchPlayerInfo>();

            m_lstPos[i] = new List<Vector3>();

            // Scene panels are numbered from 1 (PlayerPanel1 to PlayerPanel4) while the arrays
            // start at 0.
            strRoot = m_strUIRoot + "/Main/JoinPlayerInfo/PlayerPanel" + (i+1);

            m_objRoll[i] = GameObject.Find(strRoot);

            for (int j = 0; j < 3; j++)
            {
                obj = GameObject.Find(strRoot + "/Grid/InfoItem" + j);

                if (null != obj)
                {
                    m_lstPos[i].Add(obj.transform.localPosition);
                }
                MatchPlayerInfo temp = new MatchPlayerInfo();
                
                temp.Init(strRoot + "/Grid/InfoItem" + j);

                m_lstMatchPlayerInfo[i].Add(temp);
            }

        }

        RandMatchPlayer.Instance.Init();
    }

    public override void OnDestroyUI()
    {
        ResetRoll();
    }

    public override void OnFocus(object obj)
    {

    }

    /// <summary>
    /// Steps back one slot with wraparound: 1 gives 0, 2 gives 1, and 0 or any negative value gives
    /// 2.
    /// </summary>
    private int GetPrecObj(int nIndex)
    {
        if (nIndex <= 0)
        {
            nIndex = 2;
        }
        else
        {
            nIndex--;
        }
        return nIndex;
    }

    /// <summary>
    /// Steps forward one slot with wraparound: 0 gives 1, 1 gives 2, 2 gives 0.
    /// </summary>
    private int GetNextObj(int nIndex)
    {
        nIndex++;

        if (nIndex >= 3)
        {
            nIndex = 0;
        }

        return nIndex;
    }

    /// <summary>
    /// Hides every panel, then releases the head icon widget held by each item.
    /// </summary>
    private void ResetRoll()
    {

        for (int i = 0; i < 4; i++)
        {
            if (null == m_objRoll[i])
            {
                continue;
            }
            m_objRoll[i].SetActive(false);
        }
        if (null == m_lstMatchPlayerInfo)
        {
            return;
        }
        for (int i = 0; i < 4; i++)
        {

            if (null == m_lstMatchPlayerInfo[i])
            {
                continue;
            }
            for (int j = 0; j < m_lstMatchPlayerInfo[i].Count; j++)
            {
                if (null == m_lstMatchPlayerInfo[i][j])
                {
                    continue;
                }
                m_lstMatchPlayerInfo[i][j].Destory();
            }
        }


    }



    /// <summary>
    /// Shows a panel and fills slot i with lstTemp[i]; lists shorter than three are ignored and
    /// entries past the third are unused.
    /// </summary>
    public void InitRollData(int nIndex, List<IxbeLix.QuickMatchDancer> lstTemp)
    {
        if (null == lstTemp || lstTemp.Count <= 0)
        {
            return;
        }

        if (nIndex < 0 || nIndex >= 4)
        {
            return;
        }

        if (null == m_objRoll[nIndex] || null == lstTemp)
        {
            return;
        }

        if (lstTemp.Count < 3)
        {
            return;
        }

        m_objRoll[nIndex].SetActive(true);

        for (int i = 0; i < 3; i++)
        {
            m_lstMatchPlayerInfo[nIndex][i].SetData(lstTemp[i]);
        }

    }


    public void StopRoll(int nIndex, IxbeLix.QuickMatchDancer Data, bool bImmediately)
    {
        if (nIndex >= 4)
        {
            return;
        }

        if (nIndex < 0)
        {
            return;
        }
        m_CurrMatchPlayer[nIndex] = Data;

        // A panel that is not rolling is shown and filled at once; a rolling panel gets Data in
        // OnFinished when its current tween ends.
        if (!m_bStart[nIndex] && null != m_objRoll[nIndex])
        {
            m_objRoll[nIndex].SetActive(true);
            SetData(nIndex,Data);
        }

        m_bStart[nIndex] = false;
    }

    private void SetData(int nIndex,IxbeLix.QuickMatchDancer Data)
    {

        if (nIndex < 0 || nIndex >= 4)
        {
            return;
        }

        if (null == m_lstMatchPlayerInfo[nIndex])
        {
            return;
        }
        for (int i = 0; i < 3; i++)
        {
            if (null == m_lstMatchPlayerInfo[nIndex][i])
            {
                continue;
            }
            m_lstMatchPlayerInfo[nIndex][i].SetData(Data);
        }
    }

    public void Roll(int nIndex)
    {
        if (nIndex < 0 || nIndex >= 4)
        {
            return;
        }
        m_bStart[nIndex] = true;
        m_objRoll[nIndex].SetActive(true);
        // Item 0 tweens to slot 1 and item 1 to slot 2; item 2 is not tweened here but is moved to
        // slot 0 in OnFinished. Only item 1 gets the callback, so each step ends in one OnFinished
        // call.
        for (int i = 0; i < 3; i++)
        {
            int nNextIndex = GetNextObj(i);

            if (2 != i)
            {
                TweenPosition.Begin(m_lstMatchPlayerInfo[nIndex][i].Obj, 0.2f, m_lstPos[nIndex][nNextIndex]);
            }
            if (1 == i)
            {
                TweenPosition mTemp = TweenPosition.Begin(m_lstMatchPlayerInfo[nIndex][i].Obj, 0.2f, m_lstPos[nIndex][nNextIndex], OnFinished);

                // Carries the panel index through the tween so the shared OnFinished knows which
                // panel finished.
                mTemp.mUserParam = nIndex;
            }


        }
    }

    private void OnFinished(UITweener tween)
    {
        if (null == tween)
        {
            return;
        }

        // Reads back the panel index that Roll stored in mUserParam.
        int nIndex = (int)tween.mUserParam;

        if (false == m_bStart[nIndex])
        {
            SetData(nIndex, m_CurrMatchPlayer[nIndex]);
        }
        else
        {
            // Still rolling: the item in the last slot jumps to the first slot and takes new
            // random data before the next step starts.
            m_lstMatchPlayerInfo[nIndex][2].Obj.transform.localPosition = m_lstPos[nIndex][0];

            m_lstMatchPlayerInfo[nIndex][2].SetData(RandMatchPlayer.Instance.GetNextData());

            MoveList(nIndex);

            Roll(nIndex);
        }


    }

    /// <summary>
    /// Rotates the list so it matches the new positions, e.g. [A,B,C] becomes [C,A,B] after A moved
    /// to slot 1, B to slot 2 and C to slot 0.
    /// </summary>
    private void MoveList(int nIndex)
    {
        MatchPlayerInfo ObjItem = m_lstMatchPlayerInfo[nIndex][2];
        m_lstMatchPlayerInfo[nIndex].RemoveAt(2);
        m_lstMatchPlayerInfo[nIndex].Insert(0, ObjItem);

    }


    /// <summary>
    /// Wraps one InfoItem object and its child widgets, filled from a dancer's base info.
    /// </summary>
    public class MatchPlayerInfo
    {
        private GameObject m_Object;

        private UITexture m_HeadTex;

        private UserHeadIconWidget m_HeadWidget;

        private UILabel m_NameLabel;

        private UISprite m_SexSprite;

        private VipHeadIcon m_vipHead;

        private VipName m_vipName;

        private UIPlayerTitle m_PlayerTitle;

        public GameObject Obj
        {
            get { return m_Object; }
        }

        public void SetData(IxbeLix.QuickMatchDancer data)
        {
            if (null == data)
                return;

            if (null != m_SexSprite)
            {
                // A Sex value of 1 selects the female icon; any other value selects the male icon.
                if (data.PlayerBaseInfo.Sex == 1)
                {
                    m_SexSprite.spriteName = "Common-FemaleIcon";
                }
                else
                {
                    m_SexSprite.spriteName = "Common-MaleIcon";
                }
            }

            if (null != m_NameLabel)
            {
                m_NameLabel.text = data.PlayerBaseInfo.Name;
            }

            // Keeps the widget returned by ChangeUserHeadIconWidget so that Destory releases the
            // one currently in use.
            m_HeadWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_HeadWidget, data.PlayerBaseInfo.HeadIcon, m_HeadTex);

            if (null != m_vipHead)
            {
                // VIP head frame and name color both come from DiamondMemberMgr decal ids for the
                // dancer's base info.
                m_vipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(data.PlayerBaseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
            }

            if (null != m_vipName)
            {
                m_vipName.Reset(DiamondMemberMgr.Instance.GetVipDecalId(data.PlayerBaseInfo, IxbeLix.FashionSubType.NAME_COLOR));
            }

            if (null != m_PlayerTitle)
            {
                m_PlayerTitle.ResetInfo(data.PlayerBaseInfo);
            }
        }

        /// <summary>
        /// Each child is optional; a missing child leaves its field null, and SetData skips null
        /// fields, apart from the head icon call.
        /// </summary>
        public void Init(string strRoot)
        {
            m_Object = GameObject.Find(strRoot);

            GameObject obj = GameObject.Find(strRoot + "/Sex");
            if (null != obj)
            {
                m_SexSprite = obj.GetComponent<UISprite>();
            }


            obj = GameObject.Find(strRoot + "/VipHead");

            if (null != obj)
            {
                m_vipHead = obj.GetComponent<VipHeadIcon>();
            }

            obj = GameObject.Find(strRoot + "/VipName");

            if (null != obj)
            {
                m_vipName = obj.GetComponent<VipName>();
            }

            obj = null;
            obj = GameObject.Find(strRoot + "/Icon");
            if (null != obj)
            {
                m_HeadTex = obj.GetComponent<UITexture>();
            }

            obj = GameObject.Find(strRoot + "/Name");
            if (null != obj)
            {
                m_NameLabel = obj.GetComponent<UILabel>();
            }

            obj = GameObject.Find(strRoot + "/Player");

            if (null != obj)
            {
                m_PlayerTitle = obj.GetComponent<UIPlayerTitle>();
            }
        }

        /// <summary>
        /// Called from ResetRoll when the UI is destroyed, to release the head icon widget.
        /// </summary>
        public void Destory()
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_HeadWidget);
        }

    }


}
