namespace IxbeLix
{
    /// <summary>
    /// Every code is shared with the server, and only CS_BEGIN and SC_BEGIN have explicit values.
    /// Every other member is the previous value plus one, so the order of the members is part of
    /// the wire format. Inserting, deleting or reordering a member renumbers everything after it
    /// within its block. Only members added directly before CS_END or SC_END keep existing codes
    /// stable.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// The request block starts at 100, so CS_USER_PASSWD is 101 and CS_QUICK_START is 102.
        /// </summary>
        CS_BEGIN =   100,     // CS消息开始
        CS_USER_PASSWD,      // 用户口令(密码)
        CS_QUICK_START,     // 快速配置
        CS_DANCE_STATUS,    // 客户端舞蹈状态
        /// <summary>
        /// CS_BROADCAST_CHAT is 104, while SC_CHAT is 2005. Requests and responses pair up by name,
        /// not by a shared offset from their block start.
        /// </summary>
        CS_BROADCAST_CHAT,  // 聊天
        CS_RESTART_DANCE,   // 重新开始舞蹈
        CS_EXIT_ROOM,       // 返回到餐厅
        CS_RUN_STATE,       // 客户端状态
        /// <summary>
        /// CS_CLIENT_PING is 108 and SC_SERVER_PING is 2010. The two blocks have different lengths
        /// before these points, so subtracting 100 and 2000 does not map one to the other.
        /// </summary>
        CS_CLIENT_PING,     // ping请求
        CS_SYNC_DANCE_INFO, // 同步跳舞信息
        CS_QUICK_LOGIN,     // 快速登陆
        CS_CHANGE_CLOTHES,  // 更换衣服
        CS_ADJUST_AVATAR_VAL, // 更改形象值
        CS_CHANGE_AVATAR,     // 更换形象（人物）
        CS_OPEN_ALMIRAH,    // 打开衣柜
        CS_PREPARE_DANCE_FINISH, // 准备跳舞完成
        /// <summary>
        /// CS_DANCE_FINISH is 116, the last of the commented opening requests.
        /// </summary>
        CS_DANCE_FINISH,    // 跳舞完成

        /// <summary>
        /// Blank lines and comment lines do not reserve numbers. CS_USE_ITEM is 117, directly after
        /// CS_DANCE_FINISH, and CS_PUT_ATHLETICS_ITEM is 118.
        /// </summary>
        CS_USE_ITEM,
        CS_PUT_ATHLETICS_ITEM,
        CS_BUY_SINGLE_ITEM,
        CS_BUY_MULTI_ITEMS,
        CS_QUERY_PURCHASE_INFO,
        CS_PURCHASE_TOKEN,

        /// <summary>
        /// Grouping with blank lines is cosmetic only. Moving a member into a different group
        /// changes its value and the value of everything it passes over.
        /// </summary>
        CS_RAND_CHAR_NAME,
        CS_CREATE_NEW_CHAR,
        CS_TEMP_USER_BIND,
        CS_WHISPER,
        CS_DELETE_ITEM,

        /// <summary>
        /// The comment text on a member has no effect on its value. Only the member's position in
        /// the list does.
        /// </summary>
        CS_DANCE_PERIOD,   // 诞生下2个伙伴准备完成
        CS_SAVE_FAVORITE_AVATARS,
        CS_PUT_FAVORITE_AVATARS,
        CS_QUERY_MUSIC_RECORD,

        // LoginAward
        CS_GET_LOGIN_AWARD_INFO,
        /// <summary>
        /// The "LoginAward" heading above labels a group but starts no new range. A request
        /// inserted here would shift every later request code down to CS_END.
        /// </summary>
        CS_GET_LOGIN_AWARD,
        CS_GET_OFFLINE_COUPON,

        // 用户反馈
        CS_SEND_FEED_BACK,

        // GM管理 
        CS_QUERY_COMMON_PRIZE,    // 查询奖励信息
        CS_GET_GM_PRIZE,          // 领取奖励

        // 好友消息
        CS_ADD_FRIEND,           // 加为好友
        /// <summary>
        /// Requests added for a feature must still go at the end of the request block, even if a
        /// topical heading such as this friend group exists earlier.
        /// </summary>
        CS_QUERY_FRIEND_LIST,    // 获取好友列表
        CS_SHOW_BUSINESS_CARD_INFO,   // 查看名片
        CS_DELETE_FRIEND,        // 删除好友

        // 多人
        CS_QUERY_DANCE_ROOM_INFOS, // 查询舞室信息List
        CS_CREATE_DANCE_ROOM,      // 创建舞室
        CS_RAND_JOIN_DANCE_ROOM,   // 随机加入一个舞室
        CS_SET_ROOM_MUSIC,      // 设置舞室音乐
        CS_JOIN_DANCE_ROOM,  // 加入舞室
        CS_KICK_OUT_ROOM_MEMBER, // 踢出房间
        CS_REQ_START_ROOM_DANCE, // 请求开始舞室跳舞
        CS_PREPARE_DANCE_STATUS, // 跳舞准备状态
        CS_DANCE_ROOM_LOCK_OPER, // 舞室锁操作
        CS_QUERY_INVITE_PLAYER_INFOS, // 查询可以被邀请加入舞室的角色List
        CS_INVITE_JOIN_DANCE_ROOM,    // 邀请加入舞室
        CS_INVITE_JOIN_ROOM_RESP,     // 回应加入舞室的邀请
        CS_SEARCH_PLAYER,    // 搜索在线玩家
        CS_ROOM_LOAD_MUSIC_PROCESS, // 舞室加载音乐进度
        CS_REPORT_CHAT,            // 聊天消息汇报
        CS_QUERY_GM_ACTIVITY,    // 查询GM活动
        CS_ROOM_ACTION,           // 房间动作
        CS_SEND_VOICE_MAIL,
        CS_QUERY_CONVERSATION_LIST, // 查询会话列表
        CS_BATTLE_DANCE_SYNC_INFO, // 组队舞蹈 同步角色状态
        CS_QUERY_MALL,            // 查询循环商城
        CS_QUERY_MALL_VERSION,    // 查询商城版本号
        CS_QUERY_VOICE_MAIL_LIST,  // 查询语音邮件列表
        CS_QUERY_NOTIFICATION_LIST, // 查询用户通知
        CS_DELETE_NOTIFICATION,    // 删除通知消息

        // fitting
        CS_QUERY_MALL_BY_IDS,      // 查询商城道具根据ids
        CS_DELETE_VOICE_MAIL,   // 删除语音邮件
        CS_QUERY_MUSIC_LOCK_INFO,     // 查询音乐解锁信息
        CS_APPLY_UNLOCK_MUSIC,        // 申请解锁歌曲
        CS_BUY_UNLOCK_MUSIC,          // 购买解锁歌曲

        /// <summary>
        /// The comment on this member does not describe its number. Its value comes from its
        /// position like any other member.
        /// </summary>
        CS_RANDOM_QUERY_CHARACTER,    // gm接口 随机查5个人
        CS_QUERY_ONLINE_CHAR,         // 查询在线玩家ID列表
        CS_QUERY_ACTIVITY_NOTICE,     // 查询活动通告

        CS_SAVE_BUSINESS_CARD_INFO,   // 保存名片编辑信息
        CS_BATTLE_CHANGE_TEAM,        // 切换队伍
        CS_EXIST_MUSIC_LIST,          // 请求指定歌曲是否存在列表

        CS_QUERY_RANK_LIST,           // 获取排行榜列表

        // 跳舞邀请功能
        CS_RAND_QUICK_MATCH_CHAR_LIST,  // 随机推荐10个好友

        CS_COMPLETE_COURSE_TASK,        // 完成课程任务

        CS_QUERY_MUSIC_HIGH_SCORE,    // 查询给定音乐的个人最高分历史记录 总的和选中角色的

        CS_PIC_ACTION,       // 照片(VIP:上传删除，普通：删除私用)
        CS_PIC_SHOW,         // 展示照片

        CS_PIC_UPLOAD, // 上传照片保存到数据库
        CS_EXPAND_BAG, // 包包

        CS_DONATE,
        CS_QUERY_RECIVE_MAIL,
        CS_MY_DONATES,
        CS_MY_GIFTS,
        CS_GET_REWARD_BY_MAIL,

        CS_SIT_DOWN,            // 坐下
        CS_STAND_UP,            // 站起

        CS_MAKE_WISH,
        CS_QUERY_WISH,
        CS_DEL_WISH,
        CS_OVER_WISH,

        // wechat & weibo
        CS_BIND_3RD_ACCOUNT,       // 绑定第三方账号
        CS_QUERY_BIND_3RD_INFO,    // 查询第三方账号绑定信息
        CS_UNBIND_3RD_ACCOUNT,     // 解除第三方账号绑定

        CS_USE_ACTIVE_CODE, //激活码

        // 邀请码
        CS_GET_SMS_INVITE_CODE, // 客户端申请邀请码
        CS_SAVE_SMS_INVITE_CODE,// 保存邀请码
        CS_USE_SMS_INVITE_CODE,// 使用邀请码
        CS_SEND_SMS_VALIDATE_CODE,// 发送验证码
        CS_GET_SMS_INVITE_PRIZE, // 领取邀请码奖励

        CS_LOTTERY, //  命运抽奖

        CS_REQUEST_HELP_WISH,        // 请求代为实现心愿

        CS_SHOW_MAIL_INFO,        // 查询邮件信息以标记为已读
        CS_DEL_MAIL,

        CS_QUERY_GM_ACTIVITY_INFO, //  获取活动的信息(gm10003、gm10004、gm10005)
        CS_GET_GM_ACTIVITY_PRIZE, //  领取活动奖励

        CS_CHANNEL_USER_LOGIN, // 渠道登录

        CS_SETTINGS,  //  客户端玩家设置

        /* 续费所需协议 */
        CS_ITEM_RENEW,  // 续费用活动开启
        CS_DEVICE_TOKEN, //推送用的 ios

        /* 首次充值所需 android */
        CS_GENERATE_ORDER,  // 生成充值订单

        /* 充值回执 android  */
        CS_QUERY_RECHARGE_SUCC_ORDER,

        CS_SHOW_FINISH,    // 规定路线播放完成请求幕后播出

        /* 课程任务 */
        CS_REFRESH_DAILY_COURSE_TASK, // 刷新日常课程

        /* 星座有关 */
        CS_REF_CONSTELLATION_ITEMS,       // 列出星宿道具
        CS_REQ_CONSTELLATION_ITEMS,       // 排出本周星座物品
        CS_CONSTELLATION_SWAP_ITEM,       // 星座换道具
        CS_REQ_CONSTELLATION_LOTTERY,     // 星座抽奖

