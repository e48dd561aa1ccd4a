/*
 * Relation levels, zero-based: common friend, close friend, then lovers.
 */
namespace IxbeLix
{
    public enum RelationType
    {
        COMMON_FRIEND,
        CLOSE_FRIEND,
        LOVERS,
    }
}
