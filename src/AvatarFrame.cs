/*
 * Key frame that swaps pieces a dance player is wearing and later puts the old ones back. Param2
 * equal to "1" selects restore mode. Param0 names a base avatar id to put on, Param3 a part index
 * to take off, and one frame can act on both. When swapping, the item currently shown is recorded
 * on dancePlayer under the parameter text. When restoring, that record is looked up and removed,
 * and the old item comes back only if the worn item's unique id still matches the recorded one. In
 * the editor Play only logs.
 */
using System;
using UnityEngine;
public class AvatarFrame : AnimKeyFrameBase
{
    public static int id;

    private int myID;

    private bool m_resetAvatar;

    static AvatarFrame()
    {
    }

    public override void Play(AnimationKeyFrame frame)
    {
        // Restore mode undoes an earlier swap frame that used the same parameter text.
        this.m_resetAvatar = (frame.Param2 == "1");
        char[] separator = ",".ToCharArray();
        if (AnimKeyFrameEventHandler.isInEditor)
        {
            ClientLog.Instance.LogEx("in Editor__" + frame.Style.ToString());
        }
        else
        {
            if (this.dancePlayer == null)
            {
                return;
            }
            BaseAvatar baseAvatar = null;
            int num = 0;
            // A Param0 that parses to 0 is skipped; a base avatar that cannot be found is skipped
            // as well.
            if (!string.IsNullOrEmpty(frame.Param0) && (num = GlobalFunction.ParseInt(frame.Param0)) != 0)
            {
                baseAvatar = DataLoader.GetInstance().GetBaseAvatar(num);
                if (baseAvatar != null)
                {
                    this.ChangeAvatarById(baseAvatar, frame.Param0);
                }
            }
            if (!string.IsNullOrEmpty(frame.Param3))
            {
                int num2 = GlobalFunction.ParseInt(frame.Param3);
                num = num2;
                // Only parts 1 to 51 are acted on; for example "12" targets part 12, while "0" and
                // "60" are ignored.
                if (num2 != 0 && num >= 0 && num < 52)
                {
                    this.ChangeAvatarByPart(num, frame.Param3);
                }
            }
        }
    }

