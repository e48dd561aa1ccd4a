/*
 * Lends a flower avatar from one player to another and later puts back the avatars both players
 * showed before. State is kept per giver CharId in one dictionary, and each entry moves through a
 * fixed order. LoadFlowerToPlayer equips the flower on the giver (state Load), and TransferFlower
 * reparents the flower object onto the recipient's bone with the same name (state Transfer).
 * DestroyFlower or DestroyAllFlower then restores the saved avatars and drops the entry. Only one
 * flower per giver can be tracked at a time.
 */
using System.Collections.Generic;
using UnityEngine;

public enum PresentFlowerState
{
    Non = 0,
    Load = 1,
    Transfer = 2,
}


public class PresentFlowerData
{
    public PresentFlowerState state;
    public int flowerID;
    public EAvatarParts parts;
    public DancePlayer player;
    public DancePlayer toPlayer;
    public int fromPlayerAvatarID;
    public int toPlayerAvatarID;
}

public class PresentAFlower : Sington<PresentAFlower>
{
    /// <summary>
    /// Keyed by the giver's CharId; an entry exists from load until DestroyFlower removes it.
    /// </summary>
    private Dictionary<long, PresentFlowerData> allDataDic;

    public PresentAFlower()
    {
        allDataDic = new Dictionary<long, PresentFlowerData>();
    }

    public void LoadFlowerToPlayer(DancePlayer player, int flowerID)
    {
        if (player == null || flowerID == 0)
        {
            ClientLog.Instance.LogErrorEx(StringFormat.Format("Player is null or flower id is equal zero! flowerID=:{0}", flowerID));
            return;
        }
        BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(flowerID);
        if (avatar == null)
        {
            ClientLog.Instance.LogErrorEx(StringFormat.Format("Can not be find avatar id is {0} 's avatar", flowerID));
            return;
        }
        // A giver that already has an entry is rejected, so a second flower needs DestroyFlower
        // first.
        if (allDataDic.ContainsKey(player.CharId))
        {
            ClientLog.Instance.LogErrorEx("Data has this player");
            return;
        }
        PresentFlowerData data = new PresentFlowerData();
        data.state = PresentFlowerState.Load;

        data.parts = avatar.Part;
        allDataDic.Add(player.CharId, data);

        // This is read before PutOnAvatar so it captures what the giver showed in that part before
        // the flower replaced it. It stays zero when nothing was shown, and DestroyFlower treats
        // zero as taking the part off.
        AvatarEquip avatarEquip = player.GetShowAvatar(avatar.Part);
        if (avatarEquip != null)
        {
            data.fromPlayerAvatarID = avatarEquip.nAvatarID;
        }

        data.player = player;
        data.flowerID = flowerID;
        PlayerControl.GetInstance().PutOnAvatar(player, flowerID, null, null);
    }

    public void TransferFlower(long fromPlayerCharID, DancePlayer toPlayer, Vector3 localPos, Quaternion localRot, Vector3 localScal)
    {
        if (!allDataDic.ContainsKey(fromPlayerCharID))
        {
            ClientLog.Instance.LogErrorEx(StringFormat.Format("Don't has this player! CharID=:{0}", fromPlayerCharID));
            return;
        }
        PresentFlowerData data = allDataDic[fromPlayerCharID];
        // Transfer requires state Load, so a flower can be handed over only once per load.
        if (data == null || data.player == null || data.flowerID == 0 || data.state != PresentFlowerState.Load)
        {
            ClientLog.Instance.LogErrorEx(StringFormat.Format("Player is null or flower id is equal zero! flowerID=:{0}", data.flowerID));
            return;
        }

        PlayerAspect aspect = data.player.GetAspectByAvatarId(data.flowerID);
        if (aspect == null)
        {
            ClientLog.Instance.LogErrorEx("PlayerAspect is null or not has data");
            return;
        }
        if (aspect.AttachObjects == null || aspect.AttachObjects.Count == 0)
        {
            ClientLog.Instance.LogErrorEx("PlayerAspect is null or not has data");
            return;
        }
        GameObject flower = aspect.AttachObjects[0].Obj;
        if (flower == null || flower.transform.parent == null)
        {
            ClientLog.Instance.LogErrorEx("Flower is null or flower's parent is null");
            return;
        }
        // The recipient's bone is matched by the name of the flower's current parent on the giver,
        // so both skeletons must use that bone name.
        string name = flower.transform.parent.name;
        Transform root = GlobalFunction.FindChild(name, toPlayer.transform);
        if (root == null)
        {
            ClientLog.Instance.LogErrorEx("Can not be found root bone from to player");
            return;
        }
        // From here on the flower has moved even if the avatar lookup below fails; in that case
        // toPlayerAvatarID stays zero and DestroyFlower restores nothing on the recipient.
        data.state = PresentFlowerState.Transfer;
        data.toPlayer = toPlayer;
        flower.transform.parent = root;
        flower.transform.localPosition = localPos;
        flower.transform.localRotation = localRot;
        flower.transform.localScale = localScal;

        BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(data.flowerID);
        if (avatar == null)
        {
            ClientLog.Instance.LogErrorEx(StringFormat.Format("Can not be find avatar id is {0} 's avatar", data.flowerID));
            return;
        }
        // The recipient's item in that part is recorded and then taken off, so DestroyFlower can
        // put it back on.
        AvatarEquip avatarEquip = toPlayer.GetShowAvatar(avatar.Part);
        if (avatarEquip != null)
        {
            data.toPlayerAvatarID = avatarEquip.nAvatarID;
        }
        PlayerControl.GetInstance().TakeOffAvatar(toPlayer, avatar.Part);
    }

    public void DestroyFlower(long fromPlayerCharID)
    {
        if (!allDataDic.ContainsKey(fromPlayerCharID))
        {
            ClientLog.Instance.LogErrorEx(StringFormat.Format("Don't has this player! CharID=:{0}", fromPlayerCharID));
            return;
        }
        PresentFlowerData data = allDataDic[fromPlayerCharID];
        // Entries that never loaded are dropped without changing any avatar.
        if (data == null || data.player == null || data.state == PresentFlowerState.Non)
        {
            allDataDic.Remove(fromPlayerCharID);
            ClientLog.Instance.LogErrorEx("Player is null or not load parts");
            return;
        }
        // For example, if the giver showed avatar 500 in the flower's part, 500 is put back on; if
        // nothing was shown, the part is taken off.
        if (data.fromPlayerAvatarID == 0)
        {
            PlayerControl.GetInstance().TakeOffAvatar(data.player, data.parts);
        }
        else
        {
            PlayerControl.GetInstance().PutOnAvatar(data.player, data.fromPlayerAvatarID, null, null);
        }
        if (data.toPlayer != null && data.toPlayerAvatarID != 0)
        {
            PlayerControl.GetInstance().PutOnAvatar(data.toPlayer, data.toPlayerAvatarID, null, null);
        }
        allDataDic.Remove(fromPlayerCharID);
    }

    public void DestroyAllFlower()
    {
        // The keys are copied first because DestroyFlower removes entries, and changing a
        // Dictionary while enumerating its Keys throws InvalidOperationException.
        long[] charIDs = new long[allDataDic.Count];
        allDataDic.Keys.CopyTo(charIDs, 0);
        foreach (long id in charIDs)
        {
            DestroyFlower(id);
        }
    }
}
