/*
 * Numbers ten wearable mall item categories from zero; MAX is 10, which equals their count.
 */
namespace IxbeLix {
  public enum MallItemCategory {
    SUIT = 0,
    HAIR = 1,
    REAR = 2,
    EARRING = 3,
    MAKEUP = 4,
    BRACELET = 5,
    GLASSES = 6,
    ACC = 7,
    GLOVES = 8,
    RING = 9,
    MAX = 10,
  }
}
