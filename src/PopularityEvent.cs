using UnityEngine;

/// <summary>
/// Claim button of one popularity level row: GUIPopularity hands it the row's level, and a click
/// asks for that level's prize.
/// </summary>
public class PopularityEvent : MonoBehaviour
{
    public PopularityLevel m_pop = null;

    void OnClick()
    {
        if (m_pop == null)
        {
            return;
        }
        PopularityLogic.Instance.Send_CSGetPopLevelPrize(m_pop.NLevel);
    }
}
