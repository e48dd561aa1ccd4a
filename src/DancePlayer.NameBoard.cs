/*
 * Drives the overhead display of a DancePlayer: the simple head-icon mesh that stands in for the
 * skinned model, the name boards and match-room tags, the placement of attached transforms against
 * the root bone, and riding on another player's mount. Name and tag calls go to a
 * PlayerOverHeadBar that EnableNameBoard creates on first use, so the match-room setters do
 * nothing until then. DeletePlayerResources destroys that bar and the simple-mesh assets and
 * clears their fields, so a later ToggleShowSimpleMesh(true) builds them again. Ride state lives
 * in m_RideToOther, and m_RideToSaveRideWingType keeps the wing mode that LeaveOtherRide restores.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// 游戏中的玩家
/// </summary>
public partial class DancePlayer : MonoBehaviour
{

    #region Property

    //头像框
    public void ToggleShowSimpleMesh(bool bShowSimple)
    {
        //本机操作的玩家不显示头像框
        if (IsControlPlayer())
        {
            // This return leaves the whole method, so for the local player the wardrobe effect at
            // the end is not toggled either.
            return;
        }
        else
        {
            // Asking for the state already shown returns here, before the wardrobe effect toggle,
            // so the effect changes only on a real switch.
            if (m_bShowingSimpleMesh == bShowSimple)
                return;

            m_bShowingSimpleMesh = bShowSimple;
            //隐藏头像框
            if (!m_bShowingSimpleMesh)
            {
                // Hiding the icon turns the skinned mesh back on for the SimpleMesh hide reason
                // before the icon object is turned off.
                EnablePlayerSkinMesh(true, EHideMeshType.SimpleMesh);
                if (null != m_SimpleMesh)
                {
                    m_SimpleMesh.gameObject.SetActive(false);
                }
            }
            else//显示头像框
            {
                EnablePlayerSkinMesh(false, EHideMeshType.SimpleMesh);

                if (null != m_SimpleMesh)
                {
                    m_SimpleMesh.gameObject.SetActive(true);
                }

                // The icon object is built once and kept in m_SimpleMeshObject, so later shows
                // only reactivate m_SimpleMesh; building needs both a root and a prefab from
                // PlayerControl.
                if (null == m_SimpleMeshObject && null != m_SimpleMeshRoot &&
                    null != PlayerControl.GetInstance().GetSimpleMeshPrefab())
                {
                    PlayerControl playerCtrl = PlayerControl.GetInstance();

                    m_SimpleMeshObject = NGUITools.AddChild(m_SimpleMeshRoot.gameObject,
                                                            playerCtrl.GetSimpleMeshPrefab());

                    //  shader
                    Shader sha = Shader.Find("Unlit/Two Texture Transparent2");
                    // Each player gets its own Material instance, so the mask, offset and scale
                    // set below apply only to this player's renderer; DeletePlayerResources
                    // destroys it.
                    m_SimpleMeshMaterial = new Material(sha);

                    //  mask texture
                    m_SimpleMeshMaterial.SetTexture("_MainTexMask", playerCtrl.GetSimpleMeshMaskTexture());

                    //  头像偏移变换
                    m_SimpleMeshMaterial.mainTextureOffset = playerCtrl.GetSimpleMeshMatOffset();
                    m_SimpleMeshMaterial.mainTextureScale = playerCtrl.GetSimpleMeshMatScale();

                    //  assign
                    MeshRenderer simpleRender = m_SimpleMeshObject.GetComponent<MeshRenderer>();
                    if (null != simpleRender)
                    {
                        simpleRender.sharedMaterial = m_SimpleMeshMaterial;
                    }

                    // The new object is left inactive, and nothing in this method activates it.
                    m_SimpleMeshObject.SetActive(false);

                    //  加载头像和框
                    int frameDecalId = DiamondMemberMgr.Instance.GetVipDecalId(
                        this, IxbeLix.FashionSubType.HEAD_ICON_FRAME);

                    // A VIP frame decal id above zero is used first; otherwise the default frame
                    // config's resource is loaded by name, and with no config m_iSimpleMeshFrameId
                    // keeps its value, which is 0 after DeletePlayerResources.
                    if (frameDecalId > 0)
                    {
                        m_iSimpleMeshFrameId = VipAssetMgr.Instance.Create(
                            frameDecalId, false, new VipAssetLoadParam_PlayerSimpleMesh(this));
                    }
                    else
                    {
                        FashionCenter simpleFrameConf = DataLoader.GetInstance().GetFashionDefautConf(
                            IxbeLix.FashionSubType.HEAD_ICON_FRAME);

                        if (null != simpleFrameConf)
                        {
                            m_iSimpleMeshFrameId = VipAssetMgr.Instance.CreateByName(
                                simpleFrameConf.Resource, false, new VipAssetLoadParam_PlayerSimpleMesh(this));
                        }
                    }

                    // The head icon loads asynchronously, and its texture arrives in
                    // SimpleMeshHeadTexLoadCallback.
                    UserHeadIconLoader.LoadIcon(
                    HeadIconId, UserHeadIconLoader.MakeUniqueId(), new PicLoadCallBack2(this.SimpleMeshHeadTexLoadCallback));
                }
            }//显示头像框End
        }

        //衣柜操作特效的显示
        if (m_iWardrobeOperEffectId != 0)
        {
            // The wardrobe effect is shown only while the simple icon is not, for example hidden
            // when bShowSimple is true.
            EffectTools.Instance.ShowEffect(m_iWardrobeOperEffectId, !bShowSimple);
        }
    }

    #endregion


    #region Name Show and chat message

    /// <summary>
    /// 隐藏或显示NameBoard
    /// </summary>
    /// <param name="bEnable">隐藏或显示</param>
    /// <param name="bShowAtLow">是否显示在低处</param>
    /// <param name="szNameScaleIniKey">昵称缩放(ini对应name)</param>
    /// <param name="isLover">是否是当前角色对应的客户端自己</param>
    public void EnableNameBoard(bool bEnable, bool bShowAtLow = true, string szNameScaleIniKey = "",
        bool isLover = false, ELoverChooseBtnState chooseState = ELoverChooseBtnState.STATE_NONE)
    {
        // The head bar is created on first use; DeleteOverHeadBar sets it back to null, so the
        // next call creates a fresh one.
        if (m_headBar == null)
        {
            m_headBar = new PlayerOverHeadBar(this);
        }

        // Disabling hides the chat bubble, the 2D name bar and the high board, and returns before
        // the bones are repositioned.
        if (!bEnable)
        {
            m_headBar.ShowChatMsg(false, null, ChatMsgHeightByRoomType.DanceRoom);

            m_headBar.ShowPlayerNameBar(false, new Vector3(1, 1, 1));

            if (m_HeightNameBoard != null)
            {
                m_HeightNameBoard.gameObject.SetActive(false);
            }
            return;
        }

        //名字缩放
        float scaleValue = 1.0f;
        // The scale comes from the "namescale" ini section and stays 1.0 when the key is empty or
        // missing; a stored 1.5 gives a scale of (1.5, 1.5, 1), so z is never scaled.
        if (!string.IsNullOrEmpty(szNameScaleIniKey))
        {
            scaleValue = DataLoader.GetInstance().GetDefaultIniFloat("namescale", szNameScaleIniKey, 1.0f);
        }

        m_headBar.ShowPlayerNameBar(true, new Vector3(scaleValue, scaleValue, 1));
        // The 2D name is set up in both branches below, with the colour taken from the player's
        // name-colour VIP decal.
        m_headBar.ShowPlayer2DName(true, PlayerName, GetVipDecal(IxbeLix.FashionSubType.NAME_COLOR));

        // Showing low keeps only the 2D bar and hides the high board; showing high hides the 2D
        // bar again and puts the 3D name on the high board.
        if (bShowAtLow)
        {
            if (null != m_HeightNameBoard)
            {
                m_HeightNameBoard.gameObject.SetActive(false);
            }
        }
        else
        {
            m_headBar.ShowPlayerNameBar(false, new Vector3(1, 1, 1));
            // Without a 3D name object or a high board, this branch ends with neither the 2D bar
            // nor the 3D name visible.
            if (m_headBar.Name3DObject != null && m_HeightNameBoard != null)
            {
                m_HeightNameBoard.gameObject.SetActive(true);

                // A billboard component is added only when the board does not have one yet, so
                // repeated calls keep a single one on the same object.
                if (null == m_HeightNameBoard.gameObject.GetComponent<CameraFacingBillboard>())
                {
                    m_HeightNameBoard.gameObject.AddComponent<CameraFacingBillboard>();
                }
                m_headBar.ShowPlayer3DName(true, m_HeightNameBoard, PlayerName,
                    GetVipDecal(IxbeLix.FashionSubType.NAME_COLOR), isLover, chooseState);
            }
        }

        // The boards are placed at once from the current root bone, so they don't sit at stale
        // positions until the next update.
        UpdateBoneTransforms();
    }

    /// <summary>
    /// 改变二维昵称的颜色
    /// </summary>
    /// <param name="colorID"></param>
    public void ChangeNameColor(int colorID)
    {
        if (m_headBar != null)
        {
            m_headBar.ChangeNameColor(colorID);
        }
    }

    //把二维昵称复制到三维昵称上
    public void ChangeNameTo3D(Transform infoTran)
    {
        if (m_headBar != null)
        {
            m_headBar.ChangeNameCopyTo3D(infoTran);
        }
    }

    public void SetMatchRoomLeaderFlagVisible(bool bVisible)
    {
        if (m_headBar != null)
        {
            m_headBar.ShowRoomOwnerTag(bVisible);
        }
    }

    public void SetMatchRoomReadyOrWaittingOrHide(int iFlag)
    {
        if (m_headBar != null)
        {
            // A flag of 0 shows the ready tag, 1 shows the waiting tag, and any other value hides
            // both.
            m_headBar.ShowPlayerReadyTag(iFlag == 0);
            m_headBar.ShowPlayerWaitingTag(iFlag == 1);
        }
    }

    public void UpdateMatchRoomMusicLoadProcess(float fPer)
    {
        if (m_headBar != null)
        {
            // The bar stays visible while fPer is at most 0.99; for example, 0.5 shows it half
            // full and 1.0 hides it.
            m_headBar.ShowPlayerLoadingBar(fPer <= 0.99f, fPer);
        }
    }

    /// <summary>
    /// 根据list的结果来设置namBoard的颜色
    /// </summary>
    /// <param name="dic"></param>
    public void SetNameBoardColor(Dictionary<byte, int> dic)
    {
        if (m_headBar != null)
        {
            m_headBar.SetNameBoardColor(dic);
        }
    }

    public void SetNameBoardColor()
    {
        if (m_headBar != null)
        {
            // With no dictionary given, the colour is chosen from this player's CharId.
            m_headBar.SetNameBoardColor(CharId);
        }
    }

    public void ShowMatchRoomChatMsg(ChatMsgRecord msg, ChatMsgHeightByRoomType roomType)
    {
        if (m_headBar != null)
            m_headBar.ShowChatMsg(true, msg, roomType);
    }
    #endregion


    #region 动作控制
    /// <summary>
    /// 判断是否是本机操作的玩家
    /// </summary>
    /// <returns></returns>
    public virtual bool IsControlPlayer()
    {
        // The base class always answers false, so every path that depends on the local player is
        // skipped unless a subclass overrides this.
        return false;
    }

    /// <summary>
    /// 动画ID类型（获取类型）
    /// </summary>
    /// <returns></returns>
    public ANIM_TAB_TYPE GetAnimTabType()
    {
        ANIM_TAB_TYPE type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE;
        // A PlayerSex of 0 gives the male table, and any other value gives the female one.
        if (this.PlayerSex == 0)
        {
            type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE;
        }
        return type;
    }

    /// <summary>
    /// 动画ID类型（获取类型）
    /// </summary>
    /// <returns></returns>
    public ANIM_TAB_TYPE GetAnimTabType(int iPlayerIndex)
    {
        ANIM_TAB_TYPE type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE;
        // Even indices such as 0 and 2 give male and odd ones female; a negative odd index such as
        // -1 gives -1 % 2 == -1, so it also counts as female.
        if (iPlayerIndex % 2 == 0)
        {
            type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE;
        }
        return type;
    }

    public ANIM_TAB_TYPE GetAnimTabTypeForLover(int LeftOrRight)
    {
        // Only side 2 gives the female table; 1 and every other value give male.
        ANIM_TAB_TYPE type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE;
        if (LeftOrRight == 2)
        {
            type = ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE;
        }
        return type;
    }

    /// <summary>
    /// 绑定点位置
    /// </summary>
    /// <param name="iAvatarId">(<=0:default or not specified,body bone)</param>
    /// <param name="iIndex">attach point index(<0:body bone)</param>
    /// <returns></returns>
    private Transform GetAttachBone(int iAvatarId, int iIndex)
    {
        // Every failure path falls back to the player's own transform: an id of 0 or less, a
        // missing avatar config, or a bone that can't be found.
        if (iAvatarId <= 0)
        {
            return m_PlayerTransform;
        }

        DataLoader data = DataLoader.GetInstance();
        BaseAvatar avatarConf = data.GetBaseAvatar(iAvatarId);
        if (avatarConf == null)
        {
            return m_PlayerTransform;
        }

        String sBone = avatarConf.GetAttachBone(iIndex);
        Transform result = GlobalFunction.FindChild(sBone, m_PlayerTransform);

        //单手麦克风需要寻找对应的骨骼
        if (null != result)
        {
            return result;
        }
        else if (0 != m_iPlayingSingMicHand)
        {
            // While a one-handed mic is in use, the lookup is retried with "_1" appended, so a
            // bone named X becomes X_1.
            String sBone1 = sBone + "_1";
            result = GlobalFunction.FindChild(sBone1, m_PlayerTransform);
        }

        return null != result ? result : m_PlayerTransform;
    }

    /// <summary>
    /// 强制更新骨骼位置
    /// </summary>
    public void UpdateBone()
    {
        // This is the public entry to the same repositioning that EnableNameBoard runs.
        UpdateBoneTransforms();
    }

    /// <summary>
    /// 更新骨骼位置
    /// </summary>
    private void UpdateBoneTransforms()
    {
        // Every position below is derived from the root bone, so nothing moves without one.
        if (null == m_RootBone)
        {
            return;
        }

        // faOffset is the root's rise above its initial height after the input-fail offset is
        // removed; for example, with an initial y of 0.9, a current y of 1.1 and no offset,
        // faOffset is 0.2, and each board below rises 0.2 above its initial height.
        Vector3 rootPos = m_RootBone.localPosition - m_InputFailBipOffset;
        Vector3 tempPos = Vector3.zero;

        float faOffset = rootPos.y - m_RootBoneInitPos.y;

        if (null != m_HeadSpriteTransform && m_HeadSpriteTransform.gameObject.activeInHierarchy)
        {
            // The head sprite is placed one unit above the root, not relative to an initial
            // position.
            tempPos.Set(rootPos.x, rootPos.y + 1.0f, rootPos.z);
            m_HeadSpriteTransform.localPosition = tempPos;
        }


        if (null != m_headBar)
        {
            if (m_headBar.Name2DObject != null && m_headBar.Name2DObject.activeInHierarchy && null != m_LowNameBoard)
            {
                tempPos.Set(rootPos.x, m_NameLowInitPos.y + faOffset, rootPos.z);
                m_LowNameBoard.localPosition = tempPos;
            }

            // In a GroundRoom stage the chat panels are not repositioned here.
            if (null != m_HeightNameBoard && (StageMgr.Instance.StageType != EStageType.GroundRoom))
            {
                if (null != m_headBar.textChatPanel && m_headBar.textChatPanel.activeInHierarchy)
                {
                    tempPos.Set(rootPos.x, m_NameHeightInitPos.y + faOffset, rootPos.z);
                    m_HeightNameBoard.localPosition = tempPos;

                    // The chat panel is projected from the high board's world position, which at
                    // this point does not yet include HeadHeight.
                    GlobalFunction.ScenePosToNGUIPos(m_HeightNameBoard.position, m_headBar.textChatPanel.transform,
                        false);
                }

                if (null != m_headBar.voiceChatPanel && m_headBar.voiceChatPanel.activeInHierarchy)
                {
                    tempPos.Set(rootPos.x, m_NameHeightInitPos.y + faOffset, rootPos.z);
                    m_HeightNameBoard.localPosition = tempPos;
                    GlobalFunction.ScenePosToNGUIPos(m_HeightNameBoard.position, m_headBar.voiceChatPanel.transform,
                        false);
                }
            }
        }


        // The badge also rises by GetBadgeHeight() on top of the root offset.
        if (null != m_HeadBadgeTransform && m_HeadBadgeTransform.gameObject.activeInHierarchy)
        {
            tempPos.Set(rootPos.x, m_HeadBadgeInitPos.y + faOffset + GetBadgeHeight(), rootPos.z);

            m_HeadBadgeTransform.localPosition = tempPos;
        }


        // This runs after the chat panels, so an active high board ends up HeadHeight higher than
        // the position they were projected from.
        if (null != m_HeightNameBoard && m_HeightNameBoard.gameObject.activeInHierarchy)
        {
            tempPos.Set(rootPos.x,
                        m_NameHeightInitPos.y + faOffset + HeadHeight,
                        rootPos.z);
            m_HeightNameBoard.localPosition = tempPos;
        }

        // The foot marker sits at -ModelHigh and does not follow the root's vertical offset.
        if (null != m_FootTrans)
        {
            tempPos.Set(rootPos.x,
                        -ModelHigh,
                        rootPos.z);

            m_FootTrans.localPosition = tempPos;
        }

        // The remaining markers follow faOffset plus their own stored head offsets.
        if (null != m_FootTransHeight)
        {
            tempPos.Set(rootPos.x,
                        faOffset + m_vHeadEffOffset.y,
                        rootPos.z);
            m_FootTransHeight.localPosition = tempPos;
        }

        if (null != m_FootDancingMotion)
        {
            tempPos.Set(rootPos.x, faOffset + m_HeadDancingMotionPos.y, rootPos.z);
            m_FootDancingMotion.localPosition = tempPos;
        }

        if (null != m_FootLoverMode)
        {
            tempPos.Set(rootPos.x, faOffset + m_HeadLoverModePos.y, rootPos.z);
            m_FootLoverMode.localPosition = tempPos;
        }
    }


    /// <summary>
    /// 删除赋予这个player对象的头顶状态栏
    /// </summary>
    private void DeleteOverHeadBar()
    {
        // Without a head bar there is nothing to destroy.
        if (m_headBar == null)
        {
            return;
        }
        if (null != m_headBar.Name2DObject)
        {
            // The name objects and the lover choice buttons are destroyed before the bar's own
            // Destroy; the field is then cleared, so EnableNameBoard builds a new bar.
            GameObject.DestroyImmediate(m_headBar.Name2DObject);
        }

        if (null != m_headBar.Name3DObject)
        {
            GameObject.DestroyImmediate(m_headBar.Name3DObject);
        }

        if(null != m_headBar.LoverChooseBtnGroup)
        {
            GameObject.DestroyImmediate(m_headBar.LoverChooseBtnGroup);
        }


        m_headBar.Destroy();
        m_headBar = null;
    }

    /// <summary>
    /// 删除赋予这个player对象的头顶状态栏和头像框资源
    /// </summary>
    public void DeletePlayerResources()
    {
        DeleteOverHeadBar();

        // Hiding the icon first turns the skinned mesh back on before the icon assets are
        // destroyed.
        if (m_bShowingSimpleMesh)
        {
            ToggleShowSimpleMesh(false);
        }

        if (!string.IsNullOrEmpty(m_SimpleMeshHeadIcon))
        {
            // The icon is unloaded with the unique id that the load recorded.
            UserHeadIconLoader.UnloadIcon(m_SimpleMeshHeadIcon, m_SimpleMeshUniqueId);
        }

        if (m_iSimpleMeshFrameId > 0)
        {
            // A frame id above zero releases the VIP asset that ToggleShowSimpleMesh created.
            VipAssetMgr.Instance.Destroy(m_iSimpleMeshFrameId);
        }

        if (null != m_SimpleMeshMaterial)
        {
            GameObject.DestroyImmediate(m_SimpleMeshMaterial);
        }

        if (null != m_SimpleMeshObject)
        {
            GameObject.DestroyImmediate(m_SimpleMeshObject);
        }

        // Clearing these fields, above all m_SimpleMeshObject, lets the next
        // ToggleShowSimpleMesh(true) rebuild the icon from scratch.
        m_SimpleMeshMaterial = null;
        m_SimpleMeshObject = null;
        m_SimpleMeshHeadIcon = string.Empty;
        m_SimpleMeshUniqueId = 0;
        m_SimpleMeshHeadTex = null;
        m_SimpleMeshFrame = null;
        m_SimpleMeshFrameAlpha = null;
        m_iSimpleMeshFrameId = 0;
    }

    #endregion

    #region 翅膀控制

    /// <summary>
    /// 获取显示光柱
    /// </summary>
    public bool IsSelect
    {
        // The value is read from m_bSelect, which this property never sets.
        get { return m_bSelect; }
    }

    /// <summary>
    /// 骑到其它玩家身上去
    /// </summary>
    /// <param name="pOtherPlayer"></param>
    public void RideToOther(DancePlayer pOtherPlayer, int iRideIndex)
    {
        if (null == pOtherPlayer)
        {
            return;
        }
        // Riding needs the other player to have a Ride aspect with a known avatar config, and
        // returns without a change otherwise.
        PlayerAspect pAspect = pOtherPlayer.GetAspect(EAvatarParts.Ride);
        if (null == pAspect)
        {
            return;
        }

        BaseAvatar basef = DataLoader.GetInstance().GetBaseAvatar(pAspect.iAvatarId);
        if (basef == null)
        {
            return;
        }

        if (null != m_RideToOther)
        {
            // Riding the same player on the same mount avatar changes nothing; anything else first
            // leaves the current ride.
            if (m_RideToOther.OtherPlayer == pOtherPlayer && m_RideToOther.RideAvatarId == pAspect.iAvatarId)
            {
                return;
            }
            LeaveOtherRide();
        }
        // The wing mode is saved before it is changed, so LeaveOtherRide can restore it; in the
        // wing-only modes this player drops to no-fly and removes its own Ride aspect.
        m_RideToSaveRideWingType = m_RideWingType;
        if (EShowRideWingType.No_Ride_Show_Wing_No_Fly == m_RideWingType ||
            EShowRideWingType.No_Ride_Show_Wing_Fly == m_RideWingType)
        {
            m_RideWingType = EShowRideWingType.No_Ride_Show_Wing_No_Fly;
            DeleteAspect(EAvatarParts.Ride);
        }


        OnLoadSpecialAnimAttach(basef);

        m_RideToOther = new MultiRideInfo();
        m_RideToOther.OtherPlayer = pOtherPlayer;
        m_RideToOther.RideIndex = iRideIndex;
        // The ride is only marked as waiting here; binding it is left to UpdateAvatarRide.
        m_RideToOther.WaitDoRide = true;

        UpdateAvatarRide();

        if (IsControlPlayer())
        {
            // Only the local player fires the event, with true here and false in LeaveOtherRide.
            EventMgr.Instance.FireEvent(EEventType.Ground_RideToOther, true);
        }
    }

    /// <summary>
    /// 更新骑乘绑定的骨骼
    /// </summary>
    /// <param name="iRideIndex"></param>
    /// <param name="UpdateRideObject"></param>
    public void UpdateRideBone(int iRideIndex, Transform UpdateRideObject)
    {
        if (m_RideToOther == null)
        {
            return;
        }

        // A new object replaces the stored one, and null keeps the old one; with neither, there is
        // nothing to search.
        if (null != UpdateRideObject)
        {
            m_RideToOther.RideObject = UpdateRideObject;
        }
        else if (null == m_RideToOther.RideObject)
        {
            return;
        }
        BaseAvatar basef = DataLoader.GetInstance().GetBaseAvatar(m_RideToOther.RideAvatarId);
        if (basef == null)
        {
            return;
        }

        // The attach point is the seat index plus one, so seat 0 uses attach point 1.
        String sBone = basef.GetAttachBone(iRideIndex + 1);

        Transform trans = GlobalFunction.FindChild(sBone, m_RideToOther.RideObject);
        if (null != trans)
        {
            m_RideToOther.RideBone = trans;
            m_RideToOther.RideIndex = iRideIndex;
        }
        else
        {
            // If the bone isn't found, RideBone and RideIndex keep their old values.
            return;
        }
    }


   

    /// <summary>
    /// 离开骑着其它玩家
    /// </summary>
    public void LeaveOtherRide()
    {
        if (null == m_RideToOther)
        {
            return;
        }

        // The config is read while m_RideToOther still holds the avatar id, because the field is
        // cleared below.
        BaseAvatar basef = DataLoader.GetInstance().GetBaseAvatar(m_RideToOther.RideAvatarId);

        if (null != m_PlayerMeshTrans)
        {
            // The mesh offset from riding is reset to the origin.
            m_PlayerMeshTrans.localPosition = Vector3.zero;
        }

        m_RideToOther = null;

        m_RideWingType = m_RideToSaveRideWingType;

        OnLeaveSpecialAnimAttach(basef, true);

        // PlayerControl refreshes this player's own Ride attachment from its stored equip entry
        // after the shared ride ends.
        PlayerControl.GetInstance().UpdatePlayerAttach(this, EAvatarParts.Ride, m_ShowAvatarEquip[38], false);

        if (IsControlPlayer())
        {
            EventMgr.Instance.FireEvent(EEventType.Ground_RideToOther, false);
        }
    }
    #endregion
}
