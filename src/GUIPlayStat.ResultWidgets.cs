/*
 * Declares the widget holders the result screen fills. GameStatRlt holds the local player's
 * detailed statistics on the normal page, and GameRankRlt holds one row of the shared four-row
 * ranking. Both are plain field bags filled by lookups in OnInitMainUI. Any field can stay null
 * when its child object is absent, so SetCommonGameRankRlt null-checks each one before writing.
 */
using UnityEngine;

public partial class GUIPlayStat : GUIBase
{
    /// <summary>
    /// Created only when the normal result page and its GameResult0 child exist; it is exposed
    /// through NormalGameStatResult.
    /// </summary>
    public class GameStatRlt
    {
        public UISprite _SprRank;     //名次图标
        public UITexture _TexIcon;    //头像
        public UILabel _LabName;      //姓名
        public UIMoneySpin _LabPerfectSpin; //完美
        public UIMoneySpin _LabGreatSpin;   //优秀
        public UIMoneySpin _LabGoodSpin;    //合格
        public UIMoneySpin _LabMissSpin;    //失误
        public UIMoneySpin _LabComboSpin;   //连击
        public UIMoneySpin _LabPerfectComboSpin; //最高完美连击

        public UIMoneySpin _LabMasterPerfect;  //大师模式歌曲加成
        public UIMoneySpin _LabGameScoreSpin;  //得分

        public GameObject _ObjGradeEffRoot;  //表演评级的widget的root
        public UILabel _GradeLabel;
        public UIParams _GradeParams;
        public UIAnimation _GradeAnim;

        public VipName _vipName;
        public VipHeadIcon _vipHead;
        public UIPlayerTitle _PlayerTitle;
        public UILabel _LabGameScoreppercent;
        public GameObject mPPerfect;
        public GameObject mPerfect;
        public GameObject mGreat;
        public GameObject mGood ;
        public GameObject mMiss ;
        public GameObject mCombe ;
        public GameObject mPerfectCombe ;
    }

    /// <summary>
    /// One ranking row, looked up under GameResult1 as Player1 to Player4.
    /// </summary>
    public class GameRankRlt
    {
        public GameObject _ObjMain;         //主体物件
        public UISprite _SprRank;			//排行图标
        public TweenScale _TSRank;          //排行动画缩放
        public TweenPosition _TPRank;       //排行动画位移
        public UITexture _TexIcon;          //头像
        public UILabel _LabName;			//玩家姓名
        public UILabel _LabScore;			//玩家得分
        public UILabel _SprGrade;      		//评级图标
        public TweenScale _TSGrade;         //评级动画缩放
        public TweenPosition _TPGrade;      //评级动画位移
        public UILabel _LabCity;			//所在城市
        public GameObject _ObjAddFriend;	//加好友按钮
        public VipName _vipName;
        public VipHeadIcon _vipHead;
        public UIPlayerTitle _PlayerTitle;
        public UILabel _LabCombo;			//最高连击
        public UILabel _LabPerfectCombo;	//最高完美连击
        /// <summary>
        /// Reset to false at init and set by SetCommonGameRankRlt when the row is filled. In lovers
        /// mode, GetIndexByRank reads it to send a same-rank partner to the next row.
        /// </summary>
        public bool _bIsSet;				//是否设置
    }
}
