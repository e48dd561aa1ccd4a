/*
 * On Awake, shows or hides its GameObject by ServerInfoMgr's answer for the selected Switch.
 */
using UnityEngine;

public class SystemSwitch : UnityEngine.MonoBehaviour
{
    public IxbeLix.ESystemSwitch Switch = IxbeLix.ESystemSwitch.Max;
    private void Awake()
    {
        bool systemSwitch = ServerInfoMgr.Instance.GetSystemSwitch(this.Switch, false);
        base.gameObject.SetActive(systemSwitch);
    }
}
