/*
 * Holds one lover team's row on the dance scoreboard: its ids, labels, icons and effect objects.
 * UpdateInfo copies the team and character ids from a LoverDanceMarkInfo. When the rank changes it
 * also refreshes both players' icons and names; otherwise it writes only the score. ClearData
 * drops the label references and deletes both icons.
 */
using UnityEngine;


public class LoverAthleticsSyncMarkInfo
{
    public int m_TeamID;
    public long m_CharID_1;
    public long m_CharID_2;

    public GameObject m_Obj;
    public UILabel m_LabScore;
    public UILabel m_LabPlayerName_1;
    public UILabel m_LabPlayerName_2;
    public GameObject m_ObjMotionRoot_1;
    public GameObject m_ObjMotionRoot_2;
    /// <summary>
    /// Created with the row so UpdateInfo and ClearData can use both icons before anything else is
    /// assigned.
    /// </summary>
    public BaseIconDisplay m_LoverTeamIcon_1 = new BaseIconDisplay();
    public BaseIconDisplay m_LoverTeamIcon_2 = new BaseIconDisplay();
    public GameObject m_BurstHeartEffect;
    public GameObject m_WingEffect;
    public UIFilledSprite m_BurstHeartBar;
    public UISlider m_SliderBurstHeartBar;
    public UIStateContents m_TeamState;
    public ParticleSystem m_Particle;

    public void UpdateInfo(MusicDanceMain.LoverDanceMarkInfo data, bool isChangeRank = false)
    {
        // A null data leaves every field and label unchanged.
        if (data != null)
        {
            m_TeamID = data.m_teamID;
            m_CharID_1 = data.m_charID_1;
            m_CharID_2 = data.m_charID_2;

            // Names and icons are looked up by character id only when the rank changes; a player
            // whose copy data is missing keeps their previous name and icon.
            if (isChangeRank)
            {
                MusicDanceMain.LoverDanceMarkInfo.CopyDancePlayerData data1 = data.GetCopyDancePlayerDataByCharID(data.m_charID_1);
                if (data1 != null)
                {
                    if (m_LoverTeamIcon_1 != null)
                    {
                        m_LoverTeamIcon_1.SetIcon(data1.HeadIconId);
                    }
                    if (m_LabPlayerName_1 != null)
                    {
                        m_LabPlayerName_1.text = data1.PlayerName;
                    }
                }

                MusicDanceMain.LoverDanceMarkInfo.CopyDancePlayerData data2 = data.GetCopyDancePlayerDataByCharID(data.m_charID_2);
                if (data2 != null)
                {
                    if (m_LoverTeamIcon_2 != null)
                    {
                        m_LoverTeamIcon_2.SetIcon(data2.HeadIconId);
                    }
                    if (m_LabPlayerName_2 != null)
                    {
                        m_LabPlayerName_2.text = data2.PlayerName;
                    }
                }
                if (m_LabScore != null)
                {
                    m_LabScore.text = data.m_Score.ToString();
                }
            }
            else
            {
                if (m_LabScore != null)
                {
                    m_LabScore.text = data.m_Score.ToString();
                }
            }

            // The row shows as Selected for the local player's team and Disable for every other
            // team.
            if (m_TeamID == LoverMode.GetInstance().GetLoverModeMyTeamID())
            {
                m_TeamState.defaultState = UIStateContents.State.Selected;
            }
            else
            {
                m_TeamState.defaultState = UIStateContents.State.Disable;
            }
        }
    }

    /// <summary>
    /// Label fields are nulled rather than cleared, so later UpdateInfo calls skip them.
    /// </summary>
    public void ClearData()
    {
        m_LabScore = null;
        m_LabPlayerName_1 = null;
        m_LabPlayerName_2 = null;
        if (m_LoverTeamIcon_1 != null)
        {
            m_LoverTeamIcon_1.Delete();
        }
        if (m_LoverTeamIcon_2 != null)
        {
            m_LoverTeamIcon_2.Delete();
        }
    }
}
