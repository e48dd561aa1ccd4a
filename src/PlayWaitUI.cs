/*
 * Holds a waiting panel found by path with an optional Info label and lets callers set its text
 * and toggle it; both calls do nothing when the lookups in Init found nothing.
 */
using UnityEngine;


public class PlayWaitUI
{
    GameObject m_objWait;
    UILabel m_InfoLabel;

    public PlayWaitUI()
    {

    }

    public void Init(string strRoot)
    {
        m_objWait = GameObject.Find(strRoot);


        GameObject infoObj = GameObject.Find(strRoot + "/Info");
        if (null != infoObj)
        {
            m_InfoLabel = infoObj.GetComponent<UILabel>();
        }
    }

    public void Destory()
    {

    }

    public void SetInfo(string strInfo)
    {
        if (null != m_InfoLabel)
        {
            m_InfoLabel.text = strInfo;
        }
    }

    public void Visiable(bool bVisiable)
    {
        if (null == m_objWait)
        {
            return;
        }

        m_objWait.SetActive(bVisiable);
    }
}
