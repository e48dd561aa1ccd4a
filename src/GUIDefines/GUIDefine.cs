/*
 * Declares two enums: a two-member UI asset grouping and the integer identifiers for the game's
 * screens and panels. In the second, any member without an explicit value takes the previous
 * member's value plus one, and the explicit values leave gaps.
 */
using IxbeLix;

namespace GUIDefines
{
    /// <summary>
    /// MAINUI is 0 and COMMONUI is 1, both implicit.
    /// </summary>
    public enum UI_ASSET_TYPE
    {
        MAINUI,
        COMMONUI
    }

    /// <summary>
    /// Values are not dense because several numbers have no member, so casting an arbitrary int can
    /// give a value with no name.
    /// </summary>
    public enum UI_ASSET_ID
    {
        NONE = 0,
        DYNAMIC = 1,
        GAMEMAIN = 2,
        /// <summary>
        /// The jump to 4 leaves 3 unnamed. SELECT_MUSIC through MUSICLOGO then count on from it as
        /// 5 to 12, so UnUsed_13 lands exactly on 13.
        /// </summary>
        LOGINMAIN = 4,
        SELECT_MUSIC,
        PLAYSTAT,
        PLAYWAIT,
        TAIKOMAIN,
        WARDROBE_MENU_NEW,
        MODESELECTMAIN,
        IPADDRMAIN,
        MUSICLOGO,
        UnUsed_13,
        /// <summary>
        /// 14 to 18 have no member. FRIENDMAIN through CREATE_PLAYER continue as 20 to 23, which
        /// lines up with the explicit MESSAGEBOX = 24.
        /// </summary>
        BATTLE_MODE = 19,
        FRIENDMAIN,
        ESHOP,
        TRADITION_MAIN,
        CREATE_PLAYER,
        MESSAGEBOX = 24,
        BIND,
        Recharge,
        RankingMain,
        ASSIST_MAIN,
        ASSIST_DETAIL = 29,
        CHAT,
        EMOTION_Unused,
        LOADWAIT,
        ActiveMenu,
        Active_Feedback = 34,
        Unused35 = 35,
        AwardBag,
        Active_SignIn,
        Active_Info,
        ROOMLIST,
        MatchRoom = 40,
        InviteFriend,
        SHOPPINGCART,
        SYSSETTINGS,
        WIDGET_TEMPLATE,
        ACTIVE_GMPUBLISH = 45,
        PublicUI,
        TutorialUI,
        ACTIVE_NOTICE = 48,
        Tomorrow,
        BusinessCard = 51,
        PhotoPicker,
        RankingDetailSingle,
        RankingDetailDouble,
        RankingSongList,
        COURSE,
        PresentUI,
		Share,
		TutorialUI_Detail,
		MusicPlayer,
		PhotoAlbum,
		SendPresentUI,
		WishingUI,
		AchieveWishingUI,
		CreateRoomUI,
		PasswordInputUI,
		FriendListUI,
		MailUI,
        AthleticsPublicUI,
        CompetitionUI,
        LotteryUI,
        PopularityUI,
        Renew,
        PopularLvUp,
        ReceiveActCodeUI,
        NoticeUI,
        WebViewUI,
        RandMatchPlayer,
        CommonBackground,
        UpdateMessageBox,
        Empty,
        /// <summary>
        /// Implicit counting puts COURSECONSTELLATION_0 at 82. CONSTELLATION_LOTTERY,
        /// CONSTELLATION_SWAP and ShopBuyItem take 83 to 85, so COURSECONSTELLATION_1 to _11 fall
        /// on 86 to 96 rather than directly after _0.
        /// </summary>
        COURSECONSTELLATION_0,
        CONSTELLATION_LOTTERY,
        CONSTELLATION_SWAP,
        ShopBuyItem,
        COURSECONSTELLATION_1,
        COURSECONSTELLATION_2,
        COURSECONSTELLATION_3,
        COURSECONSTELLATION_4,
        COURSECONSTELLATION_5,
        COURSECONSTELLATION_6,
        COURSECONSTELLATION_7,
        COURSECONSTELLATION_8,
        COURSECONSTELLATION_9,
        COURSECONSTELLATION_10,
        COURSECONSTELLATION_11,
        SelectTarget,
        /// <summary>
        /// SelectTarget is 97 and ItemReward is 98, leaving 99 to 101 and 103 unnamed.
        /// </summary>
        ItemReward,
        WARDROBE_VIP = 102,
        DIYUI = 104,
        Activity_Key = 105,
        InputNumber = 107,
        OberverList = 108,
        ActiveRechargeUI = 110,
        GuildMainUI = 111,

