using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

/// <summary>
/// Keeps every player model the client shows: the controlled player (filled from SC_USER_INFO and the
/// bag), the room players, and the temporary models of the shop, wardrobe, story and UI screens. It
/// builds their objects on the nude bone, dresses them by loading the avatar assets through
/// LoadingPlayerParam, and owns the common player assets (nude bones, unknown head icon, simple mesh).
/// </summary>
public class PlayerControl
{
	private static PlayerControl s_Instance;

	private ControlPlayer m_ControlPlayer;
	private List<DancePlayer> m_listPlayer = new List<DancePlayer>();       // 所有创建的玩家
	private List<DancePlayer> m_listTempPlayer = new List<DancePlayer>();   // 界面上的临时玩家
	private Dictionary<DancePlayer, int> m_dicNpcPlayer = new Dictionary<DancePlayer, int>();
	private Dictionary<int, GameObject> m_dicNudeBone = new Dictionary<int, GameObject>();
	private List<int> m_listSpecAnimAttach = new List<int>() { (int)EAvatarParts.Ride, (int)EAvatarParts.DJ_Desk };
	private int m_iPartUniqueId;

	private Texture2D m_UnknownIconTex;
	private GameObject m_SimpleMeshPrefab;
	private string m_szSimpleMeshMask = string.Empty;
	private Texture m_SimpleMeshMaskTex;

	public static PlayerControl GetInstance()
	{
		if (null == s_Instance)
		{
			s_Instance = new PlayerControl();
		}
		return s_Instance;
	}

	public ControlPlayer ControlPlayer
	{
		get { return m_ControlPlayer; }
	}

	#region 玩家信息

	public GameObject GetControlPlayerObject()
	{
		return null == m_ControlPlayer ? null : m_ControlPlayer.gameObject;
	}

	public long GetControlPlayerCharId()
	{
		if (null != m_ControlPlayer)
		{
			return m_ControlPlayer.CharId;
		}
		return null == ControlPlayer.UserInfo ? 0L : ControlPlayer.UserInfo.CharId;
	}

	public byte GetControlPlayerSex()
	{
		if (null != m_ControlPlayer)
		{
			return m_ControlPlayer.PlayerSex;
		}
		return null == ControlPlayer.UserInfo ? (byte)0 : ControlPlayer.UserInfo.Sex;
	}

	public string GetControlPlayerName()
	{
		if (null != m_ControlPlayer)
		{
			return m_ControlPlayer.PlayerName;
		}
		return null == ControlPlayer.UserInfo ? string.Empty : ControlPlayer.UserInfo.Name;
	}

	public string GetControlPlayerHeadIcon()
	{
		if (null != m_ControlPlayer)
		{
			return m_ControlPlayer.HeadIconId;
		}
		return null == ControlPlayer.UserInfo ? string.Empty : ControlPlayer.UserInfo.HeadIconId;
	}

	public BusinessCardInfo GetSelfBusinessCardInfo()
	{
		return null == m_ControlPlayer ? null : m_ControlPlayer.selfBusinessCardInfo;
	}

	public bool IsControlPlayer(long lCharId)
	{
		return 0 != lCharId && lCharId == GetControlPlayerCharId();
	}

	public bool IsVip(PlayerBaseInfo Info)
	{
		return null != Info && Info.VipLevel >= 1;
	}

	public DancePlayer GetPlayerByCharId(long lCharId)
	{
		return GetPlayerByCharId(lCharId, true);
	}

	/// <summary>
	/// The controlled player comes first, then the room players; the temporary UI models (shop,
	/// clone, story ...) are searched only when bIncludeTempPlayer is set.
	/// </summary>
	public DancePlayer GetPlayerByCharId(long lCharId, bool bIncludeTempPlayer)
	{
		if (null != m_ControlPlayer && m_ControlPlayer.CharId == lCharId)
		{
			return m_ControlPlayer;
		}
		for (int i = 0; i < m_listPlayer.Count; ++i)
		{
			DancePlayer player = m_listPlayer[i];
			if (null == player || player.CharId != lCharId)
			{
				continue;
			}
			if (!bIncludeTempPlayer && m_listTempPlayer.Contains(player))
			{
				continue;
			}
			return player;
		}
		return null;
	}

	#endregion

	#region 创建玩家

