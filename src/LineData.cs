/*
 * One path line: a start position and direction, plus the notes placed on it. It also keeps a
 * source list of sub-lines and a consumable copy of that list. CopyToCurrLineList resets the copy,
 * and then NextSubLineData takes sub-lines from its front one by one.
 */
using System.Collections.Generic;
using UnityEngine;

public class LineData
{
    public float mTime;
    public Vector3 mStartPosition;
    public Vector3 mDir;
    public Quaternion mAngle;
    public List<FrameNoteData> mFrameNoteDataList;
    public List<SubLineData> mSrcLineList;
    public List<SubLineData> mCurrLineList;
    private int mSubLineIndex;
    public SubLineData mCurrSubLineData;
    public float mCurrSubTime;

    /// <summary>
    /// True if any note's sign has the given type; false for an empty note list.
    /// </summary>
    public bool IsHaveSign(FashionShowType _fashionShowType)
    {
        for (int index = 0; index < this.mFrameNoteDataList.Count; ++index)
        {
            FrameNoteData mFrameNoteData = this.mFrameNoteDataList[index];
            if (mFrameNoteData.mFashionShowSign.mType == _fashionShowType)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Matches only LineNumber signs whose mLineNumber equals the argument.
    /// </summary>
    public bool IsHaveLineNumber(int _lineNumber)
    {
        for (int index = 0; index < this.mFrameNoteDataList.Count; ++index)
        {
            FrameNoteData mFrameNoteData = this.mFrameNoteDataList[index];
            if (mFrameNoteData.mFashionShowSign.mType == FashionShowType.LineNumber && mFrameNoteData.mFashionShowSign.mLineNumber == _lineNumber)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Copies the references, so both lists share the same SubLineData objects; mSrcLineList itself
    /// is never changed.
    /// </summary>
    public void CopyToCurrLineList()
    {
        this.mCurrLineList.Clear();
        for (int index = 0; index < this.mSrcLineList.Count; ++index)
            this.mCurrLineList.Add(this.mSrcLineList[index]);
    }

    /// <summary>
    /// Takes sub-lines in order from the front. Once the list is empty, mCurrSubLineData becomes
    /// null, which tells callers the line is finished.
    /// </summary>
    public void NextSubLineData()
    {
        if (this.mCurrLineList.Count > 0)
        {
            this.mCurrSubLineData = this.mCurrLineList[0];
            this.mCurrLineList.RemoveAt(0);
        }
        else
            this.mCurrSubLineData = null;
    }

    /// <summary>
    /// Sums mSrcLineList, so the total stays the same however many sub-lines have been taken; an
    /// empty list gives 0.
    /// </summary>
    public float GetAllSubLineTime()
    {
        float num = 0.0f;
        for (int index = 0; index < this.mSrcLineList.Count; ++index)
            num += this.mSrcLineList[index].mTime;
        return num;
    }
}
