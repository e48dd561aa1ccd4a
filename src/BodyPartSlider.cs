/*
 * Holds a name-and-visibility pair in a struct; the slider component's Start and Update do
 * nothing.
 */
using UnityEngine;

public struct GameObjectStateRecordInfo
{
	public string name;
	public bool isVisible;

	public GameObjectStateRecordInfo(string name, bool isvisible)
	{
		this.name = name;
		this.isVisible = isvisible;
	}
}

public class BodyPartSlider : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{

	}
}