	private T CreatePlayerObject<T>(string szName, int iBoneIndex, bool bTemp) where T : DancePlayer
	{
		GameObject obj = new GameObject(szName);
		// The player's body (the screens that show a model switch it off, as LotteryMgr does).
		obj.AddComponent<CharacterController>();
		T player = obj.AddComponent<T>();
		player.InitPlayer();
		player.InitPlayerAspect();
		player.PlayerLayer = ELayer.Player;

		GameObject meshObj = GetNudePlayer(iBoneIndex);
		if (null != meshObj)
		{
			meshObj.transform.parent = obj.transform;
			meshObj.transform.localPosition = Vector3.zero;
			meshObj.transform.localRotation = Quaternion.identity;
			meshObj.transform.localScale = Vector3.one;
			Animation anim = meshObj.GetComponent<Animation>();
			if (null == anim)
			{
				anim = meshObj.AddComponent<Animation>();
			}
			player.PlayerMeshTrans = meshObj.transform;
			player.PlayerAnimation = anim;
			player.CurBoneIndex = iBoneIndex;
		}
		player.InitPlayerBones();

		m_listPlayer.Add(player);
		if (bTemp)
		{
			m_listTempPlayer.Add(player);
		}
		return player;
	}

	/// <summary>
	/// Built once SC_USER_INFO and the body items are in (and again on reconnect, when the same
	/// object takes the new data); the looks come from the bag's equipment.
	/// </summary>
	public void CreateControlPlayer()
	{
		SCUserInfoMsg userInfo = ControlPlayer.UserInfo;
		if (null == userInfo)
		{
			ClientLog.Instance.LogError("CreateControlPlayer: no user info");
			return;
		}

		bool bCreate = null == m_ControlPlayer;
		if (bCreate)
		{
			m_ControlPlayer = CreatePlayerObject<ControlPlayer>("ControlPlayer", userInfo.Sex, false);
		}
		m_ControlPlayer.PlayerLogin(userInfo, bCreate);
		m_ControlPlayer.InitCounters();
		ChangePlayerAllAspect(m_ControlPlayer);
		EventMgr.Instance.FireEvent(EEventType.UpdatePlayerAspect, null);
	}

	public DancePlayer CreateShopPlayer(short nModelId, byte bSex, AvatarEquip[] Equips, List<IxbeLix.BadgeInfo> Badges)
	{
		DancePlayer player = CreatePlayerObject<DancePlayer>("ShopPlayer", bSex, true);
		player.badgeList = Badges;
		player.ShopPlayerLogin(bSex, nModelId, Color.white, Equips);
		ChangePlayerAllAspect(player);
		return player;
	}

	public DancePlayer CreateTempPlayer(short nModelId, byte bSex, int iSkinColor, AvatarEquip[] Equips, List<IxbeLix.BadgeInfo> Badges)
	{
		return CreateTempPlayer(nModelId, bSex, DancePlayer.GetSkinColorFromInt(iSkinColor), Equips, Badges);
	}

	public DancePlayer CreateTempPlayer(short nModelId, byte bSex, Color SkinColor, AvatarEquip[] Equips, List<IxbeLix.BadgeInfo> Badges)
	{
		DancePlayer player = CreatePlayerObject<DancePlayer>("TempPlayer", bSex, true);
		player.badgeList = Badges;
		player.TempPlayerLogin(bSex, nModelId, SkinColor, Equips);
		ChangePlayerAllAspect(player);
		return player;
	}

	public DancePlayer CreateRoomPlayer(RoomMemberInfo MemInfo)
	{
		if (null == MemInfo || null == MemInfo.PlayerBaseInfo)
		{
			return null;
		}
		DancePlayer player = CreatePlayerObject<DancePlayer>("RoomPlayer_" + MemInfo.PlayerBaseInfo.CharId, MemInfo.PlayerBaseInfo.Sex, false);
		player.RoomPlayerLogin(MemInfo);
		ChangePlayerAllAspect(player);
		return player;
	}

	/// <summary>
	/// The model shown on the character choice screen.
	/// </summary>
	public DancePlayer CreateRoleSelect(PartnerInfo Info)
	{
		if (null == Info || null == Info.PlayerBaseInfo)
		{
			return null;
		}
		DancePlayer player = CreatePlayerObject<DancePlayer>("RoleSelect", Info.PlayerBaseInfo.Sex, true);
		player.OtherPlayerLogin(Info, false, 0);
		ChangePlayerAllAspect(player);
		return player;
	}

	public DancePlayer CreateNpcPlayer(int iNpcId)
	{
		return CreateNpcPlayer(iNpcId, false);
	}

