using UnityEngine;

public class ResRotate : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Orbits 100 degrees per second around the parent; requires a parent.
        transform.RotateAround(transform.parent.position, Vector3.up, Time.deltaTime * 100);
        // Cancels the spin from the orbit, keeping world facing fixed.
        transform.Rotate(Vector3.up, -Time.deltaTime * 100);
    }
}
