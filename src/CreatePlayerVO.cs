/*
 * Stores one character slot on the create-player screen. It moves the slot's parent between its
 * starting x and a hidden position, and it releases the dance player it owns.
 */
using UnityEngine;

/// <summary>
/// 人物預留位VO
/// </summary>
public class CreatePlayerVO
{
    public int index;
    public GameObject parent;
    public float parentInitX;
    public NoviceAvatar avtConf;
    public DancePlayer player;

    /// <summary>顯示人物+設定位置</summary>
    public void ShowPlayer(bool isShow)
    {
        if (parent == null)
        {
            return;
        }
        if (isShow == false)
        {
            // Hiding moves the parent to a shared off-screen position rather than deactivating it.
            parent.transform.localPosition = CreatePlayerLogic.Hide_Player_Pos;
            return;
        }
        Vector3 parentLocalPos = parent.transform.localPosition;
        // Showing restores only x, keeping the current y and z.
        parentLocalPos.x = parentInitX;
        parent.transform.localPosition = parentLocalPos;
    }

    /// <summary>刪除人物</summary>
    public void Destroy()
    {
        if (player != null)
        {
            player.DeleteCreatePlayerAnim();
            PlayerControl.GetInstance().DeletePlayerObject(player);
        }
        // The references are cleared even when there was no player, so the slot can be filled
        // again.
        player = null;
        parent = null;
        avtConf = null;
    }
}
