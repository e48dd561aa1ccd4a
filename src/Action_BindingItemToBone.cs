/*
 * Dresses a dancer in a configured avatar item and records the pairing in a static table keyed by
 * an owner key, so that other actions can find it or strip it later. Play puts the avatar on the
 * target's DancePlayer and registers it only when the key is new. DeletObjByID and DeletAllObj
 * read the same table, take the left-hand part off the recorded dancer, and drop the entries.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 帮定道具到骨骼
/// </summary>
public class Action_BindingItemToBone : BaseAction
{
    private GameObject model;
    private int avataID;
    /// <summary>
    /// 道具绑当前播放序列的哪个舞者 索引值
    /// </summary>
    private int itemOwnerKey;
    private Vector3 loadItem_Pos;
    private Vector3 loadItem_Rot;
    /// <summary>
    /// Shared by every instance and by Action_DeletItem; each key holds at most one entry, and the
    /// first registration for a key is the one kept.
    /// </summary>
    public static Dictionary<int, BindItemInfo> dic = new Dictionary<int, BindItemInfo>();
    public override bool Play(ActionData data)
    {
        //赋值
        base.Play(data);

        if (targetObj == null)
        {
            return false;
        }

        // Only targets carrying a DancePlayer can be dressed; any other target stops here.
        DancePlayer localPlayer = targetObj.GetComponent<DancePlayer>();
        if(localPlayer == null)
        {
            return false;
        }

        //替换装扮
        PlayerControl.GetInstance().PutOnAvatar( localPlayer, avataID, null, null);

        //这里随便给一个Avata记录下
        BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(avataID);

        //这里放入前一定要确保这个itemOwnerKey 是不存在的
        if (dic.ContainsKey(itemOwnerKey) == false)
        {
            //注册一下之前创建出来的对象用于销毁时用
            dic.Add(itemOwnerKey, new BindItemInfo() { dance = localPlayer, avataID = avataID });
            // On a duplicate key the avatar is still put on, but the existing entry stays, so a
            // later delete undresses the first recorded dancer.
            return false;
        }


        return false;
    }


    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);
        avataID = data.avataID;
        model = data.editForLoadObj;
        itemOwnerKey = data.loadItem_ItemOwnerKey;
        loadItem_Pos = data.loadItem_Pos;
        loadItem_Rot = data.loadItem_Rot;
    }

    /// <summary>
    /// Returns null when the key was never registered or has already been deleted.
    /// </summary>
    public static BindItemInfo GetGameObjectByID(int itemOwnerKey)
    {
        if (dic.ContainsKey(itemOwnerKey))
        {
            return dic[itemOwnerKey];
        }
        return null;
    }


    /// <summary>
    /// 用骨骼ID销毁物体
    /// </summary>
    /// <param name="id"></param>
    public static void DeletObjByID(int id)
    {
        if (!dic.ContainsKey(id))
            return;

        // The entry is removed before the avatar is taken off, so a second delete with the same ID
        // returns early.
        BindItemInfo obj = dic[id];
        dic.Remove(id);
        if (obj != null)
        {            
            PlayerControl.GetInstance().TakeOffAvatar(obj.dance, EAvatarParts.HandLeft);
        }
    }

    public static void DeletAllObj()
    {
         // Every recorded dancer loses its left-hand part first; the table is cleared only after
         // the loop, because removing keys while enumerating them would break the loop.
         foreach (var item in dic.Keys)
         {
             var tempObj = dic[item];
             if (tempObj != null)
             {                 
                 PlayerControl.GetInstance().TakeOffAvatar(tempObj.dance, EAvatarParts.HandLeft);
             }
         }
         dic.Clear();

    }
}
