/*
 * Gives each mail kind a fixed integer code from 0 to 32 with no gaps. The kinds cover plain text,
 * gifts, wishes, prizes, activation codes, deposer results and invite rewards. Every member sets
 * its value explicitly, so reordering the lines leaves the codes unchanged. A new kind needs its
 * own unused number.
 */
namespace IxbeLix {
  public enum MailType {
    TEXT = 0,
    SHOPING_DONATE = 1,
    REQUEST_WISH = 2,
    OVER_WISH = 3,
    GIFT = 4,
    EXCEPT_GIFT = 5,
    SYSTEM_MAIL = 6,
    PACK_DONATE = 7,
    CREATE_PLAYER = 8,
    RANK_PRIZE = 9,
    MUSIC_PRIZE = 10,
    USEWAN_ACTIVECODE = 11,
    USEGAME_ACTIVECODE = 12,
    GM_ACTIVE_PRIZE = 13,
    USERGRADE_MAIL = 14,
    WEDDING_THANK = 15,
    POINT_WALL = 16,
    CHAPTER_PRIZE = 17,
    SIGN_IN_AWARD = 18,
    GLOBAL_MAIL = 19,
    DEPOSER_SUCCESS = 20,
    DEPOSER_PASS = 21,
    DEPOSER_FAIL = 22,
    LUCKY_MONEY_PRIZE = 23,
    BLACK_LIST = 24,
    GUILD_TASK_PRIZE = 25,
    FB_INVITE_DAILY = 26,
    FB_RECORD_DAILY = 27,
    FB_INVITE_SYSTEM = 28,
    FB_RECALL_PRIZE = 29,
    FB_ACCEPT_PRESEND_PRIZE = 30,
    FB_LINE_SHARED = 31,
    FB_INVITE_NUMBER_PRIZE = 32,
  }
}
