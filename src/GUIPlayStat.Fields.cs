/*
 * Holds the widget references and state of the play result screen, split into a normal group, a
 * tour success group, a tour failed group and a common rank view. The rank and button handlers
 * read these fields: they fill the rank rows for each player, and the claim handler plays the tour
 * fly-out, hides the claim button and turns on dragging.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class GUIPlayStat
{
    private GameObject m_NormalStatGroup;
    private GameObject m_TourStatGroup;
    private GameObject m_TourFailedGroup;  // 巡回赛打分完成但过关条件不通过时显示“挑战失败”
	private UICenterOnChild m_CenterResult;
	private UIGrid m_GridResult;
	private GameObject m_ButtonGroup;

    private GameObject m_NormalGameResult0;
    private GameStatRlt m_NormalGameStatRlt;     //常规封装结果

    private UILabel m_VIPBonusTips;

    //奖励
    private UIMoneySpin m_NormalAwardCupSpin;
    private GameObject m_NormalAwardCupGroup;
    private UIMoneySpin m_NormalAwardExpSpin;
    private GameObject m_NormalAwardExpGroup;
    private UIMoneySpin m_NormalAwardGoldSpin;
    private GameObject m_NormalAwardGoldGroup;

    private GameObject m_TourStatGameResult0;
    /// <summary>
    /// OnClickGetAward enables this collider once the award is claimed.
    /// </summary>
    private BoxCollider m_TourStatDragBoxCollider;
    
	private GameObject m_TourRankEffectRoot;        // 特效挂载点
    private UILabel m_TourTitleChapterRaidName;
    private UILabel m_TourLimit1Label;
    private UILabel m_TourLimit2Label;


    // 显示过关条件是否成功
    private UIFilledSprite m_TourSuccLimit1Sprite;
    private UIFilledSprite m_TourSuccLimit2Sprite;
	private GameObject m_TourSuccLimit2Obj;

    private UILabel m_TourContentReport;            //赛事报道
    private UILabel m_TourContentInterview;         //专访条件
    private UIPlayerTitle m_TourStatPlayerTitle;    //玩家称号
    private UITexture m_TourStatHeadIcon;           //玩家头像
    private UITexture m_TourStatMusicCover;         //歌曲封面
    private UIFilledSprite m_TourStatDifficultProgress; //难度进度条

	private UILabel m_TourAdvContent;				//广告commtent
	private UIParams m_TourAdvContentParams;
	private GameObject m_TourAwardItemTemplate;

	private GameObject m_TourAwardGridObject;
	private UIGrid m_TourAwardGrid;
	private UIObjectFly m_TourAwardObjectFly;		//奖励--飞出动画

	private GameObject m_TourGetAwardBtn;			//领取奖励按钮

	private GameObject m_TourPlayerParent;
	private DancePlayer m_TourPlayer;				//玩家模特

	private EFFECT_ID m_EffectId;

    private GameObject m_TourFailedGameResult0;    
    private UILabel m_TourFailedMissLabel;		// 巡回赛打分完成但过关条件不通过，挑挑失败界面显示
    private UILabel m_TourFailedRateLabel;      // 巡回赛挑战失败界面 增加 完美 百分比 统计
    private UILabel m_TourFailedLimit1Label;    
    private UIFilledSprite m_TourFailedLimit1Sprite;
    private UILabel m_TourFailedLimit2Label;    
    private UIFilledSprite m_TourFailedLimit2Sprite;
	private GameObject m_TourFailedLimit2Obj;
	private GameObject m_TourFailedEffectRoot; 	//挑战失败 特效 挂载点

    //通用结算界面
    private GameObject m_CommonGameResult1;    				//显示名次
    /// <summary>
    /// SetCommonGameRankRlt picks a row with GetIndexByRank, accepts only indices 0 to 3, and sets
    /// _bIsSet on each row it fills. In couples mode this sends the second player of a rank to the
    /// next row: rank 2 goes to row 2, or to row 3 if row 2 is already set.
    /// </summary>
    private GameRankRlt[] m_CommonGameRankRlt;				//名次显示
    /// <summary>
    /// SetCommonGameRankRlt moves this frame under the local player's row at local position zero.
    /// </summary>
    private GameObject m_CommonSelBack;             		//名次显示选择背景框
    private UILabel m_CommonReturnTick;             		//倒计时
    private UserHeadIconWidget m_SelfIconWidget;
    private UserHeadIconWidget m_TourHeadIconWidget;
	/// <summary>
	/// Kept in step with m_CommonGameRankRlt by index.
	/// </summary>
	private UserHeadIconWidget[] m_headIconWidgetA;

	/// <summary>
	/// Indexed by the EScoreRank value.
	/// </summary>
	private UILabel[] m_GradeRankTemplate;

	#region 挑战赛 通告 成功与失败面板
	public StatComplete mAnnounceSuccessPanel = new StatComplete();
	public StatFail mAnnounceFailPanel = new StatFail();
	#endregion

	private PlayStat_UIData m_uiData;
	private List<BonusAwardItem> m_tourAwardItemList;
}
