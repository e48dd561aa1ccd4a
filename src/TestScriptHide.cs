/*
 * In development builds, sets up the screen log; otherwise it disables this object.
 */
using UnityEngine;

public class TestScriptHide : MonoBehaviour
{
    void Start()
    {
        if (CommonDefines.IsDevVersion())
        {
            ScreenLog.Instance.Init();
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }
}
