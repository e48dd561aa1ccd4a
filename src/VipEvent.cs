using UnityEngine;
using GUIDefine;
using Module.Log;
using ControlTreeStructure;
using DataBaseSystem;
using DataTable;

/// <summary>
/// Empty component with no behaviour.
/// </summary>
public class VipEvent : MonoBehaviour
{
}
