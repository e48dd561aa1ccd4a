/*
 * Sets this object's active state to mActive once, mTime seconds after Start; delays under 0.01
 * seconds schedule nothing.
 */
using UnityEngine;

public class AutoActive : MonoBehaviour
{
    public float mTime = 0f;
    public bool mActive = true;

    // Use this for initialization
    void Start () 
    {
        if (mTime < 0.01f)
        {
            return;
        }
        Invoke("OnActiveSelf", mTime);
    }
    void OnActiveSelf()
    {
        gameObject.SetActive(mActive);
    }
}
