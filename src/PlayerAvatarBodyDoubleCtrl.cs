/*
 * Drives two avatar dummies shown side by side in a UI, held in slots 0 and 1. The public
 * RefreshAvatar overloads reset the load counter, remove the old pose animations and store the new
 * pose ids. Each slot is then built or reused through the private RefreshAvatar and
 * ChangePlayerDummy, and its touch colliders are wired afterwards. Pose playback is gated by the
 * animOK flags: loading a pose clears a slot's flag, LateUpdate polls until the player has that
 * animation, and ShowTwoPlayerPos plays poses only when both flags are true. Aspect-load events,
 * registered in Start, are counted, and the "Loading" object is hidden once two have arrived.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

[AddComponentMenu("rrmusic/CommonCtrl/PlayerAvatarBodyDoubleCtrl")]
public class PlayerAvatarBodyDoubleCtrl : MonoBehaviour
{
    /// <summary>
    /// Set once Start has registered the aspect event handler, so the registration is skipped on
    /// any later call.
    /// </summary>
    private bool mStart = false;
    /// <summary>
    /// Pose animation id per slot; 0 means no pose, and ShowPose then plays the idle animation.
    /// </summary>
    private int[] poseId = { 0, 0 };
    /// <summary>
    /// Per-slot readiness; false while a pose animation loads, and both must be true before
    /// ShowTwoPlayerPos plays anything.
    /// </summary>
    private bool[] animOK = { false, false };
    /// <summary>
    /// Slot players; an entry is null until created, or stays null if creation failed.
    /// </summary>
    private DancePlayer[] m_playerArr = new DancePlayer[2];
    private GameObject[] avatarParent = new GameObject[2];
    private GameObject objLoadingWaitEvent = null;

    /// <summary>
    /// Counts UpdatePlayerAspect events for this controller's players since the last refresh.
    /// </summary>
    private int playerAvararLoadCounter = 0;

    /// <summary>
    /// Only players that already exist get the type; a dummy created later gets
    /// No_Ride_Show_Wing_No_Fly in ChangePlayerDummy.
    /// </summary>
    public void SetPlayerShowRideWingType(EShowRideWingType eType)
    {
        for (int i = 0; i < m_playerArr.Length; ++i)
        {
            if (null != m_playerArr[i])
            {
                m_playerArr[i].SetShowRideWingType(eType);
            }
        }
    }

    /// <summary>
    /// The counter is reset before either slot starts loading, so events from this refresh count
    /// from zero. DelPose must run before poseId is overwritten, because it deletes animations by
    /// the old ids.
    /// </summary>
    public void RefreshAvatar(byte sex1, int modelId1, int _skinColor1, List<AvatarInfo> avatarList1, byte byStatureStage1, List<AvatarInfo> Vipavatar1, long charid1, int pose1,
                            byte sex2, int modelId2, int _skinColor2, List<AvatarInfo> avatarList2, byte byStatureStage2, List<AvatarInfo> Vipavatar2, long charid2, int pose2)
    {
        playerAvararLoadCounter = 0;
        DelPose();
        poseId[0] = pose1;
        poseId[1] = pose2;
        RefreshAvatar(sex1, modelId1, _skinColor1, avatarList1, byStatureStage1, Vipavatar1, charid1, 0,null);

        RefreshAvatar(sex2, modelId2, _skinColor2, avatarList2, byStatureStage2, Vipavatar2, charid2, 1, null);

        // Touch colliders are set up only after both slots exist; null slots are skipped inside
        // ResetPlayerBodyTouchCtrl.
        for (int i = 0; i < m_playerArr.Length; ++i)
        {
            ResetPlayerBodyTouchCtrl(m_playerArr[i]);
        }
    }

    /// <summary>
    /// Same sequence as the overload without badges, except that existing players' badges are
    /// cleared before the new lists are applied.
    /// </summary>
    public void RefreshAvatar(byte sex1, int modelId1, int _skinColor1, List<IxbeLix.AvatarInfo> avatarList1, byte byStatureStage1, List<IxbeLix.AvatarInfo> Vipavatar1, long charid1, int pose1, List<IxbeLix.BadgeInfo> putOnBadges1,
                          byte sex2, int modelId2, int _skinColor2, List<IxbeLix.AvatarInfo> avatarList2, byte byStatureStage2, List<IxbeLix.AvatarInfo> Vipavatar2, long charid2, int pose2, List<IxbeLix.BadgeInfo> putOnBadges2)
    {
        playerAvararLoadCounter = 0;
        ClearAllPlayerBadge();
        DelPose();
        poseId[0] = pose1;
        poseId[1] = pose2;
        RefreshAvatar(sex1, modelId1, _skinColor1, avatarList1, byStatureStage1, Vipavatar1, charid1, 0, putOnBadges1);

        RefreshAvatar(sex2, modelId2, _skinColor2, avatarList2, byStatureStage2, Vipavatar2, charid2, 1, putOnBadges2);

        for (int i = 0; i < m_playerArr.Length; ++i)
        {
            ResetPlayerBodyTouchCtrl(m_playerArr[i]);
        }
    }

    /// <summary>
    /// Shows the loading object, builds equipment from avatarList, then lets VIP items override
    /// parts. A null VIP item or an unknown template is skipped.
    /// </summary>
    private void RefreshAvatar(byte sex, int modelId, int _skinColor, List<AvatarInfo> avatarList, byte byStatureStage, List<AvatarInfo> Vipavatar, long charid, int index,List<BadgeInfo> putOnBadges)
    {
        if (objLoadingWaitEvent)
            objLoadingWaitEvent.SetActive(true);

        AvatarEquip[] Equips = AvatarEquip.CreateInstance(avatarList);
        if (Vipavatar != null)
        {
            foreach (AvatarInfo vipavatar in Vipavatar)
            {
                if (vipavatar == null)
                    continue;
                BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(vipavatar.TemplateId);
                if (baseAvatar == null)
                    continue;
                // The base avatar's part enum, cast to byte, is the array index, so a VIP item
                // replaces the regular item for that part, and a later VIP item for the same part
                // replaces an earlier one.
                Equips[(byte)baseAvatar.ePart].Set(vipavatar);
            }
        }
        DancePlayer player = ChangePlayerDummy(sex, modelId, _skinColor, Equips, index, putOnBadges);
        if (null != player)
        {
            // Set after the create-or-reuse step, so it applies to both new and reused players.
            player.CharId = charid;
            player.StatureStage = byStatureStage;
        }
    }

    /// <summary>
    /// Only a missing player or a sex change creates a new dummy. Otherwise the existing one
    /// reloads its pose, changes its aspect and, if given, its badges.
    /// </summary>
    private DancePlayer ChangePlayerDummy(byte sex, int nModelID, int _skinColor, AvatarEquip[] Equips,int index, List<BadgeInfo> putOnBadges)
    {
        if (null == m_playerArr[index] || m_playerArr[index].PlayerSex != sex)
        {
            DestroyPlayerDummy(index);
            m_playerArr[index] = PlayerControl.GetInstance().CreateTempPlayer((short)nModelID, sex, _skinColor, Equips, putOnBadges);
            // On creation failure null is returned, and the caller skips setting CharId.
            if (null == m_playerArr[index])
                return m_playerArr[index];

            // The layout template for this sex and slot gives the parent its x, y and scale, while
            // the parent keeps its own z.
            GameObject go = GlobalScriptInstanceMgr.Instance.GetOtherUIMultiPlayerTrans(sex, index);
            if (null != avatarParent[index] && null != go)
            {
                Vector3 position = go.transform.localPosition;
                position.z = avatarParent[index].transform.localPosition.z;
                avatarParent[index].transform.localPosition = position;
                avatarParent[index].transform.localScale = go.transform.localScale;
                m_playerArr[index].gameObject.transform.parent = avatarParent[index].transform;
                m_playerArr[index].gameObject.layer = avatarParent[index].layer;
            }
            // Zeroed after parenting, so the player sits at the parent's origin.
            m_playerArr[index].gameObject.transform.localPosition = Vector3.zero;
            m_playerArr[index].gameObject.transform.localRotation = Quaternion.identity;
            // Assigning the property to itself runs its setter again with the current value.
            m_playerArr[index].PlayerScale = m_playerArr[index].PlayerScale;
            m_playerArr[index].PlayerLayer = ELayer.UI2D;
            m_playerArr[index].SetShowRideWingType(EShowRideWingType.No_Ride_Show_Wing_No_Fly);

            // With pose 0 the flag is left as it was.
            if (poseId[index] != 0)
            {
                animOK[index] = false;
                m_playerArr[index].LoadPlayerAnim(poseId[index], DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            }
        }
        else
        {
            if (poseId[index] != 0)
            {
                animOK[index] = false;
                m_playerArr[index].LoadPlayerAnim(poseId[index], DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            }
            PlayerControl.GetInstance().ChangePlayerAllAspect(m_playerArr[index], Equips);
            // A null or empty list leaves the current badges in place.
            if (putOnBadges != null && putOnBadges.Count > 0)
            {
                m_playerArr[index].badgeList = putOnBadges;
                BadgeMgr.GetInstance().LoadThePlayerBadge(m_playerArr[index]);
            }
        }

        return m_playerArr[index];
    }

    /// <summary>
    /// An index outside 0..1 is ignored.
    /// </summary>
    public void DestroyPlayerDummy(int index)
    {
        if (index < 0 || index >= 2)
        {
            return;
        }

        if (null != m_playerArr[index])
        {
            PlayerControl.GetInstance().DeletePlayerObject(m_playerArr[index]);
        }
    }

    public void DestroyAllPlayerDummy()
    {
        for (int i = 0; i < m_playerArr.Length; ++i)
        {
            this.DestroyPlayerDummy(i);
        }
    }

    private void ClearAllPlayerBadge()
    {
        int c = m_playerArr.Length;
        for (int i = 0; i < c; ++i)
        {
            DancePlayer player = m_playerArr[i];
            if (player != null)
            {
                player.DestroyAllBadge();
            }
        }
    }

    /// <summary>
    /// Receives every aspect-load event and keeps only those for this controller's players. A wing
    /// load triggers pose display. The loading object is toggled only while it is active in the
    /// hierarchy. For example, one event from each slot brings the counter to 2 and hides it. The
    /// counter counts events, not slots.
    /// </summary>
    public void OnPlayerAspectLoadOK(object obj)
    {
        if (null == obj)
            return;

        LoadingPlayerParam aspect = obj as LoadingPlayerParam;
        if (null == aspect || null == aspect.CreatedPlayer || !isThisCtrlPlayer(aspect.CreatedPlayer))
        {
            return;
        }

        if (aspect.eLoadPart == EAvatarParts.Wing)
        {
            ShowTwoPlayerPos();
        }

        playerAvararLoadCounter++;


        if (objLoadingWaitEvent && objLoadingWaitEvent.activeInHierarchy)
        {
            if (playerAvararLoadCounter >= 2)
            {
                objLoadingWaitEvent.SetActive(false);
            }
            else
            {
                objLoadingWaitEvent.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Compares by reference against both slots.
    /// </summary>
    private bool isThisCtrlPlayer(DancePlayer player)
    {
        if (m_playerArr == null)
            return false;

        DancePlayer[] thePlayerArr = m_playerArr;
        for (int i = 0; i < thePlayerArr.Length; ++i)
        {
            DancePlayer thePlayer = thePlayerArr[i];
            if (thePlayer == player)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Flags start true, so ShowTwoPlayerPos is not blocked before any pose is loaded.
    /// </summary>
    void Awake()
    {
        avatarParent[0] = NGUITools.FindChild(gameObject, "Offset0");
        avatarParent[1] = NGUITools.FindChild(gameObject, "Offset1");
        objLoadingWaitEvent = NGUITools.FindChild(gameObject, "Loading");
        if (objLoadingWaitEvent)
            objLoadingWaitEvent.SetActive(false);
        animOK[0] = true;
        animOK[1] = true;
    }

    // Use this for initialization
    void Start()
    {
        if (!mStart)
        {
            EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(OnPlayerAspectLoadOK));
        }

        mStart = true;
    }

    /// <summary>
    /// Hides the loading object and resets animations on players that already exist.
    /// </summary>
    void OnEnable()
    {
        if (objLoadingWaitEvent)
            objLoadingWaitEvent.SetActive(false);
        ResetAnimation();
    }

    /// <summary>
    /// Poses are deleted before the players, while the players still exist to delete them from.
    /// </summary>
    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(OnPlayerAspectLoadOK));
        DelPose();
        DestroyAllPlayerDummy();
    }

    /// <summary>
    /// Every BoxCollider in the player's hierarchy, inactive ones included, gets a
    /// PlayerBodyTouchCtrl. Only names starting with "touchcollider", compared case-insensitively,
    /// set the part id and player. For example, "TouchCollider3" becomes "3", which gives 3. A
    /// non-numeric suffix makes TryParse fail, leaving 0.
    /// </summary>
    void ResetPlayerBodyTouchCtrl(DancePlayer player)
    {
        if (null == player)
            return;

        BoxCollider[] childbcs = player.gameObject.GetComponentsInChildren<BoxCollider>(true);
        if (childbcs == null)
            return;

        string match = "touchcollider";
        string strPieceIndex;
        int num;

        PlayerBodyTouchCtrl playerBodyTouchCtrl;
        string tmpName;
        for (int i = 0; i < childbcs.Length; ++i)
        {
            if (null == childbcs[i])
            {
                continue;
            }

            playerBodyTouchCtrl = NGUITools.EnsureComponent<PlayerBodyTouchCtrl>(childbcs[i].gameObject);

            tmpName = childbcs[i].name.ToLower();
            if (tmpName.StartsWith(match))
            {
                strPieceIndex = tmpName.Substring(match.Length);
                int.TryParse(strPieceIndex, out num);
                playerBodyTouchCtrl.touchPartId = num;
                playerBodyTouchCtrl.TouchPlayer = player;
            }
        }
    }

    /// <summary>
    /// Polls both slots each frame, after the Update calls.
    /// </summary>
    void LateUpdate()
    {
        CheckAnimOK(0);
        CheckAnimOK(1);
    }

    /// <summary>
    /// Runs while a slot is pending. It marks the slot ready once the player has the animation and
    /// retries ShowTwoPlayerPos each frame. A null slot keeps its flag false.
    /// </summary>
    void CheckAnimOK(int index)
    {
        if (animOK[index])
            return;

        if (null != m_playerArr[index] && m_playerArr[index].HaveThisAnimation(poseId[index]))
        {
            animOK[index] = true;
        }

        ShowTwoPlayerPos();
    }

    void ShowTwoPlayerPos()
    {
        if (animOK[0] && animOK[1])
        {
            ShowPose(0);
            ShowPose(1);
        }
    }

    /// <summary>
    /// Pose 0 plays the idle animation instead.
    /// </summary>
    void ShowPose(int index)
    {
        if (null != m_playerArr[index])
        {
            if (poseId[index] != 0)
                m_playerArr[index].PlayAnimation(poseId[index], 0f, null);
            else
                m_playerArr[index].PlayIdleAnimation();
        }
    }

    /// <summary>
    /// Deletes by the current poseId, so callers must run this before storing new ids.
    /// </summary>
    void DelPose()
    {
        for (int index = 0; index < m_playerArr.Length; ++index)
        {
            if (null != m_playerArr[index])
            {
                if (poseId[index] != 0)
                {
                    m_playerArr[index].DeletePlayerAnim(poseId[index]);
                }
            }
        }
    }

    void ResetAnimation()
    {
        for (int i = 0; i < m_playerArr.Length; ++i)
        {
            if (null == m_playerArr[i])
                continue;
            m_playerArr[i].ResetPlayerAnimations();            
        }
    }

    /// <summary>
    /// Pose 0 marks a slot ready at once, so it cannot block the other slot, while slots without a
    /// player keep their old flag. If a pose is still loading, the immediate ShowTwoPlayerPos does
    /// nothing, and CheckAnimOK plays it later.
    /// </summary>
    public void ChangePose(int pose1, int pose2)
    {
        DelPose();
        poseId[0] = pose1;
        poseId[1] = pose2;

        for (int i = 0; i < m_playerArr.Length; ++i)
        {
            if (null != m_playerArr[i])
            {
                if (poseId[i] != 0)
                {
                    animOK[i] = false;
                    m_playerArr[i].LoadPlayerAnim(poseId[i], DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
                }
                else
                {
                    animOK[i] = true;
                }
            }
        }
        ShowTwoPlayerPos();
    }

    /// <summary>
    /// A ref argument is left unchanged when its parent object is missing.
    /// </summary>
    public void GetPlayerLocalPos(ref Vector3 leftPos, ref Vector3 rightPos)
    {
        GameObject goLeft = avatarParent[0];
        GameObject goRight = avatarParent[1];
        if (goLeft != null)
            leftPos = goLeft.transform.localPosition;
        if (goRight != null)
            rightPos = goRight.transform.localPosition;
    }

    /// <summary>
    /// Returns null for an out-of-range index or an empty slot.
    /// </summary>
    public DancePlayer GetPlayerByIndex(int index)
    {
        if (0 <= index && m_playerArr.Length > index)
        {
            return m_playerArr[index];
        }
        return null;
    }
}
