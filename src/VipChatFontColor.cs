/*
 * Remembers the original colour and effect colour of TargetLabel's UILabel while a VIP font
 * resource is set, and puts them back when Reset clears it.
 */
using UnityEngine;

// 蓝钻字体
public class VipChatFontColor : MonoBehaviour
{
    private int m_iResId = 0;
    public GameObject TargetLabel;
    /// <summary>
    /// Color.clear marks a colour not yet captured, so each colour is recorded once and later calls
    /// keep the first value.
    /// </summary>
    Color m_oldColor = Color.clear;
    Color m_oldEffColor = Color.clear;
    void Start()
    {
        UILabel TargetFont = null;
        if (null != TargetLabel)
        {
            TargetFont = TargetLabel.GetComponent<UILabel>();
        }

        if (m_iResId > 0)
        {
            FashionCenter iChannel = DataLoader.GetInstance().GetFashionCenter(m_iResId);
            // Capturing happens only when the FashionCenter row for the ID exists and the label
            // has a UILabel.
            if (null != iChannel && null != TargetFont)
            {
                if (m_oldColor == Color.clear)
                {
                    m_oldColor = TargetFont.color;
                }
                if (m_oldEffColor == Color.clear)
                {
                    m_oldEffColor = TargetFont.effectColor;
                }
            }
        }
        else
        {
            // With ResId of 0 or below, the stored colours are written back.
            if (null != TargetFont)
            {
                if (m_oldColor != Color.clear)
                {
                    TargetFont.color = m_oldColor;
                }
                if (m_oldEffColor != Color.clear)
                {
                    TargetFont.effectColor = m_oldEffColor;
                }
            }
        }
    }


    void OnDestroy()
    {
    }

    public void Reset(int iResId)
    {
        ResId = iResId;
        Start();
    }
    public int ResId
    {
        get { return m_iResId; }
        set { m_iResId = value; }
    }
}
