/*
 * Binds the two team result panels of lovers mode to their widgets and fills them from the team
 * dance results held by PlayStatLogic. RelevanceLoverRusultMark must run first, in OnInitMainUI's
 * lovers branch, because FillLoverResultInfo only walks the marks it appended. Results beyond
 * those marks are not drawn, and marks beyond the results are hidden. The same pass also decides
 * whether the win or the lose banner is switched on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public partial class GUIPlayStat : GUIBase
{
	/// <summary>
	/// Appends exactly two marks, team 1 then team 2, so mark i pairs with result i in
	/// FillLoverResultInfo. A second call without the clear in OnDestroyUI would leave four marks.
	/// </summary>
	private void RelevanceLoverRusultMark()
	{
		LoverAthlticResultMarkInfo newTeamMark = new LoverAthlticResultMarkInfo();
		newTeamMark.m_Obj = m_uiData.LoverResultInfoObj_1;
		newTeamMark.m_LabScore = m_uiData.LoverResultScoreTeam_1;
		newTeamMark.m_UIPlayer_1 = m_uiData.LoverResultPlayer1_1;
		newTeamMark.m_UIPlayer_2 = m_uiData.LoverResultPlayer1_2;
		newTeamMark.mono_1 = m_uiData.LoverAddPlayer1_1;
		newTeamMark.mono_2 = m_uiData.LoverAddPlayer1_2;
		newTeamMark.m_Grade = m_uiData.LoverResultGradeTeam_1;

		newTeamMark.m_LoverTeamIcon_1.Init(m_uiData.LoverResultIconTeam1_1);
		newTeamMark.m_LoverTeamIcon_2.Init(m_uiData.LoverResultIconTeam1_2);
		m_LoverResultMark.Add(newTeamMark);

		newTeamMark = new LoverAthlticResultMarkInfo();

		newTeamMark.m_Obj = m_uiData.LoverResultInfoObj_2;
		newTeamMark.m_LabScore = m_uiData.LoverResultScoreTeam_2;
		newTeamMark.m_UIPlayer_1 = m_uiData.LoverResultPlayer2_1;
		newTeamMark.m_UIPlayer_2 = m_uiData.LoverResultPlayer2_2;
		newTeamMark.mono_1 = m_uiData.LoverAddPlayer2_1;
		newTeamMark.mono_2 = m_uiData.LoverAddPlayer2_2;
		newTeamMark.m_Grade = m_uiData.LoverResultGradeTeam_2;

		newTeamMark.m_LoverTeamIcon_1.Init(m_uiData.LoverResultIconTeam2_1);
		newTeamMark.m_LoverTeamIcon_2.Init(m_uiData.LoverResultIconTeam2_2);
		m_LoverResultMark.Add(newTeamMark);
	}

	public void FillLoverResultInfo()
	{
		List<LoversTeamDanceResult> oLoverTeamResult = PlayStatLogic.Instance.GetLoverTeamDanceResult();
		if (null == oLoverTeamResult)
		{
			return;
		}

		// With one result, the first mark is shown and filled and the second is hidden. A null
		// list returns before any mark is touched, so their active state stays as it was.
		for (int i = 0; i < m_LoverResultMark.Count; ++i)
		{
			if (i >= oLoverTeamResult.Count)
			{
				if (null != m_LoverResultMark[i].m_Obj)
				{
					m_LoverResultMark[i].m_Obj.SetActive(false);
				}

				continue;
			}

			if (null != m_LoverResultMark[i].m_Obj)
			{
				m_LoverResultMark[i].m_Obj.SetActive(true);
			}

			m_LoverResultMark[i].UpdateInfo(oLoverTeamResult[i]);
		}

		// A single result always lights the win banner. With two or more, the local team matching
		// the first entry lights win and matching the second lights lose; a team in neither lights
		// nothing. Both flags start false in OnInitMainUI.
		if (oLoverTeamResult.Count == 1)
		{
			m_uiData.ObjWinResult_Active = true;
		}

		if (oLoverTeamResult.Count > 1)
		{
			if (LoverMode.GetInstance().GetLoverModeMyTeamID() == oLoverTeamResult[0].TeamId)
			{
				m_uiData.ObjWinResult_Active = true;
			}

			if (LoverMode.GetInstance().GetLoverModeMyTeamID() == oLoverTeamResult[1].TeamId)
			{
				m_uiData.ObjLoseResult_Active = true;
			}
		}
	}
}
