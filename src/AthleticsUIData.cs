/*
 * Gives typed, read-only access to the named elements of one UI screen, each kept in a private
 * backing field that starts out null. Each getter reads its field and, if it is still null (or,
 * for Unity objects, destroyed), stores a placeholder from DefaultUIData.GetDefaultObject and
 * returns it, so callers get the placeholder rather than the empty field. Component-typed fields
 * use the generic GetDefaultObject<T>() and GameObject fields use the parameterless overload. The
 * fields are private, so only code inside the class can bind real elements. A read before binding
 * returns the placeholder, and a read after binding returns the bound element.
 */
using UnityEngine;

public partial class AthleticsUIData 
{
	/// <summary>
	/// Unlike the elements below, this public field has no getter with a fallback: it reads as null
	/// until something assigns it, so code using it must set it first or test it.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Each element has a *_Name string next to its backing field: Init binds the exported element
	/// whose VariableName equals it.
	/// </summary>
	private string AniLoverModeTips_Name = "AniLoverModeTips";
	/// <summary>
	/// No backing field has an initialiser, so each holds null until assigned. Its property is the
	/// only shown code that writes it, filling it with a default object on the first read that
	/// finds it empty.
	/// </summary>
	private UIAnimation _AniLoverModeTips;
	/// <summary>
	/// Each _Name value is exactly its element's name without the underscore; for example,
	/// AnnounceMotionGroup_Name holds "AnnounceMotionGroup" for _AnnounceMotionGroup. When renaming
	/// an element, change the field, the _Name field and its string together so they stay matched.
	/// </summary>
	private string AnnounceMotionGroup_Name = "AnnounceMotionGroup";
	/// <summary>
	/// GameObject-typed elements like this one are filled by the parameterless GetDefaultObject()
	/// in their getters, not by the generic overload used for component types.
	/// </summary>
	private GameObject _AnnounceMotionGroup;
	private string AnnounceMotionPlayerTitle_Name = "AnnounceMotionPlayerTitle";
	private UIPlayerTitle _AnnounceMotionPlayerTitle;
	private string AthleticsCamreaBtn_Name = "AthleticsCamreaBtn";
	private GameObject _AthleticsCamreaBtn;
	private string AthleticsPerformanceBtn_Name = "AthleticsPerformanceBtn";
	private GameObject _AthleticsPerformanceBtn;
	/// <summary>
	/// The BattleInfoOther* and BattleInfoSelf* fields come in matching triples (icon texture, name
	/// label, player title), one triple per side, and each field has its own getter and null check.
	/// </summary>
	private string BattleInfoOtherIcon_Name = "BattleInfoOtherIcon";
	private UITexture _BattleInfoOtherIcon;
	private string BattleInfoOtherName_Name = "BattleInfoOtherName";
	private UILabel _BattleInfoOtherName;
	private string BattleInfoOtherPlayerTitle_Name = "BattleInfoOtherPlayerTitle";
	private UIPlayerTitle _BattleInfoOtherPlayerTitle;
	private string BattleInfoSelfIcon_Name = "BattleInfoSelfIcon";
	private UITexture _BattleInfoSelfIcon;
	private string BattleInfoSelfName_Name = "BattleInfoSelfName";
	private UILabel _BattleInfoSelfName;
	private string BattleInfoSelfPlayerTitle_Name = "BattleInfoSelfPlayerTitle";
	private UIPlayerTitle _BattleInfoSelfPlayerTitle;
	private string BattleInfoVSEffect_Name = "BattleInfoVSEffect";
	private GameObject _BattleInfoVSEffect;
	private string BattleInfoVSUIAnim_Name = "BattleInfoVSUIAnim";
	private UIAnimation _BattleInfoVSUIAnim;
	/// <summary>
	/// _BossProgressShake is typed TweenPosition, whereas _mAnnounceProgressShake,
	/// _TourProgressShake and _TourSelfProgressShake are UIAnimation, so code that treats every
	/// shake the same way must handle both types.
	/// </summary>
	private string BossProgressShake_Name = "BossProgressShake";
	private TweenPosition _BossProgressShake;
	private string BossSkillEffectParent_Name = "BossSkillEffectParent";
	private GameObject _BossSkillEffectParent;
	/// <summary>
	/// Fields suffixed _1 and _2 are independent: nothing here links a _1 element to its _2 twin,
	/// so code that updates one side must update the other itself.
	/// </summary>
	private string BurstHeartAniGroup_1_Name = "BurstHeartAniGroup_1";
	private GameObject _BurstHeartAniGroup_1;
	private string BurstHeartAniGroup_2_Name = "BurstHeartAniGroup_2";
	private GameObject _BurstHeartAniGroup_2;
	private string BurstHeartBarSlider_1_Name = "BurstHeartBarSlider_1";
	private UISlider _BurstHeartBarSlider_1;
	private string BurstHeartBarSlider_2_Name = "BurstHeartBarSlider_2";
	private UISlider _BurstHeartBarSlider_2;
	private string BurstHeartFilled_1_Name = "BurstHeartFilled_1";
	private UIFilledSprite _BurstHeartFilled_1;
	private string BurstHeartFilled_2_Name = "BurstHeartFilled_2";
	private UIFilledSprite _BurstHeartFilled_2;
	private string LabAutoCountDown_Name = "LabAutoCountDown";
	private UICountdown _LabAutoCountDown;
	private string LabLoverModeTipsValue_Name = "LabLoverModeTipsValue";
	private UILabel _LabLoverModeTipsValue;
	private string LoverInfoRankBG_1_Name = "LoverInfoRankBG_1";
	private UIStateContents _LoverInfoRankBG_1;
	private string LoverInfoRankBG_2_Name = "LoverInfoRankBG_2";
	private UIStateContents _LoverInfoRankBG_2;
	private string LoverListAni_Name = "LoverListAni";
	private UIAnimation _LoverListAni;
	/// <summary>
	/// The lover list elements are addressed as Team&lt;team&gt;_&lt;slot&gt;: four icons and four
	/// name labels for Team1_1, Team1_2, Team2_1 and Team2_2, plus one score label per team.
	/// </summary>
	private string LoverListInfoIconTeam1_1_Name = "LoverListInfoIconTeam1_1";
	private UITexture _LoverListInfoIconTeam1_1;
	private string LoverListInfoIconTeam1_2_Name = "LoverListInfoIconTeam1_2";
	private UITexture _LoverListInfoIconTeam1_2;
	private string LoverListInfoIconTeam2_1_Name = "LoverListInfoIconTeam2_1";
	private UITexture _LoverListInfoIconTeam2_1;
	private string LoverListInfoIconTeam2_2_Name = "LoverListInfoIconTeam2_2";
	private UITexture _LoverListInfoIconTeam2_2;
	private string LoverListInfoNameTeam1_1_Name = "LoverListInfoNameTeam1_1";
	private UILabel _LoverListInfoNameTeam1_1;
	private string LoverListInfoNameTeam1_2_Name = "LoverListInfoNameTeam1_2";
	private UILabel _LoverListInfoNameTeam1_2;
	private string LoverListInfoNameTeam2_1_Name = "LoverListInfoNameTeam2_1";
	private UILabel _LoverListInfoNameTeam2_1;
	private string LoverListInfoNameTeam2_2_Name = "LoverListInfoNameTeam2_2";
	private UILabel _LoverListInfoNameTeam2_2;
	private string LoverListInfoScoreTeam1_Name = "LoverListInfoScoreTeam1";
	private UILabel _LoverListInfoScoreTeam1;
	private string LoverListInfoScoreTeam2_Name = "LoverListInfoScoreTeam2";
	private UILabel _LoverListInfoScoreTeam2;
	private string LoverListTeam1_Name = "LoverListTeam1";
	private GameObject _LoverListTeam1;
	private string LoverListTeam2_Name = "LoverListTeam2";
	private GameObject _LoverListTeam2;
	private string LoverModeBrustHeartBack_Name = "LoverModeBrustHeartBack";
	private GameObject _LoverModeBrustHeartBack;
	private string LoverModeEffectRoot_Name = "LoverModeEffectRoot";
	private GameObject _LoverModeEffectRoot;
	/// <summary>
	/// The four LoverMotionPos GameObjects follow the same team and slot numbering as the lover
	/// list icons above.
	/// </summary>
	private string LoverMotionPos1_1_Name = "LoverMotionPos1_1";
	private GameObject _LoverMotionPos1_1;
	private string LoverMotionPos1_2_Name = "LoverMotionPos1_2";
	private GameObject _LoverMotionPos1_2;
	private string LoverMotionPos2_1_Name = "LoverMotionPos2_1";
	private GameObject _LoverMotionPos2_1;
	private string LoverMotionPos2_2_Name = "LoverMotionPos2_2";
	private GameObject _LoverMotionPos2_2;
	private string LoverMusicInfoBPM_Name = "LoverMusicInfoBPM";
	private UILabel _LoverMusicInfoBPM;
	/// <summary>
	/// Typed UIFilledSprite rather than UISlider, as is _musicInfoDifficultSlider, while the other
	/// difficulty progress fields such as _mMusicInfoDifficultyProgress and
	/// _mMusicInfoAnnounceDifficultyProgress are UISlider.
	/// </summary>
	private string LoverMusicInfoDifficultSlider_Name = "LoverMusicInfoDifficultSlider";
	private UIFilledSprite _LoverMusicInfoDifficultSlider;
	private string LoverMusicInfoDifficultyLabel_Name = "LoverMusicInfoDifficultyLabel";
	private UILabel _LoverMusicInfoDifficultyLabel;
	private string LoverMusicInfoMusicName_Name = "LoverMusicInfoMusicName";
	private UILabel _LoverMusicInfoMusicName;
	private string LoverMusicInfoSingerName_Name = "LoverMusicInfoSingerName";
	private UILabel _LoverMusicInfoSingerName;
	private string LoverMusicInfoTweenPosition_Name = "LoverMusicInfoTweenPosition";
	private TweenPosition _LoverMusicInfoTweenPosition;
	/// <summary>
	/// The leading m in these element names is part of the name itself and appears in the _Name
	/// string too, so it must stay when the element is referenced.
	/// </summary>
	private string mActionFont_Name = "mActionFont";
	private GameObject _mActionFont;
	private string mActionGroup_Name = "mActionGroup";
	private GameObject _mActionGroup;
	private string mActionParPkg_Name = "mActionParPkg";
	private GameObject _mActionParPkg;
	private string mAnnounceBarFullBack_Name = "mAnnounceBarFullBack";
	private GameObject _mAnnounceBarFullBack;
	private string mAnnounceBarWarningBack_Name = "mAnnounceBarWarningBack";
	private GameObject _mAnnounceBarWarningBack;
	private string mAnnounceForeGround_Name = "mAnnounceForeGround";
	private UIFilledSprite _mAnnounceForeGround;
	private string mAnnounceGroupAnim_Name = "mAnnounceGroupAnim";
	private UIAnimation _mAnnounceGroupAnim;
	/// <summary>
	/// There are four UIAutoProgressBar fields (_mAnnounceLimitAutoBar, _TourBossLimitAutoBar,
	/// _TourLimitAutoBar, _TourSelfLimitAutoBar), and each sits right before a GameObject field
	/// with the matching LimitGroup name.
	/// </summary>
	private string mAnnounceLimitAutoBar_Name = "mAnnounceLimitAutoBar";
	private UIAutoProgressBar _mAnnounceLimitAutoBar;
	private string mAnnounceLimitGroup_Name = "mAnnounceLimitGroup";
	private GameObject _mAnnounceLimitGroup;
	private string mAnnounceProgress_Name = "mAnnounceProgress";
	private UISlider _mAnnounceProgress;
	private string mAnnounceProgressShake_Name = "mAnnounceProgressShake";
	private UIAnimation _mAnnounceProgressShake;
	private string mAnnounceThumb_Name = "mAnnounceThumb";
	private GameObject _mAnnounceThumb;
	private string mAnnounceThumbAnim_Name = "mAnnounceThumbAnim";
	private UIAnimation _mAnnounceThumbAnim;
	private string mBattleInfo_Name = "mBattleInfo";
	private GameObject _mBattleInfo;
	private string mBeatButton_Name = "mBeatButton";
	private GameObject _mBeatButton;
	private string mCameraShutter_Name = "mCameraShutter";
	private GameObject _mCameraShutter;
	private string mFlashWhiteLight_Name = "mFlashWhiteLight";
	private GameObject _mFlashWhiteLight;
	private string mFontSpin_Name = "mFontSpin";
	private UIMoneySpin _mFontSpin;
	private string mLeftGroupAnim_Name = "mLeftGroupAnim";
	private UIAnimation _mLeftGroupAnim;
	private string mLeftUpConrner_Name = "mLeftUpConrner";
	private GameObject _mLeftUpConrner;
	private string mMusicInfoAnnounceDifficultyForeground_Name = "mMusicInfoAnnounceDifficultyForeground";
	private UIFilledSprite _mMusicInfoAnnounceDifficultyForeground;
	private string mMusicInfoAnnounceDifficultyProgress_Name = "mMusicInfoAnnounceDifficultyProgress";
	private UISlider _mMusicInfoAnnounceDifficultyProgress;
	private string mMusicInfoAnnounceGroup_Name = "mMusicInfoAnnounceGroup";
	private GameObject _mMusicInfoAnnounceGroup;
	private string mMusicInfoAnnounceIcon_Name = "mMusicInfoAnnounceIcon";
	private UITexture _mMusicInfoAnnounceIcon;
	private string mMusicInfoAnnounceInfo_Name = "mMusicInfoAnnounceInfo";
	private GameObject _mMusicInfoAnnounceInfo;
	private string mMusicInfoAnnounceLevelLabel_Name = "mMusicInfoAnnounceLevelLabel";
	private UILabel _mMusicInfoAnnounceLevelLabel;
	private string mMusicInfoAnnounceName_Name = "mMusicInfoAnnounceName";
	private UILabel _mMusicInfoAnnounceName;
	private string mMusicInfoAnnounceOccupationLabel_Name = "mMusicInfoAnnounceOccupationLabel";
	private UILabel _mMusicInfoAnnounceOccupationLabel;
	private string mMusicInfoAnnounceTweenPosition_Name = "mMusicInfoAnnounceTweenPosition";
	private TweenPosition _mMusicInfoAnnounceTweenPosition;
	private string mMusicInfoBPM_Name = "mMusicInfoBPM";
	private UILabel _mMusicInfoBPM;
	private string mMusicInfoDifficultyLabel_Name = "mMusicInfoDifficultyLabel";
	private UILabel _mMusicInfoDifficultyLabel;
	private string mMusicInfoDifficultyProgress_Name = "mMusicInfoDifficultyProgress";
	private UISlider _mMusicInfoDifficultyProgress;
	private string mMusicInfoGroup_Name = "mMusicInfoGroup";
	private GameObject _mMusicInfoGroup;
	private string mMusicInfoInfo_Name = "mMusicInfoInfo";
	private GameObject _mMusicInfoInfo;
	private string mMusicInfoMusicName_Name = "mMusicInfoMusicName";
	private UILabel _mMusicInfoMusicName;
	private string mMusicInfoSingerName_Name = "mMusicInfoSingerName";
	private UILabel _mMusicInfoSingerName;
	private string mMusicInfoTourInfo_Name = "mMusicInfoTourInfo";
	private GameObject _mMusicInfoTourInfo;
	private string mMusicInfoTweenPosition_Name = "mMusicInfoTweenPosition";
	private TweenPosition _mMusicInfoTweenPosition;
	private string MotionBG_Name = "MotionBG";
	private UISlicedSprite _MotionBG;
	private string MotionBtnObj_Name = "MotionBtnObj";
	private GameObject _MotionBtnObj;
	private string MotionGrid_Name = "MotionGrid";
	private UIGrid _MotionGrid;
	private string MotionItem_Name = "MotionItem";
	private MonoToScriptNoParamEvent _MotionItem;
	private string MotionItemMark_Name = "MotionItemMark";
	private UIFilledSprite _MotionItemMark;
	private string MotionItemObj_Name = "MotionItemObj";
	private GameObject _MotionItemObj;
	private string MotionPanel_Name = "MotionPanel";
	private UIAnimation _MotionPanel;
	private string mPercentLabel_Name = "mPercentLabel";
	private UILabel _mPercentLabel;
	private string mPlayerInfoAnim_Name = "mPlayerInfoAnim";
	private UIAnimation _mPlayerInfoAnim;
	private string mPlayerInfoGrid_Name = "mPlayerInfoGrid";
	private UIGrid _mPlayerInfoGrid;
	private string mPlayerInfoParams_Name = "mPlayerInfoParams";
	private UIParams _mPlayerInfoParams;
	private string mPrintScreenCenterAlphaAnim_Name = "mPrintScreenCenterAlphaAnim";
	private UIAnimation _mPrintScreenCenterAlphaAnim;
	private string mPrintScreenCenterMoveAnim_Name = "mPrintScreenCenterMoveAnim";
	private UIAnimation _mPrintScreenCenterMoveAnim;
	private string mPrintScreenGroup_Name = "mPrintScreenGroup";
	private GameObject _mPrintScreenGroup;
	private string mPrintScreenInfoLabel_Name = "mPrintScreenInfoLabel";
	private UILabel _mPrintScreenInfoLabel;
	private string mPrintScreenSign_Name = "mPrintScreenSign";
	private GameObject _mPrintScreenSign;
	private string mPrintScreenSignCenter_Name = "mPrintScreenSignCenter";
	private GameObject _mPrintScreenSignCenter;
	private string mPrintScreenSignTimeLabel_Name = "mPrintScreenSignTimeLabel";
	private UILabel _mPrintScreenSignTimeLabel;
	private string mPrintScreenTexture_Name = "mPrintScreenTexture";
	private UITexture _mPrintScreenTexture;
	private string mProgressBar_Name = "mProgressBar";
	private UISlider _mProgressBar;
	private string mRightDownCorner_Name = "mRightDownCorner";
	private GameObject _mRightDownCorner;
	private string mRightGroupAnim_Name = "mRightGroupAnim";
	private UIAnimation _mRightGroupAnim;
	private string mRoundLabel_Name = "mRoundLabel";
	private UILabel _mRoundLabel;
	private string mSongTime_Name = "mSongTime";
	private GameObject _mSongTime;
	private string mSongTimeLabel_Name = "mSongTimeLabel";
	private UILabel _mSongTimeLabel;
	private string mTakePhotoGroup_Name = "mTakePhotoGroup";
	private GameObject _mTakePhotoGroup;
	private string mThumb_Name = "mThumb";
	private GameObject _mThumb;
	private string mUIParams_Name = "mUIParams";
	private UIParams _mUIParams;
	private string musicInfoDifficultSlider_Name = "musicInfoDifficultSlider";
	private UIFilledSprite _musicInfoDifficultSlider;
	private string MusicInfoEffRoot_Name = "MusicInfoEffRoot";
	private GameObject _MusicInfoEffRoot;
	private string mWeekFlashWhiteLight_Name = "mWeekFlashWhiteLight";
	private GameObject _mWeekFlashWhiteLight;
	/// <summary>
	/// These are eight separate UIAnimation fields, mWeekLight01 to mWeekLight08, with two-digit
	/// numbers. There is no array, so code that handles all of them must name each field.
	/// </summary>
	private string mWeekLight01_Name = "mWeekLight01";
	private UIAnimation _mWeekLight01;
	private string mWeekLight02_Name = "mWeekLight02";
	private UIAnimation _mWeekLight02;
	private string mWeekLight03_Name = "mWeekLight03";
	private UIAnimation _mWeekLight03;
	private string mWeekLight04_Name = "mWeekLight04";
	private UIAnimation _mWeekLight04;
	private string mWeekLight05_Name = "mWeekLight05";
	private UIAnimation _mWeekLight05;
	private string mWeekLight06_Name = "mWeekLight06";
	private UIAnimation _mWeekLight06;
	private string mWeekLight07_Name = "mWeekLight07";
	private UIAnimation _mWeekLight07;
	private string mWeekLight08_Name = "mWeekLight08";
	private UIAnimation _mWeekLight08;
	private string ObjLoverModeTips_Name = "ObjLoverModeTips";
	private GameObject _ObjLoverModeTips;
	private string RedBtnObj_Name = "RedBtnObj";
	private GameObject _RedBtnObj;
	private string SelfMotionGroup_Name = "SelfMotionGroup";
	private GameObject _SelfMotionGroup;
	private string SelfPlayerTitle_Name = "SelfPlayerTitle";
	private UIPlayerTitle _SelfPlayerTitle;
	private string SelfSkillEffectParent_Name = "SelfSkillEffectParent";
	private GameObject _SelfSkillEffectParent;
	private string SkillPlayEffect_Name = "SkillPlayEffect";
	private GameObject _SkillPlayEffect;
	private string SkillWarningTween_Name = "SkillWarningTween";
	private TweenColor _SkillWarningTween;
	private string SongTimeProgressBar_Name = "SongTimeProgressBar";
	private UISlider _SongTimeProgressBar;
	private string SprLoverModeTipsBG_Name = "SprLoverModeTipsBG";
	private UISlicedSprite _SprLoverModeTipsBG;
	private string SwHaveLoverTips_Name = "SwHaveLoverTips";
	private UISwitch _SwHaveLoverTips;
	private string ThumbPartical_1_Name = "ThumbPartical_1";
	private GameObject _ThumbPartical_1;
	private string ThumbPartical_2_Name = "ThumbPartical_2";
	private GameObject _ThumbPartical_2;
	private string TourBarFullBack_Name = "TourBarFullBack";
	private GameObject _TourBarFullBack;
	private string TourBarWarningBack_Name = "TourBarWarningBack";
	private GameObject _TourBarWarningBack;
	private string TourBossGroupAnim_Name = "TourBossGroupAnim";
	private UIAnimation _TourBossGroupAnim;
	private string TourBossHeadEffect1_Name = "TourBossHeadEffect1";
	private GameObject _TourBossHeadEffect1;
	private string TourBossHeadIcon1_Name = "TourBossHeadIcon1";
	private UITexture _TourBossHeadIcon1;
	private string TourBossLimitAutoBar_Name = "TourBossLimitAutoBar";
	private UIAutoProgressBar _TourBossLimitAutoBar;
	private string TourBossLimitGroup_Name = "TourBossLimitGroup";
	private GameObject _TourBossLimitGroup;
	private string TourBossPlayerTitle_Name = "TourBossPlayerTitle";
	private UIPlayerTitle _TourBossPlayerTitle;
	private string TourBossPowerProgress_Name = "TourBossPowerProgress";
	private UISlider _TourBossPowerProgress;
	private string TourBossPowerTwinkle_Name = "TourBossPowerTwinkle";
	private GameObject _TourBossPowerTwinkle;
	private string TourBossProgress_Name = "TourBossProgress";
	private UISlider _TourBossProgress;
	private string TourBossProgressFore_Name = "TourBossProgressFore";
	private UIFilledSprite _TourBossProgressFore;
	private string TourBossSkillGroup_Name = "TourBossSkillGroup";
	private GameObject _TourBossSkillGroup;
	private string TourBossSkillIcon_Name = "TourBossSkillIcon";
	private UISprite _TourBossSkillIcon;
	private string TourBossThumb_Name = "TourBossThumb";
	private GameObject _TourBossThumb;
	private string TourGroupAnim_Name = "TourGroupAnim";
	private UIAnimation _TourGroupAnim;
	private string TourLimitAutoBar_Name = "TourLimitAutoBar";
	private UIAutoProgressBar _TourLimitAutoBar;
	private string TourLimitGroup_Name = "TourLimitGroup";
	private GameObject _TourLimitGroup;
	private string TourMotionGroup_Name = "TourMotionGroup";
	private GameObject _TourMotionGroup;
	private string TourMotionPlayerTitle_Name = "TourMotionPlayerTitle";
	private UIPlayerTitle _TourMotionPlayerTitle;
	private string TourNormalGroup_Name = "TourNormalGroup";
	private GameObject _TourNormalGroup;
	private string TourProgress_Name = "TourProgress";
	private UISlider _TourProgress;
	private string TourProgressFore_Name = "TourProgressFore";
	private UIFilledSprite _TourProgressFore;
	private string TourProgressShake_Name = "TourProgressShake";
	private UIAnimation _TourProgressShake;
	private string TourSelfBarFullBack_Name = "TourSelfBarFullBack";
	private GameObject _TourSelfBarFullBack;
	private string TourSelfBarWarningBack_Name = "TourSelfBarWarningBack";
	private GameObject _TourSelfBarWarningBack;
	private string TourSelfHeadEffect1_Name = "TourSelfHeadEffect1";
	private GameObject _TourSelfHeadEffect1;
	private string TourSelfHeadIcon1_Name = "TourSelfHeadIcon1";
	private UITexture _TourSelfHeadIcon1;
	private string TourSelfLimitAutoBar_Name = "TourSelfLimitAutoBar";
	private UIAutoProgressBar _TourSelfLimitAutoBar;
	private string TourSelfLimitGroup_Name = "TourSelfLimitGroup";
	private GameObject _TourSelfLimitGroup;
	private string TourSelfPlayerTitle_Name = "TourSelfPlayerTitle";
	private UIPlayerTitle _TourSelfPlayerTitle;
	private string TourSelfPowerProgress_Name = "TourSelfPowerProgress";
	private UISlider _TourSelfPowerProgress;
	private string TourSelfProgress_Name = "TourSelfProgress";
	private UISlider _TourSelfProgress;
	private string TourSelfProgressFore_Name = "TourSelfProgressFore";
	private UIFilledSprite _TourSelfProgressFore;
	private string TourSelfProgressShake_Name = "TourSelfProgressShake";
	private UIAnimation _TourSelfProgressShake;
	private string TourSelfSkillGroup_Name = "TourSelfSkillGroup";
	private GameObject _TourSelfSkillGroup;
	private string TourSelfThumb_Name = "TourSelfThumb";
	private GameObject _TourSelfThumb;
	private string TourSelfThumbAnim_Name = "TourSelfThumbAnim";
	private UIAnimation _TourSelfThumbAnim;
	private string TourSkillProgressFore_Name = "TourSkillProgressFore";
	private UIFilledSprite _TourSkillProgressFore;
	private string TourThumb_Name = "TourThumb";
	private GameObject _TourThumb;
	private string TourThumbAnim_Name = "TourThumbAnim";
	private UIAnimation _TourThumbAnim;
	private string WingAniGroup_1_Name = "WingAniGroup_1";
	private GameObject _WingAniGroup_1;
	private string WingAniGroup_2_Name = "WingAniGroup_2";
	private GameObject _WingAniGroup_2;
	/// <summary>
	/// Returns the bound UIAnimation if _AniLoverModeTips is set. Otherwise it stores
	/// DefaultUIData.GetDefaultObject&lt;UIAnimation&gt;() in the field and returns that. There is
	/// no setter, so outside code cannot bind or clear the element through this property.
	/// </summary>
	public UIAnimation AniLoverModeTips                                      {
        // NoInlining keeps the runtime from inlining this getter into its callers, so each read
        // runs as its own method call. Every getter in the class carries the same attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			// Written as null == field. If the field type derives from UnityEngine.Object, Unity's
			// overloaded equality applies, so an element that has been destroyed also tests as
			// null and is replaced by the default.
			if (null == _AniLoverModeTips)			{
				// The default is written back into the field, so the next read skips this branch
				// and returns the same object without calling DefaultUIData again.
				_AniLoverModeTips = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			// Reads the field after the branch, so it returns the bound element when one is set
			// and the stored default otherwise.
			return _AniLoverModeTips;
		}
	}

