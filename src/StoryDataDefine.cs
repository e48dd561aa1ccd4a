using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 剧情步
/// </summary>
public class StoryInfoItem
{
    /// <summary>
    /// One scripted step of a story; CreateAllNpcAndPlayer reads Player, Npc1ID and Npc2ID to build
    /// avatars before any step is shown.
    /// </summary>
    public int ID;
    public int Player;
    public int Npc1ID;
    public int Npc2ID;
    public string Pos;
    public string Camera;
    public int Effect;
    public int EffectPara;
    public int Shake;
    public int SoundType;
    public int Text;
    public int SoundID;
    /// <summary>
    /// Comma list of pairs "actionId,speed,actionId,speed"; a lone trailing id keeps speed 1. "0"
    /// or empty means no actions.
    /// </summary>
    public string PlayerAction;
    public string NPCAction;
    public string Extra;
    public int AllSpeed;
    public int ExtraCount;
    /// <summary>
    /// Target index for SkipGuide; if it is not past the current index, skipping does nothing.
    /// </summary>
    public int SkipToSentence;
    /// <summary>
    /// Who speaks: 0 Npc1, 1 the player, 2 the side text, 3 Npc2.
    /// </summary>
    public int Addresser;
    public int PlayerPosition;
    public int NPC1Position;
    public int NPC2Position;
    /// <summary>
    /// 0 a plain line, 1 an NPC introduction.
    /// </summary>
    public int StoryType;
    public int BoxSize;
    public string BackGround;
    /// <summary>
    /// Milliseconds the step stays before the story moves on.
    /// </summary>
    public int StoryEndTime;

    // The step's line: Text is its message id.
    public string GetStoryMessage()
    {
        return DataLoader.GetInstance().GetMessageTxt(Text);
    }
}

/// <summary>
/// 剧情信息
/// </summary>
public class StoryInfo
{
    public int ID;
    public List<StoryInfoItem> StoryInfoList;

    /// <summary>
    /// 启动时预加载
    /// </summary>
    public int LoadNow;
}

public enum AnimationEventType
{
    RandomIdle = 1,
    FloatAction = 2,
}

public enum SoundEffectType
{
    StopBGMusic_Time = 1,
    StopBGMusic_Now = 2,
    StartBGMusic_Time = 3,
    StartBGMusic_Now = 4,
}

public enum CameraEffectType
{
    NPCMove,
    PlayerMove,
}

/// <summary>
/// 文本框移动类型
/// </summary>
public enum TextMoveType
{
    NoMove = 0,
    Floating = 1,
}

public class StoryPlayerAction
{
    public int ActionID;
    public float ActionSpeed = 1f;
}

public class StoryPlayerInfo
{
    /// <summary>
    /// Temp avatar owned by StoryManager and deleted in DeleteAllNpcAndPlayer.
    /// </summary>
    public DancePlayer pPlayer = null;
    /// <summary>
    /// Dictionary key: the NPC table id for NPCs, the CharId for players.
    /// </summary>
    public long iNpcOrPlayerId = 0;
    public Transform pMoveOutParent = null;
    public List<int> listLoadedAnim = new List<int>();
    /// <summary>
    /// ProcessNotUsingPlayer hides or moves out every entry whose counter differs from the one
    /// passed.
    /// </summary>
    public int iCounter;

    public StoryPlayerInfo(DancePlayer _pPlayer, long iId)
    {
        pPlayer = _pPlayer;
        iNpcOrPlayerId = iId;
    }
}
