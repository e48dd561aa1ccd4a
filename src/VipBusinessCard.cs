using UnityEngine;
using DataTable;

/// <summary>
/// Placeholder component; m_iUID is never assigned.
/// </summary>
public class VipBusinessCard : MonoBehaviour
{
    private int m_iUID = 0;
    // Use this for initialization
    void Start()
    {
    }

    void OnDestroy()
    {
    }
}
