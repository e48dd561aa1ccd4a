/*
 * Captures text typed into a password field by pointing the input's focus callback at a private
 * overload, which copies the text into InputPasswordMgr.Password when the field loses focus.
 */
using UnityEngine;

public class GUIPasswordInput : GUIBase
{
    private UIInput m_input = null;

    public override void OnInitMainUI()
    {
        if (null != m_UIObject)
        {
            GameObject obj = null;
            obj = GameObject.Find(m_strUIRoot + "/Main/Input");
            if (null != obj)
            {
                m_input = obj.GetComponent<UIInput>();

                if (null != m_input)
                {
                    // This binds to the (bool, string) overload below, which matches the onFocus
                    // delegate's signature.
                    m_input.onFocus = OnFocus;
                }
            }
        }
    }

    public override void OnDestroyUI()
    {
    }

    public override void OnFocus(object obj)
    {

    }

    void OnFocus(bool bIsSelect, string str)
    {
        // The text is stored only when focus is lost.
        if (!bIsSelect)
        {
            InputPasswordMgr.Instance.Password = str;
        }
    }
}
