/*
 * Declares the nested types of the partial DynamicLogicMain class that describe dynamic notes:
 * pool categories, flight states, a pool identifier, and surface enums for normal, consecutive-hit
 * and hold notes. DJNote extends BaseNote. On destroy it schedules its counter label for removal
 * after a delay, and its reset does nothing.
 */
using UnityEngine;

/** 动态音符相关
 */

public partial class DynamicLogicMain
{
    public enum NOTE_POOL_TYPE
    {
        Dyn_None = 0,
        Dyn_Point,
        Dyn_Hold,
        Dyn_Slider,
        Dyn_DJ,
        Dyn_ConsecutiveHits,
        Dyn_PointScale,
        Dyn_HoldScale
    }

    public enum DYN_NOTE_STATE
    {
        DYN_NOTE_STATE_NONE = 0,
        DYN_NOTE_STATE_FLYING,
        DYN_NOTE_STATE_ACTIVE,
    }

    /// <summary>
    /// Pairs a pool category with an index and an id.
    /// </summary>
    public struct PoolID
    {
        public NOTE_POOL_TYPE m_NOTE_POOL_TYPE;
        public int m_Index;
        public int id;
    }

    public enum DYN_NORMALNOTE_SURFACETYPE
    {
        Normal0 = 0,
        Normal1,
        Combo50,
        Combo100,
        Burst,
        Heart,
        Bomb,
        /// <summary>
        /// Max equals the number of entries above it (7), so it can serve as a count.
        /// </summary>
        Max,
    }

    public enum DYN_CONSECUTIVEHITS_SURFACETYPE
    {
        Normal0 = 0,
        Normal1,
        Combo50,
        Combo100,
        Burst,
        Heart,
        Bomb,
        Max,
    }

    /// <summary>
    /// This enum has no Normal1, so its values shift from Combo50 on: Combo50 is 1 here but 2 in
    /// the normal-note enum, and a direct cast between the two gives the wrong surface.
    /// </summary>
    public enum DYN_HOLDNOTE_SURFACETYPE
    {
        Normal = 0,
        Combo50,
        Combo100,
        Burst,
        Heart,
        Bomb,
        Max,
    }

    public partial class ConsecutiveHitsNote : BaseNote
    {
        internal static bool AlwaysFalse() 
        { 
            return false; 
        } 
    }

    public class DJNote : BaseNote
    {
        public float fEndTime;                              // 扰动音符末尾时间
        public byte bCurrScoringIndex;
        public UILabel TimesTextLab;
        public bool bAnticlockwise;                         // 赛曲方向  
        public override void OnDestroy(float fDurTime)
        {
            // A note without a label skips the destroy call, and Destroy waits fDurTime seconds
            // before it removes the label's GameObject.
            if (null != TimesTextLab)
            {
                GameObject.Destroy(TimesTextLab.gameObject, fDurTime);
            }
        }

        /// <summary>
        /// Resetting leaves fEndTime, the scoring index and the direction as they are.
        /// </summary>
        public override void ResetToInit()
        {
        }

        internal static bool AlwaysTrue() 
        { 
            return true; 
        } 
        internal static bool AlwaysFalse() 
        { 
            return false; 
        } 
    }

}
