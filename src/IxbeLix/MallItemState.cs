/*
 * Tags mall items with six states numbered from zero; MAX is 6, which equals their count.
 */
namespace IxbeLix {
  public enum MallItemState {
    NEW = 0,
    VIP = 1,
    HOT = 2,
    DISCOUNT = 3,
    POINT = 4,
    GIFT = 5,
    MAX = 6,
  }
}
