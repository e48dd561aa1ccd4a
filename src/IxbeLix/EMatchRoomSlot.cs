/*
 * Names the two match room slots, numbered 0 and 1.
 */
namespace IxbeLix
{
    public enum EMatchRoomSlot
    {
        ERS_ONE = 0,
        ERS_TWO = 1,
    }
}