        CS_SHELVE_COURSE_TASK,            // 搁置课程 Shelve
        CS_SYNC_COURSE_TASK_PROCESS,      // 课程任务进度同步
        CS_FOLLOW_FRIEND,                 // 主动跟随 role跟随 server client 二选一
        CS_ACTIVE_COURSE_TASK,            // 激活课程 active

        CS_QUERY_MUSIC_ACTIVITY,          // 查询有效音乐活动
        CS_UPDATE_MUSIC_RANK,             // 更新音乐房间人数
        CS_QUERY_HOT_MUSIC_LIST,          // 查询热门音乐列表

        CS_QUERY_NEXT_COURSE,             // 查找下一课

        CS_QUERY_SELL_ITEM_PRICE,         // 查询回收价格
        CS_SELL_ITEM,                     // 回收

        CS_GET_KEY_ACTIVE,                // 执行骰子, 监测活动状况
        CS_EXCHANGE_ACTIVITY_KEY,         // 兑换活动钥匙通行证
        CS_EXCHANGE_POS,                  // 传送

        CS_SAVE_TAG_ID,

        // 捐赠
        CS_DONATE_ITEM,
        CS_GET_CONSTELLATION_IDS,         // 确定已经付过赠品并拿到了赠品信息

        CS_QUERY_RECHARGE_AND_SUGNIN_INFO,   // 查询第一次充值和签到信息

        CS_VIP_LEVEL_PRIZE,                  // 获得VIP的等级特权(每升一级才能给予一次礼物)
        CS_GET_VIP_LEVEL_PRIZE,              // 获得Vip特权中的物品
        CS_GET_ACTIVITY_PRIZE,               // 获得活动奖励

        CS_GET_URL_INFO,                     // 获取URL信息

        CS_CLICK_DIY_BUTTON,  // 统计点击DIY功能页面(衣柜,车库,采水工,打扫工与获取麻薯页面的直接入口按钮)

        CS_APP_STORE_RATE,                   // 上传IOS评价结果

        CS_CHANNEL_ADDICTION,                // 防沉迷功能
        CS_CONVERSION_TACKING,               // 转化追踪接口
        CS_REPONSE_WATCH,                    // 对求围观的回应

        CS_CLICK_UPLOAD_PIC_BUTTON,   //表情自拍按钮  打开统计
        CS_CLICK_UPLOAD_HEAD_BUTTON,  //表情自定义按钮

        // 基地
        CS_GUILD_WORSHIP,  // 基地中膜拜

        // 基地操作
        CS_QUERY_GUILD_LIST, // 查询基地列表
        CS_QUERY_MY_GUILD_INFO, // 查询自己基地信息
        CS_QUERY_GUILD_MEM_LIST, // 查询基地成员列表
        CS_QUERY_APPLY_LIST, // 查询申请加入基地列表
        CS_ALLOW_JOIN_GUILD, // 批准加入基地
        CS_MODIFY_NOTICE, // 修改基地公告
        CS_TRANSFER_DEGREE, // 传递基地权限
        CS_GUILD_KICK_PLAYER, //踢人
        CS_ADD_APPLY_LIST, // 申请加入基地
        CS_QUIT_GUILD, // 退出基地
        CS_GUILD_CREATE, // 创建基地
        CS_CHANGE_CHAR_NAME, // 修改角色名字
        CS_MY_APPLY_GUILD_LIST,  // 查询自己申请加入基地列表
        CS_GUILD_REUSE_APPLY,    // 基地申请已被使用，重新使用改申请
        CS_GUILD_REMOVE_APPLY,   // 基地删除申请已被使用的记录

        // 交换码
        CS_GET_COLLECT_EXCHANGE_INFO,     // 查询ExchangeCode的信息
        CS_GET_COLLECT_EXCHANGE_PRIZE,    // 通过ExchangeCode兑换物品

        CS_INVITE_JOIN_GUILD,          // 邀请加入基地
        CS_AGREE_JOIN_GUILD,           // 邀请加入基地请求回复
        CS_CHECK_CLIENT_UPDATE,        // 校验客户端是否需要更新

        CS_GET_MAIL_PAGE_SIZE,         //获得MailPageSize
        CS_NEAR_QUERY_CHARACTER,       //获得Near人
        CS_UPDATE_GEO_INFO,            //更新地理信息

        // 婚纱摄影相关
        CS_LOVERS_GAME, // 情侣游戏
        CS_CHANGE_TEAM,               // 换队伍
        CS_GET_POP_LEVEL_PRIZE,       // 获取魅力等级奖励
        CS_NEXT_WEDDING_STEP,                            // 结婚进度
        CS_TOUCH_FRIEND,                                    // 摸一下对方
        CS_TOUCH_RECORDS,                                  // 查询我摸过谁了
        CS_FINISH_LOAD_WEDDING_RESOURCE,          // 完成结婚所需资源加载
        CS_ADD_CLOSE_FRIEND,                              // 添加闺蜜
        CS_ACCEPT_CLOSE_FRIEND,                 // 同意闺蜜请求
        CS_SAVE_RELATIONSHIP,           // 保存标签
        CS_SAVE_MOOD_WORDS,                            // 保存签名
        CS_SAVE_POSE,                                    // 保存表情
        CS_GET_COMPOSE_ACTIVITY,          // 我的合成列表
        CS_GET_COMPOSE_ACTIVITY_DETAIL,         // 我的合成列表详细
        CS_COMPOSE_ACTIVITY_VERSION,           // 检查合成装扮本地缓存的版本
        CS_GET_CLOSE_FRIEND_INFOS,                    // 闺蜜列表
        CS_REQ_DELETE_CLOSE_FRIEND,                  // 解除闺蜜
        CS_WEDDING_THANK,                                // 感谢婚礼
        CS_GET_ACTIVITY_COURSE_TASK,               // 领取活动课程任务
        CS_GUILD_SIGN_IN,                                  // 基地签到
        CS_GUILD_DONATE,                                    // 基地捐赠
        CS_SEARCH_GUILD_LIST,                           // 查询具体基地id
        CS_GET_CLOSE_FRIEND_GIFT,                    //  重复领取
        CS_BE_MY_LOVER,                                              //  发起恋人请求
        CS_ACCEPT_LOVER,                                             // 同意或者拒绝情侣请求

        CS_LOVER_INFO,                                                  // 查看情侣档信息
        CS_SPECIAL_DAYS,                                             //  特殊时间信息
        CS_GUILD_WORLD_INVITE,                      //  基地世界求助
        CS_BIND_EMAIL,                                                 // 绑定邮箱

        //跨平台支付
        CS_BUY_POINT_ITEM,                                      // 买米米道具
        CS_POINT_ORDER_CHECK,                         // 玩家询问订单结果
        CS_QUERY_POINT_ORDER,                        // 异常情况查询订单
        CS_EMAIL_CHECK_CODE,                             // 邮箱验证码
        CS_POINT_ORDER_APPEAL,                         // 跨平台支付提交订单
        CS_TAKE_RING,                                               // 婚戒
        CS_YEARS_OF_MARRIED,                             // 请求结婚年
        CS_DIVORCE,                                                   // 离婚
        CS_SERVER_POINT_LIMIT,                                    //服务器查询金额次数限制

        CS_AGENT_USER_LOGIN, // 代理商登录

        CS_DRANETEC_ORDER_SUCCESS, // 支付成功上报
        CS_SLOT_PRIZE_POOL, // 领取累计抽取次数的奖励
        CS_SLOT_DO_DRAW,    // 抽奖

        CS_CHANGE_GUILD_NAME, // 修改基地名称
        CS_LIMIT_SALE_ACTIVITY,   // 秒杀活动
        CS_LIMIT_SALE_ACTIVITY_ITEM, // 秒杀活动－请求剩余数量
        CS_LIMIT_SALE_ACTIVITY_BUY,   //  秒杀活动 购买物品
        CS_BIND_USER_NAME, // 绑定用户名
        CS_SELECT_CHAR,    // 选择角色
        CS_TAKE_SLOT_PRIZE, // 抽取累计奖励
        CS_USE_ITEM_CONDITION, // 消耗物品的条件检查
        CS_GET_TIMING_LOTTERY,          //  定时抽奖

        //抽奖赠送
        CS_GET_FREE_LOTTERY_COUNT,        // 获取当前剩余免费抽奖次数
        CS_CHAR_AND_POPULARITY_REWARDS,   // 查询角色等级及魅力等级对免费抽奖次的影响情况
        CS_TAKE_CHAR_AND_POPULARITY_REWARDS,    //  领取角色等级及魅力等级对免费抽奖次的影响的奖励

        CS_CHAPTER_OPER_INFO,  // 副本操作
        CS_RAND_JOIN_CHAPTER_ROOM, // 随机加入房间
        CS_LOOK_TREA_BOX,  // 查询副本宝箱
        CS_QUERY_MYSTERY_ITEM, // 查询盲盒信息
        CS_BUY_MYSTERY_ITEM, // 购买盲盒
        CS_RAND_MYSTERY_ITEM, // 选择盲盒
        CS_OPEN_MYSTERY_COL, // 打开盲盒，开出里面的服装

        CS_REQ_COURSE_TASK_INFOS,  // 请求课程任务信息
        CS_REFRESH_RAND_COURSE_TASK,   // 刷新随机Task信息

        CS_REQ_TOUR_CHAPTER_INFO, // 请求Tour章节信息

        CS_REQ_TOUR_RAID_DETAIL, // 请求Tour详细
        CS_UPDATE_ROOM_TOUR_RAID, // 更新房间内大舞台相关信息
        CS_REQ_ANNOUNCE_INFO, // 请求 Announce活动信息

        CS_REQ_START_ANNOUNCE, // 请求 开始活动
        CS_REFRESH_ANNOUNCE, // 刷新活动

        CS_ADD_ANNOUNCE_TIMES, // 增加活动次数
        CS_REFRESH_ANNOUNCE_SHOP, // 刷新商店

        CS_ADD_ANNOUNCE_COST, // 增加活动花费
        CS_CHANGE_GAME_LINE,    // 切换游戏线路
        
        CS_REQ_ACHIEVE_PROCESS_INFO, // 请求成就进度信息
        CS_REQ_ACHIEVE_DETAIL_INFO, // 请求成就详情信息
        CS_GET_ACHIEVE_PRIZE, // 获得成就奖励
        CS_GET_ALL_ACHIEVE_PRIZE,         // 一键领取成就
        CS_CLICK_MOVE,                                    // 发送方向按下提示
        CS_REQ_COMPOSE_INFO, // 请求合成信息
        CS_REQ_COMPOSE_ITEM, // 请求合成道具
        CS_REQ_EVOLVE_ITEM, // 创造进化道具
        CS_GET_TOUR_STAR_PRIZE_STATUS,         // 获取巡回之星奖励状态
        CS_GET_TOUR_STAR_PRIZE,         // 获取巡回之星奖励

