/*
 * Drives a screen whose main menu offers three buttons that each open a sub-panel (compose,
 * evolution, colour DIY), and a return path that closes them again. OnSelectSynthAction hides the
 * menu buttons, reports the choice to SynthMgr and plays the chosen panel's animation.
 * OnChangeSubSystem records the active action and shows only that panel. BackToMainPanel reverses
 * this: it delays the button animation until the panel animation ends and resets the shared
 * avatar. The field m_curAction decides what the reset button, the guide lookup and the system
 * return key do. OnInitMainUIResources sets up the avatar only if OnInitMainUI has already created
 * it.
 */
using UnityEngine;
using IxbeLix;

public class GUISynth : GUIBase
{
    /// <summary>
    /// Values 1 to 3 match the integers the UI sends as action parameters, which
    /// OnSelectSynthAction compares as literals; None means the main button menu is showing.
    /// </summary>
    public enum SynthAction
    {
        None = 0,
        Synth = 1,
        Evolution = 2,
        ColorDIY = 3,
    };

    /// <summary>
    /// Only OnChangeSubSystem and BackToMainPanel write this; OnSelectSynthAction leaves it
    /// unchanged.
    /// </summary>
    private SynthAction m_curAction = SynthAction.None;
    /// <summary>
    /// One avatar instance, shared with the evolution and colour DIY panels through SetDancePlayer;
    /// it is nulled in OnDestroyUI, so every use is null-checked.
    /// </summary>
    private AvatarTryOn m_avtTryOn = null;

    public SynthPanel synthPanel => m_synthPanel;
    public EvolutionPanel evolutionPanel => m_evolutionPanel;
    public AvatarTryOn avatar => m_avtTryOn;
    private SynthSystem_UIData m_uiData = new SynthSystem_UIData();
    private GameObject m_mainPanel = null;
    private SynthPanel m_synthPanel = new SynthPanel();
    private EvolutionPanel m_evolutionPanel = new EvolutionPanel();
    private ColorDIYPanel m_diyPanel = new ColorDIYPanel();
    private GameObject mReturnBtn;

    private UIAnimation m_ComposeBtnAnim;
    private UIAnimation m_EvolutionBtnAnim;
    private UIAnimation m_ColorDIYBtnAnim;

    private UIAnimation m_ComposePanelAnim;
    private UIAnimation m_EvolutionPanelAnim;
    private UIAnimation m_ColorDIYPanelAnim;

    /// <summary>
    /// Shown while the main menu is up and hidden while a sub-panel is open.
    /// </summary>
    private void SetMainReturnBtnVisible(bool value)
    {
        if (m_uiData != null)
        {
            m_uiData.mainReturnBtn_Active = value;
        }
    }

    /// <summary>
    /// Looks up an item object only in the compose or evolution panel, whichever is active; on the
    /// main menu or in colour DIY it returns null.
    /// </summary>
    public GameObject GetUIItemForGuide(int iItemId)
    {
        if (m_curAction == SynthAction.Synth && m_synthPanel != null)
        {
            return m_synthPanel.GetItemObjectByBaseId(iItemId);
        }

        if (m_curAction == SynthAction.Evolution && m_evolutionPanel != null)
        {
            return m_evolutionPanel.GetItemObjectByBaseId(iItemId);
        }

        return null;
    }

    #region UI_EVENT

    [MonoToScriptFunAttribute("GUISynth.OnBackToMainBtn")]
    private void OnBackToMainBtn(MonoToScriptBase MonoParam)
    {
        // The int is cast without a range check; a value outside 1 to 3 still hides every panel
        // and resets state, but plays no panel animation and shows the buttons with no delay.
        int actionType = MonoParam.GetUIParam1Int(0);

        BackToMainPanel((SynthAction)actionType);
    }

