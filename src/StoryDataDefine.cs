/*
 * Defines the story data that is read from Thrift-encoded tables, plus small holders that
 * StoryManager uses while a story plays. StoryInfo holds a story id, a preload flag and an ordered
 * list of StoryInfoItem steps. Each step names its speakers, actions, sound, text and timing. Each
 * Read method walks fields until the Stop marker, keeps those whose numeric id and wire type
 * match, and skips the rest. StoryInfo.Read hands each list element to StoryInfoItem.Read. Each
 * Write method emits the same ids in the same order, so Read can parse what Write produced.
 */
using UnityEngine;
using System.Collections.Generic;
using Thrift.Protocol;

/// <summary>
/// 剧情步
/// </summary>
public class StoryInfoItem : TBase
{
    public int ID;
    /// <summary>
    /// StoryManager makes a story copy of the controlled player when any step has a non-zero value
    /// here; only zero versus non-zero is tested there.
    /// </summary>
    public int Player;
    /// <summary>
    /// Positive values are NPC table ids and each becomes a temporary avatar; -1 and -2 stand for
    /// the room players in seats 0 and 1, and 0 creates nothing.
    /// </summary>
    public int Npc1ID;
    /// <summary>
    /// Uses the same coding as Npc1ID.
    /// </summary>
    public int Npc2ID;
    public string Pos;
    public string Camera;
    public int Effect;
    public int EffectPara;
    public int Shake;
    public int SoundType;
    /// <summary>
    /// Message table id; GetStoryMessage resolves it to text.
    /// </summary>
    public int Text;
    /// <summary>
    /// If any step of a story has a non-zero value, PlayStoryById tweens the music volume with its
    /// second argument true for the whole story.
    /// </summary>
    public int SoundID;
    /// <summary>
    /// Comma-separated pairs of action id and speed, parsed by StoryManager.GetActionList; empty or
    /// "0" means no action. Each id is preloaded once on the story copy of the player.
    /// </summary>
    public string PlayerAction;
    /// <summary>
    /// Same format as PlayerAction; the ids are preloaded on every NPC avatar named by this step.
    /// </summary>
    public string NPCAction;
    public string Extra;
    public int AllSpeed;
    public int ExtraCount;
    /// <summary>
    /// Step index that the parameterless StoryManager.SkipGuide jumps to while this step is shown;
    /// an index at or before the shown one makes the skip do nothing.
    /// </summary>
    public int SkipToSentence;
    /// <summary>
    /// Speaker of the step: 0 Npc1, 1 the player, 3 Npc2 (the wedding view also uses 2 for the side).
    /// </summary>
    public int Addresser;
    public int PlayerPosition;
    public int NPC1Position;
    public int NPC2Position;
    /// <summary>
    /// 1 for an intro step, where the speaking NPC plays its show action.
    /// </summary>
    public int StoryType;
    public int BoxSize;
    public string BackGround;
    /// <summary>
    /// Milliseconds to wait before an automatic step advances.
    /// </summary>
    public int StoryEndTime;

    /// <summary>
    /// The step's text: the message table line that Text names.
    /// </summary>
    public string GetStoryMessage()
    {
        // Text is 0 when the field was absent from the data, and the lookup is then made with id
        // 0.
        return DataLoader.GetInstance().GetMessageTxt(Text);
    }