	/// <summary>
	/// An NPC wears the avatars (and their evolution effects) of its BaseNPC line; bInUI puts it on
	/// the UI layer.
	/// </summary>
	public DancePlayer CreateNpcPlayer(int iNpcId, bool bInUI)
	{
		BaseNPC npc = DataLoader.GetInstance().getBaseNpc(iNpcId);
		if (null == npc)
		{
			return null;
		}

		AvatarEquip[] Equips = AvatarEquip.CreateInstance(52);
		if (null != npc.Avatar)
		{
			for (int i = 0; i < npc.Avatar.Count; ++i)
			{
				NPCAvatarInfo info = npc.Avatar[i];
				if (null == info || info.AvatarID < 1)
				{
					continue;
				}
				BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(info.AvatarID);
				if (null == avatar)
				{
					continue;
				}
				Equips[(int)avatar.ePart].nAvatarID = info.AvatarID;
				if (info.EvoID > 0)
				{
					AvatarDiyEquipSpecialEffects evo = new AvatarDiyEquipSpecialEffects();
					evo.EffectId = info.EvoID;
					Equips[(int)avatar.ePart].evolutionData = evo;
				}
			}
		}

		DancePlayer player = CreatePlayerObject<DancePlayer>("Npc_" + iNpcId, npc.NpcSex, true);
		player.TempPlayerLogin((byte)npc.NpcSex, (short)npc.ModelID, Color.white, Equips);
		player.PlayerName = npc.NpcName;
		player.HeadIconId = npc.HeadIcon;
		if (bInUI)
		{
			player.PlayerLayer = ELayer.UI2D;
		}
		m_dicNpcPlayer[player] = iNpcId;
		ChangePlayerAllAspect(player);
		return player;
	}

	/// <summary>
	/// A bare skeleton of the controlled player's sex; the rooms read bone positions from it.
	/// </summary>
	public DancePlayer CreateNudeBip()
	{
		byte bSex = GetControlPlayerSex();
		DancePlayer player = CreatePlayerObject<DancePlayer>("NudeBip", bSex, true);
		player.TempPlayerLogin(bSex, null == m_ControlPlayer ? (short)0 : m_ControlPlayer.ModelId, Color.white, null);
		return player;
	}

	/// <summary>
	/// A copy of the controlled player's looks (for the result screens); bCopyAnim also takes over
	/// its loaded dance animations.
	/// </summary>
	public DancePlayer CloneControlPlayer(bool bCopyAnim)
	{
		if (null == m_ControlPlayer)
		{
			return null;
		}
		DancePlayer player = CreatePlayerObject<DancePlayer>("CloneControlPlayer", m_ControlPlayer.PlayerSex, true);
		player.badgeList = m_ControlPlayer.badgeList;
		player.TempPlayerLogin(m_ControlPlayer.PlayerSex, m_ControlPlayer.ModelId, m_ControlPlayer.SkinColor, m_ControlPlayer.ShowAvatars);
		player.CharId = m_ControlPlayer.CharId;
		player.PlayerName = m_ControlPlayer.PlayerName;
		player.HeadIconId = m_ControlPlayer.HeadIconId;
		player.VipLvl = m_ControlPlayer.VipLvl;
		if (bCopyAnim)
		{
			player.CopyPlayerDanceAnim(m_ControlPlayer, true);
		}
		ChangePlayerAllAspect(player);
		return player;
	}

	public void DeletePlayerObject(DancePlayer player)
	{
		if (null == player)
		{
			return;
		}
		m_listPlayer.Remove(player);
		m_listTempPlayer.Remove(player);
		m_dicNpcPlayer.Remove(player);
		if (player == m_ControlPlayer)
		{
			m_ControlPlayer = null;
		}
		player.DeletePlayerAssets();
		player.DeletePlayerResources();
		UnityEngine.Object.Destroy(player.gameObject);
	}

	/// <summary>
	/// On logout: every model goes, the controlled player and its user info too.
	/// </summary>
	public void Dispose()
	{
		List<DancePlayer> players = new List<DancePlayer>(m_listPlayer);
		for (int i = 0; i < players.Count; ++i)
		{
			DeletePlayerObject(players[i]);
		}
		if (null != m_ControlPlayer)
		{
			DeletePlayerObject(m_ControlPlayer);
		}
		m_listPlayer.Clear();
		m_listTempPlayer.Clear();
		m_dicNpcPlayer.Clear();
		ControlPlayer.UserInfo = null;
	}

	#endregion

	#region 换装

	/// <summary>
	/// Puts the controlled player's own (bag) equipment back on after a try-on.
	/// </summary>
	public void ResetAvatar()
	{
		if (null == m_ControlPlayer)
		{
			return;
		}
		for (int i = 0; i < 52; ++i)
		{
			AvatarItem item = Bag.Instance.GetPlayerEquip((EAvatarParts)i);
			if (null != item)
			{
				m_ControlPlayer.SetShowAvatar((EAvatarParts)i, item.ItemTableID, item.colorDiyData, item.evoDiyData);
			}
			else
			{
				m_ControlPlayer.SetShowAvatar((EAvatarParts)i, 0, null, null);
			}
		}
		ChangePlayerAllAspect(m_ControlPlayer);
	}

