/*
 * Unity component with a private game object list and empty Awake, Start and Update methods.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("NGUI/Interaction/Swipe")]
[ExecuteInEditMode]
public class UISwipe : MonoBehaviour 
{
    List<GameObject> m_lstChild = new List<GameObject>();
	
	void Awake() 
	{
	}

	void Start() 
	{
	}

	void Update() 
    {
	}
}