        CS_STEP_IN_TOUR_TRAP,         // Tour 踩到陷阱
        CS_REQ_IMPROVISE_INFO,         // 请求即兴创作任务信息
        CS_REQ_IMPROVISE_RAND_TASKS,         //  随机查询一套任务
        CS_BUY_IMPROVISE_PLAY_COUNT,         // 增加 即兴创作 次数

        CS_QUICK_PASS_IMPROVISE_TASK,         // 快速通过即兴创作任务
        CS_REQ_IMPROVISE_SHOP,        //  即兴创作 查询商品信息
        CS_BUY_IMPROVISE_SHOP_ITEM,         // 购买 即兴创作 商品
        CS_RESET_IMPROVISE_SHOP,           //      重刷即兴创作商店

        CS_REQ_BADGE_BAG_INFO,         // 请求徽章包包信息
        CS_PUT_OFF_BADGE,            //  徽章下架
        CS_PUT_ON_BADGE,              // 徽章上架
        CS_REQ_BADGE_UNLOCK_INFO,        // 请求徽章解锁信息

        CS_REQ_TRAIN_INFO,           //  请求训练信息
        CS_REQ_START_TRAIN,      // 请求开始训练
        CS_BUY_TRAIN_COUNT,   // 购买训练次数
        CS_QUERY_GAME_LINE_INFO, // 请求游戏线路信息
        CS_SHOW_BUSINESS_CARD_DETAIL,   // 继续请求详细信息
        CS_QUERY_ON_RANK_INFO,            // 请求上榜信息
        CS_REQUEST_ROOM_ACTION,     // 发起请求动作
        CS_RESPONSE_ROOM_ACTION,    // 回应请求动作

        CS_REQ_FASHION_BAG_INFO,
        CS_APPLY_FASHION_INFO,

        CS_WARDROBE_OPER_IN_ROOM,   // 在多人舞室协同操作衣柜

        CS_DIY_AVATAR, // 自定义动作

        CS_QUERY_TOP_ONE_RANKS,
        CS_WORSHIP_ON_RANK,
        CS_QUERY_WORSHIP_ON_RANK_INFOS,
        CS_QUERY_WEDDING_NOTICES,
        CS_REQ_WEDING_BLESS,     // 请求婚礼祝福
        CS_QUERY_NEWLY_WEDS_INFO, // 请求查看新婚登记信息
        CS_QUERY_WEDDING_ROOMS, // 请求查询公开的婚礼舞室
        CS_REQ_TOP_SELF_WEDDING_NOTICE, // 请求顶置自己的婚礼公告
        CS_GET_CLOSE_FRIEND_INFO, // 获取闺蜜信息
        CS_REQ_CLOSE_FRIEND_GIFT_INFOS, // 请求闺蜜礼物信息
        CS_REQ_LOVER_GIFT_INFOS, // 请求查询情侣礼物信息
        CS_GET_LOVER_GIFT,// 领取情侣礼物
        CS_USE_RELATIONSHIP, // 使用关系标签
        CS_ACCEPT_LOVER_PROPOSAL, // 接受求婚
        CS_QUICK_JOIN_ANNOUNCE_ROOM, // 快速加入活动舞室
        CS_CHANGE_GROUND_AREA, // 交换地图区域
        CS_ENTER_GROUND_ACTION_STATUS,// 进入推棒动作状态
        CS_REQ_GROUND_ACTION_OPEN_INFO, // 请求地图推棒动作打开信息

        CS_INVITE_FINGER_GUESS,// 邀请猜拳
        CS_RESP_INVITE_FINGER_GUESS,// 回应猜拳邀请
        CS_FINGER_GUESS_CHOICE,// 提交猜拳选择

        CS_USE_CHAMPAGNE, //开香槟

        // 基地商店
        CS_QUERY_GUILD_SHOP,            // 查询基地商店
        CS_BUY_GUILD_ITEM,              // 购买商品
        CS_REFRESH_GUILD_SHOP,          // 刷新基地商店

        CS_QUERY_GROUND_ROOMS, // 查询地图房间列表
        CS_HANDLE_ALL_GUILD_APPLY, // 同意或拒绝所有申请

        CS_REFRESH_ANNOUNCE_SHOP_COST, // 请求刷新活动商店花费
        CS_REFRESH_ANNOUNCE_COST,      // 请求刷新活动舞室花费

        CS_REQ_WED_FIREWORKS,  //婚礼点烟火
        /// <summary>
        /// The names mentioned in this comment are not members of this enum, so they have no codes
        /// here.
        /// </summary>
        CS_REQ_SIGN_IN_INFO, // 签到 添加CS_SIGN_IN_INFO CS_SIGN_IN_INFO_RESULT

        CS_REQ_SIGN_IN, // 签到 添加CS_SIGN_IN CS_SIGN_IN_SUCC
        CS_REQ_ANNOUNCE_SHOP_ITEMS, // 活动商店 查询活动商店物品列表
        CS_BUY_ANNOUNCE_SHOP_ITEM, // 活动商店 购买物品
        CS_POP_LEVEL_PRIZED_STATUS, // 请求魅力等级奖励领取状态
        CS_REQ_MAKE_LUCKY_MONEY, // 请求发红包 (室内舞室发红包)
        CS_REQ_GET_LUCKY_MONEY, // 接收红包点击
        CS_REQ_LUCKY_MONEY_SEND, // 请求红包-发出的红包
        CS_REQ_LUCKY_MONEY_RECEIVE, // 请求红包-收到的红包
        CS_REQ_LUCKY_MONEY_DETIAL, // 请求红包-详细
        CS_ANNOUNCE_SPECIAL_VAL,    // 活动 特分继续

        CS_REQ_START_ANNOUNCE_SHOW_TIME, // 请求开始特殊活动 播出   

        CS_REQ_UNLOCK_ACTION,               // 请求解锁动作

        CS_REQ_LUCKY_MONEY_RECEIVERS, // 请求红包领取战况
        CS_REQ_FIRST_LUCKY_MONEY_INFO,      // 请求抢到头等奖者
        CS_STORY_PLAY_FINISH,   // 剧情播放完毕
        CS_REQ_LIGHT_FIRE_WORKS,            // 请求捻烟花

        CS_REQ_AVATAR_SUIT,                     // 请求时装搭配信息
        CS_SAVE_AVATAR_SUIT,                // 请求保存时装搭配
        CS_PUT_ON_AVATAR_SUIT,              // 请求使用时装搭配

        CS_REQ_APPOINT_GUILD_DEPUTY,        // 请求 设置基地副会长
        CS_REQ_CANCLE_GUILD_DEPUTY,         // 请求 取消当前基地副会长

        CS_DEL_FASHION_INFO,                    // 请求 删除衣裳
        CS_RENEW_FASHION_INFO,                // 请求 续费衣裳
        CS_DROP_AVATAR_SUIT,                  // 请求 放弃搭配
        CS_REQ_BUY_TOUR_TIMES,            //  请求购买游戏次数
        /// <summary>
        /// This member takes a normal request code like its neighbours, whatever its comment says
        /// about its purpose.
        /// </summary>
        CS_TOKEN_LOGIN,                   //  Cookie 方式登录 测试用
        CS_QUERY_GROUND_ROOM_BY_IDS,
        CS_QUERY_DANCE_ROOM_BY_IDS,
        CS_QUERY_GUILD_BY_IDS,
        CS_GET_ACTIVITY_DETAIL,
        CS_GET_ACTIVITY_LIST,
        CS_GET_ACTIVITY_TARGET_PRIZE,
        CS_CHANGE_ACCOUNT,
        CS_CHECK_ACCOUNT_TYPE, //  查询账户类型
        CS_CHANGE_ROOM_TITLE,
        CS_TRANSFER_ROOM_LEADER,
        CS_SET_ROOM_WATCHER,
        CS_SET_WATCHER_TO_DANCER,
        CS_SET_ROOM_READY_STATUS,
        CS_CHECK_RECHARGE_RESULT,      //  确认充值情况
        CS_QUERY_CUR_FRIEND_AMOUNT,    // 查看当前好友数量
        CS_SHOW_PLAYER_APPEARANCE_INFO, //  展示玩家形象数据
        CS_QUERY_DEFAULT_LOTTERY_ID,       // 暂时取最超级 最大的卡池       大奖 钻石 蝈蝈笼 LotteryID 13
        CS_QUERY_CAN_USE_LOTTERY_ITEMS,      // 拿到卡池物品
        CS_CLIENT_LOG,          //  前端日志数据收集
        CS_PICTURE_UPLOAD_TOKEN, // 获取图片上传token
        CS_PICTURE_DELETE_TOKEN, // 图片删除请求协商
        CS_DONATE_ITEM_COUNT,   // 捐赠可以捐赠的情人节爱心巧克力数量
        CS_REFUSE_FRIEND_APPLY, // 拒绝好友请求
        CS_GET_FIRST_RECHARGE_INFO, // 查询首冲奖励信息
        CS_FIRST_RECHARGE_AWARD, // 首冲充值奖励
        CS_TOKEN, // token url
        CS_GET_PHONE_CODE, // 发送验证码
        CS_VERIFY_PHONE_CODE, // 验证短信验证码
        CS_GAMEING_EXPRESSION, // 游戏中的表情
        CS_REDEEM_SUB_PACKAGE,  // 兑换子包
        CS_REQ_EVOLVE_RESET, // 进化服重置

        CS_OPEN_DEPOSER_PANEL, // 请求打开共创者活动界面
        CS_DEPOSER, // 共创者界面请求
        CS_DEPOSER_DETAILS, // 共创者抽奖详细信息请求
        CS_QUERY_DEPOSER_DETAIL_BY_IDS, // 请求获取角色信息根据角色id
        CS_DEPOSER_LUCK_RANK, // 通过角色ids请求角色信息

        CS_EVOLVE_COST_PRE_VIEW, // 进化服花费预览

        CS_VIP_ONLINE_PACKAGE,  // 请求上传了引导大礼包信息

        CS_REQ_VIP_DAY_PACKAGE,//请求vip每日礼包信息
        CS_BUY_VIP_DAY_PACKAGE,//请求购买vip每日礼包

        CS_RECIEVE_VIP_ONLINE_PACKAGE,//请求领取引导大礼包

        CS_REQ_RANK_PRIZE, // 请求帮助pk，支持pk的奖励
        CS_REQ_SUPER_STAR_PRIZE, // 请求巡回之星大集合信息
        CS_SUPER_STAR_RECIEVE_PRIZE, // 请求领取巡回之星大集合奖励

        CS_REQ_EVOLVE_RESET_PRE_VIEW, // 进化服进化预览


        CS_REQ_GUILD_TASK_PANEL_INFO,           // 基地任务请求面板
        CS_ACCEPT_GUILD_TASK,                      //   领取基地任务
        // 基地任务贡献度
        CS_QUERY_GUILD_TASK_CONTRIB_RANK_PRIZES,
        CS_QUERY_GUILD_TASK_CONTRIB_RANKS,

