namespace IxbeLix
{
    /// <summary>
    /// 收藏夹物品类型
    /// </summary>
    public enum EItemType
    {
        /// <summary>
        /// COMMON is 0, so an unset or default value reads as COMMON.
        /// </summary>
        COMMON = 0,
        /// <summary>
        /// 徽章
        /// </summary>
        BADGE = 1,
        /// <summary>
        /// 服饰
        /// </summary>
        FASHION = 2,
    };

    /// <summary>
    /// 时效类型
    /// </summary>
    public enum EValidTimeType
    {
        /// <summary>
        /// 一天
        /// </summary>
        ONE_DAY = 0,

        /// <summary>
        /// 三天
        /// </summary>
        THREE_DAY,

        /// <summary>
        /// 一周
        /// </summary>
        WEEK,

        /// <summary>
        /// 一个月
        /// </summary>
        MONTH,

        /// <summary>
        /// 永久
        /// </summary>
        FOREVER,

        /// <summary>
        /// 15天
        /// </summary>
        FIFTEEN_DAY,

        /// <summary>
        /// FIFTEEN_DAY was added after FOREVER, so the numeric order (0-5) is not the order of
        /// duration. Compare durations explicitly rather than comparing the enum values. MAX is
        /// fixed at 99 so new kinds can be added below it without moving it.
        /// </summary>
        MAX = 99,
        _DoubleAward = 100,     // sign-in double award marker, not a time
    };

    /// <summary>
    /// 系统刷新类型
    /// </summary>
    public enum ESystemRefresh
    {
        /// <summary>
        /// NONE is 0, and the refresh kinds run 1 to 18 in declaration order. Inserting a member
        /// mid-list renumbers every kind after it. MAX stays at 99.
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 训练
        /// </summary>
        TRAIN,

        /// <summary>
        /// 每日任务
        /// </summary>
        DAILY_TASK,

        /// <summary>
        /// 主线任务
        /// </summary>
        MAIN_TASK,

        /// <summary>
        /// 赠送礼物, 次数
        /// </summary>
        GIFT_SEND_TIMES,

        /// <summary>
        /// 团舞选歌, 次数
        /// </summary>
        GROUD_CHOSE_MUSIC_TIMES,

        /// <summary>
        /// 公告席商店, 免费刷新次数
        /// </summary>
        ANNOUNCE_SHOP_FREE_REFRESH_TIMES,

        /// <summary>
        /// 公会商店, 免费砖石购买次数
        /// </summary>
        GUILD_SHOP_FREE_BUY_TIMES,


        /// <summary>
        /// 珍藏夹, 砖石道具免费购买次数
        /// </summary>
        SHOP_FREE_IB_BUY_TIMES,

        /// <summary>
        /// 作曲, 每日指令次数
        /// </summary>
        COMPOSE_DAILY_TIMES,

        /// <summary>
        /// 婚礼, 每日祝福次数
        /// </summary>
        WEDDING_DAILY_BELESS_TIMES,

        /// <summary>
        /// 贴身舞, 每日增加亲密度
        /// </summary>
        DANCE_DAILY_ADD_INTIMACY,

        /// <summary>
        /// 公告席, 每日增加亲密度
        /// </summary>
        ANNOUNCE_DAILY_ADD_INTIMACY,

        /// <summary>
        /// 约会爱抚, 每日增加亲密度
        /// </summary>
        TOUCH_DAILY_ADD_INTIMACY,

        /// <summary>
        /// 情侣间隔增加亲密度
        /// </summary>
        LOVER_SPRING_ADD_INITIMACY_INTERVAL,

        /// <summary>
        /// 签到
        /// </summary>
        SIGN_IN,

        /// <summary>
        /// 每日膜拜
        /// </summary>
        WORSHIP,

