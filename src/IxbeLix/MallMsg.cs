/*
 * Result codes for a mall action: zero means success and each other value names a failure.
 */
namespace IxbeLix {
  public enum MallMsg {
    SUCCESS = 0,
    NOT_MONEY = 1,
    NOT_COUNT = 2,
    NOT_OPEN = 3,
    NOT_ITEM = 4,
  }
}