        CS_SELF_WEDDING_NOTICE_PAGE_INFO,
        CS_REQ_RECOMMEND_INFO,                //请求推荐好友界面数据
        CS_RECOMMEND,                         //请求输入推荐码

        CS_MY_RECOMMEND_PLAYER,               // 请求我的推荐分会场列表
        CS_RECOMMEND_RECEIVE_PRIZE,           // 请求推荐人领取奖励

        CS_LUCK_CAT_PANEL,                    // 请求招财猫游戏界面信息
        CS_DRAW_MONEY,                        // 请求兑换复兴币
        CS_RECOMMEND_SHARE,                   // 请求推荐页面分享
        CS_QUERY_GUILD_RANK_LIST,             //请求基地积分排行榜

        CS_QUERY_GUILD_INFO,                  //查询基地信息

        CS_ROOM_MEMBER_STATUS_ERROR,          //检测到大跳舞厅出现问题上传
        CS_CLICK_SHARE_BUTTON,                // 点击分享按钮
        CS_CLICK_CUSTOMER_SERVICE_BUTTON,     //点击客服按钮

        CS_QUERY_GUILD_TOP_ONE_RANKS,         //查询特定排行人员信息

        CS_CANCEL_WAIT_LOGIN,                  //玩家取消等待登录的情况

        CS_CLIENT_RESOURCE_DOWNLOAD_FINISH,        // 客户端资源下载完成

        CS_ADD_GROUND_MUSIC,           //地图使用歌曲
        CS_TOP_GROUND_MUSIC,           //顶歌

        CS_RESOURCE_DOWNLOAD_PRIZEINFO,        // 查询客户端资源下载完成奖励情况

        CS_OPTION_SET_SAVE,             // 客户端系统设置功能中付费聊天的设置

        CS_GET_CHOOSE_MUSIC_COUNT,            //获取当前选歌的人数

        CS_QUERY_MARRY_CARD,        // 请求查询婚姻证
        CS_UPDATE_MARRY_CARD_ID,        // 修改婚姻证

        CS_GET_ALL_ACTIVE_TIME,             // 请求创意所有时间
        CS_GET_ALL_PUZZLE_INFO,             // 请求创意所有创意信息
        CS_GET_PUZZLE_REWARD,               // 请求领取创意奖励

        CS_GET_CHANGE_ITEM_LIST,                // 请求打开抽奖卡的转换cost列表
        CS_CHANGE_ITEM_CHANGE,               // 请求转换道具

        CS_OPEN_BOX,                        // 打开幸运箱
        
        CS_KICK_OUT_CHAIR,                     // 踢出座位

        CS_FORCE_CHAT_WHEN_FULL,        //当房间内说话的个数满的时候,强制聊天

        CS_GET_DECOMPOSE_ITEMS,       // 获取分解道具
        CS_GET_ACTIVE_TIME_DETAIL,   // 获取活动详细

        CS_DECOMPOSE_ITEMS,           // 对道具进行分解

        CS_ACTIVITY_ICON_STATE_LIST,    //亲友装扮 批量检查活动状态
        CS_OPEN_BOX_FINISH,   // 开启幸运箱结束

        CS_QUERY_RELATION_EFFECT, // 请求查询特效信息

        CS_PUZZLE_REWARD_INFO,              // 请求 拼图信息
        CS_QUERY_HEART_DETAIL_INFO,         // 请求 爱心活动详细信息
        CS_RECEIVE_HEART_REWARD,            // 请求 领取爱心活动奖励

        CS_PICTURE_REPORT, // 图片审核请求

        CS_INVITE_RIDE_TOGETHER, // 邀请两人舞
        CS_RESP_INVITE_RIDE_TOGETHER, //接受或拒绝两人舞邀请
        CS_REQ_EXIT_RIDE_STATUS, // 请求退出两人舞状态

        CS_WHISPER_OFFLINE, // 离线悄悄话

        CS_DANCE_LOVER_CHOOSE, // 双人舞匹配界面 玩家选择 选择喜欢的TA 18
        CS_DANCE_LOVER_AGREE_CHOOSE, // 双人舞匹配界面 被选择者回应 19

        CS_HEART_ADD_BY_ITEM,  // 道具增加情人节爱心

        CS_GET_GUILD_TASK_MEMBER_PRIZE, // 获得个人基地任务奖励

        CS_QUERY_GUILD_ONLINE_NUM,                           //请求查询基地在线人数

        CS_STOP_MOVE,                             // 停止移动

        CS_QUERY_GUILD_RED_POINT,         // 查询基地活动红点
        CS_LOVERS_SHOW_FINISH, // 情侣秀跳舞完回到欧尼大道
        CS_FB_INVITE, // FB邀请
        CS_RECEIVE_FB_INVITE_AWARD_EVERY_DAY, // fb 天奖励领取
        CS_RECALL_FB_FRIEND_SUCC, // FB上发送消息
        CS_RECEIVE_RECALL_AWARD_EVERY_DAY, // FB领取奖励
        CS_FB_SEND_GIFT,          // fb 发送礼物
        CS_FB_GET_GIFT,          // fb 接受礼物
        CS_DRAW_SHARED_AWARD,           // 领取fb分享奖励
        CS_GET_FB_FRIENDS_NUMBER_AWARD, // 领取FB好友数量奖励
        CS_RALVILOR_USER_LOGIN,     // 渠道用户登录
        CS_RALVILOR_SHARE_SUCC, // 分享成功
        CS_CREATE_RALVILOR_ORDER, // 创建渠道订单
        CS_GET_ALL_RECALL_FRIENDS, // 获取所有召回过的FB好友
        CS_QUERY_FB_FRIEND_GIFT_LIST, // 查询FB好友礼物列表
        CS_QUERY_RALVILOR_PURCHASE_INFO, // 查询渠道交易是否成功

        CS_FB_FRIEND_RANK_INFO,  // FB好友玩家帮助力
        CS_QUERY_FB_RANK_INFO_IDS, // 通过玩家id查询玩家信息 fb
        CS_FB_FRIEND_PAGE_LIST,  // fb好友列表（召回）
        CS_FB_FRIEND_PAGE_LIST_BY_IDS, // 通过ids查询好友列表 fb
        CS_FB_AUTHORIZE_ID,  // 给我授权的fb id ios
        CS_IN_GAME_FB_FRIEND_IDS, // fb游戏中的好友列表 ios
        CS_FB_FRIEND_AWARD_INFO,    // FB 好友排行奖励信息(发放奖励者查看自己信息)
        CS_FB_FRIEND_RECALL_INFO,   // FB 召回奖励
        CS_GET_FB_INVITE_AWARD, // 领取FB邀请好友奖励
        CS_FB_INVITE_AWARD_INFO, // fb领奖界面所需信息
        CS_SEARCH_RANK_PLAYER,  // 查询邀请榜用户信息（此接口需要front的用户数据）
        /// <summary>
        /// CS_END is one more than the last request, so a value c is a request exactly when
        /// CS_BEGIN &lt; c &lt; CS_END. New requests go directly above this line. Because SC_BEGIN
        /// is pinned at 2000, CS_END has to stay below 2000. C# allows two members to share a
        /// value, so an overlap would compile silently. It would then make some request and
        /// response names equal as numbers, and Enum.ToString for that number could return either
        /// name.
        /// </summary>
        CS_END,
        /// <summary>
        /// The explicit 2000 keeps every response code fixed no matter how many requests are
        /// appended. Integers from CS_END up to 1999 cast to MessageType without error but have no
        /// name, and Enum.IsDefined returns false for them.
        /// </summary>
        SC_BEGIN = 2000,   // SC消息开始
        /// <summary>
        /// SC_USER_INFO is 2001, the first response after the pinned start.
        /// </summary>
        SC_USER_INFO,     // 用户信息
        SC_SYSTEM_INFO,   // 系统消息
        SC_START_PREPARE_DANCE, // 开始准备跳舞
        SC_DANCE_STATUS,  // 跳舞状态
        SC_CHAT,     // 聊天
        SC_RESTART_DANCE, // 重新开始跳舞
        SC_EXIT_ROOM,     // 退出房间
        SC_DANCE_MARK_RESULT, // 跳舞判定结果
        SC_RETURN_DANCE_ROOM, // 返回餐厅   
        SC_SERVER_PING,     // 服务端ping请求
        SC_SYNC_DANCE_INFO, // 同步跳舞信息
        SC_SYNC_MARK_INFO,  // 同步判定结果信息
        /// <summary>
        /// Response codes follow the same one-by-one rule as requests, starting from 2000 at
        /// SC_BEGIN.
        /// </summary>
        SC_OPER_RESULT,     // 操作结果
        SC_BAG_ITEMS_INFO,  // 背包物品信息
        SC_BODY_ITEMS_INFO,  // 身体物品信息
        SC_START_DANCE,

        /// <summary>
        /// SC_PUT_ATHLETICS_ITEM_RESULT follows SC_START_DANCE with no gap. The blank line between
        /// them reserves nothing.
        /// </summary>
        SC_PUT_ATHLETICS_ITEM_RESULT,
        SC_USE_ITEM_RESULT,
        SC_ATHLETICS_ITEM_INFO,

        SC_ADD_BAG_ITEMS,           // 添加道具进背包
        SC_DELETE_ITEM,             // 服务器端API 删除道具

        SC_APP_PURCHASE_INFOS,      // 应用购买信息

        SC_CREATE_NEW_CHAR,         // 创建新角色
        SC_NEW_CHAR_RAND_NAME,      // 新角色 随机一个名字
        SC_CREATE_CHAR_RESULT,      // 新角色创建结果
        SC_TEMP_USER_BIND_RES,      // 临时用户绑定结果
        SC_UPDATE_CHAR_PROPERTY,    // 刷新角色属性
        SC_WHISPER,
        SC_UPDATE_ITEM_INFO,      // 更新物品信息

        SC_FAVORITE_AVATARS_INFO,
        SC_MUSIC_RECORD_INFO,

        SC_SERVER_INFO,

        SC_CHECK_BIND_USER_PASSWD,      // 绑定用户名密码检测结果
        SC_GET_LOGIN_AWARD_INFO_RESULT, // 获得登陆奖励信息
        SC_GET_LOGIN_AWARD_RESULT,      // 获得登陆奖励 结果
        SC_NEW_LOGIN_AWARD,     // 发来新的登陆奖励
        SC_GET_OFFLINE_COUPON_RESULT,      // 返回离线优惠卷给客户端
        SC_SEND_FEED_BACK_RESULT,     // 发送反馈投诉建议结果

        SC_GAME_NOTICE,                 // GM通告 

        SC_USER_PRIZE_INFOS,            // 玩家奖励信息
        SC_NEW_GM_PRIZES,              // 获得新的GM物品