        /// <summary>
        /// 公会info获取下一次获得时间
        /// </summary>
        GUILD_INFO_REFRESH_TIME,
        /// <summary>
        /// 公会任务获取下一次获得时间
        /// </summary>
        GUILD_TASK_REFRESH_TIME,   
     
        /// <summary>
        /// Fixed sentinel, independent of how many refresh kinds exist.
        /// </summary>
        MAX = 99,
    };

    public enum FBListType
    {
        /// <summary>
        /// Starts at 1, so default(FBListType) is 0, which matches no member.
        /// </summary>
        FRIENDS = 1,
        RECALL = 2,
        GIFT = 3,
    }
    public enum FBFriendAwardType
    {
        SEND_INVITE = 1,
        INVITED = 2,
    }
    public enum FBFriendListType
    {
        /// <summary>
        /// SEND_GIFTS_ZALO is 3 and shares this enum with the other list kinds.
        /// </summary>
        SEND_GIFTS = 1,
        RECALL = 2,
        SEND_GIFTS_ZALO = 3,
    }
    /// <summary>
    /// Implicit values 0-5. CONNECTED (4) is not the last state, so "connected" cannot be tested
    /// with a greater-than comparison.
    /// </summary>
    public enum EClientConnectState
    {
        /// <summary>
        /// 默认
        /// </summary>
        CONNECT_STATE_NONE = 0,
        /// <summary>
        /// 连接超时
        /// </summary>
        CONNECT_STATE_TIME_OUT, 
        /// <summary>
        /// 需要手动执行重连
        /// </summary>
        CONNECT_STATE_CAN_RECONNECT,  
        /// <summary>
        /// 正在连接中
        /// </summary>
        CONNECT_STATE_TRY_CONNECT,   	
        /// <summary>
        /// 已经连接上
        /// </summary>
        CONNECT_STATE_CONNECTED,    
        /// <summary>
        /// 连接上,点击以后才开始自动重连
        /// </summary>
        CONNECT_STATE_DO_TRY_CONNECT
    };

    /// <summary>
    /// This enum mixes three independent groups, and their values overlap. 1 is both the AGREE
    /// result and SPECIAL_DAY_BE_LOVERS, and it also equals FRIEND_TYPE_CLOSE_FRIEND. Converting a
    /// number to this enum, or calling ToString on it, cannot tell the groups apart. Interpret a
    /// value only within its own group.
    /// </summary>
    public enum FriendConstants
    {
        // 自己相关的
        CLOSE_FRIEND_LOVER_INVITING_RESULT_AGREE = 1,
        /// <summary>
        /// The inviting results run 1 to 4 implicitly.
        /// </summary>
        CLOSE_FRIEND_LOVER_INVITING_RESULT_REFUSE,
        LOVER_INVITING_RESULT_SELF_HAS_LOVER, // 被邀请者自己已经有情侣
        LOVER_INVITING_RESULT_THE_OTHER_HAS_LOVER,//被邀请者对象已经有情侣

        // 关系类型
        FRIEND_TYPE_COMMON_FRIEND = EFrinedType.FRIEND_TYPE_COMMON,
        /// <summary>
        /// Relation types mirror EFrinedType (0-3), so casting between the two enums keeps the
        /// meaning.
        /// </summary>
        FRIEND_TYPE_CLOSE_FRIEND = EFrinedType.FRIEND_TYPE_CLOSE,
        FRIEND_TYPE_LOVERS = EFrinedType.FRIEND_TYPE_LOVERS,
        FRIEND_TYPE_COUPLES = EFrinedType.FRIEND_TYPE_COUPLES,

        // 特殊的日期
        SPECIAL_DAY_BE_LOVERS = 1,
        SPECIAL_DAY_MARRIED = 2,
    }

    public enum EFrinedType
    {
        /// <summary>
        /// Ordered by closeness of the relation, 0 to 3.
        /// </summary>
        FRIEND_TYPE_COMMON = 0, // 普通好友
        FRIEND_TYPE_CLOSE = 1, // 密友
        FRIEND_TYPE_LOVERS = 2, // 仅情侣
        FRIEND_TYPE_COUPLES = 3, // 已结婚
    }