	/// <summary>
	/// SC_CHANGE_AVATAR: the server took the outfit; the controlled player shows the bag's equipment.
	/// </summary>
	public void RecvChangeAvatar(TBase _msg)
	{
		ResetAvatar();
	}

	public int PutOnAvatar(DancePlayer player, int iAvatarId)
	{
		return PutOnAvatar(player, iAvatarId, null, null);
	}

	/// <summary>
	/// Returns the number of asset parts that start loading (0 when nothing has to load). The
	/// player's put-on/take-off lists tell what else the change pushed off.
	/// </summary>
	public int PutOnAvatar(DancePlayer player, int iAvatarId, AvatarDiyArea DiyArea, AvatarDiyEquipSpecialEffects DiyEffect)
	{
		if (null == player)
		{
			return 0;
		}
		BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
		if (null == avatar)
		{
			return 0;
		}
		player.ChangeShowAvatar(avatar.ePart, iAvatarId, DiyArea, DiyEffect);
		return UpdateChangedParts(player, avatar.ePart);
	}

	public void TakeOffAvatar(DancePlayer player, EAvatarParts ePart)
	{
		if (null == player)
		{
			return;
		}
		player.ChangeShowAvatar(ePart, 0, null, null);
		UpdateChangedParts(player, ePart);
	}

	/// <summary>
	/// Reloads the part changed and every part the change put on or took off with it: the body parts
	/// load as one set, each attachment on its own.
	/// </summary>
	private int UpdateChangedParts(DancePlayer player, EAvatarParts ePart)
	{
		List<EAvatarParts> parts = new List<EAvatarParts>();
		parts.Add(ePart);
		AddChangedParts(player.GetAvatarChangePutOn(), parts);
		AddChangedParts(player.GetAvatarChangeTakeOff(), parts);

		int iLoadCount = 0;
		bool bBody = false;
		for (int i = 0; i < parts.Count; ++i)
		{
			if (parts[i] < EAvatarParts.PartMax)
			{
				bBody = true;
				continue;
			}
			AvatarEquip equip = player.GetShowAvatar(parts[i]);
			if (null == equip || 0 == equip.nAvatarID)
			{
				player.DeleteAspect(parts[i]);
				continue;
			}
			iLoadCount += UpdatePlayerAttach(player, parts[i], equip, true);
		}
		if (bBody)
		{
			iLoadCount += LoadBodyAspect(player);
		}
		return iLoadCount;
	}

	private void AddChangedParts(List<int> listAvatarId, List<EAvatarParts> parts)
	{
		if (null == listAvatarId)
		{
			return;
		}
		for (int i = 0; i < listAvatarId.Count; ++i)
		{
			BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(listAvatarId[i]);
			if (null != avatar && !parts.Contains(avatar.ePart))
			{
				parts.Add(avatar.ePart);
			}
		}
	}

	public void ChangePlayerAllAspect(DancePlayer player, AvatarEquip[] Equips)
	{
		if (null == player)
		{
			return;
		}
		if (null != Equips)
		{
			for (int i = 0; i < 52 && i < Equips.Length; ++i)
			{
				if (null != Equips[i])
				{
					player.SetShowAvatar((EAvatarParts)i, Equips[i].nAvatarID, Equips[i].colorDiyData, Equips[i].evolutionData);
				}
				else
				{
					player.SetShowAvatar((EAvatarParts)i, 0, null, null);
				}
			}
		}
		ChangePlayerAllAspect(player);
	}

	/// <summary>
	/// Dresses the player in everything it shows: missing files are downloaded first (the download
	/// callback calls here again), then the body set and each attachment load.
	/// </summary>
	public void ChangePlayerAllAspect(DancePlayer player)
	{
		if (null == player)
		{
			return;
		}
		AvatarEquip[] Equips = player.ShowAvatars;
		GlobalFunction.CheckEquipComplete(player.ModelId, player.PlayerSex, Equips);

		if (player.CanCheckEquipDownload())
		{
			for (int i = 0; i < (int)EAvatarParts.PartMax; ++i)
			{
				if (null == Equips[i] || 0 == Equips[i].nAvatarID)
				{
					continue;
				}
				if (!IsModelFileExistsLocal(Equips[i].nAvatarID, new List<string>()))
				{
					player.RequireDownloadEquips(Equips, null);
					return;
				}
			}
		}

		LoadBodyAspect(player);
		for (int i = (int)EAvatarParts.AttachBegin; i < 52; ++i)
		{
			EAvatarParts ePart = (EAvatarParts)i;
			if (null == Equips[i] || 0 == Equips[i].nAvatarID)
			{
				if (player.HasAspectModel(ePart))
				{
					player.DeleteAspect(ePart);
				}
				continue;
			}
			UpdatePlayerAttach(player, ePart, Equips[i], true);
		}
	}

