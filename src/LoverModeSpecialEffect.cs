using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The per-team objects of the lover dance mode: for each team a root that follows the middle of
/// the two partners' feet (the foot centre that hit effects and the team camera aim at), the heart
/// effect spots beside each partner, and the blast-heart state (started, paused, ended) that
/// switches the team's blast effects. The heart meter values of the two teams are kept for the
/// effects that show them.
/// </summary>
public class LoverModeSpecialEffect
{
	private static LoverModeSpecialEffect s_Instance = null;

	private Dictionary<int, LoverModeTeamParam> m_dictTeam = new Dictionary<int, LoverModeTeamParam>();
	private float m_fHeartPer1 = 0f;
	private float m_fHeartPer2 = -1f;

	public static LoverModeSpecialEffect GetInstance()
	{
		if (s_Instance == null)
		{
			s_Instance = new LoverModeSpecialEffect();
		}
		return s_Instance;
	}

	public void InitData(List<MLoverTeamParam> listTeam)
	{
		ClearData();
		if (listTeam == null)
		{
			return;
		}
		for (int i = 0; i < listTeam.Count; i++)
		{
			MLoverTeamParam src = listTeam[i];
			if (src == null || m_dictTeam.ContainsKey(src.teamID))
			{
				continue;
			}
			LoverModeTeamParam team = new LoverModeTeamParam();
			team.teamID = src.teamID;
			team.loverModeMemberParam = new LoverModeMemberParam[2];
			team.loverModeMemberParam[0] = new LoverModeMemberParam();
			team.loverModeMemberParam[0].charID = src.charID_1;
			team.loverModeMemberParam[0].heartEffectPos = src.heartEffectPos_1;
			team.loverModeMemberParam[1] = new LoverModeMemberParam();
			team.loverModeMemberParam[1].charID = src.charID_2;
			team.loverModeMemberParam[1].heartEffectPos = src.heartEffectPos_2;

			team.teamRoot = new GameObject("LoverModeTeam" + src.teamID);
			team.footRoot = NewChild(team.teamRoot, "FootRoot");
			team.blastHeartRoot = NewChild(team.footRoot, "BlastHeartRoot");
			team.TeamCameraRoot = NewChild(team.footRoot, "TeamCameraRoot");
			m_dictTeam.Add(src.teamID, team);
		}
		Update();
	}

	private static GameObject NewChild(GameObject parent, string name)
	{
		GameObject obj = new GameObject(name);
		obj.transform.parent = parent.transform;
		obj.transform.localPosition = Vector3.zero;
		return obj;
	}

	// Heart spots beside each partner, at the offsets the team was given.
	public void InitLoverHeartEffect()
	{
		foreach (LoverModeTeamParam team in m_dictTeam.Values)
		{
			for (int i = 0; i < team.loverModeMemberParam.Length; i++)
			{
				LoverModeMemberParam member = team.loverModeMemberParam[i];
				if (member.heartEffectObj == null)
				{
					member.heartEffectObj = NewChild(team.teamRoot, "Heart" + member.charID);
				}
				member.heartEffectObj.transform.position = member.heartEffectPos;
				member.heartEffectObj.SetActive(true);
			}
		}
	}

	// The foot centre of a team, or null for a team that is not in the dance.
	public GameObject FootCenterObj(int teamID)
	{
		LoverModeTeamParam team = GetTeam(teamID);
		return team != null ? team.footRoot : null;
	}

	public GameObject LoverModeTeamCameraTarget(int teamID)
	{
		LoverModeTeamParam team = GetTeam(teamID);
		return team != null ? team.TeamCameraRoot : null;
	}

	public void StartBlastHeart(int teamID)
	{
		LoverModeTeamParam team = GetTeam(teamID);
		if (team == null)
		{
			return;
		}
		SetActive(team.startBlastHeartEff, true);
		SetActive(team.pauseBlastHeartEff, false);
		SetActive(team.blastHeartRoot, true);
	}

	public void PauseBlastHeart(int teamID, bool bPause)
	{
		LoverModeTeamParam team = GetTeam(teamID);
		if (team == null)
		{
			return;
		}
		SetActive(team.pauseBlastHeartEff, bPause);
		SetActive(team.startBlastHeartEff, !bPause);
	}

	public void EndBlastHeart(int teamID)
	{
		LoverModeTeamParam team = GetTeam(teamID);
		if (team == null)
		{
			return;
		}
		SetActive(team.startBlastHeartEff, false);
		SetActive(team.pauseBlastHeartEff, false);
		SetActive(team.blastHeartRoot, false);
	}

	// The heart meters of the two teams, as fractions; -1 for the second when only one team is
	// left in the race.
	public void OnHeartPowerChange(float fHeartPer1, float fHeartPer2)
	{
		m_fHeartPer1 = fHeartPer1;
		m_fHeartPer2 = fHeartPer2;
	}

	// Each team root follows the middle of its partners' feet.
	public void Update()
	{
		foreach (LoverModeTeamParam team in m_dictTeam.Values)
		{
			Transform foot1 = team.FootTrans_1();
			Transform foot2 = team.FootTrans_2();
			if (foot1 == null && foot2 == null)
			{
				continue;
			}
			Vector3 pos;
			if (foot1 == null)
				pos = foot2.position;
			else if (foot2 == null)
				pos = foot1.position;
			else
				pos = (foot1.position + foot2.position) * 0.5f;
			team.footRoot.transform.position = pos;
		}
	}

	public void ClearData()
	{
		foreach (LoverModeTeamParam team in m_dictTeam.Values)
		{
			if (team.teamRoot != null)
			{
				Object.Destroy(team.teamRoot);
			}
		}
		m_dictTeam.Clear();
		m_fHeartPer1 = 0f;
		m_fHeartPer2 = -1f;
	}

	private LoverModeTeamParam GetTeam(int teamID)
	{
		LoverModeTeamParam team;
		return m_dictTeam.TryGetValue(teamID, out team) ? team : null;
	}

	private static void SetActive(GameObject obj, bool bActive)
	{
		if (obj != null)
		{
			obj.SetActive(bActive);
		}
	}
}
