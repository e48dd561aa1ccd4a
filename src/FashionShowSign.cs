using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Marker component; child objects named with "PathPoint" become lines whose markers this one steps
/// through.
/// </summary>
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
    private List<FrameNoteData> mFrameNodeDataList;
    private FashionShowEvent mFashionShowEvent;

    /// <summary>
    /// Each PathPoint child yields one LineData, and every FashionShowSign on that child becomes a
    /// frame note timed by its own mOffsetTime and mTime. The lists must be created before this
    /// runs, since they are only added to here.
    /// </summary>
    private void Start()
    {
        int childCount = this.gameObject.transform.GetChildCount();
        for (int childIndex = 0; childIndex < childCount; ++childIndex)
        {
            Transform child = this.gameObject.transform.GetChild(childIndex);
            if (child != null)
            {
                GameObject gameObject = child.gameObject;
                if (child.name.Contains("PathPoint"))
                {
                    LineData lineData = new LineData();
                    this.mLineDataList.Add(lineData);
                    FashionShowSign[] components = gameObject.GetComponents<FashionShowSign>();
                    for (int index = 0; index < components.Length; ++index)
                    {
                        FashionShowSign fashionShowSign = components[index];
                        FrameNoteData frameNoteData = new FrameNoteData();
                        frameNoteData.mStartTime = fashionShowSign.mOffsetTime;
                        frameNoteData.mContinueTime = fashionShowSign.mTime;
                        frameNoteData.mFashionShowSign = fashionShowSign;
                        // Child markers share this marker's event sink, so set it before Start
                        // runs or children get null.
                        fashionShowSign.setFashionShowEvent(this.mFashionShowEvent);
                        lineData.mFrameNoteDataList.Add(frameNoteData);
                    }
                    this.mChildList.Add(gameObject);
                    lineData.mStartPosition = child.localPosition;
                }
            }
        }
    }

    private void Update()
    {
    }

    /// <summary>
    /// Binding passes down recursively to every child marker, so nested shows reach the same dancer
    /// and container.
    /// </summary>
    public void BindHero(DancePlayer _dancePlayer, GameObject _container)
    {
        this.mContainer = _container;
        this.mDancePlayer = _dancePlayer;
        for (int index1 = 0; index1 < this.mLineDataList.Count; ++index1)
        {
            List<FrameNoteData> mFrameNoteDataList = this.mLineDataList[index1].mFrameNoteDataList;
            for (int index2 = 0; index2 < mFrameNoteDataList.Count; ++index2)
                mFrameNoteDataList[index2].mFashionShowSign.BindHero(_dancePlayer, _container);
        }
    }

    /// <summary>
    /// Rebuilds the pending queue from all lines in line order; call before each playback, because
    /// ControlUpdate consumes it.
    /// </summary>
    public void ReInit()
    {
        this.mFrameNodeDataList.Clear();
        for (int index1 = 0; index1 < this.mLineDataList.Count; ++index1)
        {
            List<FrameNoteData> mFrameNoteDataList = this.mLineDataList[index1].mFrameNoteDataList;
            for (int index2 = 0; index2 < mFrameNoteDataList.Count; ++index2)
                this.mFrameNodeDataList.Add(mFrameNoteDataList[index2]);
        }
    }

    /// <summary>
    /// Returns at most one note per call: the first queued note whose start time is strictly below
    /// _time, removed so it fires only once. Several due notes therefore need repeated calls; null
    /// means none is due.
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
                this.mFrameNodeDataList.RemoveAt(index);
                return frameNoteData;
            }
        }
        return null;
    }

    /// <summary>
    /// Collects section start times offset by _startTime. INPUTDATA gives type 0 and SHOWTIME type
    /// 1; SHOW recurses into the child marker.
    /// </summary>
    public List<FSSectionData> GetStartTime(float _startTime)
    {
        List<FSSectionData> fsSectionDataList = new List<FSSectionData>();
        for (int index1 = 0; index1 < this.mLineDataList.Count; ++index1)
        {
            List<FrameNoteData> mFrameNoteDataList = this.mLineDataList[index1].mFrameNoteDataList;
            for (int index2 = 0; index2 < mFrameNoteDataList.Count; ++index2)
            {
                FrameNoteData frameNoteData = mFrameNoteDataList[index2];
                switch (frameNoteData.mFashionShowSign.mType)
                {
                    case FashionShowType.INPUTDATA:
                        FSSectionData fsSectionData1 = new FSSectionData();
                        fsSectionData1.mType = 0;
                        fsSectionData1.mStartTime = _startTime + frameNoteData.mStartTime;
                        fsSectionDataList.Add(fsSectionData1);
                        break;
                    case FashionShowType.SHOWTIME:
                        FSSectionData fsSectionData2 = new FSSectionData();
                        fsSectionData2.mType = 1;
                        fsSectionData2.mStartTime = _startTime + frameNoteData.mStartTime;
                        fsSectionDataList.Add(fsSectionData2);
                        break;
                    case FashionShowType.SHOW:
                        List<FSSectionData> startTime = frameNoteData.mFashionShowSign.GetStartTime(_startTime + frameNoteData.mFashionShowSign.mOffsetTime);
                        for (int index3 = 0; index3 < startTime.Count; ++index3)
                            fsSectionDataList.Add(startTime[index3]);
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
    /// Total length is own mTime plus, recursively, the length of every SHOW child. Other marker
    /// types add nothing.
    /// </summary>
    public float GetTime()
    {
        float num = 0.0f;
        num += this.mTime;
        for (int index1 = 0; index1 < this.mLineDataList.Count; ++index1)
        {
            List<FrameNoteData> mFrameNoteDataList = this.mLineDataList[index1].mFrameNoteDataList;
            for (int index2 = 0; index2 < mFrameNoteDataList.Count; ++index2)
            {
                FrameNoteData frameNoteData = mFrameNoteDataList[index2];
                if (frameNoteData.mFashionShowSign.mType == FashionShowType.SHOW)
                    num += frameNoteData.mFashionShowSign.GetTime();
            }
        }
        return num;
    }

    public void setFashionShowEvent(FashionShowEvent _value)
    {
        this.mFashionShowEvent = _value;
    }
}