	/// <summary>
	/// Loads one attachment (wing, ride, hand items ...); a missing file is downloaded first and
	/// attached by the download callback. Returns the asset parts that start loading.
	/// </summary>
	public int UpdatePlayerAttach(DancePlayer player, EAvatarParts ePart, AvatarEquip equip, bool bClearAttach)
	{
		if (null == player || null == equip || 0 == equip.nAvatarID)
		{
			return 0;
		}
		if (!player.CanShowThisAttach(ePart))
		{
			return 0;
		}
		if (!IsModelFileExistsLocal(equip.nAvatarID, new List<string>()))
		{
			player.RequireDownloadAttach(equip, null);
			return 0;
		}

		LoadingPlayerParam pParam = new LoadingPlayerParam();
		pParam.CreatedPlayer = player;
		pParam.eLoadPart = ePart;
		pParam.ClearAttach = bClearAttach;
		pParam.AssetDatas = new List<LoadingAsset>();
		pParam.listAvatar = new List<BaseAvatar>();
		pParam.evoEquipList = new List<AvatarEquip>();
		AddLoadingAsset(pParam, ePart, equip);
		return StartLoading(player, pParam);
	}

	/// <summary>
	/// The body parts (hair to skin) load as one set, so UpdateAspect rebuilds the combined body
	/// once they are all in.
	/// </summary>
	private int LoadBodyAspect(DancePlayer player)
	{
		LoadingPlayerParam pParam = new LoadingPlayerParam();
		pParam.CreatedPlayer = player;
		pParam.eLoadPart = EAvatarParts.Hair;
		pParam.AssetDatas = new List<LoadingAsset>();
		pParam.listAvatar = new List<BaseAvatar>();
		pParam.evoEquipList = new List<AvatarEquip>();
		for (int i = 0; i < (int)EAvatarParts.PartMax; ++i)
		{
			AvatarEquip equip = player.GetShowAvatar((EAvatarParts)i);
			if (null == equip || 0 == equip.nAvatarID)
			{
				continue;
			}
			AddLoadingAsset(pParam, (EAvatarParts)i, equip);
		}
		return StartLoading(player, pParam);
	}

	private int StartLoading(DancePlayer player, LoadingPlayerParam pParam)
	{
		player.AddLoadingParam(pParam);
		// Nothing to wait for: the aspect is still rebuilt, in the next frame as a load's callback comes, so that the
		// caller holds the player before its aspect event.
		if (pParam.iTotalLoadCount <= 0 && (null == pParam.listExtAsset || pParam.listExtAsset.Count <= 0))
		{
			MainLoopScript.AddNextFrameCallHandler(delegate(object objParam)
			{
				if (player.IsParamInLoading(pParam))
				{
					pParam.CheckAssetLoadDone();
				}
			}, null, 1);
		}
		return pParam.iTotalLoadCount;
	}

	/// <summary>
	/// One LoadingAsset per equip: each of its four models, followed by the materials of that model.
	/// </summary>
	private void AddLoadingAsset(LoadingPlayerParam pParam, EAvatarParts ePart, AvatarEquip equip)
	{
		BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(equip.nAvatarID);
		if (null == avatar)
		{
			return;
		}
		LoadingAsset asset = new LoadingAsset();
		asset.equip = equip;
		asset.iAspectId = ePart;
		asset.AssetParts = new List<LoadingPart>();
		for (int iModel = 0; iModel < 4; ++iModel)
		{
			string szModel = avatar.GetModel(iModel);
			if (!PlayerAssetMgr.IsValidAssetName(szModel))
			{
				continue;
			}
			asset.AssetParts.Add(NewLoadingPart(iModel, 0, EAssetResType.Prefab, szModel));
			for (int iMat = 0; iMat < 3; ++iMat)
			{
				string szMat = avatar.GetMaterial(iModel, 0, iMat);
				if (PlayerAssetMgr.IsValidAssetName(szMat))
				{
					asset.AssetParts.Add(NewLoadingPart(iModel, iMat, EAssetResType.Material, szMat));
				}
			}
		}
		pParam.iTotalLoadCount += asset.AssetParts.Count;
		pParam.AssetDatas.Add(asset);
		pParam.listAvatar.Add(avatar);
		if (null != equip.evolutionData && 0 != equip.evolutionData.EffectId)
		{
			pParam.evoEquipList.Add(equip);
		}
	}

