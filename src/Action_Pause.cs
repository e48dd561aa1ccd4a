using UnityEngine;

/// <summary>
/// Has no behaviour of its own; it runs only what BaseAction does.
/// </summary>
public class Action_Pause : BaseAction
{

}
