/*
 * Sets up a DancePlayer's identity, appearance and animation from one of several login sources,
 * and keeps the mesh, headwear and badge heights consistent. The local player comes from a server
 * user message. Shop previews and temporary models come from a sex, model id and equipment array.
 * Other players and room members come from partner or member info. Each path fills the basic
 * fields, applies avatar parts per EAvatarParts slot through SetShowAvatar, then calls
 * SetupPlayerAnimation; only the local path calls it conditionally. The height setters and the
 * fail-animation helpers all move the same mesh transform's localPosition, so their offsets stack.
 */
using UnityEngine;
using System;
using IxbeLix;

public partial class DancePlayer : MonoBehaviour
{
    public Transform HeadBone
    {
        get { return m_HeadBone; }
    }

    public Transform HeadTargetBone
    {
        get { return m_HeadTargetBone; }
    }

    public long CharId
    {
        get
        {
            return m_iCharId;
        }
        set
        {
            m_iCharId = value;
        }
    }

    public short ModelId
    {
        get
        {
            return m_iModelId;
        }
        set
        {
            m_iModelId = value;
        }
    }

    public float ModelHigh
    {
        get
        {
            return m_fModelHigh;
        }
        set
        {
            // When the mesh transform is null the new value is not stored at all. Otherwise the
            // old offset is removed before the new one is added, so y always holds the base plus
            // the current height: local y 1.3 with height 0.3, set to 0.5, gives 1.0 + 0.5 = 1.5.
            // Repeated sets therefore never accumulate.
            if (null != PlayerMeshTrans)
            {
                //换原先高度
                Vector3 PosMesh = PlayerMeshTrans.localPosition;
                PosMesh.y -= m_fModelHigh;
                //换新高度
                m_fModelHigh = value;
                PosMesh.y += m_fModelHigh;
                PlayerMeshTrans.localPosition = PosMesh;
                // The name board is realigned after every mesh height change so it follows the new
                // head position.
                if (m_headBar != null) m_headBar.AdjustNameCopyHeightByMeshHeight();
            }
        }
    }

    /// <summary>
    /// Uses the same subtract-old, add-new scheme as ModelHigh, with its own stored value. The two
    /// offsets add together on the same localPosition.y and can be changed independently.
    /// </summary>
    private void SetAnimPlayHeight(float fHeight)
    {
        if (null == m_PlayerMeshTrans)
            return;
        Vector3 PosMesh = m_PlayerMeshTrans.localPosition;
        PosMesh.y -= m_fAnimPlayHeight;
        m_fAnimPlayHeight = fHeight;
        PosMesh.y += m_fAnimPlayHeight;
        m_PlayerMeshTrans.localPosition = PosMesh;
        if (m_headBar != null) m_headBar.AdjustNameCopyHeightByMeshHeight(); //根据模型高度调整名字状态板位置
    }

    public float HeadwearHeight
    {
        get
        {
            return m_HeadwearHeight;
        }
        set
        {
            // The value is stored even when there are no aspects, so later reads still return it.
            m_HeadwearHeight = value;
            if (m_PlayerAspects == null)
            {
                return;
            }
            for (int j = 0; j < m_PlayerAspects.Length; j++)
            {
                PlayerAspect aspect_1 = m_PlayerAspects[j];
                if (aspect_1 == null)
                {
                    continue;
                }

                BaseAvatar avatar_1 = DataLoader.GetInstance().GetBaseAvatar(aspect_1.iAvatarId);
                if (avatar_1 == null)
                {
                    continue;
                }

                // Only aspects whose avatar is a Head part carry headwear, so attachments on every
                // other part keep their positions.
                if (avatar_1.Part != EAvatarParts.Head)
                {
                    continue;
                }
                //装饰物
                foreach (AttachObjInst attachObjInst in aspect_1.AttachObjects)
                {
                    if (attachObjInst == null || attachObjInst.Obj == null)
                    {
                        continue;
                    }
                    Vector3 attachObjPos = Vector3.zero;
                    if (attachObjInst.InstallInfo != null)
                    {
                        attachObjPos = new Vector3((float)attachObjInst.InstallInfo.PositionX, (float)attachObjInst.InstallInfo.PositionY, (float)attachObjInst.InstallInfo.PositionZ);
                    }
                    // Each object is first reset to its install offset, or to zero when there is
                    // no install info, and only then lifted. This keeps repeated sets from piling
                    // up. The lift is applied in world space along Vector3.up, so parent rotation
                    // or scale does not change its size: install Y 0.1 and height 0.05 give the
                    // install point raised by exactly 0.05 world units.
                    attachObjInst.Obj.transform.localPosition = attachObjPos;
                    attachObjPos = attachObjInst.Obj.transform.position;
                    attachObjPos += m_HeadwearHeight * Vector3.up;
                    attachObjInst.Obj.transform.position = attachObjPos;
                }
                //粒子
                foreach (AttachObjInst attachObjInst in aspect_1.AttachParticles)
                {
                    if (attachObjInst == null || attachObjInst.Obj == null)
                    {
                        continue;
                    }
                    Vector3 attachObjPos = Vector3.zero;
                    if (attachObjInst.InstallInfo != null)
                    {
                        attachObjPos = new Vector3((float)attachObjInst.InstallInfo.PositionX, (float)attachObjInst.InstallInfo.PositionY, (float)attachObjInst.InstallInfo.PositionZ);
                    }
                    // Particles get the same reset-then-lift treatment as the decoration objects
                    // above.
                    attachObjInst.Obj.transform.localPosition = attachObjPos;
                    attachObjPos = attachObjInst.Obj.transform.position;
                    attachObjPos += m_HeadwearHeight * Vector3.up;
                    attachObjInst.Obj.transform.position = attachObjPos;
                }
            }
        }
    }