	private LoadingPart NewLoadingPart(int iSubPart, int iMaterial, EAssetResType ResType, string szAsset)
	{
		LoadingPart part = new LoadingPart();
		part.iSubPartIndex = iSubPart;
		part.iMaterialIndex = iMaterial;
		part.ResType = ResType;
		part.szAssetName = szAsset;
		part.szParam = szAsset;
		part.iPartUniqueId = ++m_iPartUniqueId;
		return part;
	}

	/// <summary>
	/// Each loaded part of a LoadingPlayerParam (ParamData: aspect, part id, name, param); once all
	/// have reported, the param checks and dresses the player.
	/// </summary>
	public void LoadingPlayerCallback(AssetInfo pInfo, ParamData paramData)
	{
		LoadingPlayerParam pParam = paramData.LoadParam as LoadingPlayerParam;
		if (null == pParam || null == pParam.CreatedPlayer || !pParam.CreatedPlayer.IsParamInLoading(pParam))
		{
			if (null != pInfo)
			{
				PlayerAssetMgr.DeleteAsset(pInfo.szName, true, true);
			}
			return;
		}

		for (int i = 0; i < pParam.AssetDatas.Count; ++i)
		{
			LoadingAsset asset = pParam.AssetDatas[i];
			if ((int)asset.iAspectId != paramData.iParam)
			{
				continue;
			}
			for (int j = 0; j < asset.AssetParts.Count; ++j)
			{
				if (asset.AssetParts[j].iPartUniqueId == paramData.iParam2)
				{
					asset.AssetParts[j].pInfo = pInfo;
				}
			}
		}

		pParam.iCurLoadCount++;
		// The loads fill the second half of LoadAspectProgress, after the download's half: 1 of 2 parts gives 0.75, all give 1.
		pParam.CreatedPlayer.LoadAspectProgress = 0.5f + pParam.iCurLoadCount / (float)pParam.iTotalLoadCount * 0.5f;
		if (pParam.iCurLoadCount >= pParam.iTotalLoadCount)
		{
			pParam.CheckAssetLoadDone();
		}
	}

	/// <summary>
	/// The extra assets of a load (equip effects, attach animations). They are applied when the main
	/// param finishes; one arriving after that is applied at once.
	/// </summary>
	public void LoadingPlayerExCallbackNew(AssetInfo pInfo, ParamData paramData)
	{
		LoadingPlayerParamEx pParam = paramData.LoadParam as LoadingPlayerParamEx;
		if (null == pParam || pParam.bDeleted || null == pParam.CreatedPlayer)
		{
			if (null != pInfo)
			{
				PlayerAssetMgr.DeleteAsset(pInfo.szName, true, true);
			}
			return;
		}
		pParam.pInfo = pInfo;
		pParam.paramData = paramData;

		LoadingPlayerParam mainParam = pParam.MainParam;
		if (pParam.IsParamValid())
		{
			if (mainParam.AssetDatas.Count <= 0 || mainParam.iTotalLoadCount <= 0)
			{
				mainParam.CheckAssetLoadDone();
			}
			return;
		}
		if (null != pParam.LoadDoneFunc)
		{
			pParam.LoadDoneFunc(pInfo, paramData);
		}
	}

	/// <summary>
	/// True when every model and material file of the avatar is downloaded; the missing names are
	/// added to listDownloadName.
	/// </summary>
	public bool IsModelFileExistsLocal(int iAvatarId, List<string> listDownloadName)
	{
		BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
		if (null == avatar)
		{
			return true;
		}
		AssetDownloader downloader = AssetDownloader.GetInstance();
		for (int iModel = 0; iModel < 4; ++iModel)
		{
			string szModel = avatar.GetModel(iModel);
			if (!PlayerAssetMgr.IsValidAssetName(szModel))
			{
				continue;
			}
			if (!downloader.IsFileExistLocal(szModel, EAssetType.ASSET_PLAYER) && !listDownloadName.Contains(szModel))
			{
				listDownloadName.Add(szModel);
			}
			for (int iMat = 0; iMat < 3; ++iMat)
			{
				string szMat = avatar.GetMaterial(iModel, 0, iMat);
				if (PlayerAssetMgr.IsValidAssetName(szMat) && !downloader.IsFileExistLocal(szMat, EAssetType.ASSET_PLAYER) && !listDownloadName.Contains(szMat))
				{
					listDownloadName.Add(szMat);
				}
			}
		}
		return listDownloadName.Count <= 0;
	}

