/*
 * Gives the two lover-spring states fixed codes: join is zero and exit is one.
 */
namespace IxbeLix {
  public enum LoverSpringStatus {
    JOIN = 0,
    EXIT = 1,
  }
}