    public enum BindAccountType
    {
        SINA_WEIBO = 0,
    }

    public enum BusinessCardDetailType
    {
        JEWELRY = 0,
        RELATION = 1,
    }

    /// <summary>
    /// 任务状态
    /// </summary>
    public enum CourseTaskState
    {
        /// <summary>
        /// Faild (4) comes after PRIZED (3), so "state &gt;= Complete" also matches a failed task.
        /// </summary>
        NotActive = 0,
        Active = 1,
        Complete = 2,
        PRIZED = 3,
        Faild = 4,		//未完成任务失败
    }

    public enum GMActivityType
    {
        /// <summary>
        /// Implicit values 0-9 in declaration order. Inserting a member shifts every later activity
        /// type.
        /// </summary>
        DANCECOMPETION = 0, // 舞力竞赛
        EXCHANGE, // 兑换

		SPECIALTIMELOGIN, //	特殊时间段登陆
		FIRSTRECHARGE,	//	首次充值
		RECHARGE,	//	充值（单笔）
		CONTIREACHGE,	//	连续充值
		CONSUME,	//	钻石豆消费
		LOGINCONTINUE,	//	连续登陆
		LOGINCOUNT,	 // 累计登陆
        COLLECT_EXCHARNGE,          // 限时集字兑换活动商品
    }

    public enum GMActivitySubType
    {
        IB = 0,
        COUPON=1,
        FREEIB = 2,
    }

    public enum FashionType
    {
        WORD_CHAT = 0,
        BUSINESS_CARD = 1,
        PERSONAL_SHOW = 2,
        SPECIAL_EFFECT = 3,
        MARRY_CARD = 4
    }
    public enum BagExpandType
    {
        LEVEL_UP = 0,
        BUY = 1,
    }
    public enum DanceGrade
    {
        /// <summary>
        /// Lower value means a better grade: SSS is 0 and C is 5.
        /// </summary>
        SSS = 0,
        SS = 1,
        S = 2,
        A = 3,
        B = 4,
        C = 5,
    }

    public enum EActivityButtonType
    {
        /// <summary>
        /// Starts at 1, so 0 matches no button.
        /// </summary>
        ACTIVITY_CONTER = 1,
        LIMIT_MARKET = 2,
        LUCK_DEPOSER = 3,
        LUCK_CAT = 4,
        CHANGE_ITEM = 5,
        PUZZLE = 6,
    }

    public enum DeposerGoodsState
    {
        /// <summary>
        /// Implicit values 0-2, with states in lifecycle order.
        /// </summary>
        BETING,
        BALANCE,
        FINISH
    }


    public enum DeposerActivityState
    {
        PREPARE,
        GOING,
        ENDING
    }

    public enum FashionSubType
    {
        NAME_COLOR = 0, // 名字颜色
        INVITE_ROOM = 1, // 邀请房间
        HEAD_ICON_FRAME = 2, // 头像框
        BUSINESS_CARD_FRAME = 3, // 名片框
        BUSINESS_CARD_BG = 4, // 名片背景
        BUSINESS_CARD_ROLE = 5, // 名片人物
        CHAT_WORD_COLOR = 6, // 聊天文字颜色
        CHAT_BUBBLE = 7, // 聊天气泡
        SPEAKER_PANEL = 8, // 喇叭皮肤
        CHAT_EXPRESSION_PKG = 9, // 聊天表情包
        DANCE_ENTER_EFFECT = 10, // 贴身舞进入特效动画
        DANCE_ENTER_ACTION = 11, // 贴身舞进入动作
        DANCE_HAND_EFFECT = 12, // 牵手特效



        /// <summary>
        /// Numbering runs 0-18 without gaps. Max is 19 and counts the subtypes, so a new subtype
        /// must go before Max.
        /// </summary>
        DANCE_FOOT_EFFECT = 13, // 踩脚特效

