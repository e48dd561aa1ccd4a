/*
 * Forwards player button messages to MusicPlayerMgr: OnStop toggles play and stop, OnNext plays a
 * random next track, and OnMax and OnMin do nothing.
 */
using UnityEngine;

public class MusicPlayerEvent : MonoBehaviour
{
    void OnMax()
    {
    }

    void OnMin()
    {

    }
    void OnStop()
    {
        MusicPlayerMgr.Instance.Play(!MusicPlayerMgr.Instance.IsPlay);
    }

    void OnNext()
    {
        MusicPlayerMgr.Instance.Next();
    }

}
