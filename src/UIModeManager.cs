using UnityEngine;

/// <summary>
/// Manages the login UI's forms; the login info screen names its forms through UIName.
/// </summary>
public class UIModeManager : MonoBehaviour
{
	public class UIName
	{
	}
}
