/*
 * Exposes the athletics UI's scene references as read-only properties, each backed by a field with
 * the same name plus a leading underscore. Every getter checks its field against null and, only
 * then, fills it from DefaultUIData.GetDefaultObject. Component properties use the generic
 * overload typed to the property's type, and GameObject properties use the plain overload. If that
 * call returns a non-null object, the field keeps it, so later reads return it without calling
 * DefaultUIData again. The getters share no state and need no call order, so any of them can be
 * read first.
 */
using UnityEngine;

using UnityEngine.SocialPlatforms;

using System.Runtime.CompilerServices;

public partial class AthleticsUIData
{
	/// <summary>
	/// Every property below follows the same steps: read the field, replace it with a fallback only
	/// when it is null, then return the field. A reference already in the field is returned
	/// unchanged, so the fallback never overwrites an assigned object.
	/// </summary>
	public UIAnimation mPrintScreenCenterMoveAnim
	{
		// NoInlining stops the JIT from inlining this getter into its callers, so each read stays
		// a real method call. It does not change the value returned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPrintScreenCenterMoveAnim)
			{
				// The generic argument matches the property type, so the fallback is already a
				// UIAnimation and is stored with no cast.
				_mPrintScreenCenterMoveAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mPrintScreenCenterMoveAnim;
		}
	}
	/// <summary>
	/// GameObject properties call the non-generic GetDefaultObject and store its result directly in
	/// a GameObject field.
	/// </summary>
	public GameObject mPrintScreenGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// GameObject derives from UnityEngine.Object, so this comparison uses Unity's
			// overloaded equality. A GameObject that has been destroyed also counts as null here
			// and is swapped for the fallback instead of being returned.
			if(null == _mPrintScreenGroup)
			{
				_mPrintScreenGroup = DefaultUIData.GetDefaultObject();
			}
			// Returns whatever the field holds after the check. If GetDefaultObject itself gave
			// null, the result is null, and the next read calls it again.
			return _mPrintScreenGroup;
		}
	}
	public UILabel mPrintScreenInfoLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPrintScreenInfoLabel)
			{
				_mPrintScreenInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mPrintScreenInfoLabel;
		}
	}
	public GameObject mPrintScreenSign
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPrintScreenSign)
			{
				_mPrintScreenSign = DefaultUIData.GetDefaultObject();
			}
			return _mPrintScreenSign;
		}
	}
	public GameObject mPrintScreenSignCenter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPrintScreenSignCenter)
			{
				_mPrintScreenSignCenter = DefaultUIData.GetDefaultObject();
			}
			return _mPrintScreenSignCenter;
		}
	}
	public UILabel mPrintScreenSignTimeLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPrintScreenSignTimeLabel)
			{
				_mPrintScreenSignTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mPrintScreenSignTimeLabel;
		}
	}
	/// <summary>
	/// This UITexture getter calls GetDefaultObject&lt;UITexture&gt;() on its own, as
	/// TourBossHeadIcon1 and TourSelfHeadIcon1 also do. Whether the three end up holding one shared
	/// fallback depends only on what that call returns.
	/// </summary>
	public UITexture mPrintScreenTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mPrintScreenTexture)
			{
				_mPrintScreenTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _mPrintScreenTexture;
		}
	}

	/// <summary>
	/// This UISlider is separate from SongTimeProgressBar further down. Each has its own field and
	/// its own fallback call, so filling one leaves the other's field untouched.
	/// </summary>
	public UISlider mProgressBar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mProgressBar)
			{
				_mProgressBar = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _mProgressBar;
		}
	}
	public GameObject mRightDownCorner
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mRightDownCorner)
			{
				_mRightDownCorner = DefaultUIData.GetDefaultObject();
			}
			return _mRightDownCorner;
		}
	}
	public UIAnimation mRightGroupAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mRightGroupAnim)
			{
				_mRightGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mRightGroupAnim;
		}
	}
	public UILabel mRoundLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mRoundLabel)
			{
				_mRoundLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mRoundLabel;
		}
	}

	/// <summary>
	/// mSongTime is a GameObject and mSongTimeLabel below is a UILabel. They are cached in separate
	/// fields, and neither getter reads the other.
	/// </summary>
	public GameObject mSongTime
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mSongTime)
			{
				_mSongTime = DefaultUIData.GetDefaultObject();
			}
			return _mSongTime;
		}
	}
	public UILabel mSongTimeLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mSongTimeLabel)
			{
				_mSongTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mSongTimeLabel;
		}
	}

	public GameObject mTakePhotoGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mTakePhotoGroup)
			{
				_mTakePhotoGroup = DefaultUIData.GetDefaultObject();
			}
			return _mTakePhotoGroup;
		}
	}

	public GameObject mThumb
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mThumb)
			{
				_mThumb = DefaultUIData.GetDefaultObject();
			}
			return _mThumb;
		}
	}

	/// <summary>
	/// UIParams comes from the same generic fallback. This getter only supplies the reference and
	/// reads no values out of it.
	/// </summary>
	public UIParams mUIParams
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mUIParams)
			{
				_mUIParams = DefaultUIData.GetDefaultObject<UIParams>();
			}
			return _mUIParams;
		}
	}
    //----------------------------- music info
    public UIFilledSprite musicInfoDifficultSlider
    {
        // This property has a lowercase name, unlike most of its neighbours, but it runs the same
        // check-and-fill steps with a UIFilledSprite fallback.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _musicInfoDifficultSlider)
            {
                _musicInfoDifficultSlider = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }
            return _musicInfoDifficultSlider;
        }
    }

	public GameObject MusicInfoEffRoot 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_MusicInfoEffRoot)
			{
				_MusicInfoEffRoot = DefaultUIData.GetDefaultObject();  
			}
			return _MusicInfoEffRoot;
		}
	}


	/// <summary>
	/// UnityEngine.GameObject is written out in full here, but it is the same type the other
	/// properties reach through the using directive. This getter therefore behaves exactly like the
	/// other GameObject getters, including the destroyed-object check.
	/// </summary>
	public UnityEngine.GameObject mWeekFlashWhiteLight
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekFlashWhiteLight )
			{
				_mWeekFlashWhiteLight = DefaultUIData.GetDefaultObject();
			}
			
			return _mWeekFlashWhiteLight;
		}
	}

	/// <summary>
	/// mWeekLight01 to mWeekLight08 are eight separate properties backed by eight separate fields,
	/// with no shared array. Code that drives all of them must name each one, and reading one fills
	/// only its own field.
	/// </summary>
	public UIAnimation mWeekLight01
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight01 )
			{
				_mWeekLight01 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight01;
		}
	}

	public UIAnimation mWeekLight02
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight02 )
			{
				_mWeekLight02 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight02;
		}
	}

	public UIAnimation mWeekLight03
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight03 )
			{
				_mWeekLight03 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight03;
		}
	}

	public UIAnimation mWeekLight04
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight04 )
			{
				_mWeekLight04 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight04;
		}
	}

	public UIAnimation mWeekLight05
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight05 )
			{
				_mWeekLight05 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight05;
		}
	}

	public UIAnimation mWeekLight06
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight06 )
			{
				_mWeekLight06 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight06;
		}
	}

	public UIAnimation mWeekLight07
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight07 )
			{
				_mWeekLight07 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight07;
		}
	}

	public UIAnimation mWeekLight08
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if( null == _mWeekLight08 )
			{
				_mWeekLight08 = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			
			return _mWeekLight08;
		}
	}
	
	/// <summary>
	/// ObjLoverModeTips and SprLoverModeTipsBG further down are cached apart, so reading one does
	/// not fill the other.
	/// </summary>
	public GameObject ObjLoverModeTips 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ObjLoverModeTips)
			{
				_ObjLoverModeTips = DefaultUIData.GetDefaultObject();
			}
			return _ObjLoverModeTips;
		}
	}
	
	public GameObject RedBtnObj 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_RedBtnObj)
			{
				_RedBtnObj = DefaultUIData.GetDefaultObject();  
			}
			return _RedBtnObj;
		}
	}
	
	public GameObject SelfMotionGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_SelfMotionGroup)
			{
				_SelfMotionGroup = DefaultUIData.GetDefaultObject();  
			}
			return _SelfMotionGroup;
		}
	}
	
	/// <summary>
	/// SelfPlayerTitle, TourBossPlayerTitle, TourMotionPlayerTitle and TourSelfPlayerTitle are the
	/// UIPlayerTitle properties here. Each one is filled by its own fallback call.
	/// </summary>
	public UIPlayerTitle SelfPlayerTitle 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_SelfPlayerTitle)
			{
				_SelfPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();  
			}
			return _SelfPlayerTitle;
		}
	}
	
	public GameObject SelfSkillEffectParent 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_SelfSkillEffectParent)
			{
				_SelfSkillEffectParent = DefaultUIData.GetDefaultObject();  
			}
			return _SelfSkillEffectParent;
		}
	}
	
	public GameObject SkillPlayEffect 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_SkillPlayEffect)
			{
				_SkillPlayEffect = DefaultUIData.GetDefaultObject();  
			}
			return _SkillPlayEffect;
		}
	}
	
	/// <summary>
	/// TweenColor is an NGUI tween component. This getter only hands back the reference; it does
	/// not start, reset or configure the tween.
	/// </summary>
	public TweenColor SkillWarningTween
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _SkillWarningTween)
			{
				_SkillWarningTween = DefaultUIData.GetDefaultObject<TweenColor>();
			}
			return _SkillWarningTween;
		}
	}
	
	/// <summary>
	/// SongTimeProgressBar is a UISlider with its own field, so it is independent of mProgressBar
	/// even though both have the same type.
	/// </summary>
	public UISlider SongTimeProgressBar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _SongTimeProgressBar)
			{
				_SongTimeProgressBar = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _SongTimeProgressBar;
		}
	}
	
	/// <summary>
	/// UISlicedSprite is an NGUI sprite type. The generic argument keeps the fallback typed as
	/// UISlicedSprite, so callers need no cast.
	/// </summary>
	public UISlicedSprite SprLoverModeTipsBG
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _SprLoverModeTipsBG)
			{
				_SprLoverModeTipsBG = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _SprLoverModeTipsBG;
		}
	}
	
	/// <summary>
	/// ThumbPartical_1 and ThumbPartical_2 have distinct fields, and each null check covers only
	/// its own field.
	/// </summary>
	public GameObject ThumbPartical_1 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_ThumbPartical_1)
			{
				_ThumbPartical_1 = DefaultUIData.GetDefaultObject();  
			}
			return _ThumbPartical_1;
		}
	}
	
	public GameObject ThumbPartical_2 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_ThumbPartical_2)
			{
				_ThumbPartical_2 = DefaultUIData.GetDefaultObject();  
			}
			return _ThumbPartical_2;
		}
	}
	
	/// <summary>
	/// TourBarFullBack and TourBarWarningBack match TourSelfBarFullBack and TourSelfBarWarningBack
	/// below. All four are filled independently.
	/// </summary>
	public GameObject TourBarFullBack 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBarFullBack)
			{
				_TourBarFullBack = DefaultUIData.GetDefaultObject();  
			}
			return _TourBarFullBack;
		}
	}
	
	public GameObject TourBarWarningBack 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBarWarningBack)
			{
				_TourBarWarningBack = DefaultUIData.GetDefaultObject();  
			}
			return _TourBarWarningBack;
		}
	}
	
	/// <summary>
	/// From here the Tour properties form parallel TourBoss and TourSelf members with matching
	/// HeadEffect1, HeadIcon1, LimitAutoBar, LimitGroup, PlayerTitle, PowerProgress, Progress,
	/// ProgressFore and SkillGroup suffixes. Editing one getter of a pair changes nothing in its
	/// partner, so a change meant for both sides must be made twice.
	/// </summary>
	public UIAnimation TourBossGroupAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourBossGroupAnim)
			{
				_TourBossGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}

			return _TourBossGroupAnim;
		}
	}

	public GameObject TourBossHeadEffect1 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBossHeadEffect1)
			{
				_TourBossHeadEffect1 = DefaultUIData.GetDefaultObject();  
			}
			return _TourBossHeadEffect1;
		}
	}
	
	public UITexture TourBossHeadIcon1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourBossHeadIcon1)
			{
				_TourBossHeadIcon1 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _TourBossHeadIcon1;
		}
	}
	
	/// <summary>
	/// The generic argument types this fallback as UIAutoProgressBar, so callers can use it
	/// directly. TourLimitAutoBar and TourSelfLimitAutoBar below repeat the same steps with their
	/// own fields.
	/// </summary>
	public UIAutoProgressBar TourBossLimitAutoBar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourBossLimitAutoBar)
			{
				_TourBossLimitAutoBar = DefaultUIData.GetDefaultObject<UIAutoProgressBar>();
			}
			return _TourBossLimitAutoBar;
		}
	}
	
	public GameObject TourBossLimitGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBossLimitGroup)
			{
				_TourBossLimitGroup = DefaultUIData.GetDefaultObject();  
			}
			return _TourBossLimitGroup;
		}
	}
	
	public UIPlayerTitle TourBossPlayerTitle 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBossPlayerTitle)
			{
				_TourBossPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();  
			}
			return _TourBossPlayerTitle;
		}
	}

	/// <summary>
	/// TourBossPowerProgress matches TourSelfPowerProgress further down. Both are UISliders cached
	/// on their first read.
	/// </summary>
	public UISlider TourBossPowerProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourBossPowerProgress)
			{
				_TourBossPowerProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _TourBossPowerProgress;
		}
	}

	public GameObject TourBossPowerTwinkle 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBossPowerTwinkle)
			{
				_TourBossPowerTwinkle = DefaultUIData.GetDefaultObject();  
			}
			return _TourBossPowerTwinkle;
		}
	}
	
	/// <summary>
	/// TourBossProgress is a UISlider and TourBossProgressFore is a UIFilledSprite. They are cached
	/// apart, and nothing in these getters ties the slider's value to the sprite's fill.
	/// </summary>
	public UISlider TourBossProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourBossProgress)
			{
				_TourBossProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _TourBossProgress;
		}
	}
	
	public UIFilledSprite TourBossProgressFore
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourBossProgressFore)
			{
				_TourBossProgressFore = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _TourBossProgressFore;
		}
	}
	
	public GameObject TourBossSkillGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBossSkillGroup)
			{
				_TourBossSkillGroup = DefaultUIData.GetDefaultObject();  
			}
			return _TourBossSkillGroup;
		}
	}
	
	/// <summary>
	/// This getter is typed as UISprite, so its fallback comes from the UISprite overload rather
	/// than the GameObject one used by the neighbouring groups.
	/// </summary>
	public UISprite TourBossSkillIcon 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBossSkillIcon)
			{
				_TourBossSkillIcon = DefaultUIData.GetDefaultObject<UISprite>();  
			}
			return _TourBossSkillIcon;
		}
	}
	
	public GameObject TourBossThumb 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourBossThumb)
			{
				_TourBossThumb = DefaultUIData.GetDefaultObject();  
			}
			return _TourBossThumb;
		}
	}
	
	/// <summary>
	/// TourGroupAnim is separate from TourBossGroupAnim. Each UIAnimation getter caches its own
	/// fallback in its own field.
	/// </summary>
	public UIAnimation TourGroupAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourGroupAnim)
			{
				_TourGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _TourGroupAnim;
		}
	}
	
	public UIAutoProgressBar TourLimitAutoBar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourLimitAutoBar)
			{
				_TourLimitAutoBar = DefaultUIData.GetDefaultObject<UIAutoProgressBar>();
			}
			return _TourLimitAutoBar;
		}
	}
	
	public GameObject TourLimitGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourLimitGroup)
			{
				_TourLimitGroup = DefaultUIData.GetDefaultObject();  
			}
			return _TourLimitGroup;
		}
	}
	
	/// <summary>
	/// TourMotionGroup and TourMotionPlayerTitle are read and cached independently, even though
	/// they share a prefix.
	/// </summary>
	public GameObject TourMotionGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourMotionGroup)
			{
				_TourMotionGroup = DefaultUIData.GetDefaultObject();  
			}
			return _TourMotionGroup;
		}
	}
	
	public UIPlayerTitle TourMotionPlayerTitle 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourMotionPlayerTitle)
			{
				_TourMotionPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();  
			}
			return _TourMotionPlayerTitle;
		}
	}
	
	public GameObject TourNormalGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourNormalGroup)
			{
				_TourNormalGroup = DefaultUIData.GetDefaultObject();  
			}
			return _TourNormalGroup;
		}
	}
	
	/// <summary>
	/// TourProgress, TourProgressFore and TourProgressShake have the same slider, filled sprite and
	/// animation types as the TourSelfProgress trio below. The two trios share no fields.
	/// </summary>
	public UISlider TourProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourProgress)
			{
				_TourProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _TourProgress;
		}
	}
	
	public UIFilledSprite TourProgressFore
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourProgressFore)
			{
				_TourProgressFore = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _TourProgressFore;
		}
	}
	
	public UIAnimation TourProgressShake
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourProgressShake)
			{
				_TourProgressShake = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _TourProgressShake;
		}
	}
	
	public GameObject TourSelfBarFullBack 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourSelfBarFullBack)
			{
				_TourSelfBarFullBack = DefaultUIData.GetDefaultObject();  
			}
			return _TourSelfBarFullBack;
		}
	}
	
	public GameObject TourSelfBarWarningBack 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourSelfBarWarningBack)
			{
				_TourSelfBarWarningBack = DefaultUIData.GetDefaultObject();  
			}
			return _TourSelfBarWarningBack;
		}
	}
	
	public GameObject TourSelfHeadEffect1 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourSelfHeadEffect1)
			{
				_TourSelfHeadEffect1 = DefaultUIData.GetDefaultObject();  
			}
			return _TourSelfHeadEffect1;
		}
	}
	
	/// <summary>
	/// TourSelfHeadIcon1 matches TourBossHeadIcon1 and uses the same UITexture fallback call.
	/// </summary>
	public UITexture TourSelfHeadIcon1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourSelfHeadIcon1)
			{
				_TourSelfHeadIcon1 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _TourSelfHeadIcon1;
		}
	}
	
	public UIAutoProgressBar TourSelfLimitAutoBar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourSelfLimitAutoBar)
			{
				_TourSelfLimitAutoBar = DefaultUIData.GetDefaultObject<UIAutoProgressBar>();
			}
			return _TourSelfLimitAutoBar;
		}
	}
	
	public GameObject TourSelfLimitGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourSelfLimitGroup)
			{
				_TourSelfLimitGroup = DefaultUIData.GetDefaultObject();  
			}
			return _TourSelfLimitGroup;
		}
	}
	
	public UIPlayerTitle TourSelfPlayerTitle 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourSelfPlayerTitle)
			{
				_TourSelfPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();  
			}
			return _TourSelfPlayerTitle;
		}
	}

	public UISlider TourSelfPowerProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourSelfPowerProgress)
			{
				_TourSelfPowerProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _TourSelfPowerProgress;
		}
	}

	/// <summary>
	/// TourSelfProgress and TourBossProgress are different UISliders. Updating one through its
	/// property does not touch the other.
	/// </summary>
	public UISlider TourSelfProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TourSelfProgress)
			{
				_TourSelfProgress = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _TourSelfProgress;
		}
	}
	
	public UIFilledSprite TourSelfProgressFore
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourSelfProgressFore)
			{
				_TourSelfProgressFore = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _TourSelfProgressFore;
		}
	}
	
	public UIAnimation TourSelfProgressShake
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TourSelfProgressShake)
			{
				_TourSelfProgressShake = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _TourSelfProgressShake;
		}
	}
	
	/// <summary>
	/// Like every getter here, this may return a fallback from DefaultUIData instead of an assigned
	/// object when its field was null. The return value alone does not tell the caller which case
	/// occurred.
	/// </summary>
	public GameObject TourSelfSkillGroup 
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null==_TourSelfSkillGroup)
			{
				_TourSelfSkillGroup = DefaultUIData.GetDefaultObject();  
			}
			return _TourSelfSkillGroup;
		}
	}

}