        SC_BECOME_FRIEND,                   // 成为好友
        SC_FRIEND_LIST,                     // 获得好友列表
        SC_SHOW_BUSINESS_CARD_INFO_RESULT,  // 查看名片结果
        SC_DELETE_FRIEND,                   // 删除好友结果
        SC_ADD_FRIEND_NOTIFY,               // 添加好友通知
        SC_FRIEND_STATE_NOTIFY,             // 好友状态通知

        SC_DANCE_ROOM_INFOS,                // 通告可加入舞室信息
        SC_JOIN_DANCE_ROOM,                 // 通告 成功加入舞室
        SC_UPDATE_ROOM_MUSIC,               // 通告 设置房间必舞歌曲
        SC_ADD_ROOM_MEMBER,                 // 增加舞室成员
        SC_DANCE_ROOM_NOTICE,               // 发来加入房间通知
        SC_INVITE_PLAYER_INFOS,             // 返回可以被邀请的角色信息列表
        SC_INVITED_JOIN_DANCE_ROOM,         // 被邀请加入舞室
        SC_SEARCH_INVITE_PLAYER_INFOS,      // 搜索结果返回
        SC_EXIT_INVITE_ROOM,                // 在邀请界面被踢出
        SC_UPDATE_ROOM_LOCK_STATE,          // 更新房间上锁状态

        SC_FRIEND_CHAR_ID_LIST,             // 服务器 通知 好友们的char id

        SC_ONLINE_FRIEND_LIST,              // 在线好友列表
        SC_PREPARE_DANCE_STATUS,            // 准备跳舞状态

        SC_ROOM_LOAD_MUSIC_PROCESS,          // 房间角色加载音乐进度
        SC_BEGIN_LOAD_MUSIC,                 // 所有角色开始加载音乐
        SC_GM_ACTIVITY_LIST,                 // GM活动列表
        SC_BEGIN_COUNT_DOWN,                 // 所有角色加载完毕开始倒计时

        SC_ROOM_ACTION,                      // 房间动作

        SC_QUICK_DANCE_ENTER_INFO,      // 快速跳舞进入过渡场景信息

        SC_GET_GM_ACTIVITY_PRIZE_RESULT,   // 领取活动奖励结果

        SC_CONVERSATION_LIST, // 会话列表
        SC_VOICE_MAIL_LIST, // 语音邮件列表

        SC_BATTLE_DANCE_SYNC_INFO, // 广播 组队舞蹈 同步信息
        SC_BATTLE_DANCE_PART_RESULT_INFO, // 返回 组队舞蹈 分段成绩
        SC_BATTLE_DANCE_COMPETE, // 开始 组队舞蹈 战斗
        SC_BATTLE_DANCE_FINISH_INFO, // 返回 组队舞蹈 结算成绩及奖励

        SC_MALL_ITEMS_INFO,        // 发来商城物品信息
        SC_MALL_VERSION,      // 返回给客户端 商城版本号
        /// <summary>
        /// Renaming this member would leave its number unchanged, but removing it would lower every
        /// later response code by one.
        /// </summary>
        SC_MALL_XXXXXXXXXXX,  // 组通知

        SC_SEND_VOICE_MAIL_RESULT, // 发送语音邮件结果

        SC_NOTIFICATION_LIST,     // 发来通知列表

        SC_BATTLE_DANCE_INPUT_INFO, // 广播 组队舞蹈 输入发的信息

        // fitting
        SC_MALL_INFOS,             // 发来商城物品信息(首次请求)
        SC_MUSIC_LOCK_INFO,           // 发来音乐解锁信息
        SC_UNLOCK_MUSIC,              // 成功解锁音乐

        SC_RANDOM_CHARACTER,          // 返回随机5个角色信息
        SC_ACTIVITY_NOTICE,           // 发来活动通告

        SC_SAVE_BUSINESS_CARD_INFO_OK, // 保存名片信息成功
        SC_BATTLE_DANCE_TEAM_INFO,        // 队伍信息
        SC_RANK_LIST,                    // 排行榜列表
        // 跳舞邀请功能
        SC_QUICK_MATCH_CHAR_LIST,         // 刷新后的10个随机推荐列表

        SC_COMPLETE_COURSE_TASK_RESULT,   // 课程进度通知

        SC_MUSIC_HIGH_SCORE,              // 历史最高分记录

        SC_PIC_ACTION_RESULT, // 操作结果通知客户端

        SC_PICTURES, // 服务器加载完成通知客户端加载自己的照片列表
        SC_PIC_UPLOAD_OK, // 上传照片成功, 点击确认按钮才算上传成功

        SC_EXPAND_BAG_RESULT, // 扩展成功与否

        SC_STATURE_MODIFY,   // 形象数值变化

        SC_DONATE_OK, // 捐赠成功
        SC_RECIVE_MAIL, // 收到邮件
        SC_MY_DONATES, // 我的贡献，第一次捐赠日期，捐赠者列表
        SC_MY_GIFTS, // 捐赠物品信息，非全局物品信息，非全国栏
        SC_GET_REWARD_BY_MAIL_OK, // 通过邮件领取奖品完成

        SC_SIT_DOWN, // 成功坐下
        SC_STAND_UP, // 成功站起

        SC_REPLACE_LEADER,  // 我的主角已经转移

        SC_MAKE_WISH_OK, // 成功发布心愿
        SC_WISH_LIST, // 心愿列表
        SC_DEL_WISH_OK, // 删除心愿
        SC_OVER_WISH_OK, //完成愿望

        /* 绑定第三方账号相关 */
        SC_QUERY_BIND_3RD_INFO_RESULT, // 查询绑定信息结果
        SC_BIND_3RD_ACCOUNT_RESULT, // 绑定成功与否
        SC_SELF_BIND_3RD_INFO,// 绑定成功

        SC_ACTIVE_USE_CODE_RESULT, // 激活码

        SC_GET_SMS_INVITE_CODE,// 返回请求的邀请码
        SC_USE_SMS_INVITE_CODE,// 使用邀请码

        SC_LOTTERY_RESULT, // 抽奖得到的物品
        SC_POPULARITY_LEVEL_UP, // 魅力等级变化
        SC_INPUT_ROOM_PASSWORD, // 输入密码

        SC_NEW_MAIL,// 发来新邮件

        SC_SHOW_MAIL_INFO,        // 信件信息查看结果

        SC_LEVEL_UP,    // 玩家等级提升(升级时也常返回升级奖励礼物)
        SC_DEL_MAIL_OK,    // 删除邮件

        SC_GET_GM_ACTIVITY_INFO, // 返回请求的活动的信息

        SC_GET_GM_ACTIVITY_PRIZE, // 领取活动奖励结果

        SC_NEW_AWARD_NOTIFICATION, // 奖励推送通知(背景新开启)

        SC_GENERATE_ORDER, // 生成的订单

        SC_RECHARGE_SUCC_ORDER_LIST, // 充值回执通知
        SC_SET_COOKIE, // 服务器通知客户端设置cookie
        SC_BIND_USER_NAME, // 绑定用户名
        SC_BEGIN_SHOW,           // 规定路线播放开始通知

        SC_ACCEPT_COURSE_TASK, // 接受课程任务
        SC_REFRESH_DAILY_COURSE_TASK_RESULT, // 刷新日常课程任务结果
        SC_CHANGE_AVATAR,     // 更换形象（人物）

        SC_CONSTELLATION_ITEMS,           // 通知本周星座物品
        SC_CONSTELLATION_SWAP_ITEM,       // 星座换道具
        SC_REQ_CONSTELLATION_LOTTERY,     // 星座抽奖结果

        SC_SHELVE_COURSE_TASK_RESULT,     // 搁置课程结果
        SC_SYNC_COURSE_TASK_PROCESS,      // 课程任务进度同步
        SC_ACTIVE_COURSE_TASK_RESULT,     // 激活课程 active

        SC_QUERY_MUSIC_ACTIVITY,          // 返回查询的音乐活动
        SC_UPDATE_MUSIC_RANK_INFO,        // 更新音乐排名信息
        SC_EXIT_CLIENT, // 退出客户端

        SC_ADD_ACTION_LIST,               // 追加跳舞成绩通知 即时（仅显示用）

        SC_CHECK_CLIENT_VERSION,          // 检查客户端版本

        SC_HOT_MUSIC_LIST,                // 热门音乐列表

        SC_BUY_SINGLE_ITEM_SUCC,          // 单个购买结果

        SC_GENERATE_TRADITIONAL_INPUT,    // 通知客户端输入诸如 外卡号，地址，邮箱，订单id(充值用)

        SC_SERVER_MESSAGE,                // 服务器通知

        SC_DELETED_BY_FRIEND,                   // 被好友删除

        SC_NEXT_COURSE, // 下一步的课程任务

        // Active 相关
        SC_ACTIVE_LEVEL_UP,                  // 行动力等级提升

        SC_LOCAL_TOKEN,                     // 返回token给客户端
        SC_DONTE_GIFT,              // 捐赠情人节爱心巧克力成功
        SC_DANCE_INPUT_STATUS,            // 跳舞文字输入状态
        SC_WORLD_NOTICE, // 世界GM通知
        SC_SELL_ITEM_PRICE, // 查询回收价格
        SC_GET_KEY_ACTIVE,                // 返回骰子结果, 活动状况
        SC_SYNC_BODY_AVATAR, // 同步形象数据
        SC_FRIEND_ONLINE_STATUS,          // 好友在线状态
        SC_ROOM_COUNT_DOWN_PROCESS,     // 通告倒数剩余时间
        SC_SYNC_DANCE_PROCESS, // 通知区间数目

        SC_GET_CONSTELLATION_IDS,   // 返回星座id

        SC_VIP_LEVEL_PRIZE,                  // 获取VIP等级奖励信息
        SC_VIP_GET_LEVEL_PRIZE,              // 返回VIP特权物品信息

        SC_VIP_LEVEL_UP,                     // 获取VIP等级提升结果信息
        SC_URL_INFO,                         // 获取URL信息
        SC_APP_STORE_RATE,                   // 是否弹窗通知

        SC_ACTIVITY_UPDATE,                  // 有个活动需要通过更新提醒
        SC_VIP_PRIZE_UPDATE,                  // VIP 奖励有更新提醒

        SC_ASK_CAN_WATCH, // 实时通知是否可以围观

        SC_GUILD_LIST_RESULT, // 基地列表结果
        SC_MY_GUILD_INFO_RESULT, // 基地信息结果
        SC_GUILD_MEM_LIST_RESULT, // 基地成员列表结果
        SC_APPLY_LIST_RESULT, // 基地申请列表结果
        SC_GUILD_MEMBER_JOIN, // 新成员加入通知
        SC_GUILD_MEMBER_QUIT, // 成员退出通知

        /// <summary>
        /// Although marked deprecated, this member still holds a code. Deleting it would shift
        /// every later response, including those the server still sends.
        /// </summary>
        SC_RECHARGE_RESULT, // DEPRECATED

