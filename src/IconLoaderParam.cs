/*
 * Carries the item type and ID through an asynchronous icon asset load, so the completion callback
 * can find the matching loader entry.
 */
using UnityEngine;

public class IconLoaderParam : ParamData
{
    // 数据类型
    EBagItemType m_nType;

    // ID
    int          m_nID;

    public IconLoaderParam(EBagItemType nType, int nID)
    {
        m_nType = nType;
        m_nID = nID;
    }

    // * ####################################################################################################   
    // * PROPERTY

    public EBagItemType Type
    {
        get { return m_nType; }
    }

    public int ID
    {
        get { return m_nID; }
    }

}
