/*
 * Picks, checks, plays and preloads this player's special animations. GetTopSpecialAnimAttach
 * walks the attach slots in the order PlayerControl gives and stops at the first usable avatar
 * record. It then reads that record's id for the requested situation, falling back to fixed ids
 * when no record is found. CanPlayTheAnim decides whether an animation name may play: while on a
 * ride the name must match one of the ride's ids, checked through IsAnimNameMatch, and otherwise
 * GroundRoom decides. The touch and change-avatar methods queue an animation and then return to
 * idle. SetupBaseAni and DeleteBaseAni load and release the same id set, so they are meant to be
 * called as a pair.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using UnityEngine;

public partial class DancePlayer : MonoBehaviour
{
    /// <summary>
    /// Returns the field's array reference itself, not a copy, so a caller that writes into the
    /// array changes this player's data.
    /// </summary>
    public int[] EndingDanceId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]get
        {


            return m_iEndingDanceAnim;
        }
    }
    /// <summary>
    /// Read-only accessor with no setter, so the group can change only through m_BeginShowGroup
    /// inside the class.
    /// </summary>
    public ActionGroup BeginShowGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]get
        {


            return m_BeginShowGroup;
        }
    }
    /// <summary>
    /// Read-only accessor for m_SpecialBeginShowGroup, the alternative begin-show group.
    /// </summary>
    public ActionGroup SpecialBeginShowGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]get
        {


            return m_SpecialBeginShowGroup;
        }
    }

    /// <summary>
    /// Returns the animation id for a play type and anim type, taken from the highest-priority
    /// attach slot with a usable avatar. DoAnimCrossFade tells the caller whether to blend into the
    /// result. With no aspects array, the result is 0 and cross-fade stays true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int GetTopSpecialAnimAttach(EAnimPlayType ePlayType, int iAnimType, out bool DoAnimCrossFade)
    {
        // Cross-fade defaults to on; only a ride avatar found in the slot loop, or the anim-type-1
        // fallback, turns it off.
        DoAnimCrossFade = true;
        if (m_PlayerAspects == null)
        {
            return 0;
        }
        // The list order is the priority order: the first slot that passes every check below
        // supplies the avatar, and later slots are never looked at.
        List<int> specAnimAttachList = PlayerControl.GetInstance().GetSpecAnimAttachList();
        DataLoader dataLoader = DataLoader.GetInstance();
        BaseAvatar baseAvatar = null;
        int animId = 0;
        EAnimPlayType_Internal internalPlayType = AnimPlayTypeToInternal(ePlayType);
        for (int i = 0; i < specAnimAttachList.Count; i++)
        {
            int slot = specAnimAttachList[i];
            // Entries outside the aspects array are skipped instead of indexing past its end.
            if (slot < 0 || slot >= m_PlayerAspects.Length)
            {
                continue;
            }
            // For slot 38, a nonzero RideAvatarId on m_RideToOther takes precedence over the
            // slot's own avatar. If that id has no BaseAvatar record, the code falls through and
            // checks the slot's own avatar in the usual way.
            if (slot == 38 && m_RideToOther != null && m_RideToOther.RideAvatarId != 0)
            {
                baseAvatar = dataLoader.GetBaseAvatar(m_RideToOther.RideAvatarId);
                if (baseAvatar != null)
                {
                    DoAnimCrossFade = false;
                    break;
                }
            }
            // Slot 35 is ignored entirely while the ride-wing mode is No_Ride_Show_Wing_No_Fly.
            if (slot == 35 && m_RideWingType == EShowRideWingType.No_Ride_Show_Wing_No_Fly)
            {
                continue;
            }
            // An avatar id of 0 means nothing is worn in that slot.
            if (m_PlayerAspects[slot].iAvatarId == 0)
            {
                continue;
            }
            baseAvatar = dataLoader.GetBaseAvatar(m_PlayerAspects[slot].iAvatarId);
            // A null lookup leaves baseAvatar null and moves on to the next slot.
            if (baseAvatar != null)
            {
                // A ride ends the search with cross-fade off, like the slot-38 case above.
                if (baseAvatar.ePart == EAvatarParts.Ride)
                {
                    DoAnimCrossFade = false;
                    break;
                }
                // A wing that cannot fly is dropped. Resetting baseAvatar to null matters because,
                // if no later slot qualifies, the fallback branch below must run instead of using
                // this wing.
                if (baseAvatar.ePart == EAvatarParts.Wing && !baseAvatar.CanFly())
                {
                    baseAvatar = null;
                    continue;
                }
                // Any other part, including a flying wing, ends the search with cross-fade left
                // on.
                break;
            }
        }
        // No usable avatar: anim type 1 gives 391 with no cross-fade, type 2 gives 13, and any
        // other value gives 10. For example, with nothing equipped and iAnimType 2, the method
        // returns 13 with cross-fade on.
        if (baseAvatar == null)
        {
            if (iAnimType == 1)
            {
                DoAnimCrossFade = false;
                animId = 391;
            }
            else if (iAnimType == 2)
            {
                animId = 13;
            }
            else
            {
                animId = 10;
            }
        }
        else
        {
            // Anim type 2 selects the Show variant and any other value the Idle one; Exhibit and
            // Change_Clothes cases ignore the type. An internal type not listed leaves animId at 0.
            switch (internalPlayType)
            {
                case EAnimPlayType_Internal.Scene_Enter_Single:
                    animId = (iAnimType == 2) ? baseAvatar.Scene_EnterSingleShow : baseAvatar.Scene_EnterSingleIdle;
                    break;
                case EAnimPlayType_Internal.Scene_Move_Single:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_MoveSingle : baseAvatar.Scene_MoveSingleShow);
                    break;
                case EAnimPlayType_Internal.Scene_Move_Double_Self:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_MoveDoubleSelf : baseAvatar.Scene_MoveDoubleSelfShow);
                    break;
                case EAnimPlayType_Internal.Scene_Move_Double_Other:
                    animId = ((iAnimType == 2) ? baseAvatar.Scene_MoveDoubleOtherShow : baseAvatar.Scene_MoveDoubleOther);
                    break;
                case EAnimPlayType_Internal.UI_Single:
                    animId = ((iAnimType != 2) ? baseAvatar.UI_StandSingleIdle : baseAvatar.UI_StandSingleShow);
                    break;
                case EAnimPlayType_Internal.UI_Double_Self:
                    animId = ((iAnimType != 2) ? baseAvatar.UI_StandDouobleSelfIdle : baseAvatar.UI_StandDouobleSelfShow);
                    break;
                case EAnimPlayType_Internal.UI_Double_Other:
                    animId = ((iAnimType == 2) ? baseAvatar.UI_StandDouobleOtherShow : baseAvatar.UI_StandDouobleOtherIdle);
                    break;
                case EAnimPlayType_Internal.UI_Exhibit_Single:
                    animId = baseAvatar.UI_ExhibitSingleIdle;
                    break;
                case EAnimPlayType_Internal.UI_Exhibit_Double_Self:
                    animId = baseAvatar.UI_ExhibitDoubleSelfIdle;
                    break;
                case EAnimPlayType_Internal.UI_Exhibit_Double_Other:
                    animId = baseAvatar.UI_ExhibitDoubleOtherIdle;
                    break;
                case EAnimPlayType_Internal.Change_Clothes_Single:
                    animId = baseAvatar.UI_ChangeClothesSingleShow;
                    break;
                case EAnimPlayType_Internal.Change_Clothes_Double_Self:
                    animId = baseAvatar.UI_ChangeClothesDoubleSelfShow;
                    break;
                case EAnimPlayType_Internal.Change_Clothes_Double_Other:
                    animId = baseAvatar.UI_ChangeClothesDoubleOtherShow;
                    break;
                case EAnimPlayType_Internal.Scene_Enter_Double_Self:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_EnterDoubleSelfIdle : baseAvatar.Scene_EnterDoubleSelfShow);
                    break;
                case EAnimPlayType_Internal.Scene_Enter_Double_Other:
                    animId = ((iAnimType == 2) ? baseAvatar.Scene_EnterDoubleOtherShow : baseAvatar.Scene_EnterDoubleOtherIdle);
                    break;
                case EAnimPlayType_Internal.Scene_Win_Single:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_WinSingleIdle : baseAvatar.Scene_WinSingleShow);
                    break;
                case EAnimPlayType_Internal.Scene_Win_Double_Self:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_WinDoubleSelfIdle : baseAvatar.Scene_WinDoubleSelfShow);
                    break;
                case EAnimPlayType_Internal.Scene_Win_Double_Other:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_WinDoubleOtherIdle : baseAvatar.Scene_WinDoubleOtherShow);
                    break;
                case EAnimPlayType_Internal.Scene_Stand_Single:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_StandSingleIdle : baseAvatar.Scene_StandSingleShow);
                    break;
                case EAnimPlayType_Internal.Scene_Stand_Double_Self:
                    animId = ((iAnimType != 2) ? baseAvatar.Scene_StandDoubleSelfIdle : baseAvatar.Scene_StandDoubleSelfShow);
                    break;
                case EAnimPlayType_Internal.Scene_Stand_Double_Other:
                    animId = ((iAnimType == 2) ? baseAvatar.Scene_StandDoubleOtherShow : baseAvatar.Scene_StandDoubleOtherIdle);
                    break;
            }
            // Only a wing gets a default when its record lacks an id for this situation; any other
            // part returns 0 or the negative value as it is. Example: a wing whose
            // Scene_MoveSingle is 0, with iAnimType 0, inside the ground room and not in UI, gives
            // 2103. The same wing in UI gives 106.
            if (animId <= 0 && baseAvatar.ePart == EAvatarParts.Wing)
            {
                if (iAnimType == 1)
                {
                    animId = 2101;
                } else if (GroundRoom.GetInstance().IsInGroundRoom() && !IsPlayerInUI())
                {
                    animId = 2103;
                } else
                {
                    animId = 106;
                }
            }
        }
        return animId;
    }

    /// <summary>
    /// Returns false for a null or empty name. With no ride avatar, the result comes from
    /// GroundRoom while inside the ground room, and is true otherwise. On a ride, the name is
    /// allowed only if it equals the name of one of the ride record's animation ids.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool CanPlayTheAnim(string szAnimName)
    {
        if (string.IsNullOrEmpty(szAnimName))
        {
            return false;
        }
        // Names are compared through this player's own anim table type, so the same id can yield a
        // different name for a player using another table.
        BaseAvatar rideAvatar = GetRideAvatar();
        if (rideAvatar == null)
        {
            if (GroundRoom.GetInstance().IsInGroundRoom())
            {
                return GroundRoom.GetInstance().CanPlayTheAnim(szAnimName, this);
            }
            return true;
        }
        // Each check returns as soon as it matches, so the order of the checks affects only speed,
        // never the result.
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_EnterSingleShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_EnterDoubleSelfIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_EnterDoubleOtherIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_EnterDoubleSelfShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_EnterDoubleOtherShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_WinSingleIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_WinSingleShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_StandDouobleSelfShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_StandDouobleOtherShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_ExhibitSingleIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_ExhibitDoubleSelfIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_ExhibitDoubleOtherIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_ChangeClothesSingleShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_ChangeClothesDoubleSelfShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_ChangeClothesDoubleOtherShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_StandSingleIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_StandSingleShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_StandDoubleSelfIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_StandDoubleOtherIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_StandDoubleSelfShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_StandDoubleOtherShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_MoveSingle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_MoveSingleShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_MoveDoubleSelf, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_MoveDoubleOther, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_MoveDoubleSelfShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_MoveDoubleOtherShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_EnterSingleIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_StandSingleIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_StandSingleShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_StandDouobleSelfIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.UI_StandDouobleOtherIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_WinDoubleSelfIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_WinDoubleOtherIdle, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_WinDoubleSelfShow, this))
        {
            return true;
        }
        if (IsAnimNameMatch(szAnimName, rideAvatar.Scene_WinDoubleOtherShow, this))
        {
            return true;
        }
        // No id on the ride record resolves to this name, so the animation is refused while
        // riding.
        return false;
    }
    /// <summary>
    /// Returns false for id 0 or a null player. Otherwise the id is turned into a name using the
    /// player's anim table type and compared with string ==, which is ordinal, so a difference in
    /// case is a mismatch. Negative ids are not filtered here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsAnimNameMatch(string szAnimName, int iAnimId, DancePlayer pPlayer)
    {
        if (iAnimId == 0 || null == pPlayer)
        {
            return false;
        }
        return DataLoader.GetInstance().GetAnimName(pPlayer.GetAnimTabType(), iAnimId) == szAnimName;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayTouchAnimation(List<AnimPlayInfo> animList)
    {
        // A null list does nothing at all, not even an idle.
        if (animList == null)
        {
            return;
        }
        // The idle entry is appended to the caller's own list, so that list is changed in place
        // and ends with the idle id whenever one is positive.
        int idleAnimation = GetIdleAnimation();
        if (idleAnimation > 0)
        {
            animList.Add(new AnimPlayInfo(idleAnimation));
        }
        PlayAnimation(animList);
    }

    /// <summary>
    /// Ids of 0 or below are ignored. FinishCall is attached only to the touch entry, not to the
    /// idle entry queued after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayTouchAnimation(int animId, AnimPlayFinishCallBack FinishCall = null)
    {
        if (animId > 0)
        {
            List<AnimPlayInfo> animList = new List<AnimPlayInfo>();
            AnimPlayInfo animPlayInfo = new AnimPlayInfo(animId);
            animPlayInfo.FinishCall = FinishCall;
            animList.Add(animPlayInfo);
            int idleAnimation = GetIdleAnimation();
            if (idleAnimation > 0)
            {
                animList.Add(new AnimPlayInfo(idleAnimation));
            }
            PlayAnimation(animList);
        }
    }

    /// <summary>
    /// Does nothing while riding your own ride. The part-specific id comes from DataLoader, and 0
    /// or less plays nothing. Passing -1 to GetCrossFadeTime for the body layer sets the blend
    /// time, and the finish callback puts the player back into idle.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayChangeAvatarAnim(EAvatarParts ePart)
    {
        int animId = 0;
        if (IsSelfOnRide())
        {
            return;
        }
        animId = DataLoader.GetInstance().GetChangeAvatarAction(ePart);
        if (animId > 0)
        {
            PlayAnimation(animId, GetCrossFadeTime(-1f, EAnimLayer.ANIM_LAYER_BODY), ChangeAvatarAnimFinishCallBack);
        }
    }

    /// <summary>
    /// Null avatars are ignored; otherwise this forwards the avatar's part to the overload above.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayChangeAvatarAnim(BaseAvatar TheAvatar)
    {
        if (!(TheAvatar == null))
        {
            PlayChangeAvatarAnim(TheAvatar.ePart);
        }
    }

    /// <summary>
    /// When bPlayBreak is set, nothing is done, so whatever cut the animation short keeps control.
    /// Otherwise idle is started on the player passed in, not necessarily this one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ChangeAvatarAnimFinishCallBack(DancePlayer pPlayer, bool bPlayBreak)
    {
        if (bPlayBreak)
        {
            return;
        }
        if (null != pPlayer)
        {
            pPlayer.PlayIdleAnimation();
        }
    }

    /// <summary>
    /// Loads ids 10, 106 and 13, the same ids GetTopSpecialAnimAttach falls back to. Their
    /// non-empty names are recorded once each in listBaseAnim. The eye and mouth expression ids are
    /// also loaded, blink and mouth timers are scheduled, and the player starts on id 10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupBaseAni()
    {
        LoadPlayerAnim(10);
        LoadPlayerAnim(106);
        LoadPlayerAnim(13);
        DataLoader dataLoader = DataLoader.GetInstance();
        ANIM_TAB_TYPE animTabType = GetAnimTabType();
        string animName = dataLoader.GetAnimName(animTabType, 10);
        if (!string.IsNullOrEmpty(animName) && !listBaseAnim.Contains(animName))
        {
            listBaseAnim.Add(animName);
        }
        animName = dataLoader.GetAnimName(animTabType, 106);
        if (!string.IsNullOrEmpty(animName) && !listBaseAnim.Contains(animName))
        {
            listBaseAnim.Add(animName);
        }
        animName = dataLoader.GetAnimName(animTabType, 13);
        if (!string.IsNullOrEmpty(animName) && !listBaseAnim.Contains(animName))
        {
            listBaseAnim.Add(animName);
        }
        // The expression config is used without a null check; only its sub-configs and id lists
        // are tested.
        ExpressionAnimCfg expressionAnimCfg = DataLoader.GetInstance().GetNewBaseCfg().ExpressionAnimCfg;
        // loadedIds is shared by the eye and mouth loops. An id that appears in both lists is
        // loaded once, on the eye layer only, and repeats within a single list are also skipped.
        List<int> loadedIds = new List<int>();
        if (expressionAnimCfg.EyeAnimCfg != null && expressionAnimCfg.EyeAnimCfg.EyeAnimIDs != null && expressionAnimCfg.EyeAnimCfg.EyeAnimIDs.Count > 0)
        {
            int i = 0;
            for (int count = expressionAnimCfg.EyeAnimCfg.EyeAnimIDs.Count; i < count; i++)
            {
                int eyeAnimId = expressionAnimCfg.EyeAnimCfg.EyeAnimIDs[i];
                if (!loadedIds.Contains(eyeAnimId))
                {
                    loadedIds.Add(eyeAnimId);
                    LoadPlayerAnim(eyeAnimId, EAnimLayer.ANIM_LAYER_EYE);
                }
            }
        }
        if (expressionAnimCfg.MouthAnimCfg != null && expressionAnimCfg.MouthAnimCfg.MouthAnimIDs != null && expressionAnimCfg.MouthAnimCfg.MouthAnimIDs.Count > 0)
        {
            int j = 0;
            for (int mouthCount = expressionAnimCfg.MouthAnimCfg.MouthAnimIDs.Count; j < mouthCount; j++)
            {
                int mouthAnimId = expressionAnimCfg.MouthAnimCfg.MouthAnimIDs[j];
                if (!loadedIds.Contains(mouthAnimId))
                {
                    loadedIds.Add(mouthAnimId);
                    LoadPlayerAnim(mouthAnimId, EAnimLayer.ANIM_LAYER_MOUTH);
                }
            }
        }
        // Config times are scaled by 0.001 and added to Time.time, giving an absolute due time.
        // Example: a drawn value of 3000 makes the eye animation due 3 seconds from now. The mouth
        // timer is drawn independently below.
        m_fEyeAnimTime = UnityEngine.Random.Range(expressionAnimCfg.EyeAnimTimeMin, expressionAnimCfg.EyeAnimTimeMax) * 0.001f + Time.time;
        m_fMouthAnimTime = UnityEngine.Random.Range(expressionAnimCfg.MouthAnimTimeMin, expressionAnimCfg.MouthAnimTimeMax) * 0.001f + Time.time;
        // Starts on id 10, which was loaded just above, with the default cross-fade time.
        PlayAnimation(10, GetCrossFadeTime(), null);
    }

    /// <summary>
    /// Mirror of SetupBaseAni: deletes the three fixed ids and then the expression ids. It uses the
    /// same cross-list de-duplication, so each shared id is deleted once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteBaseAni()
    {
        DeletePlayerAnim(10);
        DeletePlayerAnim(106);
        DeletePlayerAnim(13);
        ExpressionAnimCfg expressionAnimCfg = DataLoader.GetInstance().GetNewBaseCfg().ExpressionAnimCfg;
        List<int> deletedIds = new List<int>();
        if (expressionAnimCfg.EyeAnimCfg != null && expressionAnimCfg.EyeAnimCfg.EyeAnimIDs != null && expressionAnimCfg.EyeAnimCfg.EyeAnimIDs.Count > 0)
        {
            for (int i = 0; i < expressionAnimCfg.EyeAnimCfg.EyeAnimIDs.Count; i++)
            {
                int eyeAnimId = expressionAnimCfg.EyeAnimCfg.EyeAnimIDs[i];
                if (!deletedIds.Contains(eyeAnimId))
                {
                    deletedIds.Add(eyeAnimId);
                    // Deleted without a layer argument, whereas loading passed the eye or mouth
                    // layer explicitly.
                    DeletePlayerAnim(eyeAnimId);
                }
            }
        }
        if (expressionAnimCfg.MouthAnimCfg != null && expressionAnimCfg.MouthAnimCfg.MouthAnimIDs != null && expressionAnimCfg.MouthAnimCfg.MouthAnimIDs.Count > 0)
        {
            for (int j = 0; j < expressionAnimCfg.MouthAnimCfg.MouthAnimIDs.Count; j++)
            {
                int mouthAnimId = expressionAnimCfg.MouthAnimCfg.MouthAnimIDs[j];
                if (!deletedIds.Contains(mouthAnimId))
                {
                    deletedIds.Add(mouthAnimId);
                    DeletePlayerAnim(mouthAnimId);
                }
            }
        }
    }
    /// <summary>
    /// Only loads the animation, with the given layer and table type and true as the third
    /// argument; nothing is played here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCloseFriendAnim(int animId, EAnimLayer layer, ANIM_TAB_TYPE eType)
    {
       LoadPlayerAnim(animId, layer, true, eType);
    }

    /// <summary>
    /// Loads idle id 303 and then each id from the room random-idle list. Entries equal to 303 are
    /// skipped because it is already loaded, but other repeats in the list are loaded again. A null
    /// list stops after 303.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupMatchRoomAni()
    {
        int idleAnimId = 303;
        LoadPlayerAnim(idleAnimId);
        List<int> roomRandomIdleList = DataLoader.GetInstance().GetRoomRandomIdleList();
        if (roomRandomIdleList == null)
        {
            return;
        }
        for (int i = 0; i < roomRandomIdleList.Count; i++)
        {
            if (roomRandomIdleList[i] != idleAnimId)
            {
                LoadPlayerAnim(roomRandomIdleList[i]);
            }
        }
    }
}
