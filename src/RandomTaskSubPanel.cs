/*
 * Shows one task's name, content, class level and star rating in a panel whose widgets are found
 * by child name. init must run before setData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RandomTaskSubPanel
{
	public GameObject mPanel;
    public UILabel mName;
    public UILabel mContent;
    public UILabel mOccupationLevel;
    public List<GameObject> mDifficultList = new List<GameObject>();

    public void init(GameObject _panel)
    {
        mPanel = _panel;
        mName = NGUITools.FindChildComponent<UILabel>(_panel, "Name");
        mContent = NGUITools.FindChildComponent<UILabel>(_panel, "Content");
        mOccupationLevel = NGUITools.FindChildComponent<UILabel>(_panel, "Occupation/OccupationLevel");
        GameObject diff = NGUITools.FindChild(_panel, "DifficultList");
        // Looks up Star1 to Star5 under DifficultList and keeps only the ones that exist, so the
        // list may hold fewer than five.
        for (int i = 1; i < 6; i++)
        {
            GameObject _star = NGUITools.FindChild(diff,"Star" + i.ToString());
            if (_star != null){
                mDifficultList.Add(_star);
            }
        }
    }

    /// <summary>
    /// Shows exactly one star object: level 1 activates the first, level 3 the third, and 0 or a
    /// level above the found count leaves all hidden.
    /// </summary>
    public void setStarLevel(int _level)
    {
        for (int j = 0; j < mDifficultList.Count; j++)
        {
            if (mDifficultList[j] != null && mDifficultList[j].active){
                mDifficultList[j].SetActive(false);
            }
        }
        _level--;
        if (_level >= 0 && _level < mDifficultList.Count)
        {
            mDifficultList[_level].SetActive(true);
        }
    }

    public void setData(DynamicTaskData _dynamicTaskData)
    {
        if (_dynamicTaskData != null)
        {
            mName.text = _dynamicTaskData.mBaseTask.Name;
            mContent.text = _dynamicTaskData.mBaseTask.Content;
            mOccupationLevel.text = _dynamicTaskData.mImprovTask.ClassLevel.ToString();
            setStarLevel(_dynamicTaskData.mImprovTask.StarRating);
        }
        else
        {
            mName.text = string.Empty;
            mContent.text = DataLoader.GetInstance().GetMessageTxt(49021);
            mOccupationLevel.text = string.Empty;
            setStarLevel(0);
        }
    }
}
