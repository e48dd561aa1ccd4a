using UnityEngine;

namespace EventClass
{
    /// <summary>
    /// 控制音乐播放状体 暂停事件发送
    /// </summary>
    public class PauseOrContinuePlaySkill
    {
        /// <summary>
        /// true resumes play, false pauses.
        /// </summary>
        public bool isPlay;
    }
}
