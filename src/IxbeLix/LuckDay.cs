/*
 * Numbers weekdays from Monday as zero, unlike System.DayOfWeek, which starts at Sunday.
 */
namespace IxbeLix {
  public enum LuckDay {
    MONDAY = 0,
    TUESDAY = 1,
    WEDNESDAY = 2,
    THURSDAY = 3,
    FRIDAY = 4,
    SATURDAY = 5,
    SUNDAY = 6,
  }
}
