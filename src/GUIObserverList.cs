/*
 * Shows the observers of the current match room as a list of rows cloned from a template. OpenUI
 * stores a member in the static InstallMember and asks DynamicUI to create the panel. OnInitMainUI
 * then finds the grid and its hidden template row, and builds one ObserverInfoUI for each listed
 * observer taken from MatchRoom. Each ObserverInfoUI wires its row's widgets to one
 * RoomMemberInfo. ClearGrid destroys all rows both before a rebuild and when the panel is
 * destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class GUIObserverList : GUIBase
{
    /// <summary>
    /// Set by OpenUI before the panel is created and reset to null in OnDestroyUI.
    /// </summary>
    public static RoomMemberInfo InstallMember = null;

    private GameObject m_objParent = null;
    private GameObject m_objClone = null;
    private UIGrid m_Grid = null;

    /// <summary>
    /// Rows currently built in the grid; ClearGrid destroys each one and then empties this list.
    /// </summary>
    private List<ObserverInfoUI> m_lstObserverUI = new List<ObserverInfoUI>();

    /// <summary>
    /// Binds one cloned row to one RoomMemberInfo: it caches the row's child components and fills
    /// them from the member's PlayerBaseInfo.
    /// </summary>
    public class ObserverInfoUI
    {
        private GameObject m_Obj = null;
        private RoomMemberInfo m_Info = null;
        private UISprite m_SelectSprite = null;
        private OberverEvent m_Event = null;
        private UITexture m_Tex = null;
        private UserHeadIconWidget m_headIconWidget;
        private VipHeadIcon m_VipHead;
        private VipName m_VipName;
        private UIPlayerTitle m_PlayerTitle;

        /// <summary>
        /// strRoot must be the full scene path of objitem, because each child is looked up with
        /// GameObject.Find under that path. Any child that is not found stays null, and SetInfo
        /// skips the matching step.
        /// </summary>
        public void Init(GameObject objitem, string strRoot, RoomMemberInfo info)
        {
            GameObject obj = GameObject.Find(strRoot + "/Button");
            if (null != obj)
            {
                m_Event = obj.GetComponent<OberverEvent>();
            }

            obj = GameObject.Find(strRoot + "/PhotoOffset/Photo");
            if (null != obj)
            {
                m_Tex = obj.GetComponent<UITexture>();
            }

            obj = GameObject.Find(strRoot + "/VipName");
            if (null != obj)
            {
                m_VipName = obj.GetComponent<VipName>();
            }

            obj = GameObject.Find(strRoot + "/PhotoOffset/VipHead");
            if (null != obj)
            {
                m_VipHead = obj.GetComponent<VipHeadIcon>();
            }

            obj = GameObject.Find(strRoot + "/Player");
            if (null != obj)
            {
                m_PlayerTitle = obj.GetComponent<UIPlayerTitle>();
            }

            m_Obj = objitem;
            m_Info = info;

            obj = null;
            obj = GameObject.Find(strRoot + "/Back");
            if (null != obj)
            {
                m_SelectSprite = obj.GetComponent<UISprite>();
            }

            SetInfo();
        }

        public void SetInfo()
        {
            if (null != m_Info)
            {
                if (null != m_Event)
                {
                    m_Event.m_Info = m_Info;
                }

                if (null != m_Tex)
                {
                    // The previous widget is passed in so the helper can replace it; Destory later
                    // releases the one kept here.
                    m_headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_headIconWidget, m_Info.PlayerBaseInfo.HeadIcon, m_Tex);
                }

                if (null != m_VipName)
                {
                    m_VipName.Reset(DiamondMemberMgr.Instance.GetVipDecalId(m_Info.PlayerBaseInfo, IxbeLix.FashionSubType.NAME_COLOR));
                }

                if (null != m_VipHead)
                {
                    m_VipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(m_Info.PlayerBaseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
                }

                if (null != m_PlayerTitle)
                {
                    m_PlayerTitle.ResetInfo(m_Info.PlayerBaseInfo);
                }

                // Every refresh puts the row back in its unselected look.
                Select(false);
            }
        }

        public void Select(bool bSelect)
        {
            if (null == m_SelectSprite)
            {
                return;
            }
            // A yellow back marks the selected row and a red back an unselected one.
            m_SelectSprite.spriteName = bSelect ? "Common-FrameYellowBack" : "Common-FrameRedBack";
        }

        public void Destory()
        {
            // The widget is only created in SetInfo when m_Tex exists, so the same check guards
            // its release.
            if (null != m_Tex)
            {
                UserHeadIconWidget.ReleaseUserHeadIconWidget(m_headIconWidget);
            }

            if (null != m_Obj)
            {
                // DestroyImmediate removes the row before returning, so a rebuild in the same
                // frame cannot find an old row under the same itemNNNN path.
                GameObject.DestroyImmediate(m_Obj);
            }
        }
    }

    #region GUIBase override
    public static void OpenUI(RoomMemberInfo info)
    {
        InstallMember = info;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.OberverList, GUIBase.EUIShowType.Child);
    }

    public override void OnInitMainUI()
    {
        if (null != m_UIObject)
        {
            m_objParent = GameObject.Find(m_strUIRoot + "/Main/FriendListClipPanel/Grid");
            // The Clone child is the row template; it is hidden so that only the instantiated
            // copies show.
            m_objClone = GameObject.Find(m_strUIRoot + "/Main/FriendListClipPanel/Grid/Clone");

            if (null != m_objParent)
            {
                m_Grid = m_objParent.GetComponent<UIGrid>();
            }

            if (null != m_objClone)
            {
                m_objClone.SetActive(false);
            }
            InitObserverList();
        }
    }

    public override void OnDestroyUI()
    {
        InstallMember = null;
        ClearGrid();
    }

    public override void OnFocus(object obj)
    {

    }
    #endregion

    private void InitObserverList()
    {
        // Clearing first lets this method run again without duplicating rows.
        ClearGrid();

        int nCount = MatchRoom.Instance.GetObserverCount();
        if (nCount < 1)
        {
            return;
        }

        if (null == m_objParent || null == m_objClone || null == m_Grid)
        {
            return;
        }

        for (int i = 0; i < nCount; i++)
        {
            RoomMemberInfo info = MatchRoom.Instance.GetObserverInfoByIndex(i);
            // Observers with no info, no PlayerBaseInfo, or on MatchRoom's exclude list get no
            // row, but they still use up their index i.
            if (null == info || null == info.PlayerBaseInfo)
            {
                continue;
            }

            if (MatchRoom.Instance.IsExcludeObserver(info.PlayerBaseInfo.CharId))
            {
                continue;
            }

            GameObject obj = GameObject.Instantiate(m_objClone) as GameObject;
            if (null == obj)
            {
                continue;
            }
            // The copy is activated before Init because GameObject.Find only returns active
            // objects, while the template stays hidden.
            obj.SetActive(true);
            obj.transform.parent = m_objParent.transform;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            // Names come from the observer index, not from the row count: i = 7 gives item0007,
            // and a skipped index leaves a gap. PadLeft never truncates, so i = 12345 gives
            // item12345.
            obj.name = "item" + i.ToString().PadLeft(4, '0');

            ObserverInfoUI ObserverInfo = new ObserverInfoUI();
            // This path must match where the copy was parented and named above, or Init finds none
            // of its children.
            ObserverInfo.Init(obj, m_strUIRoot + "/Main/FriendListClipPanel/Grid/" + obj.name, info);
            m_lstObserverUI.Add(ObserverInfo);
        }
    }

    private void ClearGrid()
    {
        for (int i = 0; i < m_lstObserverUI.Count; i++)
        {
            if (null == m_lstObserverUI[i])
            {
                continue;
            }
            m_lstObserverUI[i].Destory();
        }
        m_lstObserverUI.Clear();
    }
}
