/*
 * Gives the two lottery kinds fixed integer codes, with fruit slot as zero.
 */
namespace IxbeLix {
  public enum LotteryType {
    FRUITSLOT = 0,
    LOTTERY = 1,
  }
}
