/*
 * Plays a sound by id once per enable, either through Play or after Delay seconds when
 * PlayOnEnable is set. It stops that id on disable or destroy, and bPlayed prevents repeat plays
 * and needless stops.
 */
using UnityEngine;


public class UIPlaySound : MonoBehaviour
{
    public int SoundId;
    public float Volume;
    public float Delay;
    public bool Loop;
    public bool PlayOnEnable;

    public int Group;

    bool bPlayed;
    float Tick;

    void OnEnable()
    {
        // Resetting here lets the sound play again after each re-enable.
        Tick = 0.005f;
        bPlayed = false;
    }

    public void Play()
    {
        if (SoundId != 0 && !bPlayed)
        {
            SoundTools.PlaySound(SoundId, Volume, Loop, new BaseLoadParam(gameObject));
            bPlayed = true;
        }
    }

    void Update()
    {
        Tick += Time.deltaTime;

        // With Delay 0.5 at 60 frames per second, the sound plays after about 30 frames.
        if (PlayOnEnable && !bPlayed && Tick >= Delay)
        {
            Play();
            bPlayed = true;
        }
    }

    void OnDestroy()
    {
        if (bPlayed && SoundId != 0)
        {
            SoundTools.StopSound(SoundId);
            bPlayed = false;
        }
    }

    void OnDisable()
    {
        if (SoundId != 0)
        {
            if (bPlayed)
                SoundTools.StopSound(SoundId);
            bPlayed = false;
        }
    }

    void OnFinishCall_NotActive(UITweener tween)
    {
        gameObject.SetActive(false);
    }
}
