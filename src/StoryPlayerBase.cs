using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class StoryPlayerAction
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public StoryPlayerAction()
    {
    }

    public int ActionID;
    /// <summary>
    /// Defaults to 1 so an unset speed plays the action at normal rate.
    /// </summary>
    public float ActionSpeed = 1f;
}

public class StoryPlayerInfo
{
    public DancePlayer pPlayer;

    public Transform pMoveOutParent;

    /// <summary>
    /// Holds either an NPC id or a player id in one field.
    /// </summary>
    public long iNpcOrPlayerId;

    public int iCounter;

    public List<int> listLoadedAnim;
}
