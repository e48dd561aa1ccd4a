/*
 * A Unity component that turns its PathPoint children into lines of timed notes, where each note
 * wraps one FashionShowSign on that child. Signs nest: a note of type SHOW is itself a sign with
 * its own lines, so BindHero, GetStartTime and GetTime all recurse through the tree. Start builds
 * the lines and ReInit copies every note into a pending list. ControlUpdate then hands back one
 * due note per call and fires the event for it. GetTime and GetStartTime work out total length and
 * section start times from the same tree.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FashionShowSign : MonoBehaviour
{
    public FashionShowType mType;
    public float mOffsetTime;
    public float mTime;
    public float mRotation;
    public int[] mActionIdList;
    public int mShowTimeLen;
    public int[] mCamereIdList;
    public int mGlobalCameraId;
    private List<GameObject> mChildList;
    /// <summary>
    /// One LineData per PathPoint child, in child order; BindHero, ReInit, GetStartTime and GetTime
    /// all walk this list.
    /// </summary>
    private List<LineData> mLineDataList;
    public bool mTagKey;
    public DancePlayer mDancePlayer;
    public GameObject mContainer;
    public float mInterval;
    public int mEffectId;
    public int mUseDefaultActionKey;
    public int mDefaultWalkAction;
    public int mDefaultIdleAction;
    public EFashionShowEventType mEventType;
    public float mRotationTime;
    public Vector3 mOffsetPosition;
    public int mStoryId;
    public int mItemId;
    public int mLineNumber;
    /// <summary>
    /// Pending notes; ReInit refills it and ControlUpdate removes one note for each note it
    /// returns.
    /// </summary>
    private List<FrameNoteData> mFrameNodeDataList;
    private FashionShowEvent mFashionShowEvent;

    /// <summary>
    /// Only direct children are checked, and only those whose name contains "PathPoint". Every
    /// FashionShowSign component on such a child becomes a note, with start equal to the sign's
    /// mOffsetTime and duration equal to its mTime. Child signs get whatever event is set here when
    /// Start runs, so setFashionShowEvent must be called first for them to share it.
    /// </summary>
    private void Start()
    {
        int childCount = this.gameObject.transform.GetChildCount();
        for (int childIndex = 0; childIndex < childCount; ++childIndex)
        {
            Transform child = this.gameObject.transform.GetChild(childIndex);
            if (child != null)
            {
                GameObject childObject = child.gameObject;
                if (child.name.Contains("PathPoint"))
                {
                    LineData lineData = new LineData();
                    this.mLineDataList.Add(lineData);
                    FashionShowSign[] childSigns = childObject.GetComponents<FashionShowSign>();
                    for (int index = 0; index < childSigns.Length; ++index)
                    {
                        FashionShowSign fashionShowSign = childSigns[index];
                        FrameNoteData frameNoteData = new FrameNoteData();
                        frameNoteData.mStartTime = fashionShowSign.mOffsetTime;
                        frameNoteData.mContinueTime = fashionShowSign.mTime;
                        frameNoteData.mFashionShowSign = fashionShowSign;
                        fashionShowSign.setFashionShowEvent(this.mFashionShowEvent);
                        lineData.mFrameNoteDataList.Add(frameNoteData);
                    }
                    this.mChildList.Add(childObject);
                    lineData.mStartPosition = child.localPosition;
                }
            }
        }
    }

    private void Update()
    {
    }

    /// <summary>
    /// Passes the same player and container down through every note's sign, so the whole nested
    /// tree is bound to one hero.
    /// </summary>
    public void BindHero(DancePlayer _dancePlayer, GameObject _container)
    {
        this.mContainer = _container;
        this.mDancePlayer = _dancePlayer;
        for (int lineIndex = 0; lineIndex < this.mLineDataList.Count; ++lineIndex)
        {
            List<FrameNoteData> notes = this.mLineDataList[lineIndex].mFrameNoteDataList;
            for (int noteIndex = 0; noteIndex < notes.Count; ++noteIndex)
                notes[noteIndex].mFashionShowSign.BindHero(_dancePlayer, _container);
        }
    }

    /// <summary>
    /// Flattens notes in line order, then note order; clearing first keeps repeated calls from
    /// duplicating pending notes.
    /// </summary>
    public void ReInit()
    {
        this.mFrameNodeDataList.Clear();
        for (int lineIndex = 0; lineIndex < this.mLineDataList.Count; ++lineIndex)
        {
            List<FrameNoteData> notes = this.mLineDataList[lineIndex].mFrameNoteDataList;
            for (int noteIndex = 0; noteIndex < notes.Count; ++noteIndex)
                this.mFrameNodeDataList.Add(notes[noteIndex]);
        }
    }

    /// <summary>
    /// Returns at most one note per call: the first pending note whose start is strictly earlier
    /// than _time. For example, with starts 1.0 and 2.0 and _time 1.5, the first call returns the
    /// 1.0 note and a second call returns null.
    /// </summary>
    public FrameNoteData ControlUpdate(float _time)
    {
        for (int index = 0; index < this.mFrameNodeDataList.Count; ++index)
        {
            if (_time > this.mFrameNodeDataList[index].mStartTime)
            {
                if (this.mFashionShowEvent != null)
                    this.mFashionShowEvent.FireEvent(this.mFrameNodeDataList[index]);
                FrameNoteData frameNoteData = this.mFrameNodeDataList[index];
                // Removing the note makes sure it is fired and returned only once until ReInit
                // refills the list.
                this.mFrameNodeDataList.RemoveAt(index);
                return frameNoteData;
            }
        }
        return null;
    }

    /// <summary>
    /// Builds sections with absolute start times: an INPUTDATA note gives type 0 and a SHOWTIME
    /// note gives type 1, each at _startTime plus the note's start. A SHOW note adds its nested
    /// sections, and any other sign type adds nothing. mEndTime is left unset.
    /// </summary>
    public List<FSSectionData> GetStartTime(float _startTime)
    {
        List<FSSectionData> fsSectionDataList = new List<FSSectionData>();
        for (int lineIndex = 0; lineIndex < this.mLineDataList.Count; ++lineIndex)
        {
            List<FrameNoteData> notes = this.mLineDataList[lineIndex].mFrameNoteDataList;
            for (int noteIndex = 0; noteIndex < notes.Count; ++noteIndex)
            {
                FrameNoteData frameNoteData = notes[noteIndex];
                switch (frameNoteData.mFashionShowSign.mType)
                {
                    case FashionShowType.INPUTDATA:
                        FSSectionData inputSection = new FSSectionData();
                        inputSection.mType = 0;
                        inputSection.mStartTime = _startTime + frameNoteData.mStartTime;
                        fsSectionDataList.Add(inputSection);
                        break;
                    case FashionShowType.SHOWTIME:
                        FSSectionData showTimeSection = new FSSectionData();
                        showTimeSection.mType = 1;
                        showTimeSection.mStartTime = _startTime + frameNoteData.mStartTime;
                        fsSectionDataList.Add(showTimeSection);
                        break;
                    case FashionShowType.SHOW:
                        // The nested show starts from its own offset, so its sections come out in
                        // absolute time too.
                        List<FSSectionData> childSections = frameNoteData.mFashionShowSign.GetStartTime(_startTime + frameNoteData.mFashionShowSign.mOffsetTime);
                        for (int sectionIndex = 0; sectionIndex < childSections.Count; ++sectionIndex)
                            fsSectionDataList.Add(childSections[sectionIndex]);
                        // After a nested show, later sections move by the nested show's GetTime.
                        // For example, with one child show of 3, later notes shift by 3.
                        _startTime += frameNoteData.mFashionShowSign.GetTime();
                        break;
                }
            }
        }
        return fsSectionDataList;
    }

    /// <summary>
    /// Adds this sign's own mTime to the GetTime of every SHOW sign in its lines, recursively. For
    /// example, mTime 2 with one SHOW child of mTime 3 and no children of its own gives 5.
    /// </summary>
    public float GetTime()
    {
        float total = 0.0f;
        total += this.mTime;
        for (int lineIndex = 0; lineIndex < this.mLineDataList.Count; ++lineIndex)
        {
            List<FrameNoteData> notes = this.mLineDataList[lineIndex].mFrameNoteDataList;
            for (int noteIndex = 0; noteIndex < notes.Count; ++noteIndex)
            {
                FrameNoteData frameNoteData = notes[noteIndex];
                if (frameNoteData.mFashionShowSign.mType == FashionShowType.SHOW)
                    total += frameNoteData.mFashionShowSign.GetTime();
            }
        }
        return total;
    }

    public void setFashionShowEvent(FashionShowEvent _value)
    {
        this.mFashionShowEvent = _value;
    }
}
