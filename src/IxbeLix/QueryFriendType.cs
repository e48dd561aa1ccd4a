/*
 * Three friend query modes: online list, info list, or character-ID list.
 */
namespace IxbeLix
{
    public enum QueryFriendType
    {
        QUERY_ONLINE_LIST,
        QUERY_FRIEND_INFO_LIST,
        QUERY_FRIEND_CHARID_LIST,
    }
}
