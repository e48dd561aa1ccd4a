/*
 * Spins its object about the local Z axis at one full turn per second, in the negative direction.
 */
using UnityEngine;

public class LogoRotation : MonoBehaviour
{
    private Transform CachedTransfrom;

    private float ROTATION_SPEED = -360f;

    private void Start()
    {
        this.CachedTransfrom = base.transform;
    }

    private void Update()
    {
        // Multiplying by deltaTime turns the -360 into degrees per second, independent of frame
        // rate.
        this.CachedTransfrom.Rotate(new Vector3(0f, 0f, 1f), this.ROTATION_SPEED * Time.deltaTime);
    }
}