    public float HeadHeight
    {
        get { return m_HeadHeight; }
        set
        {
            m_HeadHeight = value;
        }
    }

    public float GetBadgeHeight()
    {
        float fBadgeHeight;

        // The plain head height is used in a GroundRoom stage outside the UI2D layer, or whenever
        // the name copy is showing.
        if ((StageMgr.Instance.StageType == EStageType.GroundRoom && PlayerLayer != ELayer.UI2D) ||
            (m_headBar != null && m_headBar.NameCopyActiveSelf()))
        {
            //沙滩烧烤，涂鸦墙不受状态板影响

            fBadgeHeight = m_HeadHeight;
        }
        else
        {
            //徽章高度=本身高度+状态板初始位置到徽章绑定点初始的相对偏移-状态板缩放变化带来的相对偏差

            float fTemp = DataManager.Instance.scaleY;
            // A zero lossy scale skips the division, so fTemp stays at the raw scaleY instead of
            // becoming infinite. As a worked case, head height 2, badge init y 0.5, name init y
            // 0.3, scaleY 1, lossy y 2 and differenceY 0.4 give fTemp 0.5 and a badge height of 2
            // - 0.2 - 0.2 = 1.6.
            if (m_HeightNameBoard.lossyScale.y != 0)
                fTemp /= m_HeightNameBoard.lossyScale.y;

            fBadgeHeight = m_HeadHeight - (m_HeadBadgeInitPos.y - m_NameHeightInitPos.y) - fTemp * DataManager.Instance.differenceY;
        }

        return fBadgeHeight;
    }

    public PlayerMoveEvent GetPlayerMoveEvent()
    {
        return m_PlayerMoveEvent;
    }

    public PlayerEasyTouchEvent GetControlPlayerMoveEvent()
    {
        return m_ControlPlayerMoveEvent;
    }

    public Vector3 GetPlayerBipPos()
    {
        return m_PlayerBipPos;
    }

    public bool IsShowingSimpleMesh()
    {
        return m_bShowingSimpleMesh;
    }

    public void SetPlayerMoveEvent(PlayerMoveEvent TheEvent)
    {
        m_PlayerMoveEvent = TheEvent;
    }

    public void SetControlPlayerMoveEvent(PlayerEasyTouchEvent pEvent)
    {
        m_ControlPlayerMoveEvent = pEvent;
    }

    public void InitPlayer()
    {
        // Looks the object up by an absolute scene path. If it is absent, m_ClientLoader keeps
        // whatever value it already had.
        GameObject Objs = GameObject.Find("/CommonScript/GameLogic");
        if (null != Objs)
            m_ClientLoader = Objs.GetComponent<ClientDataLoader>();
    }

    private void ClearPlayerData()
    {
        m_eAnimState = EAnimPlayState.ANIM_STATE_IDLE;
    }

