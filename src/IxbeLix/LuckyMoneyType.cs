/*
 * Lists six lucky-money scopes as fixed codes, from personal at zero to wedding room at five.
 */
namespace IxbeLix {
  public enum LuckyMoneyType {
    PERSONAL = 0,
    ALL_SERVER = 1,
    GROUND = 2,
    GUILD = 3,
    ROOM = 4,
    WEDDING_ROOM = 5,
  }
}