	public List<int> GetSpecAnimAttachList()
	{
		return m_listSpecAnimAttach;
	}

	public bool SpecialAnimAttachContains(int iPart)
	{
		return m_listSpecAnimAttach.Contains(iPart);
	}

	#endregion

	#region 进化特效

	/// <summary>
	/// Takes the effects of one evolution off the avatar's part and releases their assets.
	/// </summary>
	public void ClearAvtPartEvoEffect(DancePlayer player, BaseAvatar avatar, int iEvoEffectId)
	{
		if (null == player || null == avatar || 0 == iEvoEffectId)
		{
			return;
		}
		PlayerAspect aspect = player.GetAspect(avatar.ePart);
		NewEvolve evo = DataLoader.GetInstance().GetEvoConf(iEvoEffectId);
		if (null == aspect || null == evo || null == evo.EffectAvatar)
		{
			return;
		}

		List<string> listAsset = new List<string>();
		for (int i = 0; i < evo.EffectAvatar.Count; ++i)
		{
			BaseAvatar evoAvatar = DataLoader.GetInstance().GetBaseAvatar(evo.EffectAvatar[i]);
			if (null == evoAvatar || null == evoAvatar.EffectGroup)
			{
				continue;
			}
			for (int j = 0; j < evoAvatar.EffectGroup.Count; ++j)
			{
				EffectList effect = DataLoader.GetInstance().GetEffectList(evoAvatar.EffectGroup[j].EffectID);
				if (null != effect)
				{
					listAsset.Add(effect.M_szPKGName);
				}
			}
		}

		for (int i = aspect.ParticleAssets.Count - 1; i >= 0; --i)
		{
			if (!listAsset.Contains(aspect.ParticleAssets[i]))
			{
				continue;
			}
			if (i < aspect.AttachParticles.Count)
			{
				if (null != aspect.AttachParticles[i].Obj)
				{
					UnityEngine.Object.Destroy(aspect.AttachParticles[i].Obj);
				}
				aspect.AttachParticles.RemoveAt(i);
			}
			ParticleAssetMgr.DeleteAsset(aspect.ParticleAssets[i], true);
			aspect.ParticleAssets.RemoveAt(i);
		}
	}

	public void ClearAvtEvoEffect(DancePlayer player, int iAvatarId)
	{
		if (null == player)
		{
			return;
		}
		BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
		if (null == avatar)
		{
			return;
		}
		AvatarEquip equip = player.GetShowAvatar(avatar.ePart);
		if (null != equip && null != equip.evolutionData)
		{
			ClearAvtPartEvoEffect(player, avatar, equip.evolutionData.EffectId);
		}
	}

	public void ClearNPCAvtEvoEffect(DancePlayer player, int iNpcId)
	{
		BaseNPC npc = DataLoader.GetInstance().getBaseNpc(iNpcId);
		if (null == player || null == npc || null == npc.Avatar)
		{
			return;
		}
		for (int i = 0; i < npc.Avatar.Count; ++i)
		{
			NPCAvatarInfo info = npc.Avatar[i];
			if (null == info || info.EvoID <= 0)
			{
				continue;
			}
			ClearAvtPartEvoEffect(player, DataLoader.GetInstance().GetBaseAvatar(info.AvatarID), info.EvoID);
		}
	}

	public void ClearNpcAvtEvoEffectByNpcId(long lNpcId)
	{
		foreach (KeyValuePair<DancePlayer, int> pair in m_dicNpcPlayer)
		{
			if (pair.Value == lNpcId)
			{
				ClearNPCAvtEvoEffect(pair.Key, pair.Value);
			}
		}
	}

	#endregion

	#region 公共资源

	/// <summary>
	/// Loads the nude skeletons of both sexes (bone index = sex) once the first data set is in.
	/// </summary>
	public void LoadNudeBone()
	{
		LoadNudeBone(0);
		LoadNudeBone(1);
	}

	private void LoadNudeBone(int iBoneIndex)
	{
		GameObject bone;
		if (m_dicNudeBone.TryGetValue(iBoneIndex, out bone) && null != bone)
		{
			return;
		}
		m_dicNudeBone[iBoneIndex] = null;
		string szBone = DataLoader.GetInstance().GetDefaultIniString("CommonRes", "nudebone" + iBoneIndex, "nudebone" + iBoneIndex + "_playerpkg");
		PlayerAssetMgr.LoadAsset(szBone, EAssetResType.Prefab, LoadNudeBoneCallback, new ParamData(iBoneIndex));
	}

