/*
 * Unlock conditions: offline, after a dance, or by purchase, numbered zero to two.
 */
using UnityEngine;

namespace IxbeLix
{
    public enum UnlockType 
    {
        OFFLINE = 0,    
        AFTER_DANCE = 1,
        BUY = 2,
    }
}
