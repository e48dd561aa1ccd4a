/*
 * Room channels numbered zero to five, plus query filters choosing all or nearby rooms and all or
 * waiting rooms.
 */
namespace IxbeLix
{
    public enum RoomChannel
    {
        FREE = 0,
        WEDDING = 1,
        PERFORMANCE = 2,
        TOUR = 3,
        ANNOUNCE = 4,
        GROUND = 5,
    }

    #region Room
    public enum RoomQueryStyle
    {
        ALL = 0,
        NEAR = 1,
    }
    public enum RoomQueryType
    {
        ALL = 0,
        WAITING = 1,
    }
    #endregion
}
