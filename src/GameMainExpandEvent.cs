/*
 * Caches the game main UI logic from DynamicUI once at start.
 */
using UnityEngine;

public class GameMainExpandEvent:MonoBehaviour
{
    private GameMainUILogic m_GameMainUILogic;
    // Use this for initialization
    void Start()
    {
        m_GameMainUILogic = DynamicUI.GetInstance().GameMainUI.GameUIMainLogic;
    }
}
