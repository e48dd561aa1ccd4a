/*
 * States Excharge, NotExcharge and EnableExcharge, explicitly numbered zero to two.
 */
namespace IxbeLix
{
    public enum StarItemState
    {
        Excharge = 0,
        NotExcharge = 1,
        EnableExcharge = 2,
    }
}
