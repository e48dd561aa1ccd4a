/*
 * Plain data record linking a character id, a partner id and an effect drop position id.
 */
#region using

using UnityEngine;
#endregion
public class LoversEffectData
{   //情侣的id
    public long charId;
    //被爱人的id
    public long  TheOneID;
    //特效掉落的位置ID 
    public int  EffectUID;
};
