/*
 * MonoBehaviour with three private GameObject fields and an empty Awake.
 */
using UnityEngine;

public class ControlPlayerMoney : UnityEngine.MonoBehaviour
{
    private GameObject m_objGold;
    private GameObject m_objDiamond;
    private GameObject m_objBindDiamond;
    private void Awake()
    {
    }
}
