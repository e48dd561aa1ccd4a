/*
 * When NPCID is nonzero, spawns an NPC through PlayerControl, parents it under this object at zero
 * local position and unit scale, and deletes it when this object is destroyed. The animation,
 * message, label, delay and StopLastFrame fields are only stored here, and Update does nothing.
 */
using System.Runtime.CompilerServices;

using UnityEngine;

[ExecuteInEditMode]
public class UINPCController : MonoBehaviour
{
    public int NPCID = 0; //NPCID
    public string[] Animations = null; //动做
    public int[] Messages = null; //对白
    public UILabel MsgLabel = null; //对白
    public UILabel NameLabel = null; //名字

    public float Delay = 0f; //停留时间

    private DancePlayer Npc = null;
    private int NowAnimation = 0; //当前动做

    public bool StopLastFrame = true;

    #region Mono方法

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake()
    {
        Init();
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Init()
    {
        if (0 != NPCID)
        {
            // If creation returns null, Npc stays null, and OnDestroy still passes it to
            // DeletePlayerObject.
            if (null != (Npc = PlayerControl.GetInstance().CreateNpcPlayer(NPCID, true)))
            {
                Npc.transform.parent = gameObject.transform;
                Npc.transform.localPosition = Vector3.zero;
                Npc.transform.localScale = Vector3.one;
            }
        }

        NowAnimation = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDestroy()
    {
        PlayerControl.GetInstance().DeletePlayerObject(Npc);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update()
    {
    }


};
