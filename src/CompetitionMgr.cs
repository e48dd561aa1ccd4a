/*
 * Lazily created singleton that holds the last business card info and shows it in the competition
 * window. ShowCompetitionUI stores the info. If the window is already open, it pushes the info
 * straight away; otherwise it creates the window, whose resource step calls OnUIInit, which fires
 * Competition_UpdateCompetitionInfo with the stored info.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class CompetitionMgr
{
    private static CompetitionMgr mIntance;

    /// <summary>
    /// Kept so that a window created later can still get the info once it has loaded.
    /// </summary>
    private IxbeLix.BusinessCardInfo businessCardInfo;

    private bool firstLogin = true;

    public static CompetitionMgr Instance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (CompetitionMgr.mIntance == null)
            {
                CompetitionMgr.mIntance = new CompetitionMgr();
            }
            return CompetitionMgr.mIntance;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowCompetitionUI(IxbeLix.BusinessCardInfo info)
    {
        this.businessCardInfo = info;
        // An open window will not run its init step again, so the info is pushed to it directly.
        if (this.isUIActive)
        {
            this.OnUIInit();
        }
        else
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CompetitionUI, GUIBase.EUIShowType.PopChild);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CloseUI()
    {
        if (this.isUIActive)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CompetitionUI);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnUIInit()
    {
        EventMgr.Instance.FireEvent(EEventType.Competition_UpdateCompetitionInfo, this.businessCardInfo);
    }

    private bool isUIActive
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Counts as active only if the window exists and is showing.
            GUICompetition uIBase = DynamicUI.GetInstance().GetUIBase<GUICompetition>(GUIDefines.UI_ASSET_ID.CompetitionUI);
            return uIBase != null && uIBase.IsActive();
        }
    }
}
