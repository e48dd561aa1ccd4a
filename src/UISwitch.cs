using UnityEngine;

/// <summary>
/// An on/off UI switch exported on the athletics screen (the lover-tips switch).
/// </summary>
public class UISwitch : MonoBehaviour
{
}