    //back to main synth panel
    void BackToMainPanel(SynthAction actionType)
    {
        // Stays zero unless the chosen panel has an animation, in which case the buttons start at
        // once.
        float fDelay = 0.0f;

        this.SetMainReturnBtnVisible(true);

        // All three panels are hidden whatever actionType is; actionType only picks which panel's
        // main view and animation are reset.
        m_synthPanel.SetVisible(false);

        m_evolutionPanel.SetVisible(false);

        m_diyPanel.Show(false);

        if (actionType == SynthAction.Synth)
        {
            m_synthPanel.ActiveMainPanel = true;
            m_synthPanel.ActiveReturnBtn = false;

            if (m_ComposePanelAnim != null)
            {
                m_ComposePanelAnim.Play(false, true, 0.0f);

                // Total time of the panel animation: for example, Delay 0.2 plus Duration 0.3
                // gives 0.5, which ShowAllMainBtn uses as the buttons' start delay.
                fDelay = m_ComposePanelAnim.Delay + m_ComposePanelAnim.Duration;
            }
        }
        else if (actionType == SynthAction.Evolution)
        {
            m_evolutionPanel.ActiveMainPanel = true;
            m_evolutionPanel.ActiveReturnBtn = false;

            if (m_EvolutionPanelAnim != null)
            {
                m_EvolutionPanelAnim.Play(false, true, 0.0f);

                fDelay = m_EvolutionPanelAnim.Delay + m_EvolutionPanelAnim.Duration;
            }
        }
        else if (actionType == SynthAction.ColorDIY)
        {
            m_diyPanel.ActiveMainPanel = true;
            m_diyPanel.ActiveReturnBtn = false;

            if (m_ColorDIYPanelAnim != null)
            {
                m_ColorDIYPanelAnim.Play(false, true, 0.0f);

                fDelay = m_ColorDIYPanelAnim.Delay + m_ColorDIYPanelAnim.Duration;
            }
        }

        // The button animations get the panel's delay, so they start once the panel animation has
        // run its course.
        this.ShowAllMainBtn(true, fDelay);

        if (m_avtTryOn != null)
        {
            m_avtTryOn.ResetSynthAvt();

            m_avtTryOn.ResetTryOnAvtInstance();
        }

        // Drops the chosen compose item, so a later entry starts with no selection.
        SynthMgr.GetInstance().selectedGroupItem = null;

        // Back on the menu: the reset button now does nothing and the return key leaves for the
        // root UI.
        m_curAction = SynthAction.None;
    }

    private void ShowAllMainBtn(bool bShow, float fDelay)
    {
        if (m_ComposeBtnAnim != null)
        {
            m_ComposeBtnAnim.Play(bShow, false, fDelay);
        }

        if (m_EvolutionBtnAnim != null)
        {
            m_EvolutionBtnAnim.Play(bShow, false, fDelay);
        }

        if (m_ColorDIYBtnAnim != null)
        {
            m_ColorDIYBtnAnim.Play(bShow, false, fDelay);
        }
    }

    [MonoToScriptFunAttribute("GUISynth.OnSelectSynthAction")]
    void OnSelectSynthAction(MonoToScriptBase MonoParam)
    {
        int actionType = MonoParam.GetUIParam1Int(0);

        SynthMgr.GetInstance().SelectSubSystem((GUISynth.SynthAction)actionType);

        // Branches on the same literals as SynthAction: 1 is compose, 2 is evolution, 3 is colour
        // DIY.
        if (actionType == 1)
        {
            this.ShowAllMainBtn(false, 0.0f);

            if (m_ComposePanelAnim != null)
            {
                m_ComposePanelAnim.gameObject.SetActive(true);

                // The panel waits for the colour DIY button's Delay plus Duration whichever panel
                // opens, since all three buttons were started together with zero delay.
                m_ComposePanelAnim.Play(true, false,
                    m_ColorDIYBtnAnim != null ? (m_ColorDIYBtnAnim.Delay + m_ColorDIYBtnAnim.Duration) : 0.0f
                    );
            }
        }
        else if (actionType == 2)
        {
            // Evolution resets its sub-tab position before its panel appears.
            this.m_evolutionPanel.SetDefaultSubtabPos();

            this.ShowAllMainBtn(false, 0.0f);

            if (m_EvolutionPanelAnim != null)
            {
                m_EvolutionPanelAnim.gameObject.SetActive(true);

                m_EvolutionPanelAnim.Play(true, false,
                    m_ColorDIYBtnAnim != null ? (m_ColorDIYBtnAnim.Delay + m_ColorDIYBtnAnim.Duration) : 0.0f
                    );
            }
        }
        else if (actionType == 3)
        {
            this.ShowAllMainBtn(false, 0.0f);

            if (m_ColorDIYPanelAnim != null)
            {
                m_ColorDIYPanelAnim.gameObject.SetActive(true);

                m_ColorDIYPanelAnim.Play(true, false,
                    m_ColorDIYBtnAnim != null ? (m_ColorDIYBtnAnim.Delay + m_ColorDIYBtnAnim.Duration) : 0.0f
                    );
            }
        }

        // Hidden for any actionType, including values that opened no panel.
        this.SetMainReturnBtnVisible(false);
    }