        DJ_DESK = 14, // 梦想席
        MARRY_BG_PANEL = 15, // 婚礼卡背景
        MARRY_BG_EFFECT = 16, // 婚礼卡背景特效
        MARRY_LUCKY_NUM_EFFECT = 17, // 婚礼卡吉祥数字特效

        MARRY_ID_FONT = 18, // 婚礼卡玩家ID字体
        Max,
    }

    public enum GuildSortType
    {
        MyApply = 0,
        MemberCount = 1,
        MemberLevel = 2,
        MemberPopularity = 3,
        VipExp = 4,
        GuildLevel = 5,

        Search = 6,         //  工会搜索
        Honor = 7,          //  荣誉

        /// <summary>
        /// Max counts the entries 0-7.
        /// </summary>
        Max = 8,
        MemberActive = 9,   // sorts by member activity; after Max, which stands for no query
    }

    public enum CreateRoomType
    {
        NORMAL = 0, // 普通派对房间
        WEDDING = 1, // 婚礼席
        CHAPTER = 2, // 章节房
        ANNOUNCE = 3, // 公告席
        GROUND = 4, // 团舞舞池
    };

    public enum ActivityTargetStatus
    {
        STATUS_NOT_START = 0,//活动未开始
        STATUS_DOING = 1,//目标活动中
        STATUS_CAN_GET_PRIZE = 2,//可领取奖励
        STATUS_PRIZED = 3,//已领取奖励
        STATUS_OVER = 4,//目标已过期
    }

    public enum ActivityUIStatus
    {
        NO_PRIZE = 0,
        PRIZE_AND_NEED_AUTO_OPEN = 1,
        PRIZE_AND_CANT_AUTO_OPEN = 2,
        NOPRIZE_AND_NEED_AUTO_OPEN = 3,
    }

    public enum GroundActionStatus
    {
        None = 0,
        ActionPlayer = 1,
        ActionObject = 2,
        SitObject = 3,
        SitSpringPoint = 4,
        BeinvitedAction = 5,
        FingerGuess = 6,
        RichPoint = 7,
        PopularityPoint = 8,
        CupPoint = 9,
        LevelPoint = 10,
        FireWorksArea = 11,
        ActionInSpring = 12,
        OnRide = 13,
    }

    public enum GroundPlayerStatus
    {
        Free = 0,
        HotSpring = 1,
        DanceArea = 2,
    }

