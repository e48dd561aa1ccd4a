/*
 * Keeps its UILabel showing Bag.Instance.BindDiamond, refreshed on every UpdateMoney event. Awake
 * registers the handler and fills the label once, and OnDestroy unregisters it.
 */
using UnityEngine;

public class ControlPlayerBindDiamond : UnityEngine.MonoBehaviour
{
    private UILabel m_Label;
    private void Awake()
    {
        EventMgr.Instance.RegisterEvent(EEventType.UpdateMoney, new HandleEvent(this.UpdateMoney));
        this.m_Label = base.gameObject.GetComponent<UILabel>();
        // The argument is ignored, so any value works for this first fill.
        this.UpdateMoney(0);
    }
    private void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateMoney, new HandleEvent(this.UpdateMoney));
    }
    private void UpdateMoney(object obj)
    {
        if (null == this.m_Label)
        {
            return;
        }
        this.m_Label.text = Bag.Instance.BindDiamond.ToString();
    }
}
