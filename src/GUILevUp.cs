/*
 * Shows level-up, VIP level-up and popularity level-up notices in one panel. OnPreLoadUI loads
 * three effect assets and keeps their handles. OnInitMainUI binds the three sub-views to children
 * of the UI root and registers the panel with LevUpWithUIMgr. Each sub-view's UpdateInfo takes a
 * server message of its own type, spawns an effect under its EffectParent and fills its labels.
 * Every button handler first calls LevUpWithUIMgr.showNext and then may open another UI.
 * OnDestroyUI clears the registration and releases any effect handles still held.
 */
using UnityEngine;

public class GUILevUp : GUIBase
{
    /// <summary>
    /// Each view binds to its own child of the UI root in OnInitMainUI; LevView also holds the goto
    /// target read by OnClickGotoBtn.
    /// </summary>
    public LevView m_LevView = new LevView();
    public VipView m_VipView = new VipView();
    public PopView m_PopView = new PopView();
    /// <summary>
    /// Handles returned by EffectTools.LoadAsset in OnPreLoadUI; 0 means no asset is held, which
    /// lets OnDestroyUI skip deletion and reset each handle after deleting it.
    /// </summary>
    public int m_nLevUpEffect;
    public int m_nVipEffect;
    public int m_nPopEffect;

    [MonoToScriptFun("GUILevUp.OnClickCloseBtn")]
    private void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        // Closing is left entirely to LevUpWithUIMgr.showNext; this handler does nothing else.
        LevUpWithUIMgr.Instance.showNext();
    }

    [MonoToScriptFun("GUILevUp.OnClickGotoBtn")]
    private void OnClickGotoBtn(MonoToScriptBase MonoParam)
    {
        // showNext runs before the goto target is read, so navigation uses whatever gotoId
        // UpdateInfo last stored.
        LevUpWithUIMgr.Instance.showNext();
        if (m_LevView == null)
        {
            return;
        }
        GotoEventHandler.GetInstance().GoTo(m_LevView.gotoId);
    }

    [MonoToScriptFun("GUILevUp.OnClickPopAwardBtn")]
    private void OnClickPopAwardBtn(MonoToScriptBase MonoParam)
    {
        LevUpWithUIMgr.Instance.showNext();
        if (null == PlayerControl.GetInstance().ControlPlayer)
        {
            return;
        }
        // The level-up UI is destroyed before the popularity title UI opens, and only when a
        // controlled player exists.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.LEV_UP);
        GUIPopularity.OpenPopularTitle(PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo);
    }

    [MonoToScriptFun("GUILevUp.OnClickVIPAwardBtn")]
    private void OnClickVIPAwardBtn(MonoToScriptBase MonoParam)
    {
        LevUpWithUIMgr.Instance.showNext();
        // The tab index is set before branching so both paths use tab 2: a missing or hidden
        // recharge UI is opened, and one already shown just switches tab.
        RechargeSystem.Instance.TabIndex = 2;
        if (DynamicUI.GetInstance().RechargeMainUI == null || !DynamicUI.GetInstance().RechargeMainUI.IsShow())
        {
            RechargeSystem.Instance.OpenRechargeUI(true, RechargeSystem.ExchargeFor.diamond);
        }
        else
        {
            DynamicUI.GetInstance().RechargeMainUI.OpenedChangeTab();
        }
    }

    public override void OnInitMainUI()
    {
        m_LevView.Init(m_strUIRoot + "/LevUpView");
        m_VipView.Init(m_strUIRoot + "/VipView");
        m_PopView.Init(m_strUIRoot + "/PopView");
        // Registration comes after all three views are bound; OnDestroyUI clears this reference
        // before releasing effects.
        LevUpWithUIMgr.Instance.panel = this;
    }

    public override void OnDestroyUI()
    {
        LevUpWithUIMgr.Instance.panel = null;
        if (m_nLevUpEffect != 0)
        {
            EffectTools.Instance.Delete(m_nLevUpEffect);
            m_nLevUpEffect = 0;
        }
        if (m_nVipEffect != 0)
        {
            EffectTools.Instance.Delete(m_nVipEffect);
            m_nVipEffect = 0;
        }
        if (m_nPopEffect != 0)
        {
            EffectTools.Instance.Delete(m_nPopEffect);
            m_nPopEffect = 0;
        }
    }

    public override void OnFocus(object obj)
    {
    }

    /// <summary>
    /// Each effect table entry is optional: a missing entry leaves its handle at 0 and loading
    /// still succeeds. The return value is always 0.
    /// </summary>
    public override int OnPreLoadUI(string strAsset)
    {
        EffectList effect = DataLoader.GetInstance().GetEffectList(937);
        if (effect != null)
        {
            m_nLevUpEffect = EffectTools.Instance.LoadAsset(effect.M_szPKGName, (EFFECT_ID)effect.M_wId, effect.M_szName, false, strAsset);
        }
        effect = DataLoader.GetInstance().GetEffectList(934);
        if (effect != null)
        {
            m_nPopEffect = EffectTools.Instance.LoadAsset(effect.M_szPKGName, (EFFECT_ID)effect.M_wId, effect.M_szName, false, strAsset);
        }
        effect = DataLoader.GetInstance().GetEffectList(953);
        if (effect != null)
        {
            m_nVipEffect = EffectTools.Instance.LoadAsset(effect.M_szPKGName, (EFFECT_ID)effect.M_wId, effect.M_szName, false, strAsset);
        }
        return 0;
    }

    /// <summary>
    /// The three views share this to spawn an effect instance under their EffectParent. It returns
    /// null when that parent was not found. The instance is placed at the parent's origin with unit
    /// scale.
    /// </summary>
    public static GameObject CreateEffect(GameObject parent, int nEffectID)
    {
        if (null == parent)
        {
            return null;
        }
        GameObject effectObj = EffectTools.Instance.CreateEffectObject(nEffectID, true);
        effectObj.transform.parent = parent.transform;
        effectObj.transform.localPosition = Vector3.zero;
        effectObj.transform.localScale = Vector3.one;
        return effectObj;
    }

    public class LevView
    {
        private GameObject m_Object;
        private GameObject m_ObjGotoBtn;
        private int m_GotoUIId;
        private UILabel m_LevelTips;
        private UILabel m_LevelMessage;
        private GameObject m_objEffect;
        private GameObject m_objEffectParent;

        /// <summary>
        /// Stays 0 until UpdateInfo runs, and changes only when the goto button was found.
        /// </summary>
        public int gotoId
        {
            get
            {
                return m_GotoUIId;
            }
        }

        public void Init(string strRoot)
        {
            GameObject obj = null;
            // Every lookup uses a path under strRoot; a missing child leaves its field null, and
            // later methods check each field before using it.
            m_Object = GameObject.Find(strRoot);
            m_objEffectParent = GameObject.Find(strRoot + "/EffectParent");
            m_ObjGotoBtn = GameObject.Find(strRoot + "/GotoButton");
            if (null != (obj = GameObject.Find(strRoot + "/LevelTips")))
            {
                m_LevelTips = obj.GetComponent<UILabel>();
            }
            if (null != (obj = GameObject.Find(strRoot + "/LevelMessage")))
            {
                m_LevelMessage = obj.GetComponent<UILabel>();
            }
        }

        /// <summary>
        /// Removes only the spawned effect instance; the loaded asset handles are released by
        /// GUILevUp.OnDestroyUI.
        /// </summary>
        public void Destory()
        {
            if (null != m_objEffect)
            {
                Object.DestroyImmediate(m_objEffect);
            }
        }

        /// <summary>
        /// Write-only; has no effect if the root object was not found.
        /// </summary>
        public bool Visiable
        {
            set
            {
                if (null != m_Object)
                {
                    m_Object.SetActive(value);
                }
            }
        }

        public void UpdateInfo(object pParam, int iEffectId)
        {
            // A parameter that is not an SCLevelUpMsg is ignored, so no effect is spawned and no
            // label changes.
            IxbeLix.SCLevelUpMsg msg = pParam as IxbeLix.SCLevelUpMsg;
            if (msg == null)
            {
                return;
            }
            m_objEffect = GUILevUp.CreateEffect(m_objEffectParent, iEffectId);
            if (null != m_LevelTips)
            {
                m_LevelTips.text = StringFormat.Format(MESSAGE_ID.LEVELUP_TIP, new object[] { msg.CurrentLevel });
            }
            // One level row drives both the message label and the goto button. For example, a
            // level whose GoTo is 0, or a level with no row, clears the message, hides the button
            // and resets the target to 0.
            Level level = DataLoader.GetInstance().GetLevel(msg.CurrentLevel);
            if (null != m_LevelMessage)
            {
                if (level != null && !string.IsNullOrEmpty(level.MessageText))
                {
                    m_LevelMessage.text = level.MessageText;
                }
                else
                {
                    m_LevelMessage.text = string.Empty;
                }
            }
            if (null != m_ObjGotoBtn)
            {
                if (level != null && level.GoTo != 0)
                {
                    m_ObjGotoBtn.SetActive(true);
                    m_GotoUIId = level.GoTo;
                }
                else
                {
                    m_ObjGotoBtn.SetActive(false);
                    m_GotoUIId = 0;
                }
            }
        }
    }

    public class VipView
    {
        private GameObject m_Object;
        private UILabel m_LevelTips;
        private GameObject m_objEffect;
        private GameObject m_objEffectParent;

        public void Init(string strRoot)
        {
            GameObject obj = null;
            m_Object = GameObject.Find(strRoot);
            m_objEffectParent = GameObject.Find(strRoot + "/EffectParent");
            if (null != (obj = GameObject.Find(strRoot + "/LevelTips")))
            {
                m_LevelTips = obj.GetComponent<UILabel>();
            }
        }

        public void Destory()
        {
            if (null != m_objEffect)
            {
                Object.DestroyImmediate(m_objEffect);
            }
        }

        public bool Visiable
        {
            set
            {
                if (null != m_Object)
                {
                    m_Object.SetActive(value);
                }
            }
        }

        public void UpdateInfo(object pParam, int iEffectId)
        {
            // As in LevView, a message of another type leaves the view unchanged; only the VIP tip
            // label is filled here.
            IxbeLix.SCVipLevelUpMsg msg = pParam as IxbeLix.SCVipLevelUpMsg;
            if (msg == null)
            {
                return;
            }
            m_objEffect = GUILevUp.CreateEffect(m_objEffectParent, iEffectId);
            if (null != m_LevelTips)
            {
                m_LevelTips.text = StringFormat.Format(MESSAGE_ID.VIP_LEVELUP_TIP, new object[] { msg.CurrentLevel });
            }
        }
    }

    public class PopView
    {
        private GameObject m_Object;
        private UILabel m_PopularityTitle;
        private UILabel m_LevelTips;
        private GameObject m_objEffect;
        private GameObject m_objEffectParent;

        public void Init(string strRoot)
        {
            GameObject obj = null;
            m_Object = GameObject.Find(strRoot);
            m_objEffectParent = GameObject.Find(strRoot + "/EffectParent");
            if (null != (obj = GameObject.Find(strRoot + "/PopularityTitle")))
            {
                m_PopularityTitle = obj.GetComponent<UILabel>();
            }
            if (null != (obj = GameObject.Find(strRoot + "/LevelTips")))
            {
                m_LevelTips = obj.GetComponent<UILabel>();
            }
        }

        public void Destory()
        {
            if (null != m_objEffect)
            {
                Object.DestroyImmediate(m_objEffect);
            }
        }

        public void UpdateInfo(object pParam, int iEffectId)
        {
            IxbeLix.SCPopularityLevelUpMsg msg = pParam as IxbeLix.SCPopularityLevelUpMsg;
            // Both the popularity message and a controlled player are required, because the title
            // text depends on the player's sex.
            if (msg == null || null == PlayerControl.GetInstance().ControlPlayer)
            {
                return;
            }
            m_objEffect = GUILevUp.CreateEffect(m_objEffectParent, iEffectId);
            if (null != m_PopularityTitle)
            {
                PopularityLevel level = DataLoader.GetInstance().GetPopularityLevel(msg.CurrentLevel);
                if (level != null)
                {
                    // Any nonzero sex value selects the female title and 0 selects the male one; a
                    // missing popularity row leaves the previous title text.
                    m_PopularityTitle.text = PlayerControl.GetInstance().GetControlPlayerSex() != 0 ? level.TitleFemale : level.TitleMale;
                }
            }
            if (null != m_LevelTips)
            {
                m_LevelTips.text = StringFormat.Format(MESSAGE_ID.POPILAR_LEVELUP_TIP1, new object[] { msg.CurrentLevel });
            }
        }

        public bool Visiable
        {
            set
            {
                if (null != m_Object)
                {
                    m_Object.SetActive(value);
                }
            }
        }
    }
}
