/*
 * Declares placeholder types for a pairing effect display: a 2D/3D kind enum, an EffectMode
 * holding an effect ID with two EffectPlayer slots, an empty EffectInforma, and an EffectPlayer
 * that keeps a single lover ID plus a list of close-friend IDs and answers whether either is set.
 */
using UnityEngine;
using System.Collections.Generic;

//规划爱慕托付效果
public class LoverEffectUpdate
{
    public LoverEffectUpdate()
    {
    }

    //什么类型的效果
    public enum EEffectShowType
    {
        TWOD,
        THREED
    }

    //一个效果播放的组合
    public class EffectMode
    {
        private int m_effectID;
        private EffectPlayer m_effectPlayerA;
        private EffectPlayer m_effectPlayerB;

        public EffectMode()
        {
        }
    }

    //一个效果中，2d动画信息
    public class EffectInforma
    {
        public EffectInforma()
        {
        }
    }

    public class EffectPlayer
    {
        private List<long> m_closeFriendCharIDArray = new List<long>();
        private DancePlayer m_dancePlayer;
        private long m_loverFriendCharID;

        public EffectPlayer()
        {
        }

        public bool isHaveLoverFriend()
        {
            // A lover ID of 0 means no lover friend is recorded.
            return m_loverFriendCharID != 0;
        }

        public bool isHaveCloseFriend()
        {
            // True as soon as the list holds at least one character ID.
            return m_closeFriendCharIDArray.Count > 0;
        }
    }
}