    [MonoToScriptFunAttribute("GUISynth.OnClickMaterialItem")]
    private void OnClickMaterialItem(MonoToScriptBase MonoParam)
    {
        if (MonoParam != null)
        {
            // Program parameter 1 takes precedence as an ItemPrize; parameter 2 is read as a
            // NumberPrize only when parameter 1 is null.
            if (MonoParam.GetProgramParam1() != null)
            {
                ItemPrize prize = (ItemPrize)MonoParam.GetProgramParam1();

                PublicUIMgr.Instance.ShowItemDescPanel(prize);
            }
            else if (MonoParam.GetProgramParam2() != null)
            {
                NumberPrize prize = (NumberPrize)MonoParam.GetProgramParam2();

                PublicUIMgr.Instance.ShowItemDescPanel(prize);
            }
        }
    }

    [MonoToScriptFunAttribute("GUISynth.OnClickTargetItem")]
    private void OnClickTargetItem(MonoToScriptBase MonoParam)
    {
        if (MonoParam.GetProgramParam1() != null)
        {
            // Only program parameter 1, an ItemPrize, is shown for target items.
            ItemPrize prize = (ItemPrize)MonoParam.GetProgramParam1();

            PublicUIMgr.Instance.ShowItemDescPanel(prize);
        }
    }
    

    [MonoToScriptFunAttribute("GUISynth.OnResetAvatarBtn")]
    private void OnResetAvatarBtn(MonoToScriptBase MonoParam)
    {
        // What gets reset depends on the active sub-panel; on the main menu nothing happens.
        if (m_curAction == SynthAction.Synth)
        {
            if (m_avtTryOn != null)
            {
                m_avtTryOn.ResetSynthAvt();
            }
            if (SynthMgr.GetInstance().selectedGroupItem != null)
            {
                // The item's Selected flag is cleared before the reference is dropped, since
                // afterwards the item can no longer be reached from here.
                SynthMgr.GetInstance().selectedGroupItem.Selected = false;
                SynthMgr.GetInstance().selectedGroupItem = null;
            }
        }
        else if (m_curAction == SynthAction.Evolution)
        {
            // Evolution resets through EvolutionMgr rather than through the local avatar.
            EvolutionMgr.GetInstance().ResetAvt();
        }
        else if (m_curAction == SynthAction.ColorDIY)
        {
            if (m_avtTryOn != null)
            {
                m_avtTryOn.ResetTryOnAvtInstance();
            }

            if (m_diyPanel != null)
            {
                m_diyPanel.ResetDIYColor();
            }
        }
    }
    #endregion

    #region FUNCTION
    public override void OnInitMainUI()
    {
        // Must come first, because the panel checks below read synthPanel_GO, evolutionPanel_GO
        // and colorDiyPanel_GO from this data.
        m_uiData.Init(m_UIObject);

        RefreshSynth_Evolution_ColoeDIYRedState();
        m_avtTryOn = new AvatarTryOn();

        // Button animations are looked up only if a child named Main exists; otherwise they stay
        // null and ShowAllMainBtn skips them.
        m_mainPanel = GetChildObject(m_UIObject.transform, "Main");
        if (m_mainPanel != null)
        {
            m_ComposeBtnAnim = NGUITools.FindChildComponent<UIAnimation>(m_mainPanel, "ComposeBtn");
            m_EvolutionBtnAnim = NGUITools.FindChildComponent<UIAnimation>(m_mainPanel, "EvolutionBtn");
            m_ColorDIYBtnAnim = NGUITools.FindChildComponent<UIAnimation>(m_mainPanel, "ColorDIYBtn");
        }

        ClientDataLoader dataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;

        if (m_uiData.synthPanel_GO != null)
        {
            m_synthPanel.InitView(m_uiData);

            m_ComposePanelAnim = NGUITools.FindChildComponent<UIAnimation>(m_uiData.synthPanel_GO, "Main");
        }

        if (m_uiData.evolutionPanel_GO != null)
        {
            // The avatar is handed over before InitView, and again in OnInitMainUIResources after
            // the avatar's own view is bound.
            m_evolutionPanel.SetDancePlayer(m_avtTryOn);

            m_evolutionPanel.InitView(m_uiData);

            m_EvolutionPanelAnim = NGUITools.FindChildComponent<UIAnimation>(m_uiData.evolutionPanel_GO, "Main");
        }
        
        if (m_uiData.colorDiyPanel_GO != null)
        {
            m_diyPanel.SetDancePlayer(m_avtTryOn);

            m_diyPanel.InitView(m_uiData.colorDiyPanel_GO);

            m_ColorDIYPanelAnim = NGUITools.FindChildComponent<UIAnimation>(m_uiData.colorDiyPanel_GO, "Main");
        }

        // New markers start hidden; OnInitMainUIResources later sets them from SynthMgr.
        m_uiData.composeNewBtn_Active = false;
        m_uiData.evolutionNewBtn_Active = false;
        m_uiData.colorDIYNewBtn_Active = false;

        // SynthMgr's main-page flag is turned off and HideMainPageSynthNew is fired while this
        // screen initializes.
        SynthMgr.GetInstance().SetIsShowMainPage(false);
        EventMgr.Instance.FireEvent(EEventType.HideMainPageSynthNew, null);
    }

