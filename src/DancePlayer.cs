/*
 * A partial Unity component that holds the state of one dance character: identity and profile
 * values, 52 shown-equipment slots, loaded avatar aspects, animation lists, name boards and VIP or
 * guild data. Awake caches the transform and fills every equipment slot, Start caches the main
 * camera and the ModelColorRender component, and Update runs the per-frame steps in a fixed order.
 * The ride and wing display mode decides which attachments are created through PlayerControl or
 * deleted. Mesh hiding is tracked by a list of reasons, and layer changes are pushed down to every
 * aspect's particles and attachments.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LitJson;
using IxbeLix;

public partial class DancePlayer : MonoBehaviour
{
	/// <summary>
	/// Static and so shared by every instance; each instance's Start overwrites it with
	/// Camera.main.
	/// </summary>
	static Camera m_MainCamera;
	string m_szPlayerName;
	long m_iCharId;
	short m_iModelId;
	float m_fModelHigh;
	float m_HeadHeight;
	float m_HeadwearHeight;
	float m_fFlyHeight;
	float m_fInputFailTime;
	bool m_bPlayingFailAnim;
	Vector3 m_PlayerMeshPos;
	Vector3 m_PlayerBipPos;
	/// <summary>
	/// Zeroed at the end of every Update, so an offset written here lasts only until this object's
	/// next Update.
	/// </summary>
	Vector3 m_InputFailBipOffset;
	int m_iPlayingDanceAnimId;
	int m_iPlayingSingMicHand;
	int m_iHoldMIC;
	int m_iChangeMicAvatarLeft;
	int m_iChangeMicAvatarRight;
	ClientDataLoader m_ClientLoader;

	UISprite m_HeadSprite;
	Transform m_HeadSpriteTransform;
	Transform m_LowNameBoard;
	Transform m_HeightNameBoard;
	Transform m_HeadBadgeTransform;

	public Transform HeightNameBoard
	{
		get { return m_HeightNameBoard; }
	}

	public Transform LowNameBoard
	{
		get { return m_LowNameBoard; }
	}

	Transform m_SimpleMesh;
	Transform m_SimpleMeshRoot;
	GameObject m_SimpleMeshObject;
	Material m_SimpleMeshMaterial;
	Texture2D m_SimpleMeshHeadTex;
	string m_SimpleMeshHeadIcon;
	int m_SimpleMeshUniqueId;
	Texture m_SimpleMeshFrame;
	Texture m_SimpleMeshFrameAlpha;
	int m_iSimpleMeshFrameId;
	bool m_bShowingSimpleMesh;
	int m_nInviteRoomIndex;
	bool m_bInviteRoomLeader;

	Vector3 m_NameViewPort;
	ELayer m_eLayer;
	ModelColorRender m_ModelColorRender;
	/// <summary>
	/// The setter first renames the layer of the whole object tree recursively, then UpdateLayer
	/// moves each aspect's particles and attachments to the same layer.
	/// </summary>
	public ELayer PlayerLayer
	{
		get { return m_eLayer; }
		set
		{
			m_eLayer = value;
			GlobalFunction.SetLayerRecurrence(gameObject, GetLayerName(m_eLayer));
			UpdateLayer();
		}
	}
	public Vector3 NameViewPort
	{
		get { return m_NameViewPort; }
	}
	int m_CurBoneIndex;
	PlayerOverHeadBar m_headBar;

	public Animation PlayerAnimation
	{
		get { return m_PlayerAnimation; }
		// Each assignment builds a new key-frame handler bound back to this player, so the handler
		// always follows the current Animation; until the first assignment the handler is null,
		// which Update and SetFrameStopDuration check for.
		set
		{
			m_PlayerAnimation = value;
			m_animKeyFrameEvt = new AnimKeyFrameEventHandler(m_PlayerAnimation);
			m_animKeyFrameEvt.dancePlayer = this;
		}
	}

	public AnimKeyFrameEventHandler animKeyFrameEvt
	{
		get { return m_animKeyFrameEvt; }
	}

	/// <summary>
	/// Compares the GameObject's actual layer, not m_eLayer, against the two UI layers.
	/// </summary>
	public bool IsPlayerInUI()
	{
		int layerId = gameObject.layer;
		return GlobalFunction.GetLayer("UI2DLayer") == layerId ||
			GlobalFunction.GetLayer("UI3DLayer") == layerId;
	}

	// 设置坐骑和翅膀显示方式
	EShowRideWingType m_RideWingType;
	/// <summary>
	/// While riding on another player, the requested mode is only stored in
	/// m_RideToSaveRideWingType and nothing is applied. Otherwise an unchanged mode returns early.
	/// All creates a missing wing and ride from the saved equipment; both No_Ride_Show_Wing
	/// variants delete the ride and ensure a wing; No_Ride_No_Wing deletes both.
	/// </summary>
	public void SetShowRideWingType(EShowRideWingType eType)
	{
		if (IsRideToOther())
		{
			m_RideToSaveRideWingType = eType;
		}
		else
		{
			if (m_RideWingType == eType)
			{
				return;
			}

			m_RideWingType = eType;

			if (eType == EShowRideWingType.All)
			{
				if (!HasAspectModel(EAvatarParts.Wing))
				{
					// 显示带飞翅膀
					PlayerControl.GetInstance().UpdatePlayerAttach(this, EAvatarParts.Wing,
									m_ShowAvatarEquip[(int)EAvatarProperty.Wing], false);
				}
				if (!HasAspectModel(EAvatarParts.Ride))
				{
					// 显示坐骑
					PlayerControl.GetInstance().UpdatePlayerAttach(this, EAvatarParts.Ride,
									m_ShowAvatarEquip[(int)EAvatarProperty.Ride], false);
				}
			}
			else if (eType == EShowRideWingType.No_Ride_Show_Wing_Fly || eType == EShowRideWingType.No_Ride_Show_Wing_No_Fly)
			{
				DeleteAspect(EAvatarParts.Ride);
				if (!HasAspectModel(EAvatarParts.Wing))
				{
					// 飞翅膀显示
					PlayerControl.GetInstance().UpdatePlayerAttach(this, EAvatarParts.Wing,
									m_ShowAvatarEquip[(int)EAvatarProperty.Wing], false);
				}
			}
			else if (eType == EShowRideWingType.No_Ride_No_Wing)
			{
				DeleteAspect(EAvatarParts.Ride);
				DeleteAspect(EAvatarParts.Wing);
			}
		}
	}

	/// <summary>
	/// Wings are allowed in every mode except No_Ride_No_Wing, the ride only under All, and any
	/// other part always passes.
	/// </summary>
	public bool CanShowThisAttach(EAvatarParts ePart)
	{
		if (ePart == EAvatarParts.Wing)
		{
			return m_RideWingType != EShowRideWingType.No_Ride_No_Wing;
		}
		else if (ePart == EAvatarParts.Ride)
		{
			return m_RideWingType == EShowRideWingType.All;
		}
		return true;
	}

	public int GetCurPlayingDanceAnimId()
	{
		return m_iPlayingDanceAnimId;
	}

	/// <summary>
	/// Acts only on enabled states in animation layer 1. On stop, a state's speed is saved only the
	/// first time its name is seen, so a second stop does not overwrite it with 0. On resume, the
	/// saved speed is used, or 1.0 if none was saved. The dictionary is never cleared here: a state
	/// paused at 1.5 and paused again still resumes at 1.5.
	/// </summary>
	public void SetCurrentPlayingAnimPlayState(bool bStop)
	{
		//获取所有正在播放的动画状态
		foreach (AnimationState state in m_PlayerAnimation)
		{
			if (state.enabled && state.layer == 1)
			{
				if (bStop)
				{
					if (m_animSpeedDic.ContainsKey(state.name) == false)
					{
						m_animSpeedDic[state.name] = state.speed;
					}
					state.speed = 0.0f;
				}
				else
				{
					if (m_animSpeedDic.ContainsKey(state.name))
					{
						state.speed = m_animSpeedDic[state.name];
					}
					else
					{
						state.speed = 1.0f;
					}
				}
			}
		}
	}

	/// <summary>
	/// Ignored until PlayerAnimation has been assigned and a key-frame handler exists.
	/// </summary>
	public void SetFrameStopDuration(float fTime)
	{
		if (animKeyFrameEvt != null)
		{
			animKeyFrameEvt.SetFrameStopDuration(fTime);
		}
	}

	Transform m_PlayerTransform;
	public Transform PlayerTransform
	{
		get { return m_PlayerTransform; }
		set { m_PlayerTransform = value; }
	}
	Transform m_PlayerMeshTrans;
	public Transform PlayerMeshTrans
	{
		get { return m_PlayerMeshTrans; }
		set { m_PlayerMeshTrans = value; }
	}
	GameObject m_PlayerMeshRoot;
	public GameObject PlayerMeshRoot
	{
		get { return m_PlayerMeshRoot; }
		set { m_PlayerMeshRoot = value; }
	}
	public int CurBoneIndex
	{
		get { return m_CurBoneIndex; }
		set { m_CurBoneIndex = value; }
	}
	Animation m_PlayerAnimation;
	PlayerMoveEvent m_PlayerMoveEvent;
	PlayerEasyTouchEvent m_ControlPlayerMoveEvent;
	/// <summary>
	/// Indexed by EAvatarProperty cast to int; Awake fills all 52 entries so lookups such as those
	/// in SetShowRideWingType never see a null slot.
	/// </summary>
	AvatarEquip[] m_ShowAvatarEquip = new AvatarEquip[52];
	List<int> m_listPutOn = new List<int>();
	List<int> m_listTakeOff = new List<int>();
	Transform m_RootBoneEffect;
	Transform m_RootBone;

	Transform m_HeadTargetBone;
	Transform m_HeadBone;

	Transform m_VipHandEffLeft;
	Transform m_VipHandEffRight;
	Transform m_VipFingerEffLeft;
	Transform m_VipFingerEffRight;

	Transform m_FootTrans;
	Transform m_FootTransHeight;

	Transform m_SingStartBoneL;
	Transform m_SingStartBoneR;

	// 骨骼信息
	Dictionary<string, Transform> m_dicAllBone = new Dictionary<string, Transform>();

	Vector3 m_RootBoneInitPos;
	Vector3 m_HeadSpriteInitPos;
	Vector3 m_NameLowInitPos;
	Vector3 m_NameHeightInitPos;
	Vector3 m_HeadBadgeInitPos;
	Vector3 m_HeadDancingMotionPos;
	Vector3 m_HeadLoverModePos;
	Transform m_FootDancingMotion;
	Transform m_FootLoverMode;

	public Dictionary<string, float> m_animSpeedDic = new Dictionary<string, float>();

	List<EHideMeshType> m_listHideMeshType = new List<EHideMeshType>();
	//隐藏mesh
	void EnablePlayerSkinMesh(bool bEnabled, EHideMeshType eType)
	{
		if (bEnabled)
		{
			m_listHideMeshType.Remove(eType);
			if (m_listHideMeshType.Count > 0)
				return;
		}
		else
		{
			if (!m_listHideMeshType.Contains(eType))
				m_listHideMeshType.Add(eType);
		}

		// Body mesh, root bone, ride object and the Pet-part attachments are all switched
		// together so no part stays visible on a hidden body.
		if (null != m_PlayerMeshRoot)
			m_PlayerMeshRoot.SetActive(bEnabled);
		if (null != m_RootBone)
			m_RootBone.transform.gameObject.SetActive(bEnabled);
		// m_PlayerAspects is indexed by EAvatarParts and must already be allocated here, since the
		// array itself is not null-checked.
		PlayerAspect aspect = m_PlayerAspects[(int)EAvatarParts.Ride];
		if (null != aspect && null != aspect.RideObject)
			aspect.RideObject.gameObject.SetActive(bEnabled);

		// 隐藏配饰
		PlayerAspect aspect2 = m_PlayerAspects[(int)EAvatarParts.Pet];
		if(null != aspect2 && null != aspect2.AttachObjects)
		{
			foreach (var attach in aspect2.AttachObjects)
			{
				if (attach == null || null == attach.Obj)
					continue;

				attach.Obj.SetActive(bEnabled);
			};
		}

		// Animations are reset only when the body becomes visible again, after every hide reason
		// is gone.
		if (bEnabled)
		{
			ResetPlayerAnimations();
		}
	}

	/// <summary>
	/// Returns when the aspect array is not allocated yet and skips empty part slots.
	/// </summary>
	void UpdateLayer()
	{
		if (m_PlayerAspects == null)
			return;

		foreach (PlayerAspect aspect in m_PlayerAspects)
		{
			if (aspect == null)
				continue;

			aspect.ChangeLayerParticles(m_eLayer);
			aspect.ChangeLayerAttach(m_eLayer);
		}
	}

	/// <summary>
	/// Maps the enum to Unity layer names; PlayerLayer uses this name for the recursive layer
	/// change.
	/// </summary>
	public static string GetLayerName(ELayer eLayer)
	{
		string layerName = string.Empty;
		switch (eLayer)
		{
			case ELayer.Default:
				layerName = "Default";
				break;
			case ELayer.Player:
				layerName = "Player";
				break;
			case ELayer.UI2D:
				layerName = "UI2DLayer";
				break;
			case ELayer.UI3D:
				layerName = "UI3DLayer";
				break;
		}
		return layerName;
	}

	public bool InviteRoomLeader
	{
		get { return m_bInviteRoomLeader; }
		set { m_bInviteRoomLeader = value; }
	}

	public int InviteRoomIndex
	{
		get { return m_nInviteRoomIndex; }
		set { m_nInviteRoomIndex = value; }
	}

	/// <summary>
	/// Reads and writes the transform cached in Awake rather than calling transform each time.
	/// </summary>
	public Vector3 PlayerWorldPos
	{
		get
		{
			if (null != gameObject)
				return m_PlayerTransform.position;
			return Vector3.zero;
		}
		set
		{
			if (null != gameObject)
				m_PlayerTransform.position = value;
		}
	}

	/// <summary>
	/// Runs before Start and before any setter can touch equipment, so the slots are ready for
	/// every later use.
	/// </summary>
	void Awake()
	{
		m_PlayerTransform = transform;
		for (int i = 0; i < 52; ++i)
		{
			m_ShowAvatarEquip[i] = new AvatarEquip();
		}
	}

	/// <summary>
	/// The ModelColorRender is found by its scene path and stays null when that object is absent.
	/// </summary>
	void Start()
	{
		m_ScaleHead = new Vector3(0.388f, 0.12f, 1f);
		m_MainCamera = Camera.main;

		GameObject colorCamera = GameObject.Find("/CommonScript/ModelColorCamera");
		if (null != colorCamera)
		{
			m_ModelColorRender = colorCamera.GetComponent<ModelColorRender>();
		}
	}

	/// <summary>
	/// Order per frame: pending aspect loads, animation, key-frame events (only while an animation
	/// is playing and a handler exists), ride, bone transforms, special attachments, and last the
	/// input-fail offset reset.
	/// </summary>
	void Update()
	{
		UpdateLoadingAspect();
		UpdateAnimation();
		if (m_PlayerAnimation != null && m_PlayerAnimation.isPlaying && m_animKeyFrameEvt != null)
		{
			m_animKeyFrameEvt.Update();
		}
		UpdateAvatarRide();
		UpdateBoneTransforms();
		UpdateSpecialAttach();
		m_InputFailBipOffset.Set(0f, 0f, 0f);
	}

	/// <summary>
	/// The setter also writes the name to the head bar's label when the bar and its label exist.
	/// </summary>
	public string PlayerName
	{
		get { return m_szPlayerName; }
		set
		{
			m_szPlayerName = value;
			if (m_headBar != null && m_headBar.NameLabel != null)
			{
				m_headBar.NameLabel.text = value;
			}
		}
	}

	/// <summary>
	/// The cached transform is updated only for a non-null sprite, so setting null keeps the
	/// previous transform.
	/// </summary>
	public UISprite HeadSprite
	{
		get { return m_HeadSprite; }
		set
		{
			m_HeadSprite = value;
			if (null != m_HeadSprite && null != m_HeadSprite.gameObject)
			{
				m_HeadSpriteTransform = m_HeadSprite.gameObject.transform;
			}
		}
	}

	// 玩家的AnimState列表
	List<DanceAnimInfo> m_listDanceAnim = new List<DanceAnimInfo>();
	//播放动画列表
	List<AnimPlayInfo> m_listPlayAnims = new List<AnimPlayInfo>();
	//缓存已经动画信息
	List<PlayerLoadedAnim> m_listLoadedAnims = new List<PlayerLoadedAnim>();
	List<AnimPlayCallBackInfo> m_listFinishCallAnim = new List<AnimPlayCallBackInfo>();
	List<AnimPlayTimeData> m_listAnimPlayTimeData = new List<AnimPlayTimeData>();
	List<int> m_listLoadedRoomAnimId = new List<int>();

	string m_LastPlayAnim;
	string m_WaitLoadPlayAnim;
	float m_WaitLoadAnimCrossT;
	float m_WaitLoadAnimSpeed;
	AnimPlayFinishCallBack m_WaitLoadAnimFinishCall;
	bool m_bAnimTimeDataPlaying = false;//是否播放姿态序列

	ActionGroup m_BeginShowGroup;
	ActionGroup m_SpecialBeginShowGroup;

	// 结束动作
	int[] m_iEndingDanceAnim = { 901, 902 };
	/// <summary>
	/// Paired by index with m_iEndingDanceAnim: 901 goes with 0.3 and 902 with 0.4.
	/// </summary>
	float[] m_fEndingDancePerTime = { 0.3f, 0.4f };

	bool m_PlayingLoverDoubleDanceAni;

	#region 动画相关

	EAnimPlayState m_eAnimState;
	float AnimationIncrement;
	bool m_bAnimLoaded;
	float m_fEyeAnimTime;
	float m_fMouthAnimTime;

	float m_fAnimPlayHeight;
	float m_fAnimTargetHeight;
	float m_fAnimCurHeight;
	float m_fAnimCrossHeightTime;
	float m_fAnimCrossTargetTime;

	Dictionary<string, KeyFrameChangeAvatar> m_dicKeyFrameChangeAvatar;
	AnimKeyFrameEventHandler m_animKeyFrameEvt;
	public ANIM_TAB_TYPE weddingAnimType;
	#endregion

	Vector3 m_ScaleHead;

	#region 角色显示

	#region 角色选中显示
	bool m_bSelect;
	Color[] m_MaterialColor;
	#endregion
	#endregion

	#region 角色配饰

	List<IxbeLix.BadgeInfo> m_badgeList = new List<BadgeInfo>();
	/// <summary>
	/// One bone transform per badge slot, sized by EBadgeSlot.Count.
	/// </summary>
	Transform[] m_badgeBoneArr = new Transform[(int)EBadgeSlot.Count];

	public Transform HeadBadge
	{
		get { return m_HeadBadgeTransform; }
	}

	public Transform RootBone
	{
		get { return m_RootBone; }
	}

	#endregion

	PlayerAspect[] m_PlayerAspects;
	Dictionary<string, MaterialInstData> m_dicMatInst = new Dictionary<string, MaterialInstData>();

	List<LoadingPlayerParam> m_LoadingParam = new List<LoadingPlayerParam>();

	Bounds m_MeshBound;

	#region 角色穿戴时文件缓冲

	MultiRideInfo m_RideToOther = null;
	EShowRideWingType m_RideToSaveRideWingType;

	#endregion

	List<string> listBaseAnim = new List<string>();
	//装备下载器
	DownloadEquips[] m_DownloadEquips = new DownloadEquips[(int)EAvatarProperty.Count];
	List<DownloadEquips> m_DownloadAttachs = new List<DownloadEquips>();

	bool m_InitedDownEquip = false;
	int m_iTotalDownEquipCount = 0;
	int m_iCurDownEquipCount = 0;

	bool m_CanCheckEquipDownload = false;

	Dictionary<int, BadgeMgr.BadgeAssetBase> m_badgeAssetDic = new Dictionary<int, global::BadgeMgr.BadgeAssetBase>();

	byte m_Sex;
	string m_headIconId;
	short m_sLevel;
	int m_iExp;
	int m_iCup;
	long m_iPopularity;
	int m_nPopularityLev;
	int m_iGlamour;
	int m_nRiches;
	int m_iCharm;
	int m_iLargess;
	IxbeLix.Constellation m_eConstellation = IxbeLix.Constellation.ARIES;	// 星座
	IxbeLix.LuckDay m_eLuckDay = IxbeLix.LuckDay.MONDAY;	// 星座中的幸运日
	byte m_byStatureStage = 0;                              // 身高阶段
	float m_fLoadAssetProgress;

	#region 炫酷发型等操作的特效
	int m_iWardrobeOperEffectId;
	#endregion

	#region VIP相关
	int m_VipExpireTime;				// VIP超期时间
	int m_iVipLivenessLvl;
	int m_iVipLivenessExp;
	int m_nVipDiamond;
	MusicDanceMain.DancePlayerData m_DancePlayerDataBase = new MusicDanceMain.DancePlayerData();
	/// <summary>
	/// Created with an initial capacity of 5 entries.
	/// </summary>
	Dictionary<byte, int> m_dicVipDecal = new Dictionary<byte, int>(5);	// VIP领取模型列表
	int m_iVipLvl;
	int m_iTotalRecharge;
	string m_strScoreBindMail;
	#endregion
	#region 交友相关
	int m_FriendType;					// 交友类型，见FriendMsgType的G36/39/40
	Color m_SkinColor;
	int m_iStarLights;					// 明星点
	int m_iStarLightLevel;				// 明星等级(星象等级)
	short m_sTagID;
	#endregion
	#region 公会相关
	string m_szGuildName;
	long m_nGuildId;
	Vector3 m_vHeadEffOffset;			// 头像特效偏移
	#endregion

	static DecalColorInfo s_DecalColor = new DecalColorInfo();

	#region 玩家阴影
	GameObject m_objShadow;
	bool m_bUpdateShadow = true;
	#endregion

	#region 动画帧触发的角色特效
	int m_iAllComboEffUniqueId = 0;		//全连击消失特效id
	int m_iAllPerfectEffUniqueId = 0;	//全perfect消失特效id
	#endregion

	#region 玩家miss动画控制
	GameObject m_objMissEff = null;		//miss特效
	#endregion

	#region 玩家的按键失败特效
	GameObject m_objInputResult;
	PlayerInputResultData m_InputResultUIData;
	#endregion
}