	/// <summary>
	/// This GameObject getter follows the same pattern but calls the parameterless
	/// GetDefaultObject(), since no component type is involved.
	/// </summary>
	public GameObject AnnounceMotionGroup                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			// GameObject derives from UnityEngine.Object, so this comparison uses Unity's null
			// check: a reference to a destroyed GameObject counts as empty and is swapped for the
			// default.
			if (null == _AnnounceMotionGroup)			{
				_AnnounceMotionGroup = DefaultUIData.GetDefaultObject();
			}
			// A caller that stores the returned reference keeps the default object even if the
			// field is bound afterwards. Read the property again after binding to get the real
			// element.
			return _AnnounceMotionGroup;
		}
	}

	/// <summary>
	/// Same fallback for a UIPlayerTitle element. Settings applied to it before binding affect the
	/// default object rather than the bound title.
	/// </summary>
	public UIPlayerTitle AnnounceMotionPlayerTitle                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _AnnounceMotionPlayerTitle)			{
				_AnnounceMotionPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _AnnounceMotionPlayerTitle;
		}
	}

	/// <summary>
	/// Trace: on the first read with nothing bound, the getter finds _AthleticsCamreaBtn null,
	/// stores the default GameObject and returns it. A second read finds the field non-null and
	/// returns that same object without calling DefaultUIData.
	/// </summary>
	public GameObject AthleticsCamreaBtn                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _AthleticsCamreaBtn)			{
				_AthleticsCamreaBtn = DefaultUIData.GetDefaultObject();
			}
			return _AthleticsCamreaBtn;
		}
	}

	/// <summary>
	/// Before binding, reads of this property and of AthleticsCamreaBtn return whatever
	/// GetDefaultObject() gave each getter. Whether that is one shared object depends on
	/// DefaultUIData.
	/// </summary>
	public GameObject AthleticsPerformanceBtn                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _AthleticsPerformanceBtn)			{
				_AthleticsPerformanceBtn = DefaultUIData.GetDefaultObject();
			}
			return _AthleticsPerformanceBtn;
		}
	}

	/// <summary>
	/// This is the other-side icon. A texture set on it before binding ends up on the default
	/// UITexture, not on the bound element.
	/// </summary>
	public UITexture BattleInfoOtherIcon                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoOtherIcon)			{
				_BattleInfoOtherIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _BattleInfoOtherIcon;
		}
	}

	/// <summary>
	/// This is the name label for the other side. Text written to it before binding goes to the
	/// cached default, so it must be written again once the real label is in the field.
	/// </summary>
	public UILabel BattleInfoOtherName                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoOtherName)			{
				_BattleInfoOtherName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _BattleInfoOtherName;
		}
	}

	/// <summary>
	/// This is the player title for the other side. Its self-side counterpart,
	/// BattleInfoSelfPlayerTitle, has a separate field and null check.
	/// </summary>
	public UIPlayerTitle BattleInfoOtherPlayerTitle                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoOtherPlayerTitle)			{
				_BattleInfoOtherPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _BattleInfoOtherPlayerTitle;
		}
	}

	/// <summary>
	/// This self-side icon mirrors BattleInfoOtherIcon but caches its fallback in its own field,
	/// _BattleInfoSelfIcon.
	/// </summary>
	public UITexture BattleInfoSelfIcon                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoSelfIcon)			{
				_BattleInfoSelfIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _BattleInfoSelfIcon;
		}
	}

	/// <summary>
	/// This self-side name label gets the same lazy default as BattleInfoOtherName, filled the
	/// first time either getter finds its own field empty.
	/// </summary>
	public UILabel BattleInfoSelfName                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoSelfName)			{
				_BattleInfoSelfName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _BattleInfoSelfName;
		}
	}

	public UIPlayerTitle BattleInfoSelfPlayerTitle                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoSelfPlayerTitle)			{
				_BattleInfoSelfPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _BattleInfoSelfPlayerTitle;
		}
	}

	/// <summary>
	/// This is a GameObject element, so the parameterless default applies. Activating or
	/// deactivating it before binding acts on the default object.
	/// </summary>
	public GameObject BattleInfoVSEffect                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoVSEffect)			{
				_BattleInfoVSEffect = DefaultUIData.GetDefaultObject();
			}
			return _BattleInfoVSEffect;
		}
	}

	/// <summary>
	/// This UIAnimation element is separate from the BattleInfoVSEffect GameObject above, and each
	/// is cached in its own field.
	/// </summary>
	public UIAnimation BattleInfoVSUIAnim                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BattleInfoVSUIAnim)			{
				_BattleInfoVSUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _BattleInfoVSUIAnim;
		}
	}

	/// <summary>
	/// Returns a TweenPosition, not a UIAnimation like the other shake elements, so callers must
	/// use the tween's own members on it.
	/// </summary>
	public TweenPosition BossProgressShake                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BossProgressShake)			{
				_BossProgressShake = DefaultUIData.GetDefaultObject<TweenPosition>();
			}
			return _BossProgressShake;
		}
	}

	/// <summary>
	/// Anything parented under this object before binding is attached to the default GameObject
	/// instead of the bound one.
	/// </summary>
	public GameObject BossSkillEffectParent                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BossSkillEffectParent)			{
				_BossSkillEffectParent = DefaultUIData.GetDefaultObject();
			}
			return _BossSkillEffectParent;
		}
	}

	/// <summary>
	/// This is the first of the _1/_2 burst heart groups. Each index has its own field, so code
	/// covering both must read the two properties by name.
	/// </summary>
	public GameObject BurstHeartAniGroup_1                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BurstHeartAniGroup_1)			{
				_BurstHeartAniGroup_1 = DefaultUIData.GetDefaultObject();
			}
			return _BurstHeartAniGroup_1;
		}
	}

	public GameObject BurstHeartAniGroup_2                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BurstHeartAniGroup_2)			{
				_BurstHeartAniGroup_2 = DefaultUIData.GetDefaultObject();
			}
			return _BurstHeartAniGroup_2;
		}
	}

	/// <summary>
	/// This slider element has the same first-read fallback. Its _2 counterpart,
	/// BurstHeartBarSlider_2, is checked and cached separately.
	/// </summary>
	public UISlider BurstHeartBarSlider_1                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BurstHeartBarSlider_1)			{
				_BurstHeartBarSlider_1 = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _BurstHeartBarSlider_1;
		}
	}

	public UISlider BurstHeartBarSlider_2                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BurstHeartBarSlider_2)			{
				_BurstHeartBarSlider_2 = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _BurstHeartBarSlider_2;
		}
	}

	/// <summary>
	/// This UIFilledSprite element for index 1 is cached separately from BurstHeartFilled_2.
	/// </summary>
	public UIFilledSprite BurstHeartFilled_1                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BurstHeartFilled_1)			{
				_BurstHeartFilled_1 = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _BurstHeartFilled_1;
		}
	}

	public UIFilledSprite BurstHeartFilled_2                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _BurstHeartFilled_2)			{
				_BurstHeartFilled_2 = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _BurstHeartFilled_2;
		}
	}

	/// <summary>
	/// The getter only supplies the UICountdown reference and does not start or stop anything
	/// itself.
	/// </summary>
	public UICountdown LabAutoCountDown                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LabAutoCountDown)			{
				_LabAutoCountDown = DefaultUIData.GetDefaultObject<UICountdown>();
			}
			return _LabAutoCountDown;
		}
	}

	/// <summary>
	/// As with every getter here, reading this label fills the backing field when it is empty, so
	/// even a read that is only a check leaves the default stored.
	/// </summary>
	public UILabel LabLoverModeTipsValue                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LabLoverModeTipsValue)			{
				_LabLoverModeTipsValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LabLoverModeTipsValue;
		}
	}

	/// <summary>
	/// This UIStateContents element is for index 1. LoverInfoRankBG_2 is fetched and cached
	/// separately below.
	/// </summary>
	public UIStateContents LoverInfoRankBG_1                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LoverInfoRankBG_1)			{
				_LoverInfoRankBG_1 = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _LoverInfoRankBG_1;
		}
	}

	public UIStateContents LoverInfoRankBG_2                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LoverInfoRankBG_2)			{
				_LoverInfoRankBG_2 = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _LoverInfoRankBG_2;
		}
	}

	/// <summary>
	/// This animation element for the lover list gets its default the same way as the other
	/// UIAnimation getters.
	/// </summary>
	public UIAnimation LoverListAni                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LoverListAni)			{
				_LoverListAni = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _LoverListAni;
		}
	}

	/// <summary>
	/// This is the first of the four team/slot icon getters. Each one checks and fills only its own
	/// backing field, so Team1_1 being bound says nothing about Team2_2.
	/// </summary>
	public UITexture LoverListInfoIconTeam1_1                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LoverListInfoIconTeam1_1)			{
				_LoverListInfoIconTeam1_1 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _LoverListInfoIconTeam1_1;
		}
	}

	public UITexture LoverListInfoIconTeam1_2                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LoverListInfoIconTeam1_2)			{
				_LoverListInfoIconTeam1_2 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _LoverListInfoIconTeam1_2;
		}
	}

	/// <summary>
	/// The Team 2, slot 1 icon uses the same lazy fallback, stored in _LoverListInfoIconTeam2_1.
	/// </summary>
	public UITexture LoverListInfoIconTeam2_1                                      {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get				{
			if (null == _LoverListInfoIconTeam2_1)			{
				_LoverListInfoIconTeam2_1 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			// Returns the bound icon or its cached default.
			return _LoverListInfoIconTeam2_1;
		}
	}

}