	private void LoadNudeBoneCallback(AssetInfo pInfo, ParamData paramData)
	{
		if (null == pInfo || null == pInfo.ResObject)
		{
			ClientLog.Instance.LogError("Load nude bone failed: " + paramData.szAssetName);
			m_dicNudeBone.Remove(paramData.iParam);
			return;
		}
		m_dicNudeBone[paramData.iParam] = pInfo.ResObject;
	}

	/// <summary>
	/// A new instance of the skeleton; a special skeleton not loaded yet starts loading and gives null.
	/// </summary>
	public GameObject GetNudePlayer(int iBoneIndex)
	{
		GameObject bone;
		if (!m_dicNudeBone.TryGetValue(iBoneIndex, out bone))
		{
			LoadNudeBone(iBoneIndex);
			return null;
		}
		if (null == bone)
		{
			return null;
		}
		GameObject obj = UnityEngine.Object.Instantiate(bone) as GameObject;
		if (null != obj)
		{
			obj.name = bone.name;
		}
		return obj;
	}

	/// <summary>
	/// After the second data set: the unknown head icon and the simple mesh (head picture) prefab.
	/// </summary>
	public void LoadCommonExtData()
	{
		string szIcon = DataLoader.GetInstance().GetDefaultIniString("CommonRes", "unknownicon", "unknownicon_iconpkg");
		IconAssetMgr.LoadAsset(szIcon, LoadUnknownIconCallback, null, ParamData.Empty);
		string szSimpleMesh = DataLoader.GetInstance().GetDefaultIniString("CommonRes", "simplemesh", "simplemesh_playerpkg");
		PlayerAssetMgr.LoadAsset(szSimpleMesh, EAssetResType.Prefab, LoadSimpleMeshCallback, ParamData.Empty);
	}

	private void LoadUnknownIconCallback(AssetInfo pInfo, ParamData paramData)
	{
		if (null != pInfo)
		{
			m_UnknownIconTex = pInfo.ResTex;
		}
	}

	private void LoadSimpleMeshCallback(AssetInfo pInfo, ParamData paramData)
	{
		if (null != pInfo)
		{
			m_SimpleMeshPrefab = pInfo.ResObject;
		}
	}

	public Texture2D GetUnknownIconTex()
	{
		return m_UnknownIconTex;
	}

	public GameObject GetSimpleMeshPrefab()
	{
		return m_SimpleMeshPrefab;
	}

	/// <summary>
	/// The mask of the simple mesh is held only while the ground room is open.
	/// </summary>
	public void LoadSimpleMeshMask()
	{
		if (!string.IsNullOrEmpty(m_szSimpleMeshMask))
		{
			return;
		}
		m_szSimpleMeshMask = DataLoader.GetInstance().GetDefaultIniString("CommonRes", "simplemeshmask", "simplemeshmask_playerpkg");
		PlayerAssetMgr.LoadAsset(m_szSimpleMeshMask, EAssetResType.Texture, LoadSimpleMeshMaskCallback, ParamData.Empty);
	}

	private void LoadSimpleMeshMaskCallback(AssetInfo pInfo, ParamData paramData)
	{
		if (null == pInfo)
		{
			return;
		}
		if (string.IsNullOrEmpty(m_szSimpleMeshMask))
		{
			PlayerAssetMgr.DeleteAsset(pInfo.szName, true, true);
			return;
		}
		m_SimpleMeshMaskTex = pInfo.ResTex;
	}

	public void DeleteSimpleMeshMask()
	{
		if (string.IsNullOrEmpty(m_szSimpleMeshMask))
		{
			return;
		}
		if (null != m_SimpleMeshMaskTex)
		{
			PlayerAssetMgr.DeleteAsset(m_szSimpleMeshMask, true, true);
		}
		m_szSimpleMeshMask = string.Empty;
		m_SimpleMeshMaskTex = null;
	}

	public Texture GetSimpleMeshMaskTexture()
	{
		return m_SimpleMeshMaskTex;
	}

	public Vector2 GetSimpleMeshMatOffset()
	{
		DataLoader loader = DataLoader.GetInstance();
		return new Vector2(loader.GetDefaultIniFloat("CommonRes", "simplemeshoffsetx", 0f), loader.GetDefaultIniFloat("CommonRes", "simplemeshoffsety", 0f));
	}

	public Vector2 GetSimpleMeshMatScale()
	{
		DataLoader loader = DataLoader.GetInstance();
		return new Vector2(loader.GetDefaultIniFloat("CommonRes", "simplemeshscalex", 1f), loader.GetDefaultIniFloat("CommonRes", "simplemeshscaley", 1f));
	}

	#endregion
}
