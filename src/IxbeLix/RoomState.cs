/*
 * Room phases; WAIT is one and later phases follow as two to five.
 */
namespace IxbeLix
{
    public enum RoomState
    {
        WAIT = 1,
        COUNTDOWN,
        PREPARE,
        SHOW,
        DANCE,
    }
}
