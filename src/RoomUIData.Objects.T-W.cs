/*
 * Exposes one slice of RoomUIData's UI references (thank-you item and photo widgets, a few
 * top-level roots and the wedding-screen widgets) as read-only properties. None of them returns
 * its backing field while it is still null. Each getter checks only its own field. When that field
 * is null, it asks DefaultUIData for an object of the same kind, stores the result in the field
 * and returns it. Components come from the generic GetDefaultObject<T>() and GameObject references
 * from the parameterless overload. Getters share no state with each other, so they can be read in
 * any order and any number of times.
 */
using UnityEngine;

public partial class RoomUIData
{
	/// <summary>
	/// Lazy getter whose shape repeats for every property below. Trace of two reads while the field
	/// is unset: the first read finds the field null, calls GetDefaultObject&lt;UILabel&gt;() once,
	/// stores that object and returns it. The second read finds the field non-null and returns the
	/// same instance without calling DefaultUIData again.
	/// </summary>
	public UILabel ThankItem3Cost
	{
		// NoInlining stops the JIT from folding this getter into its callers, so each read stays a
		// real call with its own frame in stack traces. Every getter in the class carries the same
		// attribute.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The fallback is chosen only by this null check. A reference already assigned is
			// returned unchanged, and DefaultUIData is consulted only when nothing is there.
			if(null == _ThankItem3Cost)
			{
				// The default object is written back into the backing field. After this, any code
				// in the partial class that inspects the field directly sees a non-null value and
				// can no longer tell that the real widget was never assigned.
				_ThankItem3Cost = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ThankItem3Cost;
		}
	}

