using UnityEngine;

/// <summary>
/// Payload of Chat_ShowRightPop: the clicked object and the player the pop-up menu acts on.
/// </summary>
public class ChatRightPopParam
{
	public GameObject obj;
	public long charID;
	public string name;
}
