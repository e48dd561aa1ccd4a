/*
 * Gives read-only access to UI references for the AthleticsUIData partial class, falling back to a
 * default from DefaultUIData whenever a backing field is null. Every getter takes the same steps:
 * compare its own private field with null, call DefaultUIData.GetDefaultObject when it is null,
 * store the result in that field, and return the field. Component-typed properties pass their
 * declared type as the generic argument, while GameObject-typed properties use the parameterless
 * overload. No getter calls another, so they can be read in any order, and the only state involved
 * is each property's own backing field.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class AthleticsUIData
{
	/// <summary>
	/// Traced read: on the first read _LoverListInfoIconTeam2_2 is null, so the getter calls
	/// DefaultUIData.GetDefaultObject&lt;UITexture&gt;(), stores the result and returns it. If that
	/// call returned a non-null value, a second read finds the field set and returns the same
	/// reference without calling DefaultUIData again.
	/// </summary>
	public UITexture LoverListInfoIconTeam2_2
	{
		// NoInlining tells the JIT to keep this getter as a real method call instead of copying
		// its body into callers. It does not change what the getter returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The field is written only when this test is true, so a reference the field already
			// holds is never replaced by the default.
			if(null == _LoverListInfoIconTeam2_2)
			{
				// If GetDefaultObject returns null, the field stays null and every later read
				// repeats this call. Nothing here throws or reports that case.
				_LoverListInfoIconTeam2_2 = DefaultUIData.GetDefaultObject<UITexture>();
			}

			// Returning the field rather than the call's result means callers get whatever the
			// field holds after the check, including a value it held before this read.
			return _LoverListInfoIconTeam2_2;
		}
	}

	/// <summary>
	/// The Name properties use Team1/Team2 numbering with _1 and _2 suffixes. Each has its own
	/// field, so defaulting one leaves the others untouched.
	/// </summary>
	public UILabel LoverListInfoNameTeam1_1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverListInfoNameTeam1_1)
			{
				_LoverListInfoNameTeam1_1 = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverListInfoNameTeam1_1;
		}
	}

	public UILabel LoverListInfoNameTeam1_2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverListInfoNameTeam1_2)
			{
				_LoverListInfoNameTeam1_2 = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverListInfoNameTeam1_2;
		}
	}

	public UILabel LoverListInfoNameTeam2_1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverListInfoNameTeam2_1)
			{
				_LoverListInfoNameTeam2_1 = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverListInfoNameTeam2_1;
		}
	}

	public UILabel LoverListInfoNameTeam2_2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverListInfoNameTeam2_2)
			{
				_LoverListInfoNameTeam2_2 = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverListInfoNameTeam2_2;
		}
	}

	/// <summary>
	/// Unlike the per-slot Name and Icon properties, the Score properties carry only a team number,
	/// so there is one for Team1 and one for Team2.
	/// </summary>
	public UILabel LoverListInfoScoreTeam1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverListInfoScoreTeam1)
			{
				_LoverListInfoScoreTeam1 = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverListInfoScoreTeam1;
		}
	}

	public UILabel LoverListInfoScoreTeam2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverListInfoScoreTeam2)
			{
				_LoverListInfoScoreTeam2 = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverListInfoScoreTeam2;
		}
	}

	/// <summary>
	/// GameObject-typed properties call the parameterless GetDefaultObject overload. Every
	/// component-typed property instead passes its own declared type as the type argument.
	/// </summary>
	public GameObject LoverListTeam1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// When the field holds a GameObject, Unity's overloaded == also treats a destroyed
			// object as null. A reference to a destroyed object is therefore replaced by the
			// default here rather than returned.
			if(null == _LoverListTeam1)
			{
				_LoverListTeam1 = DefaultUIData.GetDefaultObject();
			}

			return _LoverListTeam1;
		}
	}

	public GameObject LoverListTeam2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverListTeam2)
			{
				_LoverListTeam2 = DefaultUIData.GetDefaultObject();
			}

			return _LoverListTeam2;
		}
	}

	/// <summary>
	/// Accessing LoverModeBrustHeartBack or LoverModeEffectRoot fills only that property's own
	/// field. No other GameObject property is initialised as a side effect.
	/// </summary>
	public GameObject LoverModeBrustHeartBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverModeBrustHeartBack)
			{
				_LoverModeBrustHeartBack = DefaultUIData.GetDefaultObject();
			}

			return _LoverModeBrustHeartBack;
		}
	}

	public GameObject LoverModeEffectRoot
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverModeEffectRoot)
			{
				_LoverModeEffectRoot = DefaultUIData.GetDefaultObject();
			}

			return _LoverModeEffectRoot;
		}
	}

	/// <summary>
	/// LoverMotionPos1_1 through LoverMotionPos2_2 use the same two-by-two suffixes as the team
	/// list fields, with one independent field per suffix.
	/// </summary>
	public GameObject LoverMotionPos1_1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMotionPos1_1)
			{
				_LoverMotionPos1_1 = DefaultUIData.GetDefaultObject();
			}

			return _LoverMotionPos1_1;
		}
	}

	public GameObject LoverMotionPos1_2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMotionPos1_2)
			{
				_LoverMotionPos1_2 = DefaultUIData.GetDefaultObject();
			}

			return _LoverMotionPos1_2;
		}
	}

	public GameObject LoverMotionPos2_1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMotionPos2_1)
			{
				_LoverMotionPos2_1 = DefaultUIData.GetDefaultObject();
			}

			return _LoverMotionPos2_1;
		}
	}

	public GameObject LoverMotionPos2_2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMotionPos2_2)
			{
				_LoverMotionPos2_2 = DefaultUIData.GetDefaultObject();
			}

			return _LoverMotionPos2_2;
		}
	}

	/// <summary>
	/// LoverMusicInfoBPM and mMusicInfoBPM are separate fields with separate defaults. Reading one
	/// never fills the other, and the same holds for the other Lover/m music pairs.
	/// </summary>
	public UILabel LoverMusicInfoBPM
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMusicInfoBPM)
			{
				_LoverMusicInfoBPM = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverMusicInfoBPM;
		}
	}

	public UIFilledSprite LoverMusicInfoDifficultSlider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMusicInfoDifficultSlider)
			{
				_LoverMusicInfoDifficultSlider = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}

			return _LoverMusicInfoDifficultSlider;
		}
	}

	public UILabel LoverMusicInfoDifficultyLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMusicInfoDifficultyLabel)
			{
				_LoverMusicInfoDifficultyLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverMusicInfoDifficultyLabel;
		}
	}

	public UILabel LoverMusicInfoMusicName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMusicInfoMusicName)
			{
				_LoverMusicInfoMusicName = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverMusicInfoMusicName;
		}
	}

	public UILabel LoverMusicInfoSingerName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMusicInfoSingerName)
			{
				_LoverMusicInfoSingerName = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _LoverMusicInfoSingerName;
		}
	}

	/// <summary>
	/// LoverMusicInfoTweenPosition, mMusicInfoAnnounceTweenPosition and mMusicInfoTweenPosition are
	/// the TweenPosition-typed members. Each is defaulted only when that property itself is read.
	/// </summary>
	public TweenPosition LoverMusicInfoTweenPosition
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LoverMusicInfoTweenPosition)
			{
				_LoverMusicInfoTweenPosition = DefaultUIData.GetDefaultObject<TweenPosition>();
			}

			return _LoverMusicInfoTweenPosition;
		}
	}

	/// <summary>
	/// Properties are ordered by name without regard to letter case. That is why the m-prefixed
	/// members sit between the Lover and Motion groups, and why mPercentLabel comes after
	/// MotionPanel.
	/// </summary>
	public GameObject mActionFont
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mActionFont)
			{
				_mActionFont = DefaultUIData.GetDefaultObject();
			}

			return _mActionFont;
		}
	}

	public GameObject mActionGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mActionGroup)
			{
				_mActionGroup = DefaultUIData.GetDefaultObject();
			}

			return _mActionGroup;
		}
	}

	public GameObject mActionParPkg
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mActionParPkg)
			{
				_mActionParPkg = DefaultUIData.GetDefaultObject();
			}

			return _mActionParPkg;
		}
	}

	public GameObject mAnnounceBarFullBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceBarFullBack)
			{
				_mAnnounceBarFullBack = DefaultUIData.GetDefaultObject();
			}

			return _mAnnounceBarFullBack;
		}
	}

	public GameObject mAnnounceBarWarningBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceBarWarningBack)
			{
				_mAnnounceBarWarningBack = DefaultUIData.GetDefaultObject();
			}

			return _mAnnounceBarWarningBack;
		}
	}

	public UIFilledSprite mAnnounceForeGround
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceForeGround)
			{
				_mAnnounceForeGround = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}

			return _mAnnounceForeGround;
		}
	}

	/// <summary>
	/// Several properties share the UIAnimation type, such as mAnnounceGroupAnim,
	/// mAnnounceProgressShake, mLeftGroupAnim, MotionPanel and mPlayerInfoAnim. Each keeps its own
	/// field, so a default cached for one is not seen by the others.
	/// </summary>
	public UIAnimation mAnnounceGroupAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceGroupAnim)
			{
				_mAnnounceGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _mAnnounceGroupAnim;
		}
	}

	/// <summary>
	/// UIAutoProgressBar appears only in mAnnounceLimitAutoBar among these properties. Its field is
	/// filled on first read in the same way as the rest.
	/// </summary>
	public UIAutoProgressBar mAnnounceLimitAutoBar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceLimitAutoBar)
			{
				_mAnnounceLimitAutoBar = DefaultUIData.GetDefaultObject<UIAutoProgressBar>();
			}

			return _mAnnounceLimitAutoBar;
		}
	}

	public GameObject mAnnounceLimitGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceLimitGroup)
			{
				_mAnnounceLimitGroup = DefaultUIData.GetDefaultObject();
			}

			return _mAnnounceLimitGroup;
		}
	}

	/// <summary>
	/// mAnnounceProgress, mMusicInfoAnnounceDifficultyProgress and mMusicInfoDifficultyProgress are
	/// the UISlider-typed members. Each requests its default with UISlider as the type argument.
	/// </summary>
	public UISlider mAnnounceProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceProgress)
			{
				_mAnnounceProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}

			return _mAnnounceProgress;
		}
	}

	public UIAnimation mAnnounceProgressShake
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceProgressShake)
			{
				_mAnnounceProgressShake = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _mAnnounceProgressShake;
		}
	}

	public GameObject mAnnounceThumb
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceThumb)
			{
				_mAnnounceThumb = DefaultUIData.GetDefaultObject();
			}

			return _mAnnounceThumb;
		}
	}

	public UIAnimation mAnnounceThumbAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mAnnounceThumbAnim)
			{
				_mAnnounceThumbAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _mAnnounceThumbAnim;
		}
	}

	public GameObject mBattleInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mBattleInfo)
			{
				_mBattleInfo = DefaultUIData.GetDefaultObject();
			}

			return _mBattleInfo;
		}
	}

	public GameObject mBeatButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mBeatButton)
			{
				_mBeatButton = DefaultUIData.GetDefaultObject();
			}

			return _mBeatButton;
		}
	}

	public GameObject mCameraShutter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mCameraShutter)
			{
				_mCameraShutter = DefaultUIData.GetDefaultObject();
			}

			return _mCameraShutter;
		}
	}

	public GameObject mFlashWhiteLight
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mFlashWhiteLight)
			{
				_mFlashWhiteLight = DefaultUIData.GetDefaultObject();
			}

			return _mFlashWhiteLight;
		}
	}

	/// <summary>
	/// Which GetDefaultObject overload runs is decided only by the declared type, UIMoneySpin here,
	/// not by the property name mFontSpin.
	/// </summary>
	public UIMoneySpin mFontSpin
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mFontSpin)
			{
				_mFontSpin = DefaultUIData.GetDefaultObject<UIMoneySpin>();
			}

			return _mFontSpin;
		}
	}

	public UIAnimation mLeftGroupAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mLeftGroupAnim)
			{
				_mLeftGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _mLeftGroupAnim;
		}
	}

	public GameObject mLeftUpConrner
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mLeftUpConrner)
			{
				_mLeftUpConrner = DefaultUIData.GetDefaultObject();
			}

			return _mLeftUpConrner;
		}
	}

	public UIFilledSprite mMusicInfoAnnounceDifficultyForeground
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceDifficultyForeground)
			{
				_mMusicInfoAnnounceDifficultyForeground = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}

			return _mMusicInfoAnnounceDifficultyForeground;
		}
	}

	public UISlider mMusicInfoAnnounceDifficultyProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceDifficultyProgress)
			{
				_mMusicInfoAnnounceDifficultyProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}

			return _mMusicInfoAnnounceDifficultyProgress;
		}
	}

	public GameObject mMusicInfoAnnounceGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceGroup)
			{
				_mMusicInfoAnnounceGroup = DefaultUIData.GetDefaultObject();
			}

			return _mMusicInfoAnnounceGroup;
		}
	}

	public UITexture mMusicInfoAnnounceIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceIcon)
			{
				_mMusicInfoAnnounceIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}

			return _mMusicInfoAnnounceIcon;
		}
	}

	public GameObject mMusicInfoAnnounceInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceInfo)
			{
				_mMusicInfoAnnounceInfo = DefaultUIData.GetDefaultObject();
			}

			return _mMusicInfoAnnounceInfo;
		}
	}

	public UILabel mMusicInfoAnnounceLevelLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceLevelLabel)
			{
				_mMusicInfoAnnounceLevelLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mMusicInfoAnnounceLevelLabel;
		}
	}

	public UILabel mMusicInfoAnnounceName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceName)
			{
				_mMusicInfoAnnounceName = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mMusicInfoAnnounceName;
		}
	}

	public UILabel mMusicInfoAnnounceOccupationLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceOccupationLabel)
			{
				_mMusicInfoAnnounceOccupationLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mMusicInfoAnnounceOccupationLabel;
		}
	}

	public TweenPosition mMusicInfoAnnounceTweenPosition
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoAnnounceTweenPosition)
			{
				_mMusicInfoAnnounceTweenPosition = DefaultUIData.GetDefaultObject<TweenPosition>();
			}

			return _mMusicInfoAnnounceTweenPosition;
		}
	}

	public UILabel mMusicInfoBPM
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoBPM)
			{
				_mMusicInfoBPM = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mMusicInfoBPM;
		}
	}

	public UILabel mMusicInfoDifficultyLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoDifficultyLabel)
			{
				_mMusicInfoDifficultyLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mMusicInfoDifficultyLabel;
		}
	}

	public UISlider mMusicInfoDifficultyProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoDifficultyProgress)
			{
				_mMusicInfoDifficultyProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}

			return _mMusicInfoDifficultyProgress;
		}
	}

	public GameObject mMusicInfoGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoGroup)
			{
				_mMusicInfoGroup = DefaultUIData.GetDefaultObject();
			}

			return _mMusicInfoGroup;
		}
	}

	public GameObject mMusicInfoInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoInfo)
			{
				_mMusicInfoInfo = DefaultUIData.GetDefaultObject();
			}

			return _mMusicInfoInfo;
		}
	}

	public UILabel mMusicInfoMusicName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoMusicName)
			{
				_mMusicInfoMusicName = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mMusicInfoMusicName;
		}
	}

	public UILabel mMusicInfoSingerName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoSingerName)
			{
				_mMusicInfoSingerName = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mMusicInfoSingerName;
		}
	}

	public GameObject mMusicInfoTourInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoTourInfo)
			{
				_mMusicInfoTourInfo = DefaultUIData.GetDefaultObject();
			}

			return _mMusicInfoTourInfo;
		}
	}

	public TweenPosition mMusicInfoTweenPosition
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mMusicInfoTweenPosition)
			{
				_mMusicInfoTweenPosition = DefaultUIData.GetDefaultObject<TweenPosition>();
			}

			return _mMusicInfoTweenPosition;
		}
	}

	/// <summary>
	/// UISlicedSprite appears only in MotionBG among these properties. The check-and-cache steps
	/// are the same as for the other component types.
	/// </summary>
	public UISlicedSprite MotionBG
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _MotionBG)
			{
				_MotionBG = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}

			return _MotionBG;
		}
	}

	public GameObject MotionBtnObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _MotionBtnObj)
			{
				_MotionBtnObj = DefaultUIData.GetDefaultObject();
			}

			return _MotionBtnObj;
		}
	}

	/// <summary>
	/// MotionGrid and mPlayerInfoGrid are the UIGrid-typed members. Each caches its default in its
	/// own field the first time it is read.
	/// </summary>
	public UIGrid MotionGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _MotionGrid)
			{
				_MotionGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}

			return _MotionGrid;
		}
	}

	/// <summary>
	/// MonoToScriptNoParamEvent is passed as the type argument exactly as the UI widget types are.
	/// The getter applies no type-specific setup to the default it stores.
	/// </summary>
	public MonoToScriptNoParamEvent MotionItem
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _MotionItem)
			{
				_MotionItem = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}

			return _MotionItem;
		}
	}

	public UIFilledSprite MotionItemMark
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _MotionItemMark)
			{
				_MotionItemMark = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}

			return _MotionItemMark;
		}
	}

	public GameObject MotionItemObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _MotionItemObj)
			{
				_MotionItemObj = DefaultUIData.GetDefaultObject();
			}

			return _MotionItemObj;
		}
	}

	public UIAnimation MotionPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _MotionPanel)
			{
				_MotionPanel = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _MotionPanel;
		}
	}

	public UILabel mPercentLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPercentLabel)
			{
				_mPercentLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}

			return _mPercentLabel;
		}
	}

	public UIAnimation mPlayerInfoAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPlayerInfoAnim)
			{
				_mPlayerInfoAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _mPlayerInfoAnim;
		}
	}

	public UIGrid mPlayerInfoGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPlayerInfoGrid)
			{
				_mPlayerInfoGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}

			return _mPlayerInfoGrid;
		}
	}

	/// <summary>
	/// A caller that keeps the returned reference keeps pointing at that object. A later change to
	/// _mPlayerInfoParams does not update the caller's copy.
	/// </summary>
	public UIParams mPlayerInfoParams
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPlayerInfoParams)
			{
				_mPlayerInfoParams = DefaultUIData.GetDefaultObject<UIParams>();
			}

			return _mPlayerInfoParams;
		}
	}

	/// <summary>
	/// The first read of this property writes _mPrintScreenCenterAlphaAnim when it is null. Even a
	/// getter-only property here can therefore change state when it is read.
	/// </summary>
	public UIAnimation mPrintScreenCenterAlphaAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPrintScreenCenterAlphaAnim)
			{
				_mPrintScreenCenterAlphaAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _mPrintScreenCenterAlphaAnim;
		}
	}
}
