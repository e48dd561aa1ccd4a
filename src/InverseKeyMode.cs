/*
 * Holds the room's inverse-key mode and the local player's chosen difficulty in a singleton
 * created on first request, and builds a random list of note indices whose keys get reversed. The
 * room type must be set before the player's type, since the player's choice is ignored while the
 * room type is NONE. ClearData puts both back to NONE.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

//逆向按键模式
public class InverseKeyMode
{
    public enum IKModeDifficutyType
    {
        NONE,		    //不会反向
        Type_Random,    //随机反向
        Type_Free,      //自由选择 
        Type_1,		    //难度1
        Type_2,		    //难度2 
        Type_3,		    //难度3
        Type_4,		    //难度4 
        MAX
    }

    private static InverseKeyMode instance;

    /// <summary>
    /// Room-wide setting; any value other than NONE makes IsInverseKeyMode return true.
    /// </summary>
    private IKModeDifficutyType CurRoomIKModeType;
    /// <summary>
    /// The local player's difficulty; only Type_1 to Type_4 give CreateInverseKeyIndex a nonzero
    /// count.
    /// </summary>
    private IKModeDifficutyType PlayerSelfIKModeType;

    private InverseKeyMode(){}
    
	public static InverseKeyMode GetInstance()
	{
        if (instance == null)
        {
            instance = new InverseKeyMode();
        }
        return instance;
	}

    public void SetRoomIKModeType(IKModeDifficutyType type)
    {
        CurRoomIKModeType = type;
        Debug.Log("---   SetRoomIKModeType: "+ CurRoomIKModeType);
    }

    public void SetPlayerIKModeType(IKModeDifficutyType type)
    {
        // The choice is dropped, without a log, when the room type is NONE.
        if (CurRoomIKModeType != IKModeDifficutyType.NONE)
            PlayerSelfIKModeType = type;
        else
            return;

        Debug.Log("---   SetPlayerIKModeType: " + PlayerSelfIKModeType);
    }

    public bool IsInverseKeyMode()
    {
        if (CurRoomIKModeType == IKModeDifficutyType.NONE)
            return false;
        else
            return true;
    }

    /// <summary>
    /// 是否进行输入反转
    /// </summary>
    public bool IsInverseKeyInputData()
    {
        return true;
    }

    public void InitData()
    {
       
    }

    /// <summary>
    /// 清除反向模式数据 
    /// </summary>
    public void ClearData()
    {
        CurRoomIKModeType = IKModeDifficutyType.NONE;
        PlayerSelfIKModeType = IKModeDifficutyType.NONE;
    }

    /// <summary>
    /// 当前音乐需要反转的键值对照表
    /// </summary>
    public List<int> CreateInverseKeyIndex(int NotesCount)
    {
        List<int> inverseKeyIndexs = new List<int>();
        int InverseKeyCount = 0;
        // Type_1 to Type_4 reverse one to four keys; every other value, Type_Random and Type_Free
        // included, leaves the count at zero and yields an empty list.
        switch (PlayerSelfIKModeType)
        {
            case IKModeDifficutyType.Type_1:
                InverseKeyCount = 1;
                break; 
            case IKModeDifficutyType.Type_2:
                InverseKeyCount = 2;
                break; 
            case IKModeDifficutyType.Type_3:
                InverseKeyCount = 3;
                break; 
            case IKModeDifficutyType.Type_4:
                InverseKeyCount = 4;
                break;   
        }

        // When there are no more notes than the count, every index is taken, e.g. 3 notes under
        // Type_4 give 0, 1, 2.
        if (NotesCount <= InverseKeyCount)
        {
            for (int i = 0; i < NotesCount; i++)
            {
                inverseKeyIndexs.Add(i);
            }
        }
        else
        {
            for (int i = 0; i < InverseKeyCount; i++)
            {
                // Integer Range excludes its upper bound, so indices run from 0 to NotesCount - 1;
                // redrawing until the value is unused keeps them distinct, e.g. Type_2 with 6
                // notes gives two different values in 0 to 5.
                int randomIndex = UnityEngine.Random.Range(0, NotesCount);
                while (inverseKeyIndexs.Contains(randomIndex))
                {
                    randomIndex = UnityEngine.Random.Range(0, NotesCount);
                }

                inverseKeyIndexs.Add(randomIndex);
            }
        }

        return inverseKeyIndexs;
    }

}