	/// <summary>
	/// Same cache-on-first-read logic as ThankItem3Cost, typed as UISprite. Resolving the cost
	/// label never fills in this icon's field, or the reverse.
	/// </summary>
	public UISprite ThankItem3CostIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem3CostIcon)
			{
				_ThankItem3CostIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _ThankItem3CostIcon;
		}
	}

	/// <summary>
	/// The event reference is resolved exactly like the widgets. The getter only hands back the
	/// component; it neither raises nor subscribes to anything itself.
	/// </summary>
	public MonoToScriptParam1Event ThankItem3Evt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem3Evt)
			{
				_ThankItem3Evt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _ThankItem3Evt;
		}
	}

	public UISprite ThankItem3Icon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem3Icon)
			{
				_ThankItem3Icon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _ThankItem3Icon;
		}
	}

	/// <summary>
	/// ThankItem4 is a GameObject, so the parameterless GetDefaultObject() is used.
	/// UnityEngine.Object overloads ==, so a GameObject that has been destroyed also compares equal
	/// to null here. On the next read it is replaced by the default object instead of being
	/// returned.
	/// </summary>
	public GameObject ThankItem4
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem4)
			{
				_ThankItem4 = DefaultUIData.GetDefaultObject();
			}
			return _ThankItem4;
		}
	}

	public UISprite ThankItem4Bg
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem4Bg)
			{
				_ThankItem4Bg = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _ThankItem4Bg;
		}
	}

	/// <summary>
	/// The background sprite and its state component live in separate fields. A fallback stored for
	/// one leaves the other's field untouched.
	/// </summary>
	public UIStateContents ThankItem4BgState
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem4BgState)
			{
				_ThankItem4BgState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _ThankItem4BgState;
		}
	}

	/// <summary>
	/// The ThankItem4 members cover the same kinds of widget as the ThankItem3 ones above (cost
	/// label, cost icon, event, icon), each backed by its own field. Changing one slot's getter
	/// therefore never changes what another slot returns.
	/// </summary>
	public UILabel ThankItem4Cost
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem4Cost)
			{
				_ThankItem4Cost = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ThankItem4Cost;
		}
	}

	public UISprite ThankItem4CostIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem4CostIcon)
			{
				_ThankItem4CostIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _ThankItem4CostIcon;
		}
	}

	public MonoToScriptParam1Event ThankItem4Evt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem4Evt)
			{
				_ThankItem4Evt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _ThankItem4Evt;
		}
	}

	public UISprite ThankItem4Icon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankItem4Icon)
			{
				_ThankItem4Icon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _ThankItem4Icon;
		}
	}

	/// <summary>
	/// Each photo slot pairs a TweenPosition with a GameObject. Example: reading ThankPhoto1Ani
	/// with an unset field calls GetDefaultObject&lt;TweenPosition&gt;() and caches the result. A
	/// later read of ThankPhoto1Obj still starts from its own null field and makes its own call to
	/// the parameterless overload.
	/// </summary>
	public TweenPosition ThankPhoto1Ani
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto1Ani)
			{
				_ThankPhoto1Ani = DefaultUIData.GetDefaultObject<TweenPosition>();
			}
			return _ThankPhoto1Ani;
		}
	}

	public GameObject ThankPhoto1Obj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto1Obj)
			{
				_ThankPhoto1Obj = DefaultUIData.GetDefaultObject();
			}
			return _ThankPhoto1Obj;
		}
	}

	public TweenPosition ThankPhoto2Ani
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto2Ani)
			{
				_ThankPhoto2Ani = DefaultUIData.GetDefaultObject<TweenPosition>();
			}
			return _ThankPhoto2Ani;
		}
	}

	public GameObject ThankPhoto2Obj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto2Obj)
			{
				_ThankPhoto2Obj = DefaultUIData.GetDefaultObject();
			}
			return _ThankPhoto2Obj;
		}
	}

	public TweenPosition ThankPhoto3Ani
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto3Ani)
			{
				_ThankPhoto3Ani = DefaultUIData.GetDefaultObject<TweenPosition>();
			}
			return _ThankPhoto3Ani;
		}
	}

	public GameObject ThankPhoto3Obj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto3Obj)
			{
				_ThankPhoto3Obj = DefaultUIData.GetDefaultObject();
			}
			return _ThankPhoto3Obj;
		}
	}

	/// <summary>
	/// Nothing here ties an Ani property to its matching Obj. If either one falls back to a
	/// default, the tween returned need not belong to the object returned for the same slot number.
	/// </summary>
	public TweenPosition ThankPhoto4Ani
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto4Ani)
			{
				_ThankPhoto4Ani = DefaultUIData.GetDefaultObject<TweenPosition>();
			}
			return _ThankPhoto4Ani;
		}
	}

	public GameObject ThankPhoto4Obj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankPhoto4Obj)
			{
				_ThankPhoto4Obj = DefaultUIData.GetDefaultObject();
			}
			return _ThankPhoto4Obj;
		}
	}

	/// <summary>
	/// The tab controller is resolved with the generic overload, like the sprite and label getters.
	/// Its check, fallback and caching follow the same steps.
	/// </summary>
	public UITabCrtl ThankTab
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ThankTab)
			{
				_ThankTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _ThankTab;
		}
	}

	public GameObject TopSystemInfo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TopSystemInfo)
			{
				_TopSystemInfo = DefaultUIData.GetDefaultObject();
			}
			return _TopSystemInfo;
		}
	}

	/// <summary>
	/// The root objects from TopSystemInfo through WaitStoryObj are plain GameObjects. Like
	/// ThankItem4, each one is re-resolved after destruction, because Unity's == reports a
	/// destroyed object as null.
	/// </summary>
	public GameObject UIFadeOutRootObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _UIFadeOutRootObj)
			{
				_UIFadeOutRootObj = DefaultUIData.GetDefaultObject();
			}
			return _UIFadeOutRootObj;
		}
	}

	public GameObject UnleaderPosObject
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _UnleaderPosObject)
			{
				_UnleaderPosObject = DefaultUIData.GetDefaultObject();
			}
			return _UnleaderPosObject;
		}
	}

	public GameObject WaitStoryObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WaitStoryObj)
			{
				_WaitStoryObj = DefaultUIData.GetDefaultObject();
			}
			return _WaitStoryObj;
		}
	}

	/// <summary>
	/// The lowercase name still sits in case-insensitive alphabetical order, between WaitStoryObj
	/// and the Wedding_ members, and the rest of the class keeps that order. A new property belongs
	/// at its position under the same rule.
	/// </summary>
	public GameObject wardrobeBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _wardrobeBtn)
			{
				_wardrobeBtn = DefaultUIData.GetDefaultObject();
			}
			return _wardrobeBtn;
		}
	}

	/// <summary>
	/// The female and male wedding widgets come in separate pairs (sex sprite, texture, VIP head).
	/// Reading one side never resolves the other side's field.
	/// </summary>
	public UISprite Wedding_SexFemale
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _Wedding_SexFemale)
			{
				_Wedding_SexFemale = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Wedding_SexFemale;
		}
	}

	public UISprite Wedding_SexMale
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _Wedding_SexMale)
			{
				_Wedding_SexMale = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Wedding_SexMale;
		}
	}

	public UITexture Wedding_TextureFemale
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _Wedding_TextureFemale)
			{
				_Wedding_TextureFemale = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _Wedding_TextureFemale;
		}
	}

	public UITexture Wedding_TextureMale
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _Wedding_TextureMale)
			{
				_Wedding_TextureMale = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _Wedding_TextureMale;
		}
	}

	/// <summary>
	/// VipHeadIcon is requested with its own type argument, so the default lookup is asked for that
	/// component type rather than a general sprite or texture.
	/// </summary>
	public VipHeadIcon Wedding_VipHeadFemale
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _Wedding_VipHeadFemale)
			{
				_Wedding_VipHeadFemale = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _Wedding_VipHeadFemale;
		}
	}

	public VipHeadIcon Wedding_VipHeadMale
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _Wedding_VipHeadMale)
			{
				_Wedding_VipHeadMale = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _Wedding_VipHeadMale;
		}
	}

	public UISprite WeddingBackGround
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingBackGround)
			{
				_WeddingBackGround = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _WeddingBackGround;
		}
	}

	public UILabel WeddingBlessCountLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingBlessCountLabel)
			{
				_WeddingBlessCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _WeddingBlessCountLabel;
		}
	}

	/// <summary>
	/// UIFilledSprite is requested as its own type, distinct from the UISprite getters. The generic
	/// argument and the property type match here as in every other getter, so the cached object has
	/// the type callers expect.
	/// </summary>
	public UIFilledSprite WeddingBlessDistable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingBlessDistable)
			{
				_WeddingBlessDistable = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _WeddingBlessDistable;
		}
	}

	public GameObject WeddingBlessObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingBlessObj)
			{
				_WeddingBlessObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingBlessObj;
		}
	}

	/// <summary>
	/// The bless particle object and the bless root are cached in separate fields. A fallback for
	/// one does not make the other non-null.
	/// </summary>
	public GameObject WeddingBlessParticleObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingBlessParticleObj)
			{
				_WeddingBlessParticleObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingBlessParticleObj;
		}
	}

	public GameObject WeddingEffectObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingEffectObj)
			{
				_WeddingEffectObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingEffectObj;
		}
	}

	/// <summary>
	/// Both end effects and the end root below each hold an independent reference. Reading
	/// WeddingEndObj does not resolve either effect object.
	/// </summary>
	public GameObject WeddingEndEffect1Obj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingEndEffect1Obj)
			{
				_WeddingEndEffect1Obj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingEndEffect1Obj;
		}
	}

	public GameObject WeddingEndEffect2Obj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingEndEffect2Obj)
			{
				_WeddingEndEffect2Obj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingEndEffect2Obj;
		}
	}

	public GameObject WeddingEndObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingEndObj)
			{
				_WeddingEndObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingEndObj;
		}
	}

	/// <summary>
	/// WeddingPhoto1 to WeddingPhoto4 are textures resolved one by one. A fallback on photo 2, for
	/// example, leaves photos 1, 3 and 4 as they were.
	/// </summary>
	public UITexture WeddingPhoto1
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhoto1)
			{
				_WeddingPhoto1 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _WeddingPhoto1;
		}
	}

	public UITexture WeddingPhoto2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhoto2)
			{
				_WeddingPhoto2 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _WeddingPhoto2;
		}
	}

	public UITexture WeddingPhoto3
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhoto3)
			{
				_WeddingPhoto3 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _WeddingPhoto3;
		}
	}

	public UITexture WeddingPhoto4
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhoto4)
			{
				_WeddingPhoto4 = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _WeddingPhoto4;
		}
	}

	public GameObject WeddingPhotoAimerBgObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhotoAimerBgObj)
			{
				_WeddingPhotoAimerBgObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingPhotoAimerBgObj;
		}
	}

	public GameObject WeddingPhotoAimerObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhotoAimerObj)
			{
				_WeddingPhotoAimerObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingPhotoAimerObj;
		}
	}

	/// <summary>
	/// The four photo backs use UISlicedSprite, requested with that exact type. They are not linked
	/// to the WeddingPhoto textures above by anything in these getters.
	/// </summary>
	public UISlicedSprite WeddingPhotoBack1
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhotoBack1)
			{
				_WeddingPhotoBack1 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _WeddingPhotoBack1;
		}
	}

	public UISlicedSprite WeddingPhotoBack2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhotoBack2)
			{
				_WeddingPhotoBack2 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _WeddingPhotoBack2;
		}
	}

	public UISlicedSprite WeddingPhotoBack3
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhotoBack3)
			{
				_WeddingPhotoBack3 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _WeddingPhotoBack3;
		}
	}

	public UISlicedSprite WeddingPhotoBack4
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhotoBack4)
			{
				_WeddingPhotoBack4 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _WeddingPhotoBack4;
		}
	}

	public GameObject WeddingPhotoBgObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingPhotoBgObj)
			{
				_WeddingPhotoBgObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingPhotoBgObj;
		}
	}

	/// <summary>
	/// The title label follows the same steps: a null field gets a UILabel from DefaultUIData,
	/// which is stored and returned from then on.
	/// </summary>
	public UILabel WeddingSwearTitleLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingSwearTitleLabel)
			{
				_WeddingSwearTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _WeddingSwearTitleLabel;
		}
	}

	public GameObject WeddingTimeTitle
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingTimeTitle)
			{
				_WeddingTimeTitle = DefaultUIData.GetDefaultObject();
			}
			return _WeddingTimeTitle;
		}
	}

	public UILabel WeddingWaitTimeLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingWaitTimeLabel)
			{
				_WeddingWaitTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _WeddingWaitTimeLabel;
		}
	}

	/// <summary>
	/// The wait-time root and the wait-time label above are separate references. Either can fall
	/// back to a default while the other stays assigned.
	/// </summary>
	public GameObject WeddingWaitTimeObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeddingWaitTimeObj)
			{
				_WeddingWaitTimeObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingWaitTimeObj;
		}
	}

	/// <summary>
	/// The WedFire members come after the Wedding ones because the order ignores case: comparing
	/// "Wedd" with "WedF" puts 'd' before 'f'.
	/// </summary>
	public UILabel WedFireDiamondGoldCost
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WedFireDiamondGoldCost)
			{
				_WedFireDiamondGoldCost = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _WedFireDiamondGoldCost;
		}
	}

	/// <summary>
	/// This is the last getter in this part of the class and has the same lazy resolve-and-cache
	/// steps as every one above.
	/// </summary>
	public UILabel WedFireGoldCost
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WedFireGoldCost)
			{
				_WedFireGoldCost = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _WedFireGoldCost;
		}
	}
}
