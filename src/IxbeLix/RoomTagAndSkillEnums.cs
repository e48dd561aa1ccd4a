namespace IxbeLix
{
    /// <summary>
    /// These numbers are part of the protocol, so an existing tag keeps its value.
    /// </summary>
    public enum ERoomTag
    {
        /// <summary>
        /// 全部
        /// </summary>
        ALL = 1,

        //------[大厅列表]------
        /// <summary>
        /// 附近的人
        /// </summary>
        NEAR = 2,
        /// <summary>
        /// 变奏
        /// </summary>
        DYNAMIC = 3,
        /// <summary>
        /// 传统
        /// </summary>
        TRADITION = 4,
        /// <summary>
        /// 情侣变奏
        /// </summary>
        DYNAMIC_LOVER = 5,
        /// <summary>
        /// 情侣传统
        /// </summary>
        TRADITION_LOVER = 6,
        /// <summary>
        /// 找妻
        /// </summary>
        SEARCH_WIFE = 7,
        /// <summary>
        /// 找夫
        /// </summary>
        SEARCH_HUSB = 8,
        /// <summary>
        /// 广而告之
        /// </summary>
        HIRE = 9,
        /// <summary>
        /// 普通聊天房
        /// </summary>
        CONVERSATION = 10,
        /// <summary>
        /// 做任务
        /// </summary>
        TASK = 11,
        /// <summary>
        /// 投票
        /// </summary>
        ANNOUNCE = 12,

        //------[大厅列表]------
        /// <summary>
        /// 同乡会
        /// </summary>
        TOUR = 13,
    }

    /// <summary>
    /// 配置等级范围
    /// </summary>
    public enum SkillLevelType
    {
        /// <summary>
        /// SKILL_LEVEL_RAND is zero, so a zeroed field reads as a random level rather than a
        /// missing one.
        /// </summary>
        SKILL_LEVEL_RAND = 0, //随机等级
        SKILL_LEVEL_ONE = 1, //第一关
        SKILL_LEVEL_TWO = 2, //第二关
        SKILL_LEVEL_THREE = 3, //第三关
        SKILL_LEVEL_FOUR = 4, //第四关
        SKILL_LEVEL_FIVE = 5, //第五关
        /// <summary>
        /// SKILL_LEVEL_MAX sits far above the five stages, so adding a stage below it shifts no
        /// existing value.
        /// </summary>
        SKILL_LEVEL_MAX = 1000,
    }

    public enum SkillTriggerType
    {
        /// <summary>
        /// Zero likewise reads as random; SKILL_TRIGGER_NONE at 1000 keeps clear of real trigger
        /// kinds.
        /// </summary>
        SKILL_TRIGGER_RAND = 0,     //随机触发
        SKILL_TRIGGER_ALL = 1,      //全体
        SKILL_TRIGGER_PLAYER = 2,   //单目标玩家
        SKILL_TRIGGER_NONE = 1000,
    }

    /// <summary>
    /// 技能类型枚举
    /// </summary>
    public enum SkillType
    {
        /// <summary>
        /// Zero means a random skill and 1000 means none; new skills take numbers between them.
        /// </summary>
        SKILL_RAND = 0,     //随机技能
        SKILL_HIDE = 1,     //天罗地网
        SKILL_FEVER = 2,    //Fever模式
        SKILL_BOMB = 3,     //水果模式
        SKILL_SMOKING = 4,  //烟雾缭绕
        SKILL_OPPOSITE_INPUT = 5, //反向输入
        SKILL_NONE = 1000,
    }
}