    /// <summary>
    /// 14 is unassigned. Max must stay greater than every switch value, as its own comment
    /// requires. A new switch takes Max's value, and Max then moves up by one.
    /// </summary>
    public enum ESystemSwitch
    {
        NotificationPush = 0,    //  通知推送
        SystemSettings = 1,		//	系统设置
        LuckyMoneyFriend = 2,	//	普通好友发送红包（关闭，总开关）
        Activity = 3,			//	活动开关
        StarPan = 4,			//	明星盘
        RechargeCheckTempAccount = 5,	//	充值时是否验证临时账号
        Ask = 6,				//	问卷调查（本轮银连调查问卷）
        Lottery = 7,			//	彩票活动
        LuckyMoneyClosed = 8,	//	红包：情侣、密友、普通好友、本服发送总功能（关闭）
        ConstellationSwap = 9,	//	星座兑换开关
        VIP = 10,				//	VIP功能
        RechargeAward = 11,		//	充值礼反开关
        LuckyMoneyLovers = 12,	//	情侣发送红包
        LuckyMoneyPlaymate = 13,//	普通好友发送红包（开启）
        Guild = 15,				//	公会功能的开关
        MsgEncrypt = 16,		//	消息加密功能开关
        ScoreMallCheckCode = 17,//	积分商城兑换码开关
        LoversMode = 18,		//	情侣竞赛模式开关
        WeddingRoom = 19,		//	婚礼开关
        CloseFriend = 20,		//	密友
        Lover = 21,				//	情侣
        SocreMall = 22,			//	积分商城
        CreateRole = 23,		//	角色创建时的功能
        PointWall = 24,			//	积分墙功能
        LimitBuy = 25,			//	限时折扣购买（优惠包）
        FruitSlot = 26,			//	水果机
        PicReview = 27,			//	图片审核
        ChatCD = 28,			//	聊天CD开关
        PassModeMatchRoom = 29,	//	挑战模式匹配开关
        DMBanner = 30,			//	DMBanner
        PassMode = 31,			//	挑战模式
        Recharge = 32,			//	充值
        LuckyMoney = 33,		//	总红包功能开关
        OneMoneyWin = 34,		//	壹元赢大礼
        Sign = 35,				//	签到功能
        Task = 36,				//	任务功能
        Market = 37,			//	市场
        DiamondMarket = 38,		//	钻石市场
        FreeDiamondMarket = 39,	//	免费钻石市场
        GiftMarket = 40,		//	礼物市场
        Mail = 41,				//	邮件
        Ground = 42,			//	团舞
        PhoneBind = 43,			//	手机绑定功能开关
        LuckyCat = 44,			//	幸运猫
        CustomerSrevice = 45,	//	客服问题反馈
        Help = 46,				//	帮助
        CallBack = 47,			//	礼包召回
        Notice = 48,			//	游戏公告
        Share = 49,				//	分享功能
        LoverDiffSex = 50,		//	情侣关系不支持同性
        PopularMan = 51,		//	尖叫男
        Vote = 52,				//	投票功能入口（新尖叫界面里的）
        AutoPlayVoice = 53,		//	思路换行时自动播次段音频
        Recommend = 54,			//	推荐信开关
        WorldChatChannelUponHead = 55,
        EnvironmentalSDK = 56,	//	腾讯环保SDK
        PackageCodeAndroid = 57,//	Android天翼空间兑换码开关
        PackageCodeIOS = 58,	//	iOS天翼空间兑换码开关
        LuckyMoneyGuild = 59,	//	公会群发红包功能开关
        LuckyMoneyServer = 60,	//	本服群发红包功能开关
        LuckyMoneyRoom = 61,	//	房间群发红包功能开关
        LuckyMoneyGround = 62,	//	团舞红包功能开关
        SdkSheildChat = 63,		//	APP SDK聊天屏蔽监测开关
        LbsOpenByPlayer = 64,	//	赠送他人打开LBS
        DanceRoomTaskIcon = 65,	//	房间任务Icon
        DanceRoomGuildDanceIcon = 66,//	房间公会团舞Icon
        DanceRoomActicityCenterIcon = 67, //	房间活动中心Icon
        UpdateSDKWords = 68,	//	服务端控制的联网升级提示语句开关
        LimitShopCostBindDiamondTimes = 69,//	限时折扣购买绑定钻石消费次数
        ActivityChangeItem = 70,//	换物活动开关
        LimitBuyPackage = 71,	//	限时购买优惠包开关
        ActivityPicture = 72,	//	美图活动开关
        FacebookFriends = 73,	//	脸书好友赠送
        GameNotice = 74,		//	游戏跑马灯开启
        FBFriendPrize = 75,		//	Facebook好友赠礼活动
        FBFriendSendPrize = 76,	//	Facebook好友赠礼赠送
        FBFriendCallBack = 77,	//	Facebook好友赠礼召回
        FBRankPop = 78,			//	Facebook人气排行
        FBRankCharm = 79,		//	Facebook魅力排行
        FBRankLevel = 80,		//	Facebook等级排行
        /// <summary>
        /// Per its comment, this switch defaults to true. The next one is also true by default and
        /// serves as a Zalo parameter.
        /// </summary>
        Zalo = 81,              //  defuaut true
        VietnamCheck = 82,      // default true ; zalo param
        SpiritHelper = 83,
        RandomName = 84,
        Max = 85,			// 必须是最大
    }
    public enum GuildQuitReason
    {
        KickGuild = 0,
        QuitGuild = 1,
    }
    public enum ChapterOperType
    {
        /// <summary>
        /// Implicit 0-5, which must stay in this order to keep the same numbers.
        /// </summary>
        GETCHAPTER,				//	获取关卡（默认为第0关）
        REFRESH,				//	刷新章节
        NEXT,					//	下一关
        REPEAT,					//	重玩
        PASSCHAPTER ,			//	直接通关
        BUYFREETIMES			//	买免费刷新次数
    }
    public enum ELoversChooseType
    {
        SELF,
        SERVER,
        NOCHOOSE
    }