    public void RefreshSynth_Evolution_ColoeDIYRedState()
    {
        m_uiData.composeTipsBtn_Active = SynthMgr.GetInstance().GetOutSynth_redState();

        m_uiData.activityTopRedGo_Active = SynthMgr.GetInstance().Getm_synth_redState(SynthChannelType.Activity);

        m_uiData.dailyTopRedGo_Active = SynthMgr.GetInstance().Getm_synth_redState(SynthChannelType.Daliy);

        m_uiData.vipTopRedGo_Active = SynthMgr.GetInstance().Getm_synth_redState(SynthChannelType.VIP);

        m_uiData.otherTopRedGo_Active = SynthMgr.GetInstance().Getm_synth_redState(SynthChannelType.Other);
    }

    public void RefreshSynth_Evolution_ColoeDIYNewState()
    {
        m_uiData.composeNewBtn_Active = SynthMgr.GetInstance().GetOutSynth_NewState(false);

        m_uiData.evolutionNewBtn_Active = SynthMgr.GetInstance().GetOutEvolutionNewState(false);

        m_uiData.colorDIYNewBtn_Active = SynthMgr.GetInstance().GetOutColorDIYNewState(false);
    }

    public override void OnInitMainUIResources()
    {
        if (m_avtTryOn != null)
        {
            // Skipped if OnInitMainUI has not created the avatar; the panels get the avatar again
            // here after its view is bound to playerAvtCtrl.
            m_avtTryOn.InitView(m_uiData.playerAvtCtrl);

            m_evolutionPanel.SetDancePlayer(m_avtTryOn);
            m_diyPanel.SetDancePlayer(m_avtTryOn);
        }

        // Data is loaded before the red and new states are queried from SynthMgr.
        SynthMgr.GetInstance().InitSynth_Evolution_ColorDiyData();

        RefreshSynth_Evolution_ColoeDIYRedState();

        RefreshSynth_Evolution_ColoeDIYNewState();
    }

    public override bool OnSystemKeyReturn()
    {
        // Always returns true; on the main menu it leaves for the root UI, otherwise it goes back
        // to the menu using the current panel's animation.
        if (m_curAction == SynthAction.None)
        {
            DynamicUI.GetInstance().ReturnToRootUI();
        }
        else
        {
            this.BackToMainPanel(m_curAction);
        }
        return true;
    }

    public override void OnDestroyUI()
    {
        SynthMgr.GetInstance().Destroy();

        ShowAllMainBtn(false, 0.0f);

        m_mainPanel = null;

        m_synthPanel.Destroy();

        m_evolutionPanel.Destroy();

        m_diyPanel.Destroy();

        if (m_avtTryOn != null)
        {
            m_avtTryOn.Destroy();
            m_avtTryOn = null;
        }
    }
    #endregion

    public void OnChangeSubSystem(SynthAction action)
    {
        // The action is stored even when it matches no branch, so None only records the menu state
        // and changes no panel visibility.
        m_curAction = action;
        if (action == SynthAction.Synth)
        {
            m_synthPanel.SetVisible(true);
            if (m_evolutionPanel.GetVisible())
            {
                m_evolutionPanel.SetVisible(false);
            }
            if (m_diyPanel.GetVisible())
            {
                m_diyPanel.Show(false);
            }
        }
        else if (action == SynthAction.Evolution)
        {
            m_synthPanel.SetVisible(false);
            m_evolutionPanel.SetVisible(true);
            if (m_diyPanel.GetVisible())
            {
                m_diyPanel.Show(false);
            }
        }
        else if (action == SynthAction.ColorDIY)
        {
            m_synthPanel.SetVisible(false);
            if (m_evolutionPanel.GetVisible())
            {
                m_evolutionPanel.SetVisible(false);
            }
            // Colour DIY uses Show rather than SetVisible for its visibility, as in
            // BackToMainPanel.
            m_diyPanel.Show(true);
        }
    }
}
