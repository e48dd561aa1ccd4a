/*
 * Turns a single bound key into the "OnPress" and "OnClick" messages a clicked GUI button would
 * get, sending them to every component on this GameObject. Awake turns keyboard handling off on
 * PS3 and Xbox 360. Update checks the key only while the game is playing.
 */
using UnityEngine;

public class GUIKeyboard : MonoBehaviour 
{	
	public KeyCode KeyBind;

	/// <summary>
	/// Records that this component saw the key go down, so that a later key-up can be treated as a
	/// click.
	/// </summary>
	private bool LastPressed = false;
	private bool UseKeyboard = true;
		
	void Awake()
	{

        if (Application.platform == RuntimePlatform.PS3)
		{
			UseKeyboard = false;
		}
        else if (Application.platform == RuntimePlatform.XBOX360)
        {
            UseKeyboard = false;
        }
	}

	void Update()
	{
		if (!Application.isPlaying) return;

		if (!UseKeyboard) return;

		// Get keyboard input
		if (KeyBind != KeyCode.None) ProcessKeyboard();
	}

	
	void ProcessKeyboard()
	{
		bool isPressed = Input.GetKeyDown(KeyBind);
		bool isUnpressed = Input.GetKeyUp(KeyBind);
		
		// Post event on key down
		if (isPressed)
		{
			LastPressed = true;
			gameObject.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		}

		// Button using keyboard isn't highlighted
		if (isUnpressed)
		{
			gameObject.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			// A key-up always ends the press, but it only counts as a click if this component saw
			// the key go down first.
			if (LastPressed)
			{
				LastPressed = false;
				gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
