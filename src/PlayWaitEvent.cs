/*
 * Forwards Unity's per-frame Update to the shared wait-indicator timer.
 */
using UnityEngine;


public class PlayWaitEvent : MonoBehaviour
{
    private void Update()
    {
        PlayWait.Instance.Update();
    }
}
