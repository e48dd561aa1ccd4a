/*
 * Wraps one achievement-category button. The constructor finds the name label, progress label and
 * finish icon among its children once and shows the given name. Update then sets the type and
 * toggles the finish icon from a progress entry, and the icon's active state is read back as the
 * finished flag.
 */
using UnityEngine;
using IxbeLix;

public class AchievementTypeBtn
{
    public EAchieveType type;
    public bool hasSelect;
    public string name { get { return m_name; } }
    private UILabel m_nameLabel;
    private UILabel m_progressLabel;
    private GameObject m_finishIcon;
    private string m_name;

    public AchievementTypeBtn(GameObject btnGO, string name)
    {
        m_name = name;
        m_nameLabel = NGUITools.FindChildComponent<UILabel>(btnGO, "NameLabel");
        m_progressLabel = NGUITools.FindChildComponent<UILabel>(btnGO, "ProgressLabel");
        m_finishIcon = NGUITools.FindChild(btnGO, "FinishIcon");
        if (null != m_nameLabel)
        {
            m_nameLabel.text = name;
        }
    }

    //通过信息包更新btn
    public void Update(AchieveProcessInfo info)
    {
        if (null != info)
        {
            // The type comes from each update, not from the constructor, so it stays at its
            // default until the first non-null entry arrives.
            type = (EAchieveType)info.AchieveType;
            m_finishIcon.SetActive(info.HasFinishAchieve);
        }
    }

    public void Destroy()
    {
        m_nameLabel = null;
        m_progressLabel = null;
        m_finishIcon = null;
    }

    public bool HasFinishAchieve()
    {
        return m_finishIcon.activeSelf;
    }
}
