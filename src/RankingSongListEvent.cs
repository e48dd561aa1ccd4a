/*
 * Opens the total single-points ranking for the music currently selected in the song list.
 */
using UnityEngine;

[AddComponentMenu("welroro/Ranking/RankingSongListEvent")]
public class RankingSongListEvent : MonoBehaviour
{
	void ShowRankingUI()
	{
		MusicListTabLine musicIno = SelectMuscMgr.Instance.SelectMusicData;
		// With no music selected, nothing is stored or shown.
		if (null == musicIno)
		{
			return;
		}
		RankingsLogic.Instance.CurrentSelMusicId = musicIno.M_wId;
		ERankingType rankType = ERankingType.SinglePointsTotal;
		RankingsLogic.Instance.ShowRankingDetailByType(rankType);
	}

	void OnSpringFinished()
	{
	}
}