    public void PlayerLogin(IxbeLix.SCUserInfoMsg Msg, bool bForceCreatPlayer)
    {
        // Resets the animation state to idle before the new identity is applied.
        ClearPlayerData();

        PlayerSex = Msg.Sex;
        CharId = Msg.CharId;
        PlayerName = Msg.Name;
        HeadIconId = Msg.HeadIconId;
        ModelId = Msg.ModelId;
        Score = Msg.Point;
        this.Constellation = Msg.Constellation;
        // The constellation is also copied into the controlled player's business card, whether or
        // not this instance is the controlled player.
        PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo.ConstellationId = (byte)Msg.Constellation;
        LuckDay = Msg.LuckDay;
        this.Level = Msg.Level;
        this.Exp = Msg.Exp;
        this.Cup = Msg.Cup;
        this.StatureStage = Msg.Stature;
        Popularity = Msg.PopularityTotal;
        ChatPopularityLev = Msg.PopularityLevel;

        Charm = Msg.Charm;
        Largess = Msg.Largesse;
        VipDiamond = Msg.VipDiamond;
        VipLivenessLvl = Msg.ActiveLevel;
        VipLivenessExp = Msg.ActiveVal;
        FriendType = Msg.FriendType;
        m_dicVipDecal = Msg.UsedFashionIds;	//vip装饰信息
        VipLvl = Msg.VipLevel; //原VIP等级信息体
        TotalRecharge = Msg.TotalRecharge; // 原vip的总充值
        TagID = Msg.TagId; // 原昵称Tag
        SkinColor = GetSkinColorFromInt(Msg.SkinColor); // 原肤色信息

        badgeList = Msg.PutOnBadges;        // 原徽章信息

        SetStarLightLevel(Msg.StarLightLevel); //原明星座驾等级
        SetStarLights(Msg.StarLights); // 原明星座驾装饰

        ScoreBindMail = Msg.BindEmail;//赋值玻璃兔邮箱

        // Currency goes into the Bag singleton, not into this player. UpdateMoney is fired only
        // after all the balances are assigned, so listeners see a complete set.
        Bag.Instance.NoPointDiamond = Msg.NonPointIb;// 无积分钻石
        Bag.Instance.BindDiamond = Msg.FreeIb;  // 绑定钻石

        Bag.Instance.Diamond = Msg.RechargeIb;
        Bag.Instance.Gold = Msg.Gold;
        Score = Msg.Point;

        EventMgr.Instance.FireEvent(EEventType.UpdateMoney);

        // Appearance comes from the Bag's equipped items, not from the message. Parts with no
        // equipped item are left as they were.
        for (int i = 0; i < (int)EAvatarParts.Max; i++)
        {
            AvatarItem Info = Bag.Instance.GetPlayerEquip((EAvatarParts)i);
            if (Info != null)
            {
                SetShowAvatar((EAvatarParts)i, Info.ItemTableID, Info.colorDiyData, Info.evoDiyData);
            }
        }

        // Animation setup and notice parsing run only when the caller forces player creation.
        if (bForceCreatPlayer)
        {
            SetupPlayerAnimation(true);
            HelpInfoMgr.GetInstance().ParseNoteInfo();	//解析系统公告
        }

        VMIPMgr.Instance.InitLivenessTickTask();

        ChatContactInfoMgr.Instance.LoadAllContactInfo();

        CloseFriendLogicMain.Instance.QueryCloseFriend(); //拉取好朋友数量

        LoverLogicMain.Instance.QueryLover(); // 情侣列表

        ZenvaLorChannelLogic.Instance.SendUserInfoToPlatform(Msg);
        ZenvalorLog.instance.Send_Identification();

        // Channel-specific role saving runs only for the matching build version, and at most one
        // branch runs.
        if (CommonDefines.IsRALVILORVersion()) // 台服
        {
            RalvilorChannelLogic.Instance.SaveRoleInfo(Msg);
            RalvilorChannelLogic.Instance.RalvilorShowPlatform();
        }
        else if (CommonDefines.IsVNVersion()) // VN
        {
            VNChannelLogic.Instance.SaveRoleInfo(Msg);
        }
    }

