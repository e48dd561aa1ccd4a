/*
 * Rebroadcasts a page-count object as a Guild_Shop_UpdatePageNum event.
 */
using UnityEngine;

public class GuildShopEvent : MonoBehaviour
{
    private void MovePageCount( object inObj )
    {
        EventMgr.Instance.FireEvent( EEventType.Guild_Shop_UpdatePageNum , inObj );
    }
}
