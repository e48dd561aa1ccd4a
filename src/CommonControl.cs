/*
 * Holds two small MonoBehaviours; FiledSpriteController caches the UIFilledSprite on its own
 * GameObject when Start runs.
 */
using UnityEngine;

public class FiledSpriteController : MonoBehaviour
{
	private UIFilledSprite m_Sprite;

	private void Start()
	{
		m_Sprite = gameObject.GetComponent<UIFilledSprite>();
	}

	private void Update()
	{
		
	}

}

public class AthleticsPublicUIEvent : MonoBehaviour
{
	void OnFixedCam()
	{
	}

	void OnHide()
	{
	}

	void ActiveMiniChat()
	{

	}
}
