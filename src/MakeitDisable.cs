using UnityEngine;

public class MakeitDisable : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
        // Deactivates the object on its first active frame, so it starts hidden at runtime.
        gameObject.SetActive(false);
	}
}
