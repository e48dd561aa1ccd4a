/*
 * Animates the logo screen's progress bar for five seconds, then switches to the login UI. Start
 * records the real start time and schedules Close for 5 s later. Update maps elapsed time to a
 * fraction, scales the bar's Foreground child and shows the value as a percentage. Close destroys
 * all UI and creates the login main UI.
 */
using UnityEngine;

public class MusicLogoMainEvent : MonoBehaviour
{
    private DynamicUI m_DynamicUI;
    private float m_fStartTime;
    void Start()
    {
        m_DynamicUI = DynamicUI.GetInstance();
        // Invoke calls Close by name after 5 s, independent of the Update progress values.
        Invoke("Close", 5.0f);
        m_fStartTime = Time.realtimeSinceStartup;
    }
    void Update()
    {
        if (m_DynamicUI == null)
        {
            return;
        }

        // Elapsed real time in seconds since Start, unaffected by time scale.
        float fMilSecond = Time.realtimeSinceStartup - m_fStartTime;
        float fPercent = 0f;
        // The fraction is 0 until 0.75 s, then elapsed/5 (1.0 s gives 0.2), holds at 0.42 until
        // 2.1 s, is linear again to about 0.61, holds at 0.7 until 3.5 s, then reaches 1 at 5 s.
        if (fMilSecond < 0.75f)
        {
            fPercent = 0f;
        }
        else if (fMilSecond < 1.5f)
        {
            fPercent = fMilSecond / 5f;
        }
        else if (fMilSecond < 2.1f)
        {
            fPercent = 0.42f;
        }
        else if (fMilSecond < 3.0500002f)
        {
            fPercent = fMilSecond / 5f;
        }
        else if (fMilSecond < 3.5f)
        {
            fPercent = 0.7f;
        }
        else
        {
            fPercent = fMilSecond / 5f;
        }

        if (fPercent > 1f) fPercent = 1f;
        if (m_DynamicUI.MusicLogoMain.GetLogoProgressBar())
        {
            Transform fore = m_DynamicUI.MusicLogoMain.GetLogoProgressBar().transform.FindChild("Foreground");
            if (fore)
            {
                // The x scale is fraction × 320, so 0.5 gives 160.
                fore.localScale = new Vector3(fPercent * 320f, fore.localScale.y, fore.localScale.z);
            }
        }
        if (m_DynamicUI.MusicLogoMain.GetLogoProgressBar())
        {
            m_DynamicUI.MusicLogoMain.GetPercentText().text = fPercent.ToString("P0");
        }
    }
    void Close()
    {
        DynamicUI.GetInstance().DestroyAllUI();
        // Relies on m_DynamicUI having been set in Start.
        m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.LOGINMAIN, GUIBase.EUIShowType.Main);
    }
}
