/*
 * Lets the player preview outfits on an avatar body view without changing what they own. InitView
 * binds to a PlayerAvatarBodyCtrl, subscribes to UpdatePlayerAspect, redraws the avatar from the
 * controlled player's current look and loads the wardrobe state. There are two try-on paths, and
 * both go through PlayerControl.PutOnAvatar. TryOnSynthAvt takes a table id and records it in
 * m_tryOnList, while TryOnAvtInstance takes a bag AvatarItem and keeps m_PlayerWardrobeEquip in
 * step. When PutOnAvatar returns a positive result, a loading indicator is shown until the aspect
 * event hides it and starts the idle animation; Destroy undoes the subscription and clears both
 * stores.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class AvatarTryOn
{
    private PlayerAvatarBodyCtrl m_avtCtrl;
    private DancePlayer m_avtPlayer;
    private LoadingWaitEvent m_loadingWaitEvt;
    private float m_fVisableLoadAssetTimeOut;
    /// <summary>
    /// Ids tried on through TryOnSynthAvt, one per avatar part: each add first removes an earlier
    /// entry of the same part.
    /// </summary>
    private List<int> m_tryOnList = new List<int>();
    /// <summary>
    /// Per-part record of bag items tried on through TryOnAvtInstance; Destroy sets it to null.
    /// </summary>
    private PlayerWardrobeEquip m_PlayerWardrobeEquip = new PlayerWardrobeEquip();
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer getDancePlayer()
    {
        return m_avtPlayer;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetWaitLoadingVisible(bool isShow)
    {
        if (m_loadingWaitEvt != null) {
            // Shown with a timeout value of 3, hidden with 0.
            m_loadingWaitEvt.TimeOut = !isShow ? 0.0f : 3f;
            m_loadingWaitEvt.Visiable = isShow;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(this.OnPlayerAspectLoadOK));
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(this.OnPlayerAspectLoadOK));
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPlayerAspectLoadOK(object param)
    {
        // Runs when the avatar aspect finishes updating; the idle animation is started only when
        // nothing is playing, so an animation begun by PlayChangeAvatarAnim is not replaced.
        SetWaitLoadingVisible(false);
        if (m_avtPlayer) {
            if (!m_avtPlayer.IsAnimationPlaying()) {
                m_avtPlayer.PlayIdleAnimation();
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitView(PlayerAvatarBodyCtrl avtCtrl)
    {
        // Returning here also skips AddEvent, so no subscription exists for Destroy to remove.
        if (avtCtrl == null) return;
        
        AddEvent();
        m_avtCtrl = avtCtrl;
        // ResetAvatar reads m_avtCtrl, so it must come after the assignment above.
        ResetAvatar();
        m_avtPlayer = avtCtrl.AvatarPlayer;
        m_loadingWaitEvt = avtCtrl.waitLoading.GetComponent<LoadingWaitEvent>();
        SetWaitLoadingVisible(false);

        m_PlayerWardrobeEquip.InitPlayerWardrobeEquip();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetAvatar()
    {
        if (m_avtCtrl != null)
        {
            ControlPlayer cOwner = PlayerControl.GetInstance().ControlPlayer;
            // Redraws from the controlled player's sex, model, shown and VIP avatar lists, char id
            // and badges, which discards every try-on shown on the avatar.
            m_avtCtrl.RefreshAvatar(cOwner.PlayerSex, cOwner.ModelId, 0, cOwner.GetShowAvatarInfoList(), 0, cOwner.GetVipAvatarInfoList(), cOwner.CharId, cOwner.badgeList, null);
            //根据时装幻化状态设置坐骑、翅膀是否可见
            m_avtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.Compose, 1));
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        RemoveEvent();

        ClearSynthTryOnList();

        if (m_PlayerWardrobeEquip != null)
        {
            m_PlayerWardrobeEquip.ResetPlayerWardrobe();
            m_PlayerWardrobeEquip = null;
        }

        m_avtCtrl = null;
        m_avtPlayer = null;
    }
    #region synth try on
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsSynthWeard(int avtId)
    {
        return m_tryOnList != null && m_tryOnList.Contains(avtId);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TryOnSynthAvt(int avtID)
    {
        // Rejects negative ids, ids already tried on (so a repeat call triggers no new load) and
        // ids whose bag type is not a base avatar.
        if (avtID < 0) return;
        if (IsSynthWeard(avtID)) return;

        if (Item.GetBagType(avtID) != EBagItemType.EBagItemType_BaseAvatar) return;

        BaseAvatar avt = DataLoader.GetInstance().GetBaseAvatar(avtID);
        if (avt != null)
        {
            ChangeSynthAvt(avt);
            // The id is recorded even when ChangeSynthAvt returned early because m_avtPlayer was
            // null.
            AddSynthTryOnAvt(avtID, avt);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ChangeSynthAvt(BaseAvatar Avatar)
    {
        if (null == Avatar) return;
        if (null == m_avtPlayer) return;

        // If the bag has this avatar equipped, its colour and evo DIY data are applied; otherwise
        // both stay null.
        AvatarItem avtItem = Bag.Instance.GetEquipItem(Avatar.nId);
        IxbeLix.AvatarDiyArea raelColor = null;
        if (avtItem != null)
        {
            raelColor = avtItem.colorDiyData;
        }

        IxbeLix.AvatarDiyEquipSpecialEffects realEvo = null;
        if (avtItem != null)
        {
            realEvo = avtItem.evoDiyData;
        }

        int res = PlayerControl.GetInstance().PutOnAvatar(m_avtPlayer, Avatar.nId, raelColor, realEvo);

        // A positive result is treated as a load in progress, so the indicator stays up until
        // OnPlayerAspectLoadOK hides it.
        m_avtPlayer.LoadAspectProgress = 0.0f;
        if (res > 0)
        {
            SetWaitLoadingVisible(true);
        }
        m_avtPlayer.PlayChangeAvatarAnim(Avatar);
     
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddSynthTryOnAvt(int avtID, BaseAvatar AvatarBase)
    {
        if (avtID < 0) return;
        if (AvatarBase == null) return;
        if (m_tryOnList == null) return;

        // Example: with [101 (top), 205 (shoes)], adding 310 (top) removes 101, leaving [205,
        // 310]. Negative or unknown ids are skipped, and the loop stops at the first same-part
        // match.
        for (int i = 0; i < m_tryOnList.Count; i++)
        {
            BaseAvatar baseAct;
            if (m_tryOnList[i] < 0)
                continue;

            baseAct = DataLoader.GetInstance().GetBaseAvatar(m_tryOnList[i]);

            if (baseAct == null)
                continue;

            if (baseAct.ePart == AvatarBase.ePart)
            {
                m_tryOnList.RemoveAt(i);
                break;
            }
        }
        m_tryOnList.Add(avtID);


    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DelSynthTryOnAvt(int avtID)
    {
        if (m_tryOnList == null) return;

        if (avtID <= 0) return;

        if (m_tryOnList.Contains(avtID))
        {
            m_tryOnList.Remove(avtID);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearSynthTryOnList()
    {
        if (m_tryOnList == null) return;
        m_tryOnList.Clear();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetSynthAvt()
    {
        // Restores the player's real look and forgets the synth try-ons.
        ResetAvatar();
        ClearSynthTryOnList();
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AvatarItem GetWardrobePlayerEquipByPart(EAvatarParts part)
    {
        if (m_PlayerWardrobeEquip != null)
        {
            return m_PlayerWardrobeEquip.GetWardrobePlayerEquipByPart(part);
        }
        else
        {
            return null;
        }   
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TryOnAvtInstance(AvatarItem _avatarItem)
    {
        if (_avatarItem == null) return;
        if (_avatarItem.AvatarBase == null) return;
        if (_avatarItem.Type != EBagItemType.EBagItemType_BaseAvatar) return;

        // An avatar whose eSex is 2 is accepted for either player sex.
        if (m_avtPlayer != null && (m_avtPlayer.PlayerSex == _avatarItem.AvatarBase.eSex || _avatarItem.AvatarBase.eSex == 2))
        {
            ChangeBagAvt(_avatarItem);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ChangeBagAvt(AvatarItem _avatarItem)
    {
        int res;
        List<int> takeOffList;
        if (_avatarItem == null) return;
        if (_avatarItem.AvatarBase == null || m_avtPlayer == null) return;

        res = PlayerControl.GetInstance().PutOnAvatar(m_avtPlayer, _avatarItem.ItemTableID, _avatarItem.colorDiyData, _avatarItem.evoDiyData);
        if (res > 0)
        {
            // Ids taken off to make room for the new item; the wardrobe entry for each of their
            // parts is deleted, so the record matches what the avatar wears.
            takeOffList = m_avtPlayer.GetAvatarChangeTakeOff();
            for (int index = 0; index < takeOffList.Count; index++)
            {
                BaseAvatar baseAct = DataLoader.GetInstance().GetBaseAvatar(takeOffList[index]);
                if (baseAct != null)
                {
                    AvatarItem avatarItem = m_PlayerWardrobeEquip.GetWardrobePlayerEquipByPart(baseAct.ePart);
                    if (avatarItem != null)
                    {
                        m_PlayerWardrobeEquip.DelWardrobePlayerEquipByItem(avatarItem);
                    }
                }
            }
        }

        // With res <= 0 no load will raise UpdatePlayerAspect, so the event is fired here to run
        // OnPlayerAspectLoadOK directly.
        m_PlayerWardrobeEquip.UpdateWardrobePlayerEquip(_avatarItem);
        m_avtPlayer.PlayChangeAvatarAnim(_avatarItem.AvatarBase);
        if (res <= 0)
        {
            EventMgr.Instance.FireEvent(EEventType.UpdatePlayerAspect, null);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsDefaultCanTakeOut(AvatarItem Avatar)
    {
        if (Avatar == null)
        {
            return false;
        }
        if (Bag.Instance.GetDefaultAvatarByID(Avatar.ID) == null)
        {
            return false;
        }
        if (GlobalFunction.IsCanTakeoffSkinPart(Avatar.AvatarBase.ePart))
        {
            return true;
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetTryOnAvtInstance()
    {
        // Reloads the wardrobe record and drops bag try-on changes; the avatar itself is not
        // redrawn.
        m_PlayerWardrobeEquip.InitPlayerWardrobeEquip();
    }
}