        SC_COLLECT_EXCHARNGE_ACTIVITY_INFO, // 兑换码信息
        SC_GET_COLLECT_EXCHANGE_PRIZE_RESULT,  // 兑换结果

        /// <summary>
        /// Like SC_RECHARGE_RESULT above, this member has to keep its slot so that the responses
        /// below keep their values.
        /// </summary>
        SC_APPLY_GUILD_RESULT, // DEPRECATED 申请加入战队的结果
        SC_GUILD_WORSHIP_SUCC, // 基地膜拜成功
        SC_GUILD_TRANSFER_LEADER, // 基地会长转交通知
        SC_GUILD_UPDATE_MEMBER_STATUS, // 广播 基地成员状态更改

        SC_MAIL_PAGE_SIZE, // 获得页面邮件条数
        SC_NEAR_CHARACTER, // Near人更新信息

        SC_LOVERS_MODE_INIT,          // 情侣跳舞
        SC_LOVERS_GAME, // 情侣游戏最终分数
        SC_SYNC_TEAM_INFO,          // 队伍变化后的信息
        SC_GET_POP_LEVEL_PRIZE_RESULT, // 领取魅力等级结果

        SC_TOUCHING_RECORDS,    // 摸人历史记录
        SC_WEDDING_STEP,        // 观众切换婚礼阶段

        SC_ADD_CLOSE_FRIEND_REQUEST, // 添加闺蜜请求
        SC_ADD_CLOSE_FRIEND_RESULT, // 添加闺蜜回复

        SC_COMPOSE_ACTIVITY,    // 我的合成列表
        SC_COMPOSE_ACTIVITY_DETAIL,   // 我的合成列表详细
        SC_ASK_WEDDING_WITNESS, // 请求观礼
        SC_DANCE_BURST,         // 跳舞

        SC_COMPOSE_ACTIVITY_VESION, // 广播活动版本
        SC_CLOSE_FRIEND_INFO,       // 闺蜜列表详细信息
        SC_DELETE_CLOSE_FRIEND_RESULT,  // 删除闺蜜结果
        SC_DELETE_CLOSE_FRIEND_NOTIFY,   // 删除闺蜜通知
        SC_GET_ACTIVITY_COURSE_TASK_RESULT,   // 活动课程任务领取结果
        SC_SAVE_RELATIONSHIP_RESULT,     // 保存标签结果
        SC_SAVE_MOOD_MESSAGE_RESULT, // 保存签名结果
        SC_UPDATE_GUILD_PROPERTY, // 更新基地的属性
        SC_SAVE_POSE_RESULT, // 保存姿势结果
        SC_SYNC_TOUCH_HEART_PROCESS,    //摩一摩当前进度
        SC_BE_MY_LOVER_REQUEST,   // 请求发起求婚
        SC_BE_LOVERS_RESULT,   // 请求发起求婚

        SC_UPDATE_GUILD_BASE_INFO, // 更新基地的基本信息
        SC_SPECIAL_DAYS, //  特殊时间
        SC_LOVER_INFO,  // 情侣信息
        SC_GUILD_LEVEL_UP,  // 基地升级
        SC_POINT_ORDER,  // 生成订单的结果
        SC_EMAIL_CHECK_CODE,   // 校验码状态通知
        SC_BIND_EMAIL,  // 邮箱绑定状态
        SC_POINT_ORDER_ID,  // 跨平台支付订单号
        SC_POINT_ORDER_CHECK,   // 服务器询问单个customid结果
        SC_ADD_COUPLE_EFFECT,   // 增加他人情侣装扮
        SC_CANCEL_COUPLE_EFFECT,  // 取消他人情侣装扮装扮
        SC_POINT_ORDER_APPEAL,   // 跨平台支付的订单存储
        SC_TAKE_RING,   //  领取戒指
        SC_YEARS_OF_MARRIED,   // 请求结婚年
        SC_CURRENT_INTIMACY,   //  情侣度变化
        SC_SERVER_POINT_LIMIT,   // 限制查询次数

        SC_SLOT_PRIZE_POOL,  // 抽奖获得物品列表 问题
        SC_SLOT_DO_DRAW,  // 抽奖开始

        SC_LIMIT_SALE_ACTIVITY, // 秒杀活动
        SC_LIMIT_SALE_ACTIVITY_ITEM, // 秒杀活动 － 请求剩余数量
        SC_LIMIT_SALE_ACTIVITY_BUY,   //  秒杀活动 购买物品
        SC_BIND_USER_NAME_RES,  // 绑定用户名的应答
        SC_USER_CHAR_LIST,       // 用户的角色列表
        SC_UPDATE_GUILD_TASK_PROCESS,   // 基地任务事件 更新
        SC_ACCEPT_GUILD_TASK_SUCC,  // 领取基地任务成功
        SC_GUILD_TASK_BEGIN_ACCEPT_INFO, // 请求查看当天基地任务
        SC_USE_ITEM_CONDITION,  // 使用的材料是否满足
        SC_SIGN_IN_AWARDS,  // 签到活动奖励信息
        SC_SIGN_IN_STATE, // 签到活动奖励状态获取
        SC_SIGN_IN_RESULT, // 签到抽奖领取
        SC_GET_TIMING_LOTTERY,  // 通知客户端展示定时抽奖面板
        SC_START_FREE_LOTTERY, // 通知客户端允许获取服务器运算的免费抽奖次数

        //抽奖赠送
        SC_GET_FREE_LOTTERY_COUNT,          // 暂时没用到
        SC_CHAR_AND_POPULARITY_REWARDS,     // 返回角色等级及魅力等级对免费抽奖次的影响倍数
        SC_CHAPTER_INFO_RESULT, // 副本信息
        SC_TREA_BOX_RESULT, // 宝箱返回信息
        SC_CHAPTER_BUY_TIMES_RESULT, // 购买次数
        SC_MYSTERY_ITEM, // 发盲盒信息
        SC_ALL_COURSE_TASKS,        // 课程任务列表
        SC_UPDATE_COURSE_TASK,    // 更新课程任务信息
        SC_DEL_COURSE_TASK,       // 删除课程
        SC_REFRESH_RAND_COURSE_TASK,   // 刷新随机Task信息

        // Tour
        SC_TOUR_CHAPTER_INFO,        // 发送Tour章节信息
        SC_UPDATE_TOUR_RAID,        // 更新Tour大舞台
        SC_TOUR_RAID_DETAIL,        // Tour详细信息
        SC_UPDATE_ROOM_TOUR_RAID, // 发送更新房间内大舞台相关信息
        SC_TOUR_DANCE_PASS_INFO,   // 发送Tour房间内跳过的人数
        SC_SYNC_TOUR_DANCE_CHEER_INFO, // 发送Tour加速信息

        SC_PLAY_STORY, // 发送播放剧情
        SC_ALL_ANNOUNCE_INFOS, // 返回announce活动信息
        SC_START_ANNOUNCE, // 通知开启活动
        SC_ANNOUNCE_DANCE_EXTRA_INFOS,  // 活动大歌发送额外的信息
        SC_ADD_ANNOUNCE_COST, // 增加活动花费通知
        SC_SYNC_ANNOUNCE_CHEER_INFO, // 活动声援信息

        SC_REFRESH_ANNOUNCE_SUCC, // 刷新活动机会成功
        SC_ADD_ANNOUNCE_TIMES_SUCC, // 增加活动次数成功
        SC_REFRESH_ANNOUNCE_SHOP_SUCC, // 刷新商店成功

        SC_CHANGE_GAME_LINE, // 切换线路
        SC_ACHIEVE_PROCESS_INFO, // 成就进度信息
        SC_ACHIEVE_DETAIL_INFOS, // 成就具体信息
        SC_UPDATE_ACHIEVE_DETAIL_INFOS,  // 更新具体成就信息

        SC_CLICK_MOVE,                            // 方向按下状态
        SC_UPDATE_ACHIEVE_PRIZE_STATUS, // 更新成就的奖励领取状态
        SC_COMPOSE_CONDITION, // 合成的条件信息
        SC_ACTIVITY_COMPOSE_INFO,    // 活动合成界面信息
        SC_COMPOSE_ITEM_SUCC,     // 合成成功
        SC_EVOLVE_ITEM_SUCC,      // 进化成功
        SC_TOUR_STAR_PRIZE_STATUS, // 巡回之星奖励状态
        /// <summary>
        /// SC_SUPER_STAR_PRIZE_STATUS further down is said to take over this role. This member
        /// still has to stay in place, because removing it would renumber all later responses.
        /// </summary>
        SC_UPDATE_TOUR_STAR_PRIZE_STATUS, // 更新Tour奖励信息
        SC_IMPROVISE_INFO, // 即兴创作信息
        SC_IMPROVISE_RAND_TASKS, // 随机生成的 即兴创作 任务
        SC_BUY_IMPROVISE_PLAY_COUNT_INFO, // 购买即兴次数信息
        SC_QUICK_PASS_IMPROVISE_TASK_SUCC, // 快速通过即兴任务
        SC_IMPROVISE_SHOP,  // 即兴创作商店信息
        SC_BUY_IMPROVISE_SHOP_ITEM_SUCC, // 购买即兴创作物品
        SC_RESET_IMPROVISE_SHOP_COST, // 即兴创作重刷商店花费
        SC_RESET_IMPROVISE_SHOP_SUCC, // 即兴创作重刷商店
        SC_UPDATE_IMPROVISE_TASK_STATE, // 即兴任务状态更新

        SC_BADGE_BAG_INFO,// 徽章包包信息
        SC_UPDATE_BADGE_INFO, // 更新徽章信息
        SC_ADD_BADGE_INFO, // 添加徽章信息
        SC_BADGE_UNLOCK_INFO, // 徽章解锁信息

        SC_UPDATE_ASSIST_TOUR_STATUS, // 更新自己是否被人助力过

        SC_TRAIN_INFO, // 课程训练信息
        SC_UPDATE_TRAIN_COUNT_INFO, // 更新课程训练信息
        SC_TRAIN_RESULT, // 训练结果
        SC_GAME_LINE_INFO, // 游戏线路信息
        SC_SHOW_BUSINESS_CARD_DETAIL,   // 查看名片详细
        SC_ON_RANK_INFO, // 上榜信息
        SC_BE_REQUESTED_ROOM_ACTION,    // 被邀请的动作
        SC_REQ_ROOM_ACTION_BE_REFUSED, // 请求被拒绝

        SC_FASHION_BAG_INFO,
        SC_APPLY_FASHION_INFO_SUCC,
        SC_ADD_FASHION_INFO,

        SC_WARDROBE_OPER_IN_ROOM, // 协同操作衣柜   broatcast

        SC_TOUCH_RESULT,  //摸摸不同情况  特殊对白 消息
        SC_UPDATE_PLAYER_EVENT_NOTICE, // 服务端推送玩家本台活动事件

