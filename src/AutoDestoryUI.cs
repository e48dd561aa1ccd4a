/*
 * Calls PlayWait.Instance.Destroy once, DESTORY_TIME seconds after Awake; by default that delay is
 * 999999 seconds.
 */
using UnityEngine;

// 自动销毁UI
public class AutoDestoryUI : MonoBehaviour
{
    public GUIDefines.UI_ASSET_ID UID;
    public float DESTORY_TIME = 999999.0f;

    void Awake()
    {
        Invoke("DestoryUI", DESTORY_TIME);
    }

    void DestoryUI()
    {
        PlayWait.Instance.Destroy();	// 销毁等待界面、释放界面。
    }
}
