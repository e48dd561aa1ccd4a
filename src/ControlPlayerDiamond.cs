/*
 * Shows Bag.Instance.Diamond in its UILabel and refreshes it on each UpdateMoney event. The text
 * takes the inspector color while NoPointDiamond is above zero and the label's original color
 * otherwise. A sibling named "Tips" is hidden by zero scale in Awake, and OnBig and OnSmall tween
 * it to full or zero scale over 0.2 seconds.
 */
using UnityEngine;

public class ControlPlayerDiamond : UnityEngine.MonoBehaviour
{
    public Color color;
    private UILabel m_Label;
    private GameObject m_Tips;
    private Color m_OldColor;
    private void Awake()
    {
        EventMgr.Instance.RegisterEvent(EEventType.UpdateMoney, new HandleEvent(this.UpdateMoney));
        this.m_Label = base.gameObject.GetComponent<UILabel>();
        if (null != this.m_Label)
        {
            // Saved before any tint is applied, so UpdateMoney can restore it.
            this.m_OldColor = this.m_Label.color;
        }
        // Reads transform.parent, so this object needs a parent.
        this.m_Tips = NGUITools.FindChild(base.gameObject.transform.parent.gameObject, "Tips");
        if (null != this.m_Tips)
        {
            this.m_Tips.gameObject.transform.localScale = Vector3.zero;
        }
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
        this.m_Label.text = Bag.Instance.Diamond.ToString();
        if (Bag.Instance.NoPointDiamond > 0)
        {
            this.m_Label.color = this.color;
        }
        else
        {
            this.m_Label.color = this.m_OldColor;
        }
    }
    private void OnBig()
    {
        if (null == this.m_Tips)
        {
            return;
        }
        TweenScale.Begin(this.m_Tips, 0.2f, Vector3.one, false);
    }
    private void OnSmall()
    {
        if (null == this.m_Tips)
        {
            return;
        }
        TweenScale.Begin(this.m_Tips, 0.2f, Vector3.zero, false);
    }
}
