/*
 * Codes mall item styles with ALL as zero; MAX is 5, which equals the number of styles.
 */
namespace IxbeLix {
  public enum MallItemStyle {
    ALL = 0,
    COSPLAY = 1,
    STAGE = 2,
    JK = 3,
    EA = 4,
    MAX = 5,
  }
}
