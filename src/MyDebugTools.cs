/*
 * Holds a static instance, set in Start, plus public flags, integers and a position for
 * inspection.
 */
using UnityEngine;

public class MyDebugTools : MonoBehaviour
{
    public static MyDebugTools instance = null;

    public bool isTrue = false;

    public int aValue = 0;

    public int bValue = 0;

    public int cValue = 0;

    public Vector3 testPos = new Vector3();

    private void Start()
    {
        instance = this;
    }
}
