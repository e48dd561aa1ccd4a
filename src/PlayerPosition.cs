/*
 * Looks up, under a given root path, the scene objects that mark where the player model stands in
 * several UI screens, separately for male and female, and hands them out by sex. Init must run
 * first; until then, and for any path not found, the getters return null. Every getter treats sex
 * 0 as male and any other value as female.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerPosition
{
    GameObject m_OtherUIPlayerPosMale = null;
    GameObject m_OtherUIPlayerPosFemale = null;
    GameObject m_TutorialUIPlayerPosMale = null;
    GameObject m_TutorialUIPlayerPosFemale = null;
    GameObject m_VipSettingsPlayerPosMale = null;
    GameObject m_VipSettingsPlayerPosFemale = null;

    /// <summary>
    /// Male and female multi-player slots, stored by matching index; both lists always have the
    /// same length.
    /// </summary>
    List<GameObject> m_OtherUIMultiPlayerPosMale = new List<GameObject>();
    List<GameObject> m_OtherUIMultiPlayerPosFemale = new List<GameObject>();
    public void Init(string szPath)
    {
        m_OtherUIPlayerPosMale = GameObject.Find(szPath + "/OtherUIPlayerPos/Male");
        m_OtherUIPlayerPosFemale = GameObject.Find(szPath + "/OtherUIPlayerPos/Female");

        m_TutorialUIPlayerPosFemale = GameObject.Find(szPath + "/TutorialPlayerPos/Female");
        m_TutorialUIPlayerPosMale = GameObject.Find(szPath + "/TutorialPlayerPos/Male");

        m_VipSettingsPlayerPosMale = GameObject.Find(szPath + "/VipSettingsPlayerPos/Male");
        m_VipSettingsPlayerPosFemale = GameObject.Find(szPath + "/VipSettingsPlayerPos/Female");

        // Scans Female0/Male0, Female1/Male1 and so on, stopping at the first index where either
        // is missing; if Male2 is absent, only indices 0 and 1 are kept even when Female2 exists.
        for (int i = 0; ; i++)
        {
            GameObject femaleTrans = GameObject.Find(szPath + "/OtherUIMultiPlayerPos/Female" + i.ToString());
            GameObject maleTrans = GameObject.Find(szPath + "/OtherUIMultiPlayerPos/Male" + i.ToString());
            if (femaleTrans == null || maleTrans == null)
                break;
            m_OtherUIMultiPlayerPosMale.Add(maleTrans);
            m_OtherUIMultiPlayerPosFemale.Add(femaleTrans);
        }
    }

    /// <summary>
    /// 获得Vip设置界面玩家的位置
    /// </summary>
    public Transform GetVipSettingsPlayerUIPlayerTrans(int bSex)
    {
        // Starts as female, so any non-zero sex keeps it.
        GameObject player = m_VipSettingsPlayerPosFemale;
        if (bSex == 0)
            player = m_VipSettingsPlayerPosMale;
        // Returns null instead of throwing when the marker was not found.
        return player != null ? player.transform : null;
    }

    /// <summary>
    /// 获得其他界面单个玩家的位置
    /// </summary>
    public GameObject GetOtherUIPlayerTrans(int bSex)
    {
        if (bSex == 0)
            return m_OtherUIPlayerPosMale;
        else
            return m_OtherUIPlayerPosFemale;
    }

    /// <summary>
    /// 获得其他界面多人玩家的位置
    /// </summary>
    public GameObject GetOtherUIMultiPlayerTrans(int bSex, int index)
    {
        if (bSex == 0)
        {
            // This bounds check equals 0 <= index < Count; with three slots, index 3 or -1 falls
            // through to null.
            if (index >= 0 && index <= m_OtherUIMultiPlayerPosMale.Count - 1)
            {
                return m_OtherUIMultiPlayerPosMale[index];
            }
        }
        else
        {
            if (index >= 0 && index <= m_OtherUIMultiPlayerPosFemale.Count - 1)
            {
                return m_OtherUIMultiPlayerPosFemale[index];
            }
        }

        return null;
    }

    /// <summary>
    /// 获得其他界面玩家的位置
    /// </summary>
    public Transform OtherUIPlayerTrans(int bSex)
    {
        GameObject player = m_OtherUIPlayerPosFemale;
        if (bSex == 0)
            player = m_OtherUIPlayerPosMale;
        return player != null ? player.transform : null;
    }

    /// <summary>
    /// 获得教学界面玩家的位置
    /// </summary>
    public GameObject GetTutorialUIPlayerTrans(int bSex)
    {
        if (bSex == 0)
            return m_TutorialUIPlayerPosMale;
        else
            return m_TutorialUIPlayerPosFemale;
    }
}