    private void ChangeAvatarById(BaseAvatar AvatarBase, string szParam)
    {
        if (AvatarBase == null)
        {
            return;
        }
        if (null == this.dancePlayer || string.IsNullOrEmpty(szParam))
        {
            return;
        }
        // The record is keyed by the Param0 text, so the swap frame and the restore frame must
        // carry the same text.
        if (this.m_resetAvatar)
        {
            KeyFrameChangeAvatar keyFrameChangeAvatar = this.dancePlayer.GetKeyFrameChangeAvatar(szParam);
            if (keyFrameChangeAvatar == null)
            {
                return;
            }
            this.dancePlayer.RemoveKeyFrameChangeAvatar(szParam);
            // A unique id of 0 means SetIUniqueID never filled it in, and the restore goes ahead
            // anyway. Otherwise it goes ahead only while the item now worn still has the recorded
            // id.
            if (keyFrameChangeAvatar.m_iUniqueId == 0 || this.dancePlayer.GetAspectUniqueIdByAvatarId(AvatarBase.NId) == keyFrameChangeAvatar.m_iUniqueId)
            {
                PlayerControl.GetInstance().TakeOffAvatar(this.dancePlayer, AvatarBase.Part);
                // An old id of 0 means the part was empty before, so taking the item off is the
                // whole restore.
                if (keyFrameChangeAvatar.m_iOldAvatarId != 0)
                {
                    PlayerControl.GetInstance().PutOnAvatar(this.dancePlayer, keyFrameChangeAvatar.m_iOldAvatarId, keyFrameChangeAvatar.m_DiyArea, keyFrameChangeAvatar.m_DiyEffect);
                }
            }
        }
        else
        {
            AvatarEquip showAvatar = this.dancePlayer.GetShowAvatar(AvatarBase.Part);
            if (showAvatar == null)
            {
                return;
            }
            this.dancePlayer.AddKeyFrameChangeAvatar(szParam, showAvatar.nAvatarID, AvatarBase.NId, showAvatar.colorDiyData, showAvatar.evolutionData);
            // The handler is registered before the new avatar is put on, so it is already in place
            // for the aspect update that carries the new unique id.
            EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(this.SetIUniqueID));
            PlayerControl.GetInstance().PutOnAvatar(this.dancePlayer, AvatarBase.NId, null, null);
        }
    }

    /// <summary>
    /// Swaps by part by taking the part off. The record holds a new-avatar id of 0, and the part's
    /// unique id is stored straight after the take-off. Restore puts the old item back only when
    /// the recorded unique id still matches. Unlike the id path, it does not take the part off
    /// first.
    /// </summary>
    private void ChangeAvatarByPart(int iPartId, string szParam)
    {
        if (this.m_resetAvatar)
        {
            KeyFrameChangeAvatar keyFrameChangeAvatar = this.dancePlayer.GetKeyFrameChangeAvatar(szParam);
            if (keyFrameChangeAvatar == null)
            {
                return;
            }
            this.dancePlayer.RemoveKeyFrameChangeAvatar(szParam);
            PlayerAspect aspect = this.dancePlayer.GetAspect((EAvatarParts)iPartId);
            if (aspect != null && keyFrameChangeAvatar.m_iOldAvatarId != 0 && aspect.iUniqueId == keyFrameChangeAvatar.m_iUniqueId)
            {
                PlayerControl.GetInstance().PutOnAvatar(this.dancePlayer, keyFrameChangeAvatar.m_iOldAvatarId, keyFrameChangeAvatar.m_DiyArea, keyFrameChangeAvatar.m_DiyEffect);
            }
        }
        else
        {
            AvatarEquip showAvatar = this.dancePlayer.GetShowAvatar((EAvatarParts)iPartId);
            if (showAvatar == null)
            {
                return;
            }
            this.dancePlayer.AddKeyFrameChangeAvatar(szParam, showAvatar.nAvatarID, 0, showAvatar.colorDiyData, showAvatar.evolutionData);
            PlayerControl.GetInstance().TakeOffAvatar(this.dancePlayer, (EAvatarParts)iPartId);
            PlayerAspect aspect2 = this.dancePlayer.GetAspect((EAvatarParts)iPartId);
            if (aspect2 != null)
            {
                this.dancePlayer.SetChangeAvatarUniqueId(szParam, aspect2.iUniqueId);
            }
        }
    }

    /// <summary>
    /// Ignores aspect updates that are for other players. Looks for the first avatar in the update
    /// that has a pending record, copies its aspect unique id into that record, and then
    /// unregisters. If no avatar matches, the handler stays registered for the next update.
    /// </summary>
    private void SetIUniqueID(object obj)
    {
        if (obj == null || state == null)
        {
            return;
        }
        LoadingPlayerParam loadingPlayerParam;
        if ((loadingPlayerParam = (obj as LoadingPlayerParam)) == null || null == loadingPlayerParam.CreatedPlayer)
        {
            return;
        }
        if (loadingPlayerParam.CreatedPlayer != this.dancePlayer)
        {
            return;
        }
        if (loadingPlayerParam.listAvatar != null && loadingPlayerParam.listAvatar.Count > 0)
        {
            int i = 0;
            while (i < loadingPlayerParam.listAvatar.Count)
            {
                int nId = loadingPlayerParam.listAvatar[i].NId;
                KeyFrameChangeAvatar changeAvatarUniqueId = this.dancePlayer.GetChangeAvatarUniqueId(nId);
                if (changeAvatarUniqueId != null)
                {
                    changeAvatarUniqueId.m_iUniqueId = this.dancePlayer.GetAspectUniqueIdByAvatarId(nId);
                    EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(this.SetIUniqueID));
                    break;
                }
                i++;
            }
        }
    }
}