        SC_BROADCAST_BADGE_UPDATE_INFO, // 广播其他人的徽章信息

        SC_TOP_ONE_RANKS,
        SC_WORSHIP_ON_RANK_SUCC,
        SC_WORSHIP_ON_RANK_INFOS,
        SC_DIY_AVATAR, // 通知自定义动作
        SC_WEDDING_NOTICES, // 返回查询的婚礼祝贺信息
        SC_WEDING_BLESS_SUCC, // 婚礼祝贺成功(返回祝贺者信息)
        SC_NEWLY_WEDS_INFO, // 返回查看的新婚登记信息
        SC_WEDDING_ROOM_INFOS, // 返回查询的婚礼舞室
        SC_CLOSE_FRIEND_INFOS, // 返回查询的闺蜜信息
        SC_CLOSE_FRIEND_GIFT_INFOS, // 返回查询的闺蜜礼物信息
        SC_GET_CLOSE_FRIEND_GIFT_SUCC, // 已经领取闺蜜礼物状态
        SC_LOVER_GIFT_INFOS,                 // 返回请求查询的情侣礼物信息
        SC_GET_LOVER_GIFT_SUCC, // 返回领取情侣礼物通知
        SC_USE_RELATIONSHIP_RESULT, // 使用关系标签成功 或 更新闺蜜、情侣档
        SC_REQ_WEDDING_SUCC,        // 请求结婚成功
        SC_LOVER_PROPOSAL,          // 求婚请求通知
        SC_TOP_SELF_WEDDING_NOTICE_SUCC,    // 置顶婚礼公告成功
        SC_UPDATE_GROUND_AREA, // 切换地图月球区域

        SC_ENTER_GROUND_ACTION_STATUS,// 进入推棒动作状态

        SC_UPDATE_GROUND_ACTION_INFO, // 通知地图推棒动作信息

        SC_UPDATE_SPRING_REWARD, // 更新轮询道具的随机数
        SC_REFRESH_SPRING,// 轮询结束，刷新

        SC_BE_INVITED_FINGER_GUESS,// 被邀请猜拳
        SC_START_FINGER_GUESS,// 服务器通知开始猜拳

        SC_FINGER_GUESS_RESULT,// 猜拳结果

        SC_UPDATE_GROUND_HOT_BAR,   // 更新月球地图上的新月光球

        SC_USE_CHAMPAGNE_SUCC,     //开香槟成功

        // 基地商店
        SC_GUILD_SHOP,              // 基地商店里的商物品 guild shop
        SC_GUILD_BUY_ITEM_SUCC,     // 购买商品成功
        SC_GUILD_HONOR_LEVEL_UP,    // 基地等级提升

        SC_GROUND_ROOM_INFOS,       // 地图房间列表

        SC_WEDDING_THANK_SUCC,      // 感谢信设置成功
        SC_DYNAMIC_WEDDING_BLESS_SUCC, //动态祝福成功
        SC_WEDDING_BLESS_SUCC,      // 静态祝福成功
        SC_REFRESH_ANNOUNCE_COST,   // 通知刷新活动舞厅花费
        SC_REFRESH_ANNOUNCE_SHOP_COST,   // 刷新活动商店花费
        SC_WED_FIREWORKS,   //婚礼烟火
        SC_ANNOUNCE_SHOP_ITEMS, // 活动商店 物品列表信息
        SC_BUY_ANNOUNCE_ITEM_SUCC, // 活动商店购买商品成功

        SC_SIGN_IN_INFO, // 签到 SC_SIGN_IN_INFO_RESULT
        SC_SIGN_IN_SUCC, // 签到 SC_SIGN_IN_SUCC， 升级或GM修改时刷新
        SC_UPDATE_ANNOUNCE_INFOS,   // 刷新特分活动信息

        SC_POP_LEVEL_PRIZED_STATUS,     // 返回魅力等级奖励领取状态
        SC_CHANGE_ANNOUNCE_IN_ROOM,     // 同意活动点播房间

        SC_SEND_LUCKY_MONEY_BASIC_INFO, // 发起红包基本信息

        SC_RECEIVE_LUCKY_MONEY_BASIC_INFO, // 领取红包基本信息

        SC_GET_LUCKY_MONEY_RESULT,      // 获得红包结果
        SC_LUCKY_MONEY_DETIAL_INFO, // 获得红包详细信息

        SC_UPDATE_LUCKY_MONEY_PROP, // 更新红包状态 (已点击-》立即领取-》已领取/已过期)

        SC_START_ANNOUNCE_SHOW_TIME, // 请求开始特殊活动 播出

        SC_REQ_UNLOCK_ACTION_SUCC,  // 解锁动作完成

        SC_SPRING_LEFT_TIMES,       // 活动剩余次数
        SC_LUCKY_MONEY_RECEIVER_INFOS,  // 请求红包-收到的红包
        SC_UPDATE_SPRING_LOVER,         // 更新活动舞室

        SC_RECEIVE_LUCKY_MONEY, // 领取红包道具
        SC_UPDATE_LUCKY_MONEY_COUNT,  // 更新红包信息
        SC_FIRST_LUCKY_MONEY_INFO, // 首个红包抢到者
        SC_FINGER_GUESS_FINISH,     //全部猜拳结束，各猜拳roomID通用

        SC_TOUR_STORY_PLAY_STATUS,  // 巡回剧情播放状态
        SC_WAIT_TOUR_STORY_PLAY, // 通知客户端等待Tour剧情服务器播放完成

        SC_LIGHT_FIRE_WORKS_SUCC, // 捻烟花成功
        SC_AVATAR_SUIT,     // 时装搭配信息

        SC_SAVE_AVATAR_SUIT_SUCC,   // 保存搭配成功

        SC_UPDATE_USING_AVATAR_SUIT,  // 使用搭配（角色穿戴搭配）

        SC_AVATAR_SUIT_UNLOCK,      // 搭配解锁


        SC_UPDATE_GUILD_DEGREE,                     // 基地权限更改
        SC_DEL_FASHION_SUCC, // 删除衣裳成功

        SC_RENEW_FASHION_SUCC, // 续费衣裳成功

        SC_DROP_AVATAR_SUIT_SUCC,     // 丢弃搭配

        SC_UPDATE_ROOM_SCENE,       // 房间场景(背景)更改完成
        SC_UPDATE_TOUR_PROP,     //给地图加引导物
        SC_GENERATE_DYNAMIC_INPUT, // 通知客户端显示动态输入框

        SC_QUERY_GROUND_ROOM_BY_IDS_RESPONSE, // 月球世界地图房间信息返回
        SC_QUERY_DANCE_ROOM_BY_IDS_RESPONSE,  // 跳舞厅房间ids返回response
        SC_QUERY_GUILD_BY_IDS_RESPONSE,       // 基地基本信息通知
        SC_ACTIVITY_LIST, // 通知客户端活动列表
        SC_ACTIVITY_DETAIL, // 通知客户端活动详细
        SC_GET_ACTIVITY_TARGET_PRIZE_SUCC,   // 领取活动累计目标奖励成功
        SC_UPDATE_ACTIVITY_PROCESS_INFOS, // 更新活动进度及状态信息
        SC_CHANGE_ACCOUNT_SUCC, //转换账户成功
        SC_ACCOUNT_TYPE, //  账户类型信息
        SC_RETRIEVE_WORDS, // 召回进度跳舞
        SC_CHANGE_ROOM_TITLE,
        SC_TRANSFER_ROOM_LEADER,
        SC_UPDATE_ROOM_READY_STATUS,
        SC_CUR_FRIEND_AMOUNT,  // 返回当前好友数量
        SC_SHOW_PLAYER_APPEARANCE_INFO,    // 显示角色装扮
        /// <summary>
        /// The numbers in this comment are free text and play no part in the member's value.
        /// </summary>
        SC_CAN_USE_LOTTERY_ITEMS,           // 拿到卡池物品回复,小于等于90级，2013
        SC_DEFAULT_LOTTERY_ID,      // 返回当前抽奖池id

        SC_CURRENT_NOVICE_GUIDE,    // 获得新手引导信息

        SC_BUY_LIMIT_MALL_ITEM_SUCC,    // 购买限定商品成功
        SC_PICTURE_TOKEN,
        SC_VIP_ENTER_NOTICE,// 进入跳舞厅无线广播
        SC_PICTURE_DELETE_TOKEN, // 图片删除协商确认
        SC_DONATE_ITEM_COUNT,   // 捐赠可以捐赠的情人节爱心巧克力数量
        SC_SEARCH_PLAYER,             // 返回搜索在线玩家结果
        SC_FRIEND_CHANGE_NAME,    // 更新好友名称
        SC_UPDATE_MOOD_MESSAGE,     // 更新名片签名
        SC_FIRST_RECHARGE_INFO, // 返回首充奖励信息
        SC_GET_FIRST_RECHARGE_PRIZE_SUCC, // 领取奖励成功
        SC_TOKEN, // token
        SC_PHONE_BIND, // 是否需要手机绑定
        SC_GAMEING_EXPRESSION,            // 游戏中的表情
        SC_EVOLVE_RESET_SUCC, // 进化服重置成功

        SC_UPDATE_ANNOUNCE_FREE_CREATE_TIMES, // 修改连续跳舞次数

        SC_DEPOSER_ALL_INFO, // 请求查询大厅信息
        SC_DEPOSER_RESULT, // 发生抽奖结果
        SC_DEPOSER_DETAILS, // 请求发送抽奖详细信息
        SC_DEPOSER_DETAIL_BY_IDS_RESPONSE, //请求发送角色信息根据id
        SC_DEPOSER_LUCK_RANK, // 通过id给角色信息

        SC_EVOLVE_COST_PRE_VIEW, // 发生进化花费预览

        SC_VIP_ONLINE_TIME_UPDATE, // 更新vip剩余时间

        SC_UPDATE_VIP_ONLINE_PACKAGE_STATUS, // 更新引导礼包状态
        SC_VIP_DAY_PACKAGE,//vip每日礼包信息
        SC_UPDATE_VIP_DAY_PACKAGE_STATUS,//更新vip每日礼包状态
        SC_VIP_ONLINE_PACKAGE, // 引导大礼包信息
        SC_RANK_PRIZE, // 帮助pk的奖励
        SC_SUPER_STAR_PRIZE, // 巡回之星大集合信息
        SC_SUPER_STAR_RECIEVE_PRIZE_SUCC, // 领取巡回之星大集合成功, 情况 设为 已领取
        SC_REQ_EVOLVE_RESET_PRE_VIEW, // 进化预览

        SC_MESSAGE_KEY, // 下发xxx信息  vip 主播等级  1-999
        SC_DEPOSER_ACTIVITY_END, // 通知客户端活动已结束
        SC_LOTTERY_UPDATE_REST_TIMES, // 更新免费抽卡时间

