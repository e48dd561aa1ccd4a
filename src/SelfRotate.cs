using UnityEngine;

public class SelfRotate : MonoBehaviour
{
    /// <summary>
    /// Not read; the rate is fixed below.
    /// </summary>
    public int speed = 1;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Turns 25 degrees per second about local Z, clockwise looking down +Z.
        transform.Rotate(Vector3.forward * -Time.deltaTime * 25);
    }
}
