using UnityEngine;

/// <summary>
/// The present effect group of the public screen: shown for a given time when a present arrives,
/// then hidden again.
/// </summary>
public class PresentEffectCtrl : MonoBehaviour
{
	private float m_HideTime = -1f;

	public bool Visible
	{
		get { return gameObject.activeSelf; }
		set
		{
			m_HideTime = -1f;
			gameObject.SetActive(value);
		}
	}

	/// <summary> Shows the group for showTime seconds. </summary>
	public void ShowPresentGroup(float showTime)
	{
		Visible = true;
		m_HideTime = Time.realtimeSinceStartup + showTime;
	}

	void Update()
	{
		if (m_HideTime >= 0f && Time.realtimeSinceStartup >= m_HideTime)
		{
			Visible = false;
		}
	}
}
