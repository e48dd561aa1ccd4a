/*
 * Plays the end-of-match gold or diamond fire sound when its handler runs, skipping a missing
 * audio source.
 */
using UnityEngine;

public partial class GUIMatchRoom : GUIBase
{
    private void OnEndGoldFireSound(object timeObj)
    {
        if(m_UIData.EndGoldFireSound)
            m_UIData.EndGoldFireSound.Play();
    }

    private void OnEndDiamondFireSound(object timeObj)
    {
        if(m_UIData.EndDiamondFireSounder)
            m_UIData.EndDiamondFireSounder.Play();
    }
}
