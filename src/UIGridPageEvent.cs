using UnityEngine;

/// <summary>
/// Put on a page button by UICenterOnChild: the button's UIButtonMessage calls MovePageTop or
/// MovePageBottom on this object, which hands it on to the list it belongs to.
/// </summary>
public class UIGridPageEvent : MonoBehaviour
{
	public UICenterOnChild UICenterOnChildScript;

	void MovePageTop()
	{
		if (UICenterOnChildScript != null) UICenterOnChildScript.MovePageTop();
	}

	void MovePageBottom()
	{
		if (UICenterOnChildScript != null) UICenterOnChildScript.MovePageBottom();
	}
}
