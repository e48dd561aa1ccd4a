/*
 * Indexes seven mall display sections from NEW at zero; MAX is 7, which equals their count.
 */
namespace IxbeLix {
  public enum MallShowIndex {
    NEW = 0,
    CLOTHING = 1,
    ACCESSORY = 2,
    PROP = 3,
    VIP = 4,
    POINT = 5,
    GIFT = 6,
    MAX = 7,
  }
}