        SC_ACTIVITY_BUTTON_STATE, // 推送活动按钮状态

        SC_RECOMMEND_INFO, // 返回推荐数据
        SC_RECOMMEND_SUCC, // 推荐成功
        SC_MY_RECOMMEND_PLAYER, //查询我的某次推荐列表，某次推荐详情
        SC_UPDATE_PLAYER_GUILD_INFO,           //更新被邀请人的信息
        SC_RECOMMEND_RECEIVE_PRIZE_SUCC,       // 推荐人领取奖励成功
        SC_LUCK_CAT_INFO,   // 返回数据
        SC_DRAW_MONEY_RESULT, // 兑换人民币的通知
        SC_RECOMMEND_SHARE, // 推荐分享
        SC_QUERY_GUILD_INFO_RESULT, // 查询基地信息返回结果
        SC_PHONE_BIND_RESULT, // 绑定结果
        SC_LUCK_CAT_END,                      // 会场结束弹出gm活动
        /// <summary>
        /// This member is appended after the member it supersedes, instead of replacing it, so the
        /// older member's number and every number between them stay unchanged.
        /// </summary>
        SC_SUPER_STAR_PRIZE_STATUS, // 巡回之星奖励当前状态，改动 取代 SC_UPDATE_TOUR_STAR_PRIZE_STATUS 传达的信息
        SC_SUPER_STAR_HIDE, // 选出巡回之星，隐藏大集合按钮

        SC_ROOM_STATUS_NEED_SYNC, // 通知加入的第一次请求table状态

        SC_INVITE_JOIN_ROOM_RESULT, // 通知客户端满员
        SC_QUICK_JOIN_ANNOUNCE_ROOM_FAIL,       // 快速加入活动舞室失败
        SC_ANNOUNCE_REFRESH, // 活动刷新没有碰撞到房间，多人均无法加入
        SC_GUILD_TASK_REFRESH_NOTICE,           // 通告 刷新基地任务请求成功

        SC_UPDATE_ACTIVITY_DETAIL_STATE, // 通知活动状态刷新

        SC_DELETE_IOS_CERTIFICATE, // 通知客户端清除IOS认证信息(打折，转账等信息)

        SC_WAIT_LOGIN,

        SC_SEND_LUCKY_MONEY_RESULT, // 发红包结果

        SC_ADD_GROUND_MUSIC,            //拿到地图使用的歌曲信息

        SC_TOP_GROUND_MUSIC,                  //歌曲顶置

        SC_PLAY_MUSIC,                        //播放地图中地图聊天框的音乐
        SC_STOP_MUSIC,                        //停止播放地图中地图聊天框的音乐

        SC_RESOURCE_DOWNLOAD_PRIZEINFO,           // 客户端资源下载完成奖励状态

        SC_CLIENT_RESOURCE_DOWNLOAD_FINISH,         // 通知客户端发放奖励成功

        SC_BROADCAST_WEDDING_INFO,          //在月球地图上 播报婚礼信息

        SC_GET_CHOOSE_MUSIC_COUNT,            //求当前选歌的人数

        SC_QUERY_MARRY_CARD,        // 返回查询婚姻证结果
        SC_UPDATE_MARRY_CARD_ID_SUCC,        // 修改婚姻证成功
        SC_GET_ALL_ACTIVE_TIME,             // 获取所有时间
        SC_GET_ALL_PUZZLE_INFO,             // 获取所有创意信息
        SC_GET_PUZZLE_REWARD,               // 获取领取奖励
        SC_GET_CHANGE_ITEM_LIST,                // 返回打开抽奖卡的转换cost列表
        SC_CHANGE_ITEM_CHANGE,               // 返回转换道具

        SC_REFRESH_BOX_BROADCAST,           // 广播通知可视幸运箱更新，便于下一个植物更新
        SC_OPEN_BOX_BROADCAST,              // 广播通知可视幸运箱被领取，可被其他用户领取
        SC_OPEN_BOX_RESULT,                 // 幸运箱领取结果

        SC_KICK_OUT_CHAIR,           // 用户被踢出座位

        SC_TARGET_MESSAGE_FULL, // 对方消息过多
        SC_CHAT_TARGET_ONLINE, // 跳舞榜显示的悄悄话对方状态
        SC_CAN_OPEN_BOX,                    // 是否可打开幸运箱，用于检查换肤成功后换肤之前领取的幸运箱
        SC_GET_DECOMPOSE_ITEMS,             // 返回分解道具列表
        SC_GET_ACTIVE_TIME_DETAIL,          // 获得活动详细
        SC_DECOMPOSE_ITEMS,                 // 返回分解道具结果
        SC_ACTIVITY_ICON_STATE_LIST,        // 亲友装扮 批量检查活动状态
        SC_DELETE_BOX_BROADCAST,            // 广播删除可视幸运箱
        SC_OPEN_BOX_FINISH,  // 开启幸运箱结束
        SC_LIMIT_SHOP,   // 限定商店信息
        SC_GET_LIMIT_SHOP,  // 获取限定商店信息
        SC_RELATION_EFFECT_INFOS,     // 请求查询特效信息

        SC_PUZZLE_REWARD_INFO, // 返回 拼图信息
        SC_OPEN_BOX_FINISH_BROADCAST, // 告知其他人幸运箱结束了

        SC_UPDATE_HEART_VAL,    // 道具内涵 情人节爱心 添加如简陋数值
        SC_HEART_ADD_BY_ITEM_SUCC, // 道具内涵情人节爱心成功

        SC_HEART_DETAIL_INFO,   // 情人节活动 返回详细信息
        SC_HEART_RECEIVE_PRIZE_INFO, // 情人节活动 返回领取的结果（属性或者物品）

        SC_UPDATE_FREEIB_BUY_COUNT_INFOS, // 更新免费道具兑换

        SC_GUILD_ONLINE_NUM,                                 //返回基地在线人数
        SC_GUILD_TASK_CONTRIB_RANK_PRIZES,    // 领取基地任务排名奖励
        SC_GUILD_TASK_CONTRIB_RANKS,          // 基地任务贡献度排行
        SC_PICTURE_REPORT,  // 图片被通过或者拒绝的情况下 客户端 收到通知

        SC_BE_INVITED_RIDE_TOGETHER, // 被邀请两人舞
        SC_UPDATE_RIDE_TOGETHER_INFO, // 更新两人舞信息
        SC_EXIT_RIDE_STATUS, // 退出两人舞状态

        /// <summary>
        /// The trailing numbers in these comments are not the enum values. The actual values are in
        /// the 2000 range, set by position after SC_BEGIN.
        /// </summary>
        SC_DANCE_LOVER_CHOOSE, // 双人舞匹配界面 玩家选择 玩家选择 通知   55
        SC_DANCE_LOVER_AGREE_CHOOSE, // 双人舞匹配界面 玩家选择被选择者同意 56 
        SC_UPDATE_DANCE_LOVER_MATCH, // 跳舞伙伴匹配通知 57
        SC_DANCE_LOVER_MATCH_SUCC, // 通知客户端匹配成功 58

        SC_GUILD_TASK_DOING_INFO,           // 基地任务进行中信息
        SC_GUILD_TASK_COMPLETE_INFO,        // 基地任务完成信息
        SC_GUILD_TASK_TODAY_STATISTICS,     // 通告今日基地贡献值

        SC_GET_GUILD_TASK_MEMBER_PRIZE_SUCC,                     // 领取个人基地任务奖励

        SC_LOVERS_DANCE_BURST, // 情侣场景跳舞  49
        SC_LOVERS_DANCE_WING, // 情侣场景舞翼  50
        SC_DANCE_LOVER_AGREE_BROAD, // 一对情侣匹配成功广播 51
        SC_DANCE_LOVER_SOMEBODY_LIKE_YOU, // 一对情侣匹配成功广播 52

        SC_ACTIVITY_CALENDAR_RED_POINT,     // 提示客户端 更新日程红点

        SC_STOP_MOVE,           // 停止移动

        SC_LOVERS_DANCE_SINGLE, // 情侣玩家单人跳舞动作 2013

        SC_GUILD_RED_POINT_NOTICE, // 基地红点
        SC_LOVERS_PAIR_STEP_BEGIN, // 情侣 开始
        SC_RALVILOR_TRIGGER_SHARE, // 服务器通知可以触发分享接口了
        SC_ALL_RECALL_FRIEND_FB_IDS, // 返回所有召回过的FB好友
        SC_FB_PRESEND_GIFT, // 拥有预发送的礼物列表（OA赠送记录）
        SC_FB_RESET_PRESEND_ACCEPT_GIFT, // 刷新预发送的礼物列表（中途触发）
        SC_FB_SEND_PRESENT_SUCC, // 发送礼物成功
        SC_FB_GET_GIFT_SUCC, // 领取礼物成功
        SC_DRAW_FB_SHARED_AWARD, // 领取分享奖励成功
        SC_FB_DRAW_FRIENDS_NUMBER_AWARD, // 领取FB好友数量奖励
        SC_FB_DIFF_PRIZE_INFO, // FB分化状态
        SC_FB_FRIEND_GIFT_LIST, // FB 好友礼物列表
        SC_FB_FRIEND_RANK_INFO, // FB 好友排行
        SC_FB_FRIEND_RANK_INFO_BY_IDS_RESPONSE, // FB 好友排行通知
        SC_RECEIVE_FB_INVITE_AWARD_EVERY_DAY, // fb 天奖励领取成功
        SC_RECEIVE_RECALL_AWARD_EVERY_DAY, // FB好友召回，一天之内领取奖励只有一次
        SC_FB_FRIEND_PAGE_LIST, //FB好友列表（召回）
        SC_FB_FRIEND_PAGE_LIST_BY_IDS_RESPONSE, // 召回ids response
        SC_FB_FRIEND_NUMBER_INFO, // FB 领取好友数量奖励状态
        SC_FB_FRIEND_RECALL_INFO, // FB 召回奖励

        /// <summary>
        /// Two members with identical comments are still separate codes, one apart.
        /// </summary>
        SC_VIETNAM_FB_DIFF_PRIZE_INFO, // 越南版本FB分化
        SC_VIETNAM_FB_INVITE_INFO, // 越南版本FB分化

        SC_VIETNAM_AWARD_TIP,       // 越南版本，领取提示

        SC_SEARCH_FRIEND_RANK_INFO,  // fb搜索的排行榜
        SC_VIETNAM_FORBID_AUTHORIZE, // 越南服不允许fb授权 
        /// <summary>
        /// SC_END is one more than the last response, so a value c is a response exactly when
        /// SC_BEGIN &lt; c &lt; SC_END. New responses go directly above this line. Nothing pins
        /// values after it, so members placed below SC_END would also renumber if SC_END ever
        /// moved.
        /// </summary>
        SC_END,

    }
}
