/*
 * Shows one ranking entry for a pair of players: the rank, the score, both photos and both player
 * titles, and opens a detail view for the pair when the entry is clicked. SetRankingInfo copies
 * each player's id, name, sex and head icon into parallel lists, then runs SetNameScore, LoadPhoto
 * and SetPlayerInfo in turn. SetNameScore and LoadPhoto do nothing unless their list holds at
 * least two entries. Selection is shared by all instances through the static LastSelectRank and
 * LastSelectRankSummary, which lets a newly selected entry clear the previous entry's highlight.
 * Photos are released when the entry is reset and when it is destroyed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("rrmusic/Ranking/RankingDoublePlayerPhotoSummary")]
public class RankingDoublePlayerPhotoSummary : MonoBehaviour
{
	/// <summary>
	/// Translucent black for the name background of an entry that is not selected; SelectColor
	/// below is the translucent red used for the selected entry.
	/// </summary>
	public static Color NormalColor = new Color(0f, 0f, 0f, 0.4f);

	public static Color SelectColor = new Color(1f, 0.4f, 0.4f, 0.4f);

	/// <summary>
	/// Rank of the last clicked entry, shared by every instance. A static int starts at 0, so the
	/// entry with rank 0 is highlighted before any click.
	/// </summary>
	public static int LastSelectRank;

	/// <summary>
	/// The entry that is highlighted now; SetSelected clears its color before it highlights another
	/// entry.
	/// </summary>
	public static RankingDoublePlayerPhotoSummary LastSelectRankSummary;

	private IxbeLix.RankInfo rankingInfo;

	private int rank;

	private UILabel txtScore;

	private UILabel txtRank;

	private GameObject noRankTip;

	private UISprite spBack;

	private UISprite spNameBack;

	private UITexture imgPhotoIcon1;

	private UITexture imgPhotoIcon2;

	private UserHeadIconWidget headIconWidget1 = new UserHeadIconWidget();

	private UserHeadIconWidget headIconWidget2 = new UserHeadIconWidget();

	private UIPlayerTitle playerTitle1;

	private UIPlayerTitle playerTitle2;

	/// <summary>
	/// Four parallel lists with one element per player, in PlayerBaseInfos order, so index 0 and
	/// index 1 are the two players.
	/// </summary>
	private List<long> m_charIdList = new List<long>();

	private List<string> m_nameList = new List<string>();

	private List<byte> m_sexList = new List<byte>();

	private List<string> m_headIconList = new List<string>();

	private void Awake()
	{
		spNameBack = NGUITools.FindChildComponent<UISprite>(base.gameObject, "NameBack");
		txtScore = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Score");
		txtRank = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Rank");
		noRankTip = NGUITools.FindChild(base.gameObject, "Tips");
		spBack = NGUITools.FindChildComponent<UISprite>(base.gameObject, "Back");
		playerTitle1 = NGUITools.FindChildComponent<UIPlayerTitle>(base.gameObject, "Player1");
		playerTitle2 = NGUITools.FindChildComponent<UIPlayerTitle>(base.gameObject, "Player2");
		imgPhotoIcon1 = NGUITools.FindChildComponent<UITexture>(base.gameObject, "Photo1");
		imgPhotoIcon2 = NGUITools.FindChildComponent<UITexture>(base.gameObject, "Photo2");
		imgPhotoIcon1.shader = Shader.Find("Unlit/Transparent Colored2");
		imgPhotoIcon2.shader = Shader.Find("Unlit/Transparent Colored2");
		// The rank field starts at 0, not -1, so this call always clears the widgets that were
		// just found.
		ResetSummary();
	}

	public int Rank
	{
		get
		{
			return this.rank;
		}
		set
		{
			this.rank = value;
			if (this.txtRank)
			{
				// Rank is zero-based and is shown one-based, so rank 0 displays "1".
				this.txtRank.text = (this.rank + 1).ToString();
			}
		}
	}

	private bool ShowNoRankTip
	{
		set
		{
			if (null != this.noRankTip)
			{
				this.noRankTip.SetActive(value);
			}
		}
	}

	private bool SelectedBackColor
	{
		set
		{
			if (null != this.spNameBack)
			{
				this.spNameBack.color = ((!value) ? RankingDoublePlayerPhotoSummary.NormalColor : RankingDoublePlayerPhotoSummary.SelectColor);
			}
		}
	}

	/// <summary>
	/// Only the first photo decides whether the entry counts as visible.
	/// </summary>
	public bool isVisibleInPanel(UIPanel panel)
	{
		return null != panel && panel.IsVisible(this.imgPhotoIcon1);
	}

	/// <summary>
	/// info must not be null, because its PlayerBaseInfos is read directly. The lists are cleared
	/// first so that players from an earlier fill are not left behind.
	/// </summary>
	public void SetRankingInfo(IxbeLix.RankInfo info)
	{
		this.m_charIdList.Clear();
		this.m_nameList.Clear();
		this.m_sexList.Clear();
		this.m_headIconList.Clear();
		this.rankingInfo = info;
		foreach (IxbeLix.PlayerBaseInfo playerBaseInfo in info.PlayerBaseInfos)
		{
			this.m_charIdList.Add(playerBaseInfo.CharId);
			this.m_nameList.Add(playerBaseInfo.Name);
			this.m_sexList.Add(playerBaseInfo.Sex);
			this.m_headIconList.Add(playerBaseInfo.HeadIcon);
		}
		this.SetNameScore();
		this.LoadPhoto();
		this.SetPlayerInfo();
	}

	public void SetNameScore()
	{
		if (this.rankingInfo == null)
		{
			return;
		}
		if (null == this.m_nameList || 2 > this.m_nameList.Count)
		{
			return;
		}
		if (null == this.m_sexList || 2 > this.m_sexList.Count)
		{
			return;
		}
		this.ShowNoRankTip = false;
		if (null != this.txtScore)
		{
			// The score label uses the Record pattern of the current ranking type's title, with
			// rankingInfo.Score filled in. If no title is found, the label keeps its old text.
			RankingTitle rankingTitle = DataLoader.GetInstance().GetRankingTitle(RankingsLogic.Instance.CurrRankingType);
			if (rankingTitle != null)
			{
				this.txtScore.text = StringFormat.Format(rankingTitle.Record, new object[]
				{
					this.rankingInfo.Score
				});
			}
		}
		// Restores the highlight when this entry is filled with the rank that was last clicked.
		this.SelectedBackColor = (this.Rank == RankingDoublePlayerPhotoSummary.LastSelectRank);
		if (this.Rank == RankingDoublePlayerPhotoSummary.LastSelectRank)
		{
			RankingDoublePlayerPhotoSummary.LastSelectRankSummary = this;
		}
	}

	public void LoadPhoto()
	{
		if (this.rankingInfo == null)
		{
			return;
		}
		if (null == this.m_headIconList || 2 > this.m_headIconList.Count)
		{
			return;
		}
		// The returned widget is kept so that UnloadPhoto later releases the one that is in use
		// now.
		this.headIconWidget1 = UserHeadIconWidget.ChangeUserHeadIconWidget(this.headIconWidget1, this.m_headIconList[0], this.imgPhotoIcon1);
		this.headIconWidget2 = UserHeadIconWidget.ChangeUserHeadIconWidget(this.headIconWidget2, this.m_headIconList[1], this.imgPhotoIcon2);
	}

	public void UnloadPhoto()
	{
		UserHeadIconWidget.ReleaseUserHeadIconWidget(this.headIconWidget1);
		UserHeadIconWidget.ReleaseUserHeadIconWidget(this.headIconWidget2);
	}

	public void SetPlayerInfo()
	{
		// Reads PlayerBaseInfos directly instead of the lists. With fewer than two players, both
		// titles are reset to empty.
		if (this.rankingInfo == null || null == this.rankingInfo.PlayerBaseInfos || 2 > this.rankingInfo.PlayerBaseInfos.Count)
		{
			this.playerTitle1.ResetInfo((IxbeLix.PlayerBaseInfo)null);
			this.playerTitle2.ResetInfo((IxbeLix.PlayerBaseInfo)null);
		}
		else
		{
			this.playerTitle1.ResetInfo(this.rankingInfo.PlayerBaseInfos[0]);
			this.playerTitle2.ResetInfo(this.rankingInfo.PlayerBaseInfos[1]);
		}
	}

	public void ResetSummary()
	{
		// Rank is -1 only after a reset, so calling this again does nothing.
		if (this.Rank != -1)
		{
			this.Rank = -1;
			this.UnloadPhoto();
			NGUITools.ClearAndDeactiveLabel(this.txtScore);
			NGUITools.ClearAndDeactiveLabel(this.txtRank);
			// rankingInfo is cleared here, so player titles are reset and clicks are ignored.
			this.rankingInfo = null;
			this.SetPlayerInfo();
			this.ShowNoRankTip = true;
		}
	}

	/// <summary>
	/// The previous entry is cleared through the static reference before this entry is highlighted.
	/// </summary>
	private void SetSelected()
	{
		if (null != RankingDoublePlayerPhotoSummary.LastSelectRankSummary)
		{
			RankingDoublePlayerPhotoSummary.LastSelectRankSummary.SelectedBackColor = false;
		}
		this.SelectedBackColor = true;
		RankingDoublePlayerPhotoSummary.LastSelectRankSummary = this;
	}

	private void Start()
	{
	}

	private void OnDestroy()
	{
		this.UnloadPhoto();
	}

	/// <summary>
	/// A click is ignored when the entry is empty, has fewer than two ids, or its first id is 0.
	/// </summary>
	private void OnClick()
	{
		if (null == this.rankingInfo)
		{
			return;
		}
		if (null == this.m_charIdList || 2 > this.m_charIdList.Count)
		{
			return;
		}
		if (0L == this.m_charIdList[0])
		{
			return;
		}
		GUIRankingDetailDoublePlayer rankingDetailDouble = DynamicUI.GetInstance().RankingDetailDouble;
		// When the detail panel already shows this pair, the pose setup and the request are
		// skipped, but selection and the event below still run.
		if (null == rankingDetailDouble || rankingDetailDouble.detailCharId1 != this.m_charIdList[0] || rankingDetailDouble.detailCharId2 != this.m_charIdList[1])
		{
			int detailPoseId = 0;
			int detailPoseId2 = 0;
			IxbeLix.PlayerBaseInfo playerBaseInfo = this.rankingInfo.PlayerBaseInfos[0];
			IxbeLix.PlayerBaseInfo playerBaseInfo2 = this.rankingInfo.PlayerBaseInfos[1];
			if (null == playerBaseInfo || null == playerBaseInfo2)
			{
				return;
			}
			// flag says whether the first player's pose goes into detail slot 1. For close friends
			// of the same sex, the lower CharId gets slot 1: with ids 500 and 300, flag is false
			// and the two poses are swapped. Poses stay 0 when the ranking is neither close
			// friend, lover nor wedding.
			bool flag = true;
			if (RankingsLogic.Instance.curIsCloseFriend)
			{
				if (playerBaseInfo.Sex == playerBaseInfo2.Sex)
				{
					flag = (playerBaseInfo.CharId < playerBaseInfo2.CharId);
				}
				// The true and false arguments pick the two paired animations for the same PoseId.
				detailPoseId = DataLoader.GetInstance().GetCloseFriendSocialAnimationIdByPoseId(this.rankingInfo.PoseId, true);
				detailPoseId2 = DataLoader.GetInstance().GetCloseFriendSocialAnimationIdByPoseId(this.rankingInfo.PoseId, false);
			}
			else if (RankingsLogic.Instance.currIsLover || RankingsLogic.Instance.curIsWedding)
			{
				detailPoseId = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(this.rankingInfo.PoseId, true);
				detailPoseId2 = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(this.rankingInfo.PoseId, false);
			}
			if (null != rankingDetailDouble)
			{
				if (!flag)
				{
					rankingDetailDouble.detailPoseId1 = detailPoseId2;
					rankingDetailDouble.detailPoseId2 = detailPoseId;
				}
				else
				{
					rankingDetailDouble.detailPoseId1 = detailPoseId;
					rankingDetailDouble.detailPoseId2 = detailPoseId2;
				}
				rankingDetailDouble.SetDetailCharId(this.m_charIdList[0], this.m_charIdList[1]);
			}
			// The appearance request is sent even when no detail panel exists.
			BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(this.m_charIdList[0], BusinessCardQueryType.Ranking, this.m_charIdList[1]);
		}
		// LastSelectRank is stored before SetSelected, so later fills of this rank keep the
		// highlight.
		RankingDoublePlayerPhotoSummary.LastSelectRank = this.Rank;
		this.SetSelected();
		EventMgr.Instance.FireEvent(EEventType.Ranking_SelectRank, this.spBack);
	}
}