    public void ShopPlayerLogin(byte bSex, short nModeID, Color _skinColor, AvatarEquip[] Equips)
    {
        // A model id of 0 means no model was chosen. Sex 0 then maps to model 1 and any other sex
        // maps to model 2.
        if (nModeID == 0)
        {
            nModeID = bSex == 0 ? (short)1 : (short)2;
        }

        // CharId 0 and an empty name mark this as a preview model rather than a real character.
        CharId = 0;
        PlayerName = String.Empty;

        PlayerSex = bSex;
        ModelId = nModeID;
        SkinColor = _skinColor;

        if (Equips != null)
        {
            int nCount = Equips.Length;
            // The loop stops at the shorter of the part count and the array length. Parts past the
            // end of the array keep their current avatar.
            for (int i = 0; i < (int)EAvatarParts.Max && i < nCount; ++i)
            {
                if (Equips[i] != null)
                {
                    SetShowAvatar((EAvatarParts)i, Equips[i].nAvatarID, Equips[i].colorDiyData, Equips[i].evolutionData);
                }
                else
                {
                    // A null entry clears that part by showing avatar id 0.
                    SetShowAvatar((EAvatarParts)i, 0, null, null);
                }
            }
        }

        SetupPlayerAnimation(false);
    }


    /// <summary>
    /// Follows the same steps as ShopPlayerLogin; the default-model rule is simply applied after
    /// the sex is set.
    /// </summary>
    public void TempPlayerLogin(byte bSex, short nModeID, Color _skinColor, AvatarEquip[] Equips)
    {
        CharId = 0;
        PlayerName = String.Empty;

        PlayerSex = bSex;
        if (nModeID == 0)
        {
            nModeID = bSex == 0 ? (short)1 : (short)2;
        }
        ModelId = nModeID;
        SkinColor = _skinColor;

        if (Equips != null)
        {
            int nCount = Equips.Length;
            for (int i = 0; i < (int)EAvatarParts.Max && i < nCount; ++i)
            {
                if (Equips[i] != null)
                {
                    SetShowAvatar((EAvatarParts)i, Equips[i].nAvatarID, Equips[i].colorDiyData, Equips[i].evolutionData);
                }
                else
                {
                    SetShowAvatar((EAvatarParts)i, 0, null, null);
                }
            }
        }

        SetupPlayerAnimation(false);
    }

    public void OtherPlayerLogin(IxbeLix.PartnerInfo Info, bool bRobot, int nSoloListID)
    {
        ClearPlayerData();

        // Name, id and sex are set only when base info is present. Without it they keep their
        // previous values.
        if (null != Info.PlayerBaseInfo)
        {
            CharId = Info.PlayerBaseInfo.CharId;
            PlayerName = Info.PlayerBaseInfo.Name;
            PlayerSex = Info.PlayerBaseInfo.Sex;
        }
        ModelId = Info.ModelId;
        if (null != Info.PlayerBaseInfo)
            HeadIconId = Info.PlayerBaseInfo.HeadIcon;
        StatureStage = Info.Stature;
        SkinColor = GetSkinColorFromInt(Info.SkinColor);

        // This null check decides whether the VIP and tag fields are set.
        if (null != Info.PlayerBaseInfo)
        {
            m_dicVipDecal = Info.PlayerBaseInfo.BaseFashionIds;
            VipLvl = Info.PlayerBaseInfo.VipLevel;
            TagID = Info.PlayerBaseInfo.TagId;
        }

        if (Info.AvatarInfos == null)
        {
            // With no avatar list the default model is used for every part, and bRobot is passed
            // through to choose it.
            AvatarEquip[] defaultEquip = OfflinePlay.GetInstance().GetDefaultModel(PlayerSex, Info.ModelId, bRobot);
            for (int i = 0; i < ((int)EAvatarParts.Max); ++i)
            {
                SetShowAvatar((EAvatarParts)i, defaultEquip[i].nAvatarID, defaultEquip[i].colorDiyData, defaultEquip[i].evolutionData);
            }
        }
        else
        {
            for (int j = 0; j < Info.AvatarInfos.Count; j++)
            {
                if (Info.AvatarInfos[j] == null)
                {
                    continue;
                }
                // Each listed avatar is placed into the part its template declares, not into its
                // list index. Unknown templates are skipped, and parts not listed keep their
                // current avatar.
                BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(Info.AvatarInfos[j].TemplateId);
                if (avatar == null)
                {
                    continue;
                }
                SetShowAvatar(avatar.ePart, Info.AvatarInfos[j].TemplateId, Info.AvatarInfos[j].DiyAreas,
                    Info.AvatarInfos[j].DiyEffects);
            }
        }

        SetupPlayerAnimation(false);
    }

