/*
 * Drives an activity-code entry screen. OnInitMainUI finds the input's label and hands the Main
 * container to the keyboard-positioning component on the input. After that, CodeText and
 * SetCurrentShareText read and write that label.
 */
using UnityEngine;

//领取活动码
public class GUIReceiveActCode : GUIBase 
{
	/// <summary>
	/// Null until OnInitMainUI finds it; while null, CodeText reads as an empty string and writes
	/// are dropped.
	/// </summary>
	UILabel m_Label;
	GameObject m_RootObj;	
	Vector3 m_vRootObjPos = new Vector3();

	public override void OnInitMainUI()
	{
        if(m_UIObject == null)
        {
            return;
        }
		
		UnityEngine.GameObject lab = UnityEngine.GameObject.Find(m_strUIRoot+"/Main/Input/Label");
        if(lab != null)
        {
            m_Label = lab.GetComponent<UILabel>();
        } 

		m_RootObj = UnityEngine.GameObject.Find(m_strUIRoot+"/Main");
		UnityEngine.GameObject Em = UnityEngine.GameObject.Find(m_strUIRoot+"/Main/Input");
		if (Em != null)
		{
			AutoSetCtrlPosByTouchKeyboard autoSetCtrlPos = Em.GetComponent<AutoSetCtrlPosByTouchKeyboard>();
			if (autoSetCtrlPos != null)
			{
				// m_RootObj is the Main container that is shifted above the touch keyboard.
				autoSetCtrlPos.SetTargetObj(m_RootObj);
			}
		} 

	}
	
	public override void OnDestroyUI()
	{
	}
		
	
	public override void OnFocus(object obj)
	{
	}
	
	/// <summary>
	/// The platform argument is not used; the text always goes to the input label.
	/// </summary>
	public void SetCurrentShareText(EOpenPlatformType platform, string text)
    {
        if(m_Label != null)
        {
            m_Label.text = text;
        }
    }
    public string CodeText {
		get
		{
			if(m_Label == null)
			{
				return string.Empty;
			}
			else
			{
				return m_Label.text;
			}
		}
		set
		{
			if(m_Label != null)
			{
				m_Label.text = value;
			}
		}
	}
}
