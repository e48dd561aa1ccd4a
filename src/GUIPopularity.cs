/*
 * Shows a list of popularity levels for one business card. OpenPopularTitle stores the card in a
 * static field and asks DynamicUI for the popularity window. OnInitMainUI sets up the header,
 * reads the level cap and subscribes to UpdateChatProperty, then Init clones a hidden template row
 * into one PopularItem for each level up to that cap. Each row shows either a progress bar or the
 * popularity that level needs, plus its award state. Events, UpdateList and GetAwardSuccess
 * refresh the rows, and OnDestroyUI unsubscribes, destroys the rows and clears the stored card.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIPopularity : GUIBase
{
    /// <summary>
    /// Shared with the nested PopularItem rows. While it is null, Init builds no rows.
    /// </summary>
    private static IxbeLix.BusinessCardInfo s_CardInfo = null;

    public static void OpenPopularTitle(IxbeLix.BusinessCardInfo info)
    {
        // A null card is ignored, and no window is created.
        if (info == null)
            return;
        // Stored before CreateUI so that Init and every row can read the card.
        s_CardInfo = info;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PopularityUI, GUIBase.EUIShowType.Child);
    }

    private Popularity_UIData m_uiData = null;
    private List<PopularItem> m_lstItems = new List<PopularItem>();

    /// <summary>
    /// Highest level that gets a row. If the config or LevelControlCfg is missing it stays 0, so
    /// only levels of 0 or below get a row.
    /// </summary>
    private int m_OpenLimit = 0;

    public override void OnInitMainUI()
    {
        if (null == m_UIObject) return;

        m_uiData = new Popularity_UIData();
        m_uiData.Init(m_UIObject);
        m_uiData.popItemGO_Active = false;
      m_uiData.nowPopLvLabel_Text = string.Empty;
      m_uiData.nowChengHaoLabel_Text = string.Empty;
      m_uiData.popValueLabel_Text = string.Empty;

        BaseCfg cfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
        if (null != cfg && null != cfg.LevelControlCfg)
            m_OpenLimit = cfg.LevelControlCfg.MaxPopLevel;

        EventMgr.Instance.RegisterEvent(EEventType.UpdateChatProperty, UpdateChatProperty);
        Init();
    }

    private void Init()
    {
        Clear();
        // Clear runs first so that calling Init again never leaves duplicate rows.
        if (null == s_CardInfo || null == m_uiData.listGrid || null == m_uiData.popItemGO || null == m_lstItems) return;

        int nowLevel = PlayerControl.GetInstance().ControlPlayer.ChatPopularityLev;
        PopularityLevel popLevel = DataLoader.GetInstance().GetPopularityLevel(nowLevel);
        if (null != popLevel && null != ControlPlayer.UserInfo)
        {
            m_uiData.nowPopLvLabel_Text = "Lv "+popLevel.NLevel;
            // The header uses the controlled player's level and sex, while the rows use the card's
            // sex.
            m_uiData.nowChengHaoLabel_Text = ControlPlayer.UserInfo.Sex != 0 ? popLevel.TitleFemale : popLevel.TitleMale;
        }

        m_uiData.popValueLabel_Text = PlayerControl.GetInstance().ControlPlayer.Popularity.ToString();

        // The header is already filled, so it still shows when the level map is missing.
        if (null == DataLoader.GetInstance().mPopularityLevelMap.VPopularityLevel) return;
        Dictionary<int, PopularityLevel>.ValueCollection.Enumerator it = DataLoader.GetInstance().mPopularityLevelMap.VPopularityLevel.Values.GetEnumerator();
        GameObject objItem = null;
        while (it.MoveNext())
        {
            PopularityLevel temp = it.Current;
            if (null == temp || temp.NLevel > m_OpenLimit) continue;
            objItem = Object.Instantiate(m_uiData.popItemGO) as GameObject;
            if (null == objItem) continue;
            objItem.SetActive(true);
            objItem.transform.parent = m_uiData.listGrid.gameObject.transform;
            objItem.transform.localPosition = Vector3.zero;
            objItem.transform.localScale = Vector3.one;
            // The level is zero-padded, so level 7 becomes "item007" and level 12 becomes
            // "item012", and the names compare in level order as strings.
            objItem.name = "item" + temp.NLevel.ToString("D3");
            PopularItem item = new PopularItem();
            item.Init(objItem, temp);
            m_lstItems.Add(item);
        }

        m_uiData.listGrid_Reposition();
        
        // Runs after the rows exist. Until a refresh arrives, the rows show whatever hasGetAward
        // returned when they were built.
        PopularityLogic.Instance.Send_CSPopLevelPrizedStatus();
    }

    private void UpdateChatProperty(object obj)
    {
        foreach(PopularItem item in m_lstItems)
        {
            if (null == item) continue;
            item.UpdateAward();
        }
    }

    public void UpdateList()
    {
        foreach (PopularItem item in m_lstItems)
        {
            if (null == item) continue;
            item.UpdateAward();
        }
    }

    /// <summary>
    /// Matches the row by its GameObject reference. If no row matches, nothing happens.
    /// </summary>
    public void GetAwardSuccess(GameObject selectObj)
    {
        PopularItem item = m_lstItems.Find(delegate (PopularItem temp)
            {
                if (temp.itemGO == selectObj)
                    return true;
                return false;
            });

        if (null != item)
        {
            item.UpdateAward();
        }
    }

    void Clear()
    {
        if (null != m_lstItems)
        {
            foreach (PopularItem item in m_lstItems)
            {
                if (null == item) continue;
                item.Destroy();
            }
            m_lstItems.Clear();
        }
    }

    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateChatProperty, UpdateChatProperty);
        Clear();
        // Cleared so that a later window cannot reuse this card without OpenPopularTitle setting
        // it again.
        s_CardInfo = null;
    }

    /////////////////////////////item////////////////////////////////////
    public class PopularItem
    {
        private PopularityLevel m_Info;
        private GameObject m_Obj;

        private PopularityItemCopy_UIData m_uiData = null;

        public GameObject itemGO { get { return m_Obj; } }

        public PopularItem()
        {

        }

        /// <summary>
        /// m_Obj and the hidden animation are set before the early return. With no card or no level
        /// info, the row keeps the template's contents.
        /// </summary>
        public void Init(GameObject obj, PopularityLevel info)
        {
            m_Info = info;
            m_uiData = new PopularityItemCopy_UIData();
            m_uiData.Init(obj);
            m_uiData.RecvAwardAnim_Active = false;
            m_Obj = obj;
            if (null == GUIPopularity.s_CardInfo || null == info) return;
            UpdateAward();
            SetIcon();
        }

        /// <summary>
        /// The row for level current+1 gets the bar. Progress is (popularity − NPopularity of the
        /// current level) / (NPopularity of the next level − NPopularity of the current level). For
        /// example, with level 3 at 100, level 4 at 300 and popularity 250, the result is 150/200 =
        /// 0.75, shown with P1 as 75.0 percent. If either level is missing from the config, the
        /// value is 1.
        /// </summary>
        private void SetProgress()
        {
            m_uiData.lvLabel_Text = m_Info.NLevel.ToString();

            int nowLevel = PlayerControl.GetInstance().ControlPlayer.ChatPopularityLev;
            float popularity = PlayerControl.GetInstance().ControlPlayer.Popularity;
            int LvPlusOne = nowLevel + 1;

            bool specialValueVisible = (LvPlusOne == m_Info.NLevel);

            m_uiData.progressBarGO_Active = specialValueVisible;
            m_uiData.RecvAwardAnim_Active = specialValueVisible;
            m_uiData.txtValueGO_Active = !specialValueVisible;

            if (null != m_uiData.uiBgColor)
                m_uiData.uiBgColor.BeSpecial = specialValueVisible;

            // Chooses the title by the card owner's sex, not the viewer's.
            m_uiData.chengHaoLabel_Text = GUIPopularity.s_CardInfo.Sex != 0 ? m_Info.TitleFemale : m_Info.TitleMale;
            
            
            float pro_bar_value = 0;
            PopularityLevel preLevelInfo = DataLoader.GetInstance().GetPopularityLevel(nowLevel);
            PopularityLevel plusOnelevelInfo = DataLoader.GetInstance().GetPopularityLevel(LvPlusOne);

            if (null == preLevelInfo || null == plusOnelevelInfo)
            {
                pro_bar_value = 1;
            }
            else
            {
                float part_value = popularity - preLevelInfo.NPopularity;
                float whole_value = plusOnelevelInfo.NPopularity - preLevelInfo.NPopularity;
                pro_bar_value = part_value / whole_value;
            }

            
            // The clamp is applied only to the bar row; the other rows show their required
            // popularity instead.
            if (specialValueVisible)
            {
                pro_bar_value = Mathf.Clamp(pro_bar_value, 0, 1);
                m_uiData.slider_pro_fillAmount = pro_bar_value;
                m_uiData.value_pro_Text = StringFormat.Format("{0:P1}", pro_bar_value);
            }
            else
            {
                m_uiData.value_txtValue_Text = m_Info.NPopularity.ToString();
            }
            
        }

        /// <summary>
        /// SetProgress runs first, and the code below overrides its animation flag. Any level above
        /// the current one, including the next-level row, has its animation switched off again.
        /// </summary>
        public void UpdateAward()
        {
            if (null == m_Info) return;
            SetProgress();

            // The award widgets are hidden when the card is not the controlled player's own, or
            // when that player has not reached this level yet.
            if (PlayerControl.GetInstance().GetControlPlayerCharId() != GUIPopularity.s_CardInfo.CharId || PlayerControl.GetInstance().ControlPlayer.ChatPopularityLev < m_Info.NLevel)
            {
                m_uiData.getAwardBtn_Active = false;
                m_uiData.RecvAwardAnim_Active = false;
                m_uiData.finishIcon_Active = false;
                return;
            }

            // Gives popEvent this row's level when popEvent is present.
            if(null != m_uiData.popEvent)
                m_uiData.popEvent.m_pop = m_Info;

            bool hasGetIt = PopularityLogic.Instance.hasGetAward(m_Info.NLevel);
            // An award already claimed shows the finish icon; an unclaimed award shows the button
            // and the animation.
            if (hasGetIt)
            {
                m_uiData.getAwardBtn_Active = false;
                m_uiData.RecvAwardAnim_Active = false;
                m_uiData.finishIcon_Active = true;
            }
            else
            {
                m_uiData.getAwardBtn_Active = true;
                m_uiData.RecvAwardAnim_Active = true;
                m_uiData.finishIcon_Active = false;
            }
        }

        public void SetIcon()
        {
            m_uiData.popularityItemIcon.spriteName = m_Info.Icon;
            m_uiData.RecvAwardAnimIcon.spriteName = m_Info.Icon;
        }

        public void Destroy()
        {
            if (null != m_Obj)
            {
                // DestroyImmediate removes the row at once, so Clear can empty the list and Init
                // can rebuild it within the same frame.
                Object.DestroyImmediate(m_Obj);
            }
        }
    }
}