    public void RoomPlayerLogin(IxbeLix.RoomMemberInfo MemInfo)
    {
        // Base-info fields, including the guild name and guild id, are filled only when base info
        // exists.
        if (null != MemInfo.PlayerBaseInfo)
        {
            CharId = MemInfo.PlayerBaseInfo.CharId;
            PlayerSex = MemInfo.PlayerBaseInfo.Sex;
        }
        ModelId = MemInfo.ModelId;
        if (null != MemInfo.PlayerBaseInfo)
        {
            PlayerName = MemInfo.PlayerBaseInfo.Name;
            HeadIconId = MemInfo.PlayerBaseInfo.HeadIcon;

            GuildName = MemInfo.PlayerBaseInfo.GuildName;

            GuildId = MemInfo.PlayerBaseInfo.GuildId;
        }

        StatureStage = MemInfo.Stature;
        SkinColor = GetSkinColorFromInt(MemInfo.SkinColor);

        badgeList = MemInfo.PutOnBadges;

        if (null != MemInfo.PlayerBaseInfo)
        {
            m_dicVipDecal = MemInfo.PlayerBaseInfo.BaseFashionIds;
            VipLvl = MemInfo.PlayerBaseInfo.VipLevel;
            TagID = MemInfo.PlayerBaseInfo.TagId;
        }

        if (MemInfo.AvatarInfos == null)
        {
            AvatarEquip[] defaultEquip = OfflinePlay.GetInstance().GetDefaultModel(PlayerSex,
                MemInfo.ModelId, false);
            // The default-model loop runs only when a default set is returned. Otherwise the parts
            // are left unchanged.
            if (defaultEquip != null)
            {
                for (int i = 0; i < ((int)EAvatarParts.Max); ++i)
                {
                    SetShowAvatar((EAvatarParts)i, defaultEquip[i].nAvatarID, defaultEquip[i].colorDiyData, defaultEquip[i].evolutionData);
                }
            }
        }
        else
        {
            for (int j = 0; j < MemInfo.AvatarInfos.Count; j++)
            {
                if (MemInfo.AvatarInfos[j] == null)
                {
                    continue;
                }
                BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(MemInfo.AvatarInfos[j].TemplateId);
                if (avatar == null)
                {
                    continue;
                }
                SetShowAvatar(avatar.ePart, MemInfo.AvatarInfos[j].TemplateId, MemInfo.AvatarInfos[j].DiyAreas,
                    MemInfo.AvatarInfos[j].DiyEffects);
            }
        }

        SetupPlayerAnimation(false);
    }

    public bool IsInFailState()
    {
        // m_fInputFailTime acts as a deadline, so the fail state lasts until Time.time passes it.
        return (m_fInputFailTime > Time.time);
    }
    public bool IsPlayingFailAnim()
    {
        // The fail animation counts as playing only while its flag is set and the fail window is
        // still open.
        return m_bPlayingFailAnim && IsInFailState();
    }

    //继承的时候把 PlayerMesh移到一定的高度时会影响Bip的位置
    public void SaveBonePosBeforeDance()
    {
        // Records the mesh and root bone local positions. UpdateFailAnimPlayerPos later measures
        // movement from these two snapshots.
        if (null != m_PlayerMeshTrans)
        {
            m_PlayerMeshPos = m_PlayerMeshTrans.localPosition;
        }
        if (null != m_RootBone)
        {
            m_PlayerBipPos = m_RootBone.localPosition;
        }
    }
    public void UpdateFailAnimPlayerPos(DancePlayer NudeBip)
    {
        if (null == m_PlayerMeshTrans || null == NudeBip)
        {
            return;
        }
        if (IsPlayingFailAnim())
        {
            if (null == NudeBip.RootBone)
            {
                return;
            }
            // The reference player's root bone displacement since its own snapshot is applied to
            // this mesh, with the height removed. For example, saved bip (0,1,0) and current
            // (0.3,1.2,-0.1) give (0.3,0,-0.1), which added to a saved mesh position of (0,0.5,0)
            // yields (0.3,0.5,-0.1). Both players must have called SaveBonePosBeforeDance first.
            Vector3 Pos = NudeBip.RootBone.localPosition - NudeBip.GetPlayerBipPos();
            Pos.y = 0f;
            m_PlayerMeshTrans.localPosition = (Pos + m_PlayerMeshPos);
        }
    }
}
