/*
 * Competition window that builds its rows by cloning one hidden template row and fills them from
 * business card info. On main-UI init it makes twelve visible clones in slots 1 to 12 and
 * registers for Competition_UpdateCompetitionInfo. Its resource step asks CompetitionMgr to fire
 * that event with the stored info, and destroy unregisters the handler. Each update writes game
 * and win counts for three dance modes into rows 1, 2 and 3.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class GUICompetition : GUIBase
{
    private ModeCompetitionSummary[] modeCompetitionSummary = new ModeCompetitionSummary[13];

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUI()
    {
        ModeCompetitionSummary modeCompetitionSummary = NGUITools.FindChildComponent<ModeCompetitionSummary>
            (this.m_UIObject, "Main/Competition/Grid/Info");
        // The template stays in the grid but hidden, so only the clones show.
        modeCompetitionSummary.gameObject.SetActive(false);

        for (int i = 1; i < 13; i++)
        {
            GameObject parent = modeCompetitionSummary.gameObject.transform.parent.gameObject;
            GameObject gameObject = NGUITools.AddCloneChild(parent, modeCompetitionSummary.gameObject, false);
            gameObject.SetActive(true);
            // Clone names have two digits: i = 3 gives "03".
            gameObject.name = StringFormat.Format("{0:00}", new object[] { i });
            this.modeCompetitionSummary[i] = gameObject.GetComponent<ModeCompetitionSummary>();
        }

        // Slot 0 has no row of its own; it refers to the same component as slot 1.
        this.modeCompetitionSummary[0] = this.modeCompetitionSummary[1];

        EventMgr.Instance.RegisterEvent(EEventType.Competition_UpdateCompetitionInfo,
            new HandleEvent(this.OnUpdateCompetitionInfo));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUIResources()
    {
        CompetitionMgr.Instance.OnUIInit();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Competition_UpdateCompetitionInfo,
            new HandleEvent(this.OnUpdateCompetitionInfo));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdateCompetitionInfo(object param)
    {
        IxbeLix.BusinessCardInfo businessCardInfo = param as IxbeLix.BusinessCardInfo;
        // A payload of any other type, or null, is ignored and the rows stay as they were.
        if (businessCardInfo == null)
        {
            return;
        }
        this.modeCompetitionSummary[1].SetInfo(EDanceMode.DANCE_MODE_DYNAMIC, businessCardInfo.DynamicCount,
            businessCardInfo.DynamicWinCount);
        this.modeCompetitionSummary[2].SetInfo(EDanceMode.DANCE_MODE_TRADITIONAL, businessCardInfo.TraditionalCount,
            businessCardInfo.TraditionalWinCount);
        this.modeCompetitionSummary[3].SetInfo(EDanceMode.DANCE_MODE_BATTLE, businessCardInfo.BattleCount,
            businessCardInfo.BattleWinCount);
    }
}
