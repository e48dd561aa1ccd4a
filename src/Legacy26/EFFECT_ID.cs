namespace Legacy26
{
/// <summary>
/// Values are written out, so reordering members keeps them, but renumbering one changes every
/// stored or data-driven id that uses it. Ids group into bands where each MAX equals the next MIN,
/// so a band test must be MIN &lt;= id &lt; MAX.
/// </summary>
public enum EFFECT_ID : int
{
    EFFECT_ID_NONE = 0,
    /// <summary>
    /// Shares 0 with EFFECT_ID_NONE, so Enum.ToString and Enum.GetName may return either name for
    /// 0.
    /// </summary>
    EFFECT_ID_DYN_MIN = 0,
    /// <summary>
    /// combo 100
    /// </summary>
    EFFECT_ID_DYN_COMBO_100 = 1,
    /// <summary>
    /// Suffix numbers do not order the values: TAP_DISAPPEAR_01 to _04 are 5, 7, 2 and 4, and the
    /// combo ids for 100, 60 and 30 are 1, 3 and 8.
    /// </summary>
    EFFECT_ID_DYN_TAP_DISAPPEAR_03 = 2,
    /// <summary>
    /// combo 60
    /// </summary>
    EFFECT_ID_DYN_COMBO_60 = 3,
    EFFECT_ID_DYN_TAP_DISAPPEAR_04 = 4,
    EFFECT_ID_DYN_TAP_DISAPPEAR_01 = 5,
    EFFECT_ID_DYN_HOLD_DISAPPEAR = 6,
    EFFECT_ID_DYN_TAP_DISAPPEAR_02 = 7,
    /// <summary>
    /// combo 30
    /// </summary>
    EFFECT_ID_DYN_COMBO_30 = 8,
    /// <summary>
    /// 滑屏特效
    /// </summary>
    EFFECT_ID_DYN_SPIN = 9,
    /// <summary>
    /// Perfect触发时，屏幕的边缘特效的颜色
    /// </summary>
    EFFECT_ID_DYN_BLOOMBLUE = 10,
    EFFECT_ID_DYN_BLOOMDARKBLUE = 11,
    EFFECT_ID_DYN_BLOOMGOLD = 12,
    EFFECT_ID_DYN_BLOOMGREEN = 13,
    EFFECT_ID_DYN_BLOOMRED = 14,
    /// <summary>
    /// Masterperfect触发时，屏幕的边缘特效的颜色
    /// </summary>
    EFFECT_ID_DYN_MASTERPERFECT1 = 15,
    /// <summary>
    /// The MASTERPERFECT ids follow 14 + n for n from 1 to 5, e.g. MASTERPERFECT3 is 17.
    /// </summary>
    EFFECT_ID_DYN_MASTERPERFECT2 = 16,
    EFFECT_ID_DYN_MASTERPERFECT3 = 17,
    EFFECT_ID_DYN_MASTERPERFECT4 = 18,
    EFFECT_ID_DYN_MASTERPERFECT5 = 19,
    EFFECT_ID_DYN_BURST = 20,
    EFFECT_ID_DYN_BURST_MASTERPERFECT = 21,
    EFFECT_ID_DYN_HEART = 22,
    EFFECT_ID_DYN_HEART_MASTERPERFECT = 23,
    /// <summary>
    /// 相机闪光灯
    /// </summary>
    EFFECT_ID_DYN_CAMERA_FLASH_LIGHT = 24,
    EFFECT_ID_DYN_PERFECT_COMBO_PLAYER_EFFECT = 25,
    /// <summary>
    /// Shares 100 with EFFECT_ID_TRADITION_MIN, so under a half-open test 100 belongs to the
    /// tradition band.
    /// </summary>
    EFFECT_ID_DYN_MAX = 100,
    /// <summary>
    /// 传统舞台
    /// </summary>
    EFFECT_ID_TRADITION_MIN = 100,
    /// <summary>
    /// miss消失特效播放
    /// </summary>
    EFFECT_ID_TRADITION_MISS = 101,
    /// <summary>
    /// good消失特效播放
    /// </summary>
    EFFECT_ID_TRADITION_GOOD = 102,
    /// <summary>
    /// great消失特效播放
    /// </summary>
    EFFECT_ID_TRADITION_GREAT = 103,
    /// <summary>
    /// perfect消失特效播放
    /// </summary>
    EFFECT_ID_TRADITION_PERFECT = 104,
    /// <summary>
    /// Judged-note ids 101 to 105 equal 100 plus the EInputResult value, from Miss (1 gives 101) to
    /// MasterPerfect (5 gives 105).
    /// </summary>
    EFFECT_ID_TRADITION_MASTERPERFECT = 105,
    /// <summary>
    /// 演奏模式窗口perfect combo的UI特效
    /// </summary>
    EFFECT_ID_TRADITION_PERFECT_COMBO_UI = 106,
    /// <summary>
    /// 演奏模式窗口perfect combo的角色特效
    /// </summary>
    EFFECT_ID_TRADITION_PERFECT_COMBO_PLAYER = 107,
    /// <summary>
    /// 演奏模式窗口相机闪光灯
    /// </summary>
    EFFECT_ID_TRADITION_CAMERA_FLASH_LIGHT = 108,
    /// <summary>
    /// 音符12方向播放特效
    /// </summary>
    EFFECT_ID_TRADITION_KEYBORAD_UP = 109,
    /// <summary>
    /// These do not follow EKeyValue order: Left is 1 there and 111 here, Up is 3 there and 109
    /// here, so map each key by name, not by offset.
    /// </summary>
    EFFECT_ID_TRADITION_KEYBORAD_DOWN = 110,
    EFFECT_ID_TRADITION_KEYBORAD_LEFT = 111,
    EFFECT_ID_TRADITION_KEYBORAD_RIGHT = 112,
    EFFECT_ID_TRADITION_KEYBORAD_BLANK = 113,
    /// <summary>
    /// 歌曲结束之后播放的边缘泛光
    /// </summary>
    EFFECT_ID_TRADITION_BEAT_CLEAR = 114,
    EFFECT_ID_TRADI_MAX = 200,
    /// <summary>
    /// VOS舞台
    /// </summary>
    EFFECT_ID_VOS_MIN = 200,
    /// <summary>
    /// This band, like the taiko (300 to 400) and other (400 to 600) bands, holds no ids between
    /// its bounds.
    /// </summary>
    EFFECT_ID_VOS_MAX = 300,
    /// <summary>
    /// 太鼓
    /// </summary>
    EFFCET_ID_TAIKO_MIN = 300,
    EFFECT_ID_TAIKO_MAX = 400,
    /// <summary>
    /// 其他
    /// </summary>
    EFFECT_ID_OTHER_MIN = 400,
    EFFECT_ID_OTHER_MAX = 600,
    /// <summary>
    /// CommonAthletics公用
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_MIN = 600,
    /// <summary>
    /// Ready123动画
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_READY = 601,
    /// <summary>
    /// 舞台动画特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_GO = 602,
    /// <summary>
    /// 舞台动画特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_SHOWTIME = 603,
    /// <summary>
    /// 舞台动画特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_BOSSTIME = 4013,
    /// <summary>
    /// 全部Perfect特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_ALLPERFECT = 620,
    /// <summary>
    /// 游戏信息特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_MUSICINFO = 622,
    /// <summary>
    /// 游戏信息特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_PLAYSTAT_MUSICINFO = 623,
    /// <summary>
    /// 结算特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_GRADE_C = 624,
    /// <summary>
    /// Grades rise from C at 624 to SSS at 629, while the UI_STAT grades run the other way, SSS at
    /// 661 down to C at 666.
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_GRADE_B = 625,
    EFFECT_ID_COMMON_ATHLETICS_GRADE_A = 626,
    EFFECT_ID_COMMON_ATHLETICS_GRADE_S = 627,
    EFFECT_ID_COMMON_ATHLETICS_GRADE_SS = 628,
    EFFECT_ID_COMMON_ATHLETICS_GRADE_SSS = 629,
    /// <summary>
    /// Non-Athletics们公用的4个节奏游戏内部特效
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_DYN_NEWPLAYER_CLICK = 631,
    EFFECT_ID_COMMON_ATHLETICS_DYN_MISS = 632,
    EFFECT_ID_COMMON_ATHLETICS_GASTANK_NORMAL = 633,
    EFFECT_ID_COMMON_ATHLETICS_GASTANK_ADD_GAS = 634,
    /// <summary>
    /// 继续/加速Combo/能量条满时
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_BURST = 635,
    EFFECT_ID_COMMON_ATHLETICS_GAME02_LING_L = 636,
    EFFECT_ID_COMMON_ATHLETICS_GAME02_LING_R = 637,
    EFFECT_ID_COMMON_ATHLETICS_GAME02_01 = 638,
    EFFECT_ID_COMMON_ATHLETICS_GAME02_02 = 639,
    EFFECT_ID_COMMON_ATHLETICS_GAME02_03 = 640,
    /// <summary>
    /// GAME01_n is 640 + n only for n from 1 to 9; GAME01_10 jumps to 655.
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_GAME01_01 = 641,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_02 = 642,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_03 = 643,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_04 = 644,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_05 = 645,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_06 = 646,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_07 = 647,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_08 = 648,
    EFFECT_ID_COMMON_ATHLETICS_GAME01_09 = 649,
    /// <summary>
    /// LV_RING_001 to _003 are 650 to 652, but LV_RING_004 is 656.
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_LV_RING_001 = 650,
    EFFECT_ID_COMMON_ATHLETICS_LV_RING_002 = 651,
    EFFECT_ID_COMMON_ATHLETICS_LV_RING_003 = 652,
    /// <summary>
    /// 接近游戏结束时
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_GAME01_10 = 655,
    /// <summary>
    /// 金色舞台出现
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_LV_RING_004 = 656,
    /// <summary>
    /// 游戏等级改变
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_LVLIGHT3 = 657,
    EFFECT_ID_COMMON_ATHLETICS_LVLIGHT01 = 658,    // team 0 level light
    EFFECT_ID_COMMON_ATHLETICS_LVLIGHT02 = 659,    // team 1 level light
    /// <summary>
    /// 660 lies inside 600 to 700. The UI_STAT ids after it are 661 + EScoreRank from SSS (0 gives
    /// 661) to C (5 gives 666); EScoreRank_NONE (6) would give 667, the D id.
    /// </summary>
    EFFECT_ID_COMMON_INPUT_END = 660,
    /// <summary>
    /// SSS
    /// </summary>
    EFFECT_ID_UI_STAT_SSS = 661,
    /// <summary>
    /// SS
    /// </summary>
    EFFECT_ID_UI_STAT_SS = 662,
    /// <summary>
    /// S
    /// </summary>
    EFFECT_ID_UI_STAT_S = 663,
    /// <summary>
    /// A
    /// </summary>
    EFFECT_ID_UI_STAT_A = 664,
    /// <summary>
    /// B
    /// </summary>
    EFFECT_ID_UI_STAT_B = 665,
    /// <summary>
    /// C
    /// </summary>
    EFFECT_ID_UI_STAT_C = 666,
    /// <summary>
    /// D
    /// </summary>
    EFFECT_ID_UI_STAT_D = 667,
    /// <summary>
    /// PERFECT_COMBO
    /// </summary>
    EFFECT_ID_UI_STAT_PERFECTCOMBO = 668,
    /// <summary>
    /// COMBO
    /// </summary>
    EFFECT_ID_UI_STAT_COMBO = 669,
    /// <summary>
    /// PPERFECT
    /// </summary>
    EFFECT_ID_UI_STAT_PPERFECT = 670,
    /// <summary>
    /// PERFECT
    /// </summary>
    EFFECT_ID_UI_STAT_PERFECT = 671,
    /// <summary>
    /// GREAT
    /// </summary>
    EFFECT_ID_UI_STAT_GREAT = 672,
    /// <summary>
    /// GOOD
    /// </summary>
    EFFECT_ID_UI_STAT_GOOD = 673,
    /// <summary>
    /// MISS
    /// </summary>
    EFFECT_ID_UI_STAT_MISS = 674,
    /// <summary>
    /// For Miss through Perfect the UI_STAT id is 675 minus the EInputResult value: Miss (1) gives
    /// 674, Perfect (4) gives 671. EFFECT_ID_COMMON_ATHLETICS_BOSSTIME is 4013, so a test on this
    /// band misses it.
    /// </summary>
    EFFECT_ID_COMMON_ATHLETICS_MAX = 700,
    /// <summary>
    /// Non-Athletics们独有的特效
    /// </summary>
    EFFECT_ID_NON_ATHLETICS_MIN = 700,
    /// <summary>
    /// 生成小游戏相关特效
    /// </summary>
    EFFECT_ID_NON_ATHLETICS_TOUCH = 701,
    /// <summary>
    /// 拖拽相关特效
    /// </summary>
    EFFECT_ID_NON_ATHLETICS_DRAG = 702,
    /// <summary>
    /// pop到老司机状态
    /// </summary>
    EFFECT_ID_NON_ATHLETICS_PLAYER_ROTA = 703,
    EFFECT_ID_NON_ATHLETICS_AWARD_BOX = 705,
    /// <summary>
    /// Lies in the non-athletics band despite its prefix, so a band test counts it there.
    /// </summary>
    EFFECT_ID_FRUIT_SLOT = 707,
    EFFECT_ID_FRUIT_SLOT_SHOW = 708,
    EFFECT_ID_NON_ATHLETICS_MAX = 800,
    /// <summary>
    /// 场景特效
    /// </summary>
    EFFECT_ID_SCENE_MIN = 800,
    EFFECT_ID_SCENE_PARTICLE_DRAG = 801,
    EFFECT_ID_SCENE_PARTICLE_TOUCHEND = 802,
    /// <summary>
    /// 场景->vos出现雷电交加
    /// </summary>
    EFFECT_ID_SCENE_ELECTRICAL = 803,
    EFFECT_ID_SCENE_PRESSEND = 804,
    EFFECT_ID_SCENE_PRESSTRACK = 805,
    /// <summary>
    /// 场景过场: 火焰(左侧)
    /// </summary>
    EFFECT_ID_SCENE_TRDTFIRELEFT = 806,
    /// <summary>
    /// 场景过场: 火焰(右侧)
    /// </summary>
    EFFECT_ID_SCENE_TRDTFIRERIGHT = 807,
    EFFECT_ID_SCENE_TWISTFXSTARS = 808,
    EFFECT_ID_SCENE_CREATEPLAYER_SELECTED = 809,
    EFFECT_ID_SCENE_CREATEPLAYER_MALE = 810,
    EFFECT_ID_SCENE_CREATEPLAYER_FEMALE = 811,
    EFFECT_ID_SCENE_MAX = 900,
    /// <summary>
    /// 角色特效
    /// </summary>
    EFFECT_ID_PLAYER_MIN = 900,
    /// <summary>
    /// 角色亮度表现
    /// </summary>
    EFFECT_ID_PLAYER_BRIGHTNESSONAIR = 901,
    /// <summary>
    /// 角色出场（角色登场-线向外逐渐淡出）
    /// </summary>
    EFFECT_ID_PLAYER_LINESINAIR = 902,
    /// <summary>
    /// 角色出场（角色登场-半圆环从角色中心隐藏）
    /// </summary>
    EFFECT_ID_PLAYER_HALFCIRCLESONAIR = 903,
    /// <summary>
    /// 角色出场（角色登场-半圆环从大变小淡出）
    /// </summary>
    EFFECT_ID_PLAYER_HALFCIRCLESONAIROUT = 904,
    /// <summary>
    /// 角色出场（角色登场-小星星转圈逐渐消失）
    /// </summary>
    EFFECT_ID_PLAYER_STARONAIR = 905,
    /// <summary>
    /// 角色出场（角色登场-手持剑带残影）
    /// </summary>
    EFFECT_ID_PLAYER_HANDBLURL_WEAPONTRAIL = 906,
    /// <summary>
    /// 角色出场（角色登场-手持剑带残影-拖尾特效系统）
    /// </summary>
    EFFECT_ID_PLAYER_HANDBLURL_WEAPONTRAIL_SYSTEM = 907,
    /// <summary>
    /// 角色出场（角色登场-光柱由中心发散）
    /// </summary>
    EFFECT_ID_PLAYER_LIGHTBEAMS = 908,
    /// <summary>
    /// 角色出场（角色登场-光柱由中心发散）
    /// </summary>
    EFFECT_ID_PLAYER_HALFCIRCLESONGROUND = 909,
    /// <summary>
    /// 角色出场（紫色光线由左向右半透明）
    /// </summary>
    EFFECT_ID_PLAYER_LINESWIDE = 910,
    /// <summary>
    /// 角色出场（蓝光闪过）
    /// </summary>
    EFFECT_ID_PLAYER_BLUEFLASHSMOOTH = 911,
    /// <summary>
    /// 角色下场（角色落幕-线逐渐淡出）
    /// </summary>
    EFFECT_ID_PLAYER_EXEUNT = 912,
    /// <summary>
    /// 角色出场（女演员出场-漫天粉丝花瓣）
    /// </summary>
    EFFECT_ID_PLAYER_F_ENTER = 913,
    /// <summary>
    /// 角色获胜（光束往上射出、星星往上飘、舞台上下两边产生环绕光线、地面出现颜色光）
    /// </summary>
    EFFECT_ID_PLAYER_GAMEWIN = 914,
    /// <summary>
    /// 角色出场（男演员出场-黑白吸引力记数线条）
    /// </summary>
    EFFECT_ID_PLAYER_M_ENTER = 915,
    /// <summary>
    /// 角色特效（选角色-选中特效-emote）
    /// </summary>
    EFFECT_ID_PLAYER_CONFUSIONDOTS = 916,
    /// <summary>
    /// 角色获胜（1号角色-光柱）
    /// </summary>
    EFFECT_ID_PLAYER_NUM_1_LIGHTBEAMS = 917,
    /// <summary>
    /// 角色获胜（1号角色-圆圈）
    /// </summary>
    EFFECT_ID_PLAYER_NUM_1_CIRCLE = 918,
    /// <summary>
    /// 角色获胜（1号角色-猫腻）
    /// </summary>
    EFFECT_ID_PLAYER_NUM_1_DIPSAPPEAR = 919,
    /// <summary>
    /// 角色获胜（2号角色-猫腻）
    /// </summary>
    EFFECT_ID_PLAYER_WEAPONTRAIL_DIPSAPPEAR = 920,
    /// <summary>
    /// 角色获胜（2号角色-残影）
    /// </summary>
    EFFECT_ID_PLAYER_WEAPONTRAIL = 921,
    /// <summary>
    /// 角色获胜（3号角色-残影）
    /// </summary>
    EFFECT_ID_PLAYER_WEAPONTRAIL_SYSTEM = 922,
    /// <summary>
    /// 4号 随机数表现1
    /// </summary>
    EFFECT_ID_PLAYER_Rand1 = 923,
    /// <summary>
    /// 4号 随机数表现2
    /// </summary>
    EFFECT_ID_PLAYER_Rand2 = 924,
    /// <summary>
    /// 4号 随机数表现3
    /// </summary>
    EFFECT_ID_PLAYER_Rand3 = 925,
    /// <summary>
    /// 4号 随机数表现4
    /// </summary>
    EFFECT_ID_PLAYER_Rand4 = 926,
    /// <summary>
    /// 角色获胜（1号角色-Grade）
    /// </summary>
    EFFECT_ID_PLAYER_GRADE = 927,
    /// <summary>
    /// 角色特效（人气-升级）
    /// </summary>
    EFFECT_ID_POPULARITY_LEVEL_UP = 928,
    /// <summary>
    /// Shares 929 with EFFECT_ID_CONS_LOTTERY_ROLL, so ToString may return either name. The player
    /// band is 900 to 928.
    /// </summary>
    EFFECT_ID_PLAYER_MAX = 929,
    /// <summary>
    /// 消耗型转盘开始播放动画
    /// </summary>
    EFFECT_ID_CONS_LOTTERY_ROLL = 929,
    /// <summary>
    /// gamemain界面特效-活动面板
    /// </summary>
    EFFECT_ID_GAMEMAIN_ACVITITY = 812,
    /// <summary>
    /// gamemain界面特效-蛋
    /// </summary>
    EFFECT_ID_GAMEMAIN_EGG = 813,
    /// <summary>
    /// gamemain界面特效-充值
    /// </summary>
    EFFECT_ID_GAMEMAIN_RECHARGE = 814,
    /// <summary>
    /// gamemain界面特效-Vip
    /// </summary>
    EFFECT_ID_GAMEMAIN_VIP = 815,
    /// <summary>
    /// The GAMEMAIN ids above are 812 to 815, inside the scene band, so a band test treats them as
    /// scene effects.
    /// </summary>
    EFFECT_ID_POPULAR_LEVUP = 934,
    /// <summary>
    /// 消耗型转盘开始播放动画 2
    /// </summary>
    EFFECT_ID_CONS_LOTTERY_ROLL2 = 935,
    /// <summary>
    /// Lottery roll ids 929, 935, 938 and 939 are not consecutive, so a roll index cannot be added
    /// to one base.
    /// </summary>
    EFFECT_ITEM_REWARD = 936,
    EFFECT_ID_LEV_UP = 937,
    /// <summary>
    /// 消耗型转盘开始播放动画 3
    /// </summary>
    EFFECT_ID_CONS_LOTTERY_ROLL3 = 938,
    /// <summary>
    /// 消耗型转盘开始播放动画 4
    /// </summary>
    EFFECT_ID_CONS_LOTTERY_ROLL4 = 939,
    EFFECT_ID_COURSE_STATUS4 = 940,
    EFFECT_ID_PLAYER_HANDS_LIGHTING = 941,
    EFFECT_ID_COURSE_COMPLETE = 942,
    EFFECT_ID_VIPLIVENESS = 943,
    EFFECT_ID_KICKEGG = 944,
    EFFECT_ID_GIFTOUT = 945,
    /// <summary>
    /// GIFTn is 945 + n, e.g. GIFT3 is 948.
    /// </summary>
    EFFECT_ID_GIFT1 = 946,
    EFFECT_ID_GIFT2 = 947,
    EFFECT_ID_GIFT3 = 948,
    EFFECT_ID_SELECTEGG = 949,
    /// <summary>
    /// GIFTROUNDn is 949 + n, e.g. GIFTROUND2 is 951.
    /// </summary>
    EFFECT_ID_GIFTROUND1 = 950,
    EFFECT_ID_GIFTROUND2 = 951,
    EFFECT_ID_GIFTROUND3 = 952,
    EFFECT_ID_VIPLVLUP = 953,
    EFFECT_ID_GAMING = 954,
    EFFECT_ID_WAITING = 955,
    EFFECT_ID_SELSRV = 956,
    EFFECT_ID_GUILDLVL = 957,
    /// <summary>
    /// TOURRANK_n is 958 + n with n counted from 0.
    /// </summary>
    EFFECT_ID_TOURRANK_0 = 958,
    EFFECT_ID_TOURRANK_1 = 959,
    EFFECT_ID_TOURRANK_2 = 960,
    EFFECT_ID_TOURRANK_3 = 961,
    /// <summary>
    /// Ids 977 to 987 are scattered through the rest of the list out of order, and 986 is unused,
    /// so check the whole enum for a free number before adding one.
    /// </summary>
    ROOM_PLAYER_POS = 980,
    /// <summary>
    /// 染色完成气泡动画
    /// </summary>
    DIY_COLOR_COMPLETE = 984,
    ROOM_PLAYER_POS_LEADER = 985,
    EFFECT_ID_TOUCHBODY_HandCourse1 = 978,
    EFFECT_ID_TOUCHBODY_HandCourse2 = 979,
    EFFECT_ID_TOUCHBODY_SUCCESS = 981,
    EFFECT_ID_SYNTH_SUCCESS = 982,
    EFFECT_ID_EVOLUTION_SUCCESS = 983,
    EFFECT_ID_DAILYTASK_GETAWARD_SUCCESS = 987,
    /// <summary>
    /// 晋级赛
    /// </summary>
    TOUR_QUICK_PASS_AWARD = 3001,
    /// <summary>
    /// s血条特效
    /// </summary>
    TOUR_PLAY_BAR_S = 3006,
    /// <summary>
    /// ss血条特效
    /// </summary>
    TOUR_PLAY_BAR_SS = 3007,
    /// <summary>
    /// sss血条特效
    /// </summary>
    TOUR_PLAY_BAR_SSS = 3008,
    /// <summary>
    /// 头像s特效
    /// </summary>
    TOUR_PLAY_S = 3009,
    /// <summary>
    /// 头像ss特效
    /// </summary>
    TOUR_PLAY_SS = 3010,
    /// <summary>
    /// 头像sss特效
    /// </summary>
    TOUR_PLAY_SSS = 3011,
    /// <summary>
    /// 血条红灯快要死亡
    /// </summary>
    TOUR_PLAY_BAR_WILL_DEAD = 3012,
    /// <summary>
    /// 大拇指竖立特效-这个需要根据combo数字确定
    /// </summary>
    TOUR_PLAY_THUMB_NORMAL = 3049,
    /// <summary>
    /// 大拇指竖立特效快要倒下特效
    /// </summary>
    TOUR_PLAY_THUMB_WILL_DEAD = 3050,
    /// <summary>
    /// 方向键点击爆炸特效触发
    /// </summary>
    TOUR_DYN_NOTE_CLICK_BOMB = 3053,
    /// <summary>
    /// 技能点击尘土特效-和枪技能发射处搞成一样吧
    /// </summary>
    TOUR_SKILL_SMOKE = 3054,
    /// <summary>
    /// 没选中热身赛难度的音符
    /// </summary>
    TOUR_SELECT_SMALL_LEVEL = 3064,
    TOUR_SELECT_MID_LEVEL = 3065,
    TOUR_SELECT_BIG_LEVEL = 3066,
    /// <summary>
    /// 动作列表
    /// </summary>
    EFFECT_ID_ACTION = 4007,
    EFFECT_ID_WING = 4009,
    /// <summary>
    /// 5002 is above EFFECT_ID_MAX (4903), so a check id &lt; EFFECT_ID_MAX or an array sized by
    /// EFFECT_ID_MAX leaves this id out.
    /// </summary>
    Ground_FllowArrow = 5002,
    /// <summary>
    /// 换装结束运镜耀斑特效
    /// </summary>
    CHANGE_EQUIP_MASK_EFFECT = 977,
    /// <summary>
    /// 猜拳
    /// </summary>
    FINGER_GUESS_DICE_EFFECT = 4901,
    /// <summary>
    /// 点击地面移动
    /// </summary>
    MOVE_CLICK_GROUND_EFFECT = 4902,
    /// <summary>
    /// One above 4902, the highest value declared after it, but it does not cover
    /// Ground_FllowArrow.
    /// </summary>
    EFFECT_ID_MAX = 4903,
}
}
