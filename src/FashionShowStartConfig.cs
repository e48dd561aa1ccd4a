/*
 * Component holding a camera name and an id, by default 17.
 */
using UnityEngine;

public class FashionShowStartConfig : MonoBehaviour
{
    public string mCameraName;
    public int mCameraId = 17;

    private void Start()
    {
    }

    private void Update()
    {
    }
}