    public enum GuildDegree
    {
        DegreeMember = 0,		//   普通成员
        DegreeLeader = 1,		//   公会会长
        DegreeAssistance = 2,	//   公会副会长
    }
    public enum FirstRechargeAwardState
    {
        /// <summary>
        /// Tracks progress as 0 not recharged, 1 recharged but award not collected, 2 collected.
        /// </summary>
        FRIST_RECHARGE_NO = 0,				//未充值首充
        FRIST_RECHARGE_NOG_GET_AWARD = 1,	//已首充，未获取
        FRIST_RECHARGE_GET_AWARD = 2			//已经获取首充
    }
    public enum GuildTaskStatus
    {
        /// <summary>
        /// The cycle runs 0 to 3. 4 means no more tasks today.
        /// </summary>
        BeginAccept = 0,                   //  开始公会任务
        Doing = 1,                          //  正在做公会任务
        CompleteAndPrize = 2,               //  完成公会任务、奖励
        NextAcceptCD = 3,                  //  下次开始任务的CD
        TodayAllFinished = 4,			//  今日任务已经全部完成
    }
    public enum FireWorksType
    {
        /// <summary>
        /// Starts at 1, with strength rising with the value. A default of 0 matches no member.
        /// </summary>
        LOW = 1,
        MIDIUM,
        HIGH,
    }
    public enum GameLineStatusType
    {
        /// <summary>
        /// Implicit 0-3, with load rising up to MAINT.
        /// </summary>
        NORMAL,
        BUSY,
        FULL,
        MAINT,
    }
    public enum RalvilorZone
    {
        HongKang = 1,
        TaiWan = 2,
    }

    public enum Constellation
    {
        /// <summary>
        /// Zodiac order starting at 0, so the values can index a 12-entry array.
        /// </summary>
        ARIES = 0,		//  白羊座
        TAURUS = 1,		//  金牛座
        GEMINI = 2,		//  双子座
        CANCER = 3,		//  巨蟹座
        LEO = 4,		//  狮子座 
        VIRGO = 5,		//  室女座
        LIBRA = 6,		//  天秤座
        SCORPIO = 7,	//  天蝎座
        SAGITTARIUS = 8,//  射手座
        CAPRICORN = 9,	//  摩羯座
        AQUARIUS = 10,	//  水瓶座
        PISCES = 11,	//  双鱼座
        /// <summary>
        /// Equals the number of signs. It must stay last.
        /// </summary>
        MAX = 12,		//	必须在最后
    }
    public enum FBAwardActionType
    {
        /// <summary>
        /// Starts at 1. NONE is 4, not 0, so a default value matches no member.
        /// </summary>
        PRESEND = 1,        // 可赠送
        BE_PRESEND = 2,     // 可以领取赠送
        DRAW = 3,
        NONE = 4
    }
    public enum GMPushType
    {
        /// <summary>
        /// Push kinds start at 1.
        /// </summary>
        VERSION_UPDATE = 1,
        ACTIVE_MESSAGE = 2,
        UPLOAD_PIC = 3,
        RECEIVE_GIFT = 4,
        OFFLINE_TIME = 5
    }
}
