using UnityEngine;

/// <summary>
/// Sits on an input field. When the touch keyboard opens over the field, the target object (the
/// screen's main group) is moved up just far enough for the field to show above the keyboard; it
/// goes back to its place when the field loses focus.
/// </summary>
public class AutoSetCtrlPosByTouchKeyboard : MonoBehaviour
{
	private GameObject m_TargetObj;
	private Vector3 m_OldPos;
	private bool m_bMoved = false;

	public void SetTargetObj(GameObject target)
	{
		m_TargetObj = target;
	}

	void Start()
	{
		UIInput input = GetComponent<UIInput>();
		if (null != input)
		{
			input.onKeyboardShow += OnKeyboardShow;
			input.onFocus += OnFocus;
		}
	}

	/// <summary>
	/// The keyboard area is in screen pixels from the bottom of the screen. The field is measured
	/// through the camera that draws it, and the target moves up by the part of the keyboard above
	/// the field's bottom.
	/// </summary>
	void OnKeyboardShow(Rect area)
	{
		if (null == m_TargetObj || m_bMoved)
		{
			return;
		}
		Camera cam = UICamera.currentCamera;
		if (null == cam)
		{
			return;
		}
		Vector3 screenPos = cam.WorldToScreenPoint(transform.position);
		float cover = area.height - screenPos.y;
		if (cover <= 0f)
		{
			return;
		}
		Vector3 worldNow = cam.ScreenToWorldPoint(screenPos);
		Vector3 worldUp = cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y + cover, screenPos.z));
		m_OldPos = m_TargetObj.transform.position;
		m_TargetObj.transform.position = m_OldPos + (worldUp - worldNow);
		m_bMoved = true;
	}

	void OnFocus(bool isSelect, string text)
	{
		if (!isSelect && m_bMoved)
		{
			if (null != m_TargetObj)
			{
				m_TargetObj.transform.position = m_OldPos;
			}
			m_bMoved = false;
		}
	}
}