        CROSSCARD = 112,
        RenameUI = 113,
        Active_Exchange = 114,
        RechargeRecord = 115,
        Unused = 116,
        LEV_UP = 117,
        VIPLEV_UP = 118,
        POPU_LEVUP = 119,
        Compose = 120,
        ATHLETICSGAME_PRIVITY = 121,
		ATHLETICSGAME_TOUCHHEART = 122,
		
        /// <summary>
        /// These continue from 122 as 123 and 124, leaving 125 and 126 unnamed before
        /// Score_Mall_Tip1 = 127.
        /// </summary>
        WEDDING_THANKSGUEST,
        WEDDING_WISHSELECT,
		Score_Mall_Tip1 = 127,
		Score_Mall_Exchange,
		Score_Mall_BindMail,
		Score_Mall_OrderaInfo,
		/// <summary>
		/// WeddingAgeList counts up to 131, so 132 is skipped before RoomStageSelect.
		/// </summary>
		WeddingAgeList,
		RoomStageSelect = 133,
		GuildRenameUI,
		FruitSlotsUI,
		SeverBandUI,
        LOGIN_GAMEINFO = 137,
        LimitBuyUI = 140,
        BANDUI = 141,
        AdIntegralWall,
        SelectMusicModeUI = 144,
        Unused147 = 147,
        Unused148 = 148,
        LevelAwardUI = 149,
        GiftBoxUI = 150,
        TOURRAID = 151,
        GLOBALPARAMS = 152,
        TaskUI = 153,
        /// <summary>
        /// StoryUI is 154, one past TaskUI, and 155 stays unnamed.
        /// </summary>
        StoryUI, //剧情
        AnnounceUI = 156,
        AchievementUI = 157,
        MusicEditLogin = 158,
        MusicEditMain = 159, //歌曲编辑器主界面
        RandomTaskUI = 161,
        RandomTaskShopUI = 162,
        BadgeUI = 163,
        Trainning = 165,
        ChangeLine = 166,
        FashionCenter = 167,
        SweetChurch = 168,
        GroundRoomUI = 169,
        HotSpringList = 170, //热门列表查看
        RedPacket = 171,
        NoviceGuideMain = 172,
        TutorialTradition = 173,
        TutorialDynamic = 174,
        FirstRechargeUI = 176,
        FunctionDirect = 177,
        BindPhoneUI = 178,
        LimitRechargeUI = 179,
        OneMoneyWinUI = 180,
        CatUI = 181,
        AppstoreRateUI = 182,
        StarPlanUI = 183,
        CameraUI = 184,
        EntertainUI = 185,
        PcUserUI = 186,
        TopSystemNoticeUI = 187,
        LoginWaitInLineUI = 188,
        DownLoadUI = 189,
        SearchPlayerUI = 190,
        PreviewUI = 191,
        AwardExchangeUI = 192,
        ActivityCalendarUI = 193,

		DecomposeUI = 194,
		ChooseItemUI = 195,
		JigsawUI = 196,
        ActivityPreview_UI = 197,
        ReportUI = 198,
        TutorialNoviceLine = 199,

        FBInviteUI = 200,
        CallBackUI = 201,

        HelpSpHelpFairyBtntn = 1000,
        /// <summary>
        /// Max is 1001, one past HelpSpHelpFairyBtntn, so it bounds the numeric range rather than
        /// counting the named members.
        /// </summary>
        Max,
    }
}