    /// <summary>
    /// Reads the story step from a Thrift struct: the fields in declaration order are ids 1, 2, 3 ...
    /// </summary>
    public void Read(TProtocol iprot)
    {
        iprot.ReadStructBegin();
        // Fields may arrive in any order; a member whose field is absent keeps its C# default, 0
        // for ints and null for strings.
        while (true)
        {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
                break;
            }
            switch (field.ID)
            {
                case 1:
                    // A matching id with a different wire type is skipped instead of read, so the
                    // member keeps its default and the reader stays aligned on the next field.
                    if (field.Type == TType.I32)
                    {
                        ID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == TType.I32)
                    {
                        Player = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 3:
                    if (field.Type == TType.I32)
                    {
                        Npc1ID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 4:
                    if (field.Type == TType.I32)
                    {
                        Npc2ID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 5:
                    if (field.Type == TType.String)
                    {
                        Pos = iprot.ReadString();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 6:
                    if (field.Type == TType.String)
                    {
                        Camera = iprot.ReadString();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 7:
                    if (field.Type == TType.I32)
                    {
                        Effect = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 8:
                    if (field.Type == TType.I32)
                    {
                        EffectPara = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 9:
                    if (field.Type == TType.I32)
                    {
                        Shake = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 10:
                    if (field.Type == TType.I32)
                    {
                        SoundType = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 11:
                    if (field.Type == TType.I32)
                    {
                        Text = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 12:
                    if (field.Type == TType.I32)
                    {
                        SoundID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 13:
                    if (field.Type == TType.String)
                    {
                        PlayerAction = iprot.ReadString();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 14:
                    if (field.Type == TType.String)
                    {
                        NPCAction = iprot.ReadString();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 15:
                    if (field.Type == TType.String)
                    {
                        Extra = iprot.ReadString();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 16:
                    if (field.Type == TType.I32)
                    {
                        AllSpeed = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 17:
                    if (field.Type == TType.I32)
                    {
                        ExtraCount = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 18:
                    if (field.Type == TType.I32)
                    {
                        SkipToSentence = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 19:
                    if (field.Type == TType.I32)
                    {
                        Addresser = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 20:
                    if (field.Type == TType.I32)
                    {
                        PlayerPosition = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 21:
                    if (field.Type == TType.I32)
                    {
                        NPC1Position = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 22:
                    if (field.Type == TType.I32)
                    {
                        NPC2Position = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 23:
                    if (field.Type == TType.I32)
                    {
                        StoryType = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 24:
                    if (field.Type == TType.I32)
                    {
                        BoxSize = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 25:
                    if (field.Type == TType.String)
                    {
                        BackGround = iprot.ReadString();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 26:
                    if (field.Type == TType.I32)
                    {
                        StoryEndTime = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // Ids this class does not know are skipped whole, so the rest of the struct still
                // parses.
                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Each ReadFieldBegin must be paired with ReadFieldEnd before the next field is read.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes ids 1 to 26 in order. Every int field is written even when it is 0. A string field is
    /// left out when it is null, so reading the struct back also leaves that string null.
    /// </summary>
    public void Write(TProtocol oprot)
    {
        oprot.WriteStructBegin(new TStruct("StoryInfoItem"));
        // One TField instance is reused; its name, type and id are set again before each
        // WriteFieldBegin.
        TField field = new TField();
        field.Name = "ID";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ID);
        oprot.WriteFieldEnd();
        field.Name = "Player";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Player);
        oprot.WriteFieldEnd();
        field.Name = "Npc1ID";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Npc1ID);
        oprot.WriteFieldEnd();
        field.Name = "Npc2ID";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Npc2ID);
        oprot.WriteFieldEnd();
        if (Pos != null)
        {
            field.Name = "Pos";
            field.Type = TType.String;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Pos);
            oprot.WriteFieldEnd();
        }
        if (Camera != null)
        {
            field.Name = "Camera";
            field.Type = TType.String;
            field.ID = 6;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Camera);
            oprot.WriteFieldEnd();
        }
        field.Name = "Effect";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Effect);
        oprot.WriteFieldEnd();
        field.Name = "EffectPara";
        field.Type = TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(EffectPara);
        oprot.WriteFieldEnd();
        field.Name = "Shake";
        field.Type = TType.I32;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Shake);
        oprot.WriteFieldEnd();
        field.Name = "SoundType";
        field.Type = TType.I32;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(SoundType);
        oprot.WriteFieldEnd();
        field.Name = "Text";
        field.Type = TType.I32;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Text);
        oprot.WriteFieldEnd();
        field.Name = "SoundID";
        field.Type = TType.I32;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(SoundID);
        oprot.WriteFieldEnd();
        if (PlayerAction != null)
        {
            field.Name = "PlayerAction";
            field.Type = TType.String;
            field.ID = 13;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(PlayerAction);
            oprot.WriteFieldEnd();
        }
        if (NPCAction != null)
        {
            field.Name = "NPCAction";
            field.Type = TType.String;
            field.ID = 14;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(NPCAction);
            oprot.WriteFieldEnd();
        }
        if (Extra != null)
        {
            field.Name = "Extra";
            field.Type = TType.String;
            field.ID = 15;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Extra);
            oprot.WriteFieldEnd();
        }
        field.Name = "AllSpeed";
        field.Type = TType.I32;
        field.ID = 16;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(AllSpeed);
        oprot.WriteFieldEnd();
        field.Name = "ExtraCount";
        field.Type = TType.I32;
        field.ID = 17;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ExtraCount);
        oprot.WriteFieldEnd();
        field.Name = "SkipToSentence";
        field.Type = TType.I32;
        field.ID = 18;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(SkipToSentence);
        oprot.WriteFieldEnd();
        field.Name = "Addresser";
        field.Type = TType.I32;
        field.ID = 19;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Addresser);
        oprot.WriteFieldEnd();
        field.Name = "PlayerPosition";
        field.Type = TType.I32;
        field.ID = 20;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(PlayerPosition);
        oprot.WriteFieldEnd();
        field.Name = "NPC1Position";
        field.Type = TType.I32;
        field.ID = 21;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NPC1Position);
        oprot.WriteFieldEnd();
        field.Name = "NPC2Position";
        field.Type = TType.I32;
        field.ID = 22;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NPC2Position);
        oprot.WriteFieldEnd();
        field.Name = "StoryType";
        field.Type = TType.I32;
        field.ID = 23;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(StoryType);
        oprot.WriteFieldEnd();
        field.Name = "BoxSize";
        field.Type = TType.I32;
        field.ID = 24;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(BoxSize);
        oprot.WriteFieldEnd();
        if (BackGround != null)
        {
            field.Name = "BackGround";
            field.Type = TType.String;
            field.ID = 25;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(BackGround);
            oprot.WriteFieldEnd();
        }
        field.Name = "StoryEndTime";
        field.Type = TType.I32;
        field.ID = 26;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(StoryEndTime);
        oprot.WriteFieldEnd();
        // The Stop marker is what ends the field loop in Read.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
}

/// <summary>
/// 剧情信息
/// </summary>
public class StoryInfo : TBase
{
    /// <summary>
    /// StoryManager reports this id in Story_End and in the finish message. It also compares the id
    /// with a requested one to decide whether a call continues the running story or replaces it.
    /// </summary>
    public int ID;
    /// <summary>
    /// Steps in play order. StoryManager indexes them from 0 and treats a null or empty list as a
    /// story that cannot play.
    /// </summary>
    public List<StoryInfoItem> StoryInfoList;

    /// <summary>
    /// 启动时预加载
    /// </summary>
    public int LoadNow;

    /// <summary>
    /// Reads the story from a Thrift struct: the fields in declaration order are ids 1, 2, 3 ...
    /// </summary>
    public void Read(TProtocol iprot)
    {
        iprot.ReadStructBegin();
        while (true)
        {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
                break;
            }
            switch (field.ID)
            {
                case 1:
                    if (field.Type == TType.I32)
                    {
                        ID = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    // Each occurrence of field 2 builds a fresh list, so a repeated field replaces
                    // the earlier list instead of extending it.
                    if (field.Type == TType.List)
                    {
                        StoryInfoList = new List<StoryInfoItem>();
                        TList list = iprot.ReadListBegin();
                        // One element is read as a StoryInfoItem struct for each entry counted in
                        // the list header; ReadListEnd must follow the last one.
                        for (int i = 0; i < list.Count; i++)
                        {
                            StoryInfoItem item = new StoryInfoItem();
                            item.Read(iprot);
                            StoryInfoList.Add(item);
                        }
                        iprot.ReadListEnd();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 3:
                    if (field.Type == TType.I32)
                    {
                        LoadNow = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                default:
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    /// <summary>
    /// The list is written as structs, with its count taken from StoryInfoList.Count; a null list
    /// leaves out field 2, which then reads back as null.
    /// </summary>
    public void Write(TProtocol oprot)
    {
        oprot.WriteStructBegin(new TStruct("StoryInfo"));
        TField field = new TField();
        field.Name = "ID";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ID);
        oprot.WriteFieldEnd();
        if (StoryInfoList != null)
        {
            field.Name = "StoryInfoList";
            field.Type = TType.List;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            // The element type declared here must stay Struct, because Read parses every element
            // as a StoryInfoItem.
            oprot.WriteListBegin(new TList(TType.Struct, StoryInfoList.Count));
            foreach (StoryInfoItem item in StoryInfoList)
            {
                item.Write(oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
        }
        field.Name = "LoadNow";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LoadNow);
        oprot.WriteFieldEnd();
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
}

/// <summary>
/// Members are numbered from 1, so a zero value matches none of them.
/// </summary>
public enum AnimationEventType
{
    RandomIdle = 1,
    FloatAction = 2,
}

/// <summary>
/// Members run from 1 to 4; zero matches none of them.
/// </summary>
public enum SoundEffectType
{
    StopBGMusic_Time = 1,
    StopBGMusic_Now = 2,
    StartBGMusic_Time = 3,
    StartBGMusic_Now = 4,
}

/// <summary>
/// No explicit values are given, so NPCMove is 0 and PlayerMove is 1.
/// </summary>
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
    /// <summary>
    /// NoMove is 0, which is the value of any unset field of this type.
    /// </summary>
    NoMove = 0,
    Floating = 1,
}

/// <summary>
/// One parsed entry of a step's action string, built by StoryManager.GetActionList.
/// </summary>
public class StoryPlayerAction
{
    public int ActionID;
    /// <summary>
    /// Stays 1 only when no speed follows the id in the string. A speed that fails to parse becomes
    /// 0, because float.TryParse writes 0 to its out argument on failure.
    /// </summary>
    public float ActionSpeed = 1f;
}

/// <summary>
/// StoryManager's record of one temporary story avatar, stored in its dictionary under the same id
/// that iNpcOrPlayerId holds.
/// </summary>
public class StoryPlayerInfo
{
    public DancePlayer pPlayer = null;
    /// <summary>
    /// NPC table id for an NPC, or CharId of the copied player; DeleteAllNpcAndPlayer casts it to
    /// int when it clears effects.
    /// </summary>
    public long iNpcOrPlayerId = 0;
    /// <summary>
    /// Set by SetPlayerMoveOutParent. While set, ProcessNotUsingPlayer puts an unused avatar under
    /// this transform and plays its tween instead of simply parking the avatar;
    /// OnMoveOutTweenFinished clears it again.
    /// </summary>
    public Transform pMoveOutParent = null;
    /// <summary>
    /// Action ids already passed to LoadPlayerAnim by SetUpStoryAnimation, so an action used by
    /// several steps is loaded only once.
    /// </summary>
    public List<int> listLoadedAnim = new List<int>();
    /// <summary>
    /// Tag written by GetStoryPlayer when it is called with a non-zero counter;
    /// ProcessNotUsingPlayer moves out every avatar whose tag differs from the counter it is given.
    /// </summary>
    public int iCounter;

    public StoryPlayerInfo(DancePlayer _pPlayer, long iId)
    {
        pPlayer = _pPlayer;
        iNpcOrPlayerId = iId;
    }
}
