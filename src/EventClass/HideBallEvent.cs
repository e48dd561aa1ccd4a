using UnityEngine;

namespace EventClass
{
    /// <summary>
    /// 竞技场传统模式隐形球事件数据
    /// </summary>
    public class TraditionSkill_HideBallEventData
    {
        /// <summary>
        /// 竞技场传统模式用到：球颜色渐变
        /// </summary>
        public TweenColor m_ThumbTWColor;
    }

    /// <summary>
    /// 竞技场动态模式隐形球事件数据
    /// </summary>
    public class DynamicSkill_HideBallEventData
    {
       /// <summary>
       /// 竞技场动态模式用到：按键颜色渐变
       /// </summary>
       public TweenColor TColor;

       /// <summary>
       /// 节拍时间
       /// </summary>
       public float fBeatTime;

       /// <summary>
       /// 动态按键中间显示时间
       /// </summary>
       public float m_fDynBtnActiveCenterTime;
       
       /// <summary>
       /// 动态按键放大显示时间
       /// </summary>
       public float m_fDynBtnActiveScaleTime;

       /// <summary>
       /// 动态按键飞行的时间
       /// </summary>
       public float m_fDynBtnFlyDurationTime;
    }

}
