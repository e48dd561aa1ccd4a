/*
 * Moves a dance player along a path built from the child objects whose names contain "PathPoint",
 * and turns that path into a music timeline. Init makes one LineData per active path point. It
 * splits the curve between neighbouring points into SubLineData segments, each with a start, a
 * direction, a facing angle and a duration of length divided by speed, and links each segment to
 * the next segment's angle. Reset, NextPoint and GotoFashionShow choose the current line and copy
 * its note data into mLineFrameNoteList, which CheckFrameNode empties as time passes.
 * StartRotation and updateRotation blend the facing between segments, while GetMusicData, GetTime
 * and GetAllActionId read the same line and sign data to build section timing, total length and
 * the action IDs in use.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ShowScript : MonoBehaviour{

    /// <summary>
    /// State passed to AnnounceManager through the currState setter; mHandUpState holds the state
    /// to return to after HANDUP.
    /// </summary>
    public enum LoopType
    {
        NONE = 0,
        MAIN = 1,
        STOP = 2,
        HANDUP = 3 
    }
    
    /// <summary>
    /// Chooses which DrawLineTools method builds the path, both for the editor preview in
    /// DrawPathLine and for the timing data in Init.
    /// </summary>
    public enum MoveType {
        Line = 0,       //直线
        Bezier = 1,     //bezier曲线
        CatmullRomSpline = 2    //CatmullRomSpline 曲线（样条曲线）

    }

    public delegate void TimeHandler(float objParam);

    /// <summary>
    /// Backing field for currState; assign through the property so AnnounceManager hears about the
    /// change.
    /// </summary>
    private LoopType mCurrState;

    //举手状态用于存储举手前的状态
    private LoopType mHandUpState;
    
    //临时单位容器 
    private List<GameObject> mChildList;
    
    /// <summary>
    /// One entry per active PathPoint child, in hierarchy order; Init appends without clearing. The
    /// last entry gets no segments, and NextPoint wraps before reaching it.
    /// </summary>
    public List<LineData> mLineDataList;
    
    
    //游戏对象（Cube）
    private GameObject mCube;
    
    //当前线段下标
    private int mCurrLineIndex;
    
    //当前时间
    private float mCurrLineTime;
    
    //当前线段数据
    private LineData mCurrLineData;
    
    //当前音符数据
    private FrameNoteData mCurrFrameNoteData;

    //当前线段数据的音符列表
    private List<FrameNoteData> mLineFrameNoteList;
    
    //半径
    public float mRadius;

    //旋转数据
    private float mRotationTime;
    /// <summary>
    /// Init sets this to 0.25 s, so a full blend in updateRotation takes 0.5 s; mRotKeyTime is a
    /// line's total time minus this half.
    /// </summary>
    private float mHalfRotationTime;
    /// <summary>
    /// mSrcQuaternion and mTargetQuaternion are the ends of the Lerp in updateRotation, captured by
    /// StartRotation.
    /// </summary>
    private Quaternion mTargetQuaternion;
    private Quaternion mSrcQuaternion;
    //旋转时间点
    private float mRotKeyTime;
    
    
    //舞蹈者
    private DancePlayer mDancePlayer;
    //四元数
    private Quaternion mQuaternion;
    
    //执行键
    private bool mKey;
    
    //绑定英雄键
    private bool mBindHeroKey;
    
    //初始化数据键
    private bool mInitDataKey;
    
    //结束键
    private bool mIsEndKey;
    
    //服饰展示事件
    private FashionShowEvent mFashionShowEvent;
    
    //主要线路
    private bool mMainLine;
    
    /// <summary>
    /// DrawPathLine draws only while this is true, and Start sets it to false whenever a
    /// LineRenderer is present.
    /// </summary>
    public bool mShowLineKey;
    
    //当前旋转时间
    private float mCurrRotationTime;

    //显示线路线
    private LineRenderer mLineRenderer;

    //路径点容器
    private List<GameObject> mLinePosList;

    //虚拟玩家(编辑线路器时显示玩家位置)
    private GameObject mFictitiousPlayer;

    /// <summary>
    /// Holds the handler passed to SetUpdateHandler; a new call replaces the old one.
    /// </summary>
    private TimeHandler mTimeHandler;
    /// <summary>
    /// Only one event handler is held: registering replaces it and unregistering sets it to null.
    /// </summary>
    private TimeHandler mEventTimeHandler;

    /// <summary>
    /// Divisor for every segment time in Init, so set it with SetMoveSpeed before Init runs; at 0 a
    /// segment time becomes infinity, or NaN for a zero-length segment.
    /// </summary>
    private float mSpeed;

    /// <summary>
    /// When false, StartRotation(true) blends only if the next line carries a MIXROTATION sign.
    /// </summary>
    private bool mAutoMixRotationKey;
    
    /// <summary>
    /// mDefaultIdleAction is played by EndFashionShow, and both default actions head the list from
    /// GetAllActionId.
    /// </summary>
    public bool mUseDefaultActionKey;
    public int mDefaultWalkAction;
    public int mDefaultIdleAction;


    private int mCurrLoopNum; //当前循环次数

    //服饰展示开始时的旋转
    private Quaternion mStartFashionShowRotation;

    public int mSmoothNum;

    //移动类型
    public MoveType mMoveType;

    /// <summary>
    /// Stores a single handler, replacing any earlier one.
    /// </summary>
    public void RegisterEventTimeHandler(TimeHandler _timeHandler)
    {
        mEventTimeHandler = _timeHandler;
    }

    public void UnregisterEventTimeHandler()
    { 
        mEventTimeHandler = null;
    }

    //初始化
    private void Awake(){  
        // Hides the children of each direct child that is not a path point, such as the marker's
        // own visuals, leaving path points untouched.
        int numChild = gameObject.transform.childCount;
        GameObject child;
        for(int i=0;i<numChild;i++){
            Transform childTrans = this.gameObject.transform.GetChild(i);
            if(null!=childTrans){
                child = childTrans.gameObject;
                
                //路径点对象跳过
                if(childTrans.name.Contains("PathPoint")){
                    continue;  
                }

                //隐藏其他对象的子对象
                int numChildInChild = child.transform.childCount;
                for(int j=0;j<numChildInChild;j++){
                    Transform childInChildTrans = child.transform.GetChild(j);
                    if(null!=childInChildTrans){
                        GameObject childInChildObj = childInChildTrans.gameObject;
                        childInChildObj.SetActive(false);

                    }
                }
            }
        }
    }

    // Use this for initialization
    void Start(){
        // The preview line starts empty and hidden until DrawPathLine is called with mShowLineKey
        // set.
        mLineRenderer = this.gameObject.GetComponent<LineRenderer>();
        if(null!=mLineRenderer){
            mShowLineKey = false;
            mLineRenderer.SetVertexCount(0);
        }
    }

    /// <summary>
    /// Collects the path points only once, while mLinePosList is empty; after that, each call reads
    /// their current world positions and redraws, so moving a point in the editor updates the line.
    /// A hidden line is cleared instead.
    /// </summary>
    public void DrawPathLine(){
        //显示路径
        if(mShowLineKey){
            if(null == mLineRenderer){
                mLineRenderer = this.gameObject.GetComponent<LineRenderer>();
            }  
            if(null!=mLineRenderer && mLinePosList.Count == 0) {
                //清除上次数据
                mLineRenderer.SetVertexCount(0);
                //结算
                int numChild = this.transform.childCount;
                for (int i = 0; i < numChild; i++) {
                    Transform childTrans = this.gameObject.transform.GetChild(i);
                    if (null != childTrans) {
                        GameObject child = childTrans.gameObject;
                        
                        if (childTrans.name.Contains("PathPoint")) {
                            mLinePosList.Add(child);
                        } else {
                            // Every child that is not a path point is assigned in turn, so the
                            // last such child becomes the preview player.
                            mFictitiousPlayer = childTrans.gameObject;  
                        }
                        
                    }
                }
                
                if(mLinePosList.Count>0 && null!=mFictitiousPlayer){
                    mFictitiousPlayer.transform.position = mLinePosList[0].transform.position;
                }
            }
                

            
            
            //将位置点拷贝到线段点列表
            if (null != mLineRenderer) {
                Vector3[] linePosArray = new Vector3[mLinePosList.Count];
                for (int i = 0; i < mLinePosList.Count; i++) {
                    GameObject pathPoint = mLinePosList[i];
                    // A destroyed path point leaves Vector3.zero at its slot in the array.
                    if (null != pathPoint) {
                        linePosArray[i] = pathPoint.transform.position;
                    }
                }
                // Keeps the preview player parked on the first path point on every redraw.
                if (mLinePosList.Count > 0 && null != mFictitiousPlayer) {
                    mFictitiousPlayer.transform.position = mLinePosList[0].transform.position;
                }

                switch (mMoveType) {
                    case MoveType.Bezier:
                        DrawLineTools.getInstance().DrawBezier(mLineRenderer, linePosArray);
                        break;
                    case MoveType.Line:
                        DrawLineTools.getInstance().DrawLine(mLineRenderer, linePosArray);
                        break;
                    case MoveType.CatmullRomSpline:
                        DrawLineTools.getInstance().DrawCatmullRomSpline(mLineRenderer, linePosArray);
                        break;
                }
            }
        }else{
            ClearPathLine();
        }
    }

    public void ClearPathLine() {
        // Looks the renderer up again if needed, so it also works before Start has run.
        if (null == mLineRenderer) {
            mLineRenderer = GetComponent<LineRenderer>();
        }
        if (null != mLineRenderer) {
            mLineRenderer.SetVertexCount(0);
        }
    }

    // Update is called once per frame
    void Update(){
        
    }


    
    /// <summary>
    /// Assigning the current value does nothing, so ChangeState fires only on a real change.
    /// </summary>
    private LoopType currState{
        get{return this.mCurrState;}
        set{
            if(mCurrState==value){
                return;
            }
            mCurrState = value;
            AnnounceManager.getInstance().ChangeState(this);
        }
    }
    
    //获取当前状态
    public LoopType getCurrState(){
        return this.mCurrState;
    }


    //开始服饰展示
    public void StartFashionShow() {
        mIsEndKey = false;
        if (null != mDancePlayer) {
            mStartFashionShowRotation = mDancePlayer.transform.rotation;
        }
        mKey = true;
    }
    
    //结束服饰展示
    public void StopFashionShow(){
        mIsEndKey = true;
    }

    //继续服饰展示
    public void ContinueFashionShow(){
        mIsEndKey = false;
    }
    
    
    //安装服饰
    public void GotoFashionShow(int _lineNumber){    
        LineData lineData;
        for(int i=0;i<mLineDataList.Count;i++){
            lineData = mLineDataList[i];
            if(lineData.IsHaveLineNumber(_lineNumber)){
                currState = LoopType.MAIN;
                StopRotation();
                
                mCurrLineIndex = i;
                mCurrLineData = lineData;

                mCurrLineTime = 0;
                //拷贝线段数据到当前线段数据
                mCurrLineData.CopyToCurrLineList();  
                // CopyToCurrLineList must run first so that NextSubLineData has a fresh segment
                // list to advance through.
                mCurrLineData.NextSubLineData();

                mCurrLineData.mCurrSubTime = mCurrLineTime;
                // Places the cube from the line's own start and angle, whereas Reset and BindHero
                // use the current segment's values.
                mCube.transform.localPosition = mCurrLineData.mStartPosition;
                mCube.transform.localRotation = mCurrLineData.mAngle;
                mLineFrameNoteList.Clear();
    
                //绑定英雄并拷贝线段里音符数据到列表里面(配置数据复制到临时数据)
                List<FrameNoteData> frameNoteList = mCurrLineData.mFrameNoteDataList;
                for(int j=0;j< frameNoteList.Count;j++){
                    // Each sign is rebound to the current player and cube, and its time is reset
                    // before it is queued for CheckFrameNode.
                    frameNoteList[j].mFashionShowSign.BindHero(mDancePlayer,mCube);
                    frameNoteList[j].mCurrTime = 0;
                    mLineFrameNoteList.Add(frameNoteList[j]);
                }

                // Marks the point half a rotation before this line ends.
                mRotKeyTime = mCurrLineData.mTime - mHalfRotationTime;
            }
        }
        

        
    }
    

    //结束服饰展示（类似空闲状态）
    public void EndFashionShow(){
        // Clearing mKey and setting mIsEndKey together put the script in its idle state; the
        // player gets the default idle action and the facing saved by StartFashionShow.
        mKey = false;
        mIsEndKey = true;
        if(null!=mDancePlayer){
            AnnounceManager.getInstance().PlayAction(mDancePlayer,mDefaultIdleAction);
            mDancePlayer.transform.rotation = mStartFashionShowRotation;
        }
    }

    public void BindHero(DancePlayer _dancePlayer){
        mDancePlayer = _dancePlayer;
        if(null!=mDancePlayer){
            if(null!=mCube){
                if(null != mCurrLineData){
                    mCube.transform.localPosition = mCurrLineData.mCurrSubLineData.mStartPosition;
                    mCube.transform.localRotation = mCurrLineData.mCurrSubLineData.mAngle;
                }
                //重新绑定玩家
                mDancePlayer.transform.position = mCube.transform.position;
                mDancePlayer.transform.rotation = mCube.transform.rotation;
            }
            HideCube();
            Reset();    //重置(函数里有执行NextPoint();)
        }
        
    }

    public DancePlayer DancePlayer{
        //获取
        get{return mDancePlayer;}
        //设置
        set{mDancePlayer = value;}
    }


    //隐藏立方体
    private void HideCube(){
        int count = 0;
        int i;
        if(null!=mDancePlayer && null!=mCube){
            count = mCube.transform.childCount;
            for(i=0;i<count;i++){
                Transform childTrans = mCube.transform.GetChild(i);
                GameObject child = childTrans.gameObject;
                child.SetActive(false);
            }
        }

    }

    //初始化
    private void Init(){
        mChildList.Clear();
        //添加线路数据
        List<Vector3> posList = new List<Vector3>();
        int i;
        int total = this.gameObject.transform.childCount;
        GameObject child;
        Transform childTrans;
        mFashionShowEvent.mShowScript = this;
        for(i=0;i<total;i++){
            childTrans = this.gameObject.transform.GetChild(i);
            
            if(null!=childTrans && childTrans.gameObject.active==true){
                child = childTrans.gameObject;
                //主球体
                if(childTrans.name.Contains("PathPoint")){
                    // Each path point yields a LineData whose notes come from its FashionShowSign
                    // components, taking start time from mOffsetTime and length from mTime.
                    LineData lineData = new LineData();
                    mLineDataList.Add(lineData);

                    //获取音符绑定脚本数组
                    FashionShowSign[] signArray = child.GetComponents<FashionShowSign>();
                    for(int j=0;j<signArray.Length;j++){
                        FashionShowSign sign = signArray[j];
                        //创建动画片段数据
                        FrameNoteData frameNoteData = new FrameNoteData();
                
                        //填充数据
                        frameNoteData.mStartTime = sign.mOffsetTime;
                        frameNoteData.mContinueTime = sign.mTime;
                        frameNoteData.mFashionShowSign = sign;
                        
                        sign.setFashionShowEvent(mFashionShowEvent);
                        //添加到列表
                        lineData.mFrameNoteDataList.Add(frameNoteData);
                    }
                
                    mChildList.Add(child);
                    posList.Add(childTrans.localPosition);
                }else{
                    // The last active child that is not a path point becomes the cube marker.
                    mCube = child;
                    HideCube();
                }
            }
        
        }

        //计算速度，时间
        Vector3[] posArray = posList.ToArray();
        List<List<Vector3>> allLineList = null;
        // With a null renderer, DrawLineTools is used here only for the per-point lists of curve
        // samples it returns.
        mLineRenderer = null;
        switch (mMoveType) {
            case MoveType.Line:
                allLineList = DrawLineTools.getInstance().DrawLine(mLineRenderer, posArray);
                break;
            case MoveType.Bezier:
                allLineList = DrawLineTools.getInstance().DrawBezier(mLineRenderer, posArray);
                break;
            case MoveType.CatmullRomSpline:
                allLineList = DrawLineTools.getInstance().DrawCatmullRomSpline(mLineRenderer, posArray);
                break;
        }
        
        List<Vector3> srcPosList = null;
        List<Vector3> targetPosList = null;
        // For each pair of points, list N gives the segments between its consecutive samples, and
        // one extra switching segment joins its last sample to the first sample of list N+1.
        for(int N=0;N< posList.Count-1;N++){
            LineData lineData = mLineDataList[N];

            srcPosList = allLineList[N];
            targetPosList = allLineList[(N+1)];
            SubLineData subLineData = null;
            for (int j = 0; j < srcPosList.Count - 1; j++) {
                subLineData = new SubLineData();
                subLineData.mStartPosition = srcPosList[j];
                subLineData.mDir = srcPosList[j + 1] - srcPosList[j];
                // Very short steps skip SetLookRotation, which needs a non-zero direction; mAngle
                // then keeps whatever value it already had.
                if (subLineData.mDir.magnitude > 0.001f) {
                    // The forward axis is turned against the direction of travel, and the result
                    // is then combined with this object's local rotation.
                    subLineData.mAngle.SetLookRotation(-subLineData.mDir);
                }
                subLineData.mAngle *= this.transform.localRotation;
                // Time is length over speed: a step of 3 units at speed 1.5 takes 2 s.
                subLineData.mTime = subLineData.mDir.magnitude / mSpeed;

                lineData.mSrcLineList.Add(subLineData);
            }

            //添加切换线段
            subLineData = new SubLineData();
            subLineData.mStartPosition = srcPosList[srcPosList.Count - 1];
            subLineData.mDir = targetPosList[0] - subLineData.mStartPosition;
            if (subLineData.mDir.magnitude > 0.001f) {
                subLineData.mAngle.SetLookRotation(-subLineData.mDir);
            }
            subLineData.mAngle *= this.transform.localRotation;
            subLineData.mTime = subLineData.mDir.magnitude / mSpeed;


            lineData.mSrcLineList.Add(subLineData);
            // A line's time is the sum of its segment times, switching segment included.
            lineData.mTime = lineData.GetAllSubLineTime();

        }


        //关联下一个角度
        int n;
        for(n=0;n<mLineDataList.Count-2;n++){
            LineData lineData = mLineDataList[n];
            for (int N = 0; N < lineData.mSrcLineList.Count-1; N++) {
                lineData.mSrcLineList[N].mNextAngle = lineData.mSrcLineList[(N+1)].mAngle;
            }
            lineData.mSrcLineList[lineData.mSrcLineList.Count-1].mNextAngle = mLineDataList[n+1].mSrcLineList[0].mAngle;    //下一条线路第一条子线段开始的角度

        }
        LineData lastLineData = mLineDataList[mLineDataList.Count-2];

        for (n = 0; n < lastLineData.mSrcLineList.Count - 1; n++) {
            lastLineData.mSrcLineList[n].mNextAngle = lastLineData.mSrcLineList[(n + 1)].mAngle;
        }
        lastLineData.mSrcLineList[lastLineData.mSrcLineList.Count - 1].mNextAngle = mLineDataList[0].mSrcLineList[0].mAngle;  //第一条子线段相对于最后一条线路最后一条子线段的角度


        mHalfRotationTime = 0.25f;
        mRotationTime = mHalfRotationTime*2;
        // Reset dereferences mCube, so a non-path-point child must be active when Init runs.
        Reset();


    }

    /// <summary>
    /// Fires at most one note per call, the first queued note whose start time is strictly below
    /// _time, and removes it so it fires only once. With notes at 0.5 and 1.0 and _time 1.2, the
    /// first call fires 0.5 and the second fires 1.0.
    /// </summary>
    private FrameNoteData CheckFrameNode(float _time){
        FrameNoteData frameNoteData = null;
        int i;
        if (null != mLineFrameNoteList && mLineFrameNoteList.Count > 0) {
            for (i = 0; i < mLineFrameNoteList.Count; i++) {
                //开始时间小于当前时间
                if (_time > mLineFrameNoteList[i].mStartTime) {
                    frameNoteData = mLineFrameNoteList[i];
                    mLineFrameNoteList.RemoveAt(i);
                    mFashionShowEvent.FireEvent(frameNoteData);
                    break;
                }
            }     
        }

        return frameNoteData;
    }

    public void Reset() {
        mCurrLineIndex = -1;
        mCurrLineTime = 0;
        NextPoint(mCurrLineTime);
        mCube.transform.localPosition = mCurrLineData.mCurrSubLineData.mStartPosition;
        mCube.transform.localRotation = mCurrLineData.mCurrSubLineData.mAngle;
    }


    public void NextPoint(float _time){
        mCurrLineIndex++;
        //判断是否需要跳入下一个点
        if(mCurrLineIndex>=mLineDataList.Count-1){
            mCurrLineIndex = 0;
            mCurrLoopNum--;
            if(mCurrLoopNum <= 0) {
                EndFashionShow();
            }
        }


        //拷贝线段数据到当前线段数据
        mCurrLineData = mLineDataList[mCurrLineIndex];
        mCurrLineData.CopyToCurrLineList();
        mCurrLineData.NextSubLineData();
        
        // Carries the elapsed time into the new line's segment clock.
        mCurrLineData.mCurrSubTime = _time;
        mLineFrameNoteList.Clear();
        
        List<FrameNoteData> frameNoteDataList = mCurrLineData.mFrameNoteDataList;
        
        
        //绑定英雄并拷贝线段里音符数据到列表里面(配置数据复制到临时数据)
        int i;
        for(i=0;i<frameNoteDataList.Count;i++){
            frameNoteDataList[i].mFashionShowSign.BindHero(mDancePlayer,mCube);
            frameNoteDataList[i].mCurrTime = 0;
            mLineFrameNoteList.Add(frameNoteDataList[i]);
        }  
        
        
        mRotKeyTime = mCurrLineData.mTime - mHalfRotationTime;
    }

    /// <summary>
    /// Applies the same wrap rule as NextPoint without changing any state.
    /// </summary>
    private LineData GetNextPoint(){
        int i;
        if((mCurrLineIndex+1)<mLineDataList.Count-1){
            i = mCurrLineIndex + 1;
            
        }else{
            i = 0;
        }
        return mLineDataList[i];
    }

    //开始旋转
    public void StartRotation(bool _nextKey)
    {
        if (mCube != null)
        {
            LineData lineData = null;
            if (_nextKey)
            {

                lineData = GetNextPoint();
                if (!mAutoMixRotationKey && !lineData.IsHaveSign(FashionShowType.MIXROTATION))
                {
                    return;
                }
            }
            else
            {
                lineData = mCurrLineData;
            }

            if (lineData != null)
            {
                if (lineData.mCurrSubLineData != null)
                {
                    mSrcQuaternion = this.mCube.transform.localRotation;
                    mTargetQuaternion = lineData.mCurrSubLineData.mAngle;
                    mCurrRotationTime = 0;
                    // Registers with AnnounceManager's update handlers; updateRotation removes the
                    // registration once the blend finishes.
                    AnnounceManager.getInstance().addUpdateHandler(this);

                }
            }

        }
        
    }

    public void SetUpdateHandler(TimeHandler _timeHandler)
    {
        mTimeHandler = _timeHandler;
    }

    //停止旋转
    private void StopRotation() {
        // Used by GotoFashionShow so that a jump does not keep blending toward the old target.
        AnnounceManager.getInstance().removeUpdateHandler(this);
    }

    /// <summary>
    /// Accumulates time and blends linearly. With a step of 0.1 and a 0.5 s rotation, progress runs
    /// 0.2, 0.4 and so on; once the sum passes 0.5, the cube snaps to the target and unregisters.
    /// The player copies the cube's world rotation each step.
    /// </summary>
    public void updateRotation(float _delta){
        if(mCube==null){
            return;
        }
        mCurrRotationTime += _delta;
        if(mCurrRotationTime>mRotationTime){
            mCube.transform.localRotation = mTargetQuaternion;
            if (null != mDancePlayer) {
                mDancePlayer.transform.rotation = this.mCube.transform.rotation;
            }
            AnnounceManager.getInstance().removeUpdateHandler(this);
            return;
        }
        float progress = mCurrRotationTime/mRotationTime;
        if(null!=mCube){
            this.mCube.transform.localRotation = Quaternion.Lerp(this.mSrcQuaternion,this.mTargetQuaternion,progress);
            if(null!=mDancePlayer){
                mDancePlayer.transform.rotation = this.mCube.transform.rotation;
            }
        }
        
        

    }

    //结束举手
    public void StopHandUp() {
        // Only returns to the saved state when one was stored, and clears it so that a repeated
        // call does nothing.
        if (mHandUpState != LoopType.NONE) {
            currState = mHandUpState;
            mHandUpState = LoopType.NONE;
            AnnounceManager.getInstance().StopHandUp(this);
        }
    }

    //检查是否举手中
    public bool isHandUp() {
        if (currState == LoopType.HANDUP) {
            return true;
        }

        return false;
    }


    //获取音乐数据（Input,Show,ShowTime 数据与当前音乐有关）
    public DynInputData GetMusicData(DynInputData _dynInputData, int _loop) {
        mCurrLoopNum = _loop;
        if (null == _dynInputData) {
            return null;
        }
        DynInputData srcDynInputData = _dynInputData;
        DynInputData dynInputData = null;
        DataLoader dataLoader = DataLoader.GetInstance();


        float time = 0;
        LineData lineData;
        FrameNoteData frameNoteData;
        FSSectionData fSSectionData;
        ActiveSectionInfo info;
        List<FSSectionData> fSSectionDataList = new List<FSSectionData>();


        // Walks every line _loop times while keeping a running clock. SHOW signs add their
        // sections and move the clock forward by the sign's length, INPUTDATA and SHOWTIME add a
        // type 0 or type 1 marker at clock plus offset, and each line then adds its travel time.
        // For example, a SHOW sign of length 2 on a 4 s line moves the clock to 6 before the next
        // line.
        for (int i = 0; i < _loop; i++) {
            for (int j = 0; j < mLineDataList.Count; j++) {
                lineData = mLineDataList[j];
                for (int k = 0; k < lineData.mFrameNoteDataList.Count; k++) {
                    frameNoteData = lineData.mFrameNoteDataList[k];
                    switch (frameNoteData.mFashionShowSign.mType) {
                        case FashionShowType.SHOW:                      //展示

                            List<FSSectionData> showSections = frameNoteData.mFashionShowSign.GetStartTime(time + frameNoteData.mFashionShowSign.mOffsetTime);
                            for (int m = 0; m < showSections.Count; m++) {
                                fSSectionDataList.Add(showSections[m]);
                            }
                            time += frameNoteData.mFashionShowSign.GetTime();
                            break;
                        case FashionShowType.INPUTDATA:     //Input
                            fSSectionData = new FSSectionData();
                            fSSectionData.mType = 0;
                            fSSectionData.mStartTime = time + frameNoteData.mFashionShowSign.mOffsetTime;
                            fSSectionDataList.Add(fSSectionData);
                            break;
                        case FashionShowType.SHOWTIME:         //ShowTime
                            fSSectionData = new FSSectionData();
                            fSSectionData.mType = 1;
                            fSSectionData.mStartTime = time + frameNoteData.mFashionShowSign.mOffsetTime;
                            fSSectionDataList.Add(fSSectionData);
                            break;
                        default:
                            break;
                    }
                }
                time += mLineDataList[j].mTime;
            }
        }
        

        //为数据添加endTime
        
        for (int i = 0; i < fSSectionDataList.Count - 1; i++) {
            fSSectionData = fSSectionDataList[i];
            switch (fSSectionData.mType) {
                case 0:
                    fSSectionDataList[i].mEndTime = fSSectionDataList[i+1].mStartTime;
                    break;
                case 1:
                    fSSectionDataList[i].mEndTime = fSSectionDataList[i+1].mStartTime;
                    break;
            }

        }



        //最后一个数据的结束时间为模版总时长
        if (fSSectionDataList.Count > 0) {
            fSSectionDataList[fSSectionDataList.Count - 1].mEndTime = time;
        }
        

        dynInputData = new DynInputData();


        dynInputData.sMusicInfo = new ActiveMusicInfo();
        dynInputData.sMusicInfo.nID = srcDynInputData.sMusicInfo.nID;
        dynInputData.sMusicInfo.nLevel = srcDynInputData.sMusicInfo.nLevel;
        dynInputData.sMusicInfo.nReady = srcDynInputData.sMusicInfo.nReady;
        dynInputData.sMusicInfo.nGo = srcDynInputData.sMusicInfo.nGo;
        dynInputData.sMusicInfo.nEndingIdle = srcDynInputData.sMusicInfo.nEndingIdle;
        dynInputData.sMusicInfo.nStartOffset = srcDynInputData.sMusicInfo.nStartOffset;
        // GetTime already returns milliseconds, so the total scales with the loop count and is
        // passed on in seconds.
        dynInputData.sMusicInfo.nTimeLenMS = GetTime() * _loop;
        AnnounceManager.getInstance().SetMusicTotalTime(dynInputData.sMusicInfo.nTimeLenMS / 1000f);
        dynInputData.sMusicInfo.nPerfectScore = srcDynInputData.sMusicInfo.nPerfectScore;
        dynInputData.sMusicInfo.InputCountMax = srcDynInputData.sMusicInfo.InputCountMax;
        dynInputData.vDanceFunc = srcDynInputData.vDanceFunc;
        dynInputData.vEndingDance = srcDynInputData.vEndingDance;


        List<ActiveSectionInfo> sections = new List<ActiveSectionInfo>();

        
        // The first source section's BPM is the reference for all copied inputs, so the source
        // needs at least one section.
        float srcBpm = srcDynInputData.vSection[0].nBPM;

        dynInputData.vGlobalFunc = srcDynInputData.vGlobalFunc;
        dynInputData.vCameraArray = null;

        // A leading open-ended input section with no notes comes before the generated sections.
        sections.Add(GetNullSection());


        // Called before the loop requests input IDs with GetNextInputId.
        AnnounceManager.getInstance().InitData();
        for (int i = 0; i < fSSectionDataList.Count; i++) {
            fSSectionData = fSSectionDataList[i];
            switch (fSSectionData.mType) {
                case 0:         //Input类型
                    int id=AnnounceManager.getInstance().GetNextInputId();
                    DynInputData photoDynInputData = dataLoader.GetPhotoDynInputDataById(id);
                    if (photoDynInputData != null) {
                        info = new ActiveSectionInfo();
    
                        for (int m = 0; m < photoDynInputData.vSection.Length; m++) {
                            info = new ActiveSectionInfo();
                            // Offsets are rescaled by the ratio of the photo data's BPM to the
                            // reference BPM: a photo section at 60 BPM against 120 gives 0.5, so
                            // an offset of 480 becomes 240.
                            float mulValue = photoDynInputData.vSection[m].nBPM / srcBpm;
                            info.eType = photoDynInputData.vSection[m].eType;
                            info.nBPM = srcBpm;
                            info.nEvent = photoDynInputData.vSection[m].nEvent;
                            info.vInput = new ActiveNoteInputData[photoDynInputData.vSection[m].vInput.Length];

                            for (int j = 0; j < photoDynInputData.vSection[m].vInput.Length; j++) {
                                info.vInput[j] = new ActiveNoteInputData();
                                info.vInput[j].nOffset = (int)(photoDynInputData.vSection[m].vInput[j].nOffset * mulValue);   //转换到新的BMP上来
                                info.vInput[j].nID = photoDynInputData.vSection[m].vInput[j].nID;
                                info.vInput[j].eStyle = photoDynInputData.vSection[m].vInput[j].eStyle;
                                info.vInput[j].nPointNumber = photoDynInputData.vSection[m].vInput[j].nPointNumber;
                                info.vInput[j].vInputPoint = new ActiveInputPoint[photoDynInputData.vSection[m].vInput[j].vInputPoint.Length];

                                for (int n = 0; n < photoDynInputData.vSection[m].vInput[j].vInputPoint.Length; n++) {
                                    info.vInput[j].vInputPoint[n] = new ActiveInputPoint();
                                    info.vInput[j].vInputPoint[n].x = photoDynInputData.vSection[m].vInput[j].vInputPoint[n].x;
                                    info.vInput[j].vInputPoint[n].y = photoDynInputData.vSection[m].vInput[j].vInputPoint[n].y;
                                    info.vInput[j].vInputPoint[n].nTime = photoDynInputData.vSection[m].vInput[j].vInputPoint[n].nTime;

                                    info.vInput[j].vInputPoint[n].nDirection = photoDynInputData.vSection[m].vInput[j].vInputPoint[n].nDirection;

                                }

                            }
                            
                            sections.Add(info);
                            //此处多添加一个Section,防止明细某个Input未运行完就被停止了
                            info.nEndTime = int.MaxValue;
                        }
                    }
                    break;
                case 1:         //Showtime 类型
                    info = new ActiveSectionInfo();
                    info.eType = ESectionType.ESectionType_ShowTime;
                    info.nBPM = 120.0f;
                    info.nEndTime = 2147473647;
                    sections.Add(info);
                    // Each ShowTime section is followed by an empty input section.
                    sections.Add(GetNullSection());
                    break;
                default:
                    break;
            }
        }
        dynInputData.vSection = sections.ToArray();
        sections.Clear();
        
        return dynInputData;
    }

    /// <summary>
    /// Open-ended input section at 120 BPM with no notes, used as padding.
    /// </summary>
    private ActiveSectionInfo GetNullSection() {
        ActiveSectionInfo info = new ActiveSectionInfo();
        info.eType = ESectionType.ESectionType_Input;
        info.nBPM = 120;
        info.nEndTime = int.MaxValue;
        return info;
    }

    public void Show() {
        gameObject.SetActive(true);
    }

    public void Hide() {
        gameObject.SetActive(false);
    }

    public bool isInitialData() {
        return mInitDataKey;
    }

    public void SetMainLine(bool _key) {
        mMainLine = _key;
    }

    public bool IsMainLine() {
        return mMainLine;
    }


    /// <summary>
    /// 获取用到的所有动作Id
    /// </summary>
    /// <returns></returns>
    public List<int> GetAllActionId() {
        List<int> actionIdList = new List<int>();
        AddActionList(actionIdList, mDefaultIdleAction);
        AddActionList(actionIdList, mDefaultWalkAction);



        FashionShowSign[] signArray = gameObject.GetComponentsInChildren<FashionShowSign>();
        FashionShowSign sign;
        int actionId = 0;
        for (int i = 0; i < signArray.Length; i++) {
            sign = signArray[i];
            switch (sign.mType) {
                case FashionShowType.PLAYACTION:
                    foreach (int id in sign.mActionIdList)
                    {
                        actionId = id;
                        AddActionList(actionIdList, actionId);
                    }
                    break;
                case FashionShowType.ChangeDefaultParameter:
                    AddActionList(actionIdList, sign.mDefaultIdleAction);
                    AddActionList(actionIdList, sign.mDefaultWalkAction);
                    break;
                default:
                    
                    break;
            }
            
        }




        return actionIdList;
    }

    //添加相应动作至动作列表
    private void AddActionList(List<int> _actionList, int _actionId) {
        if (!_actionList.Contains(_actionId)) {
            _actionList.Add(_actionId);
        }
    }

    //设置移动速度
    public void SetMoveSpeed(float _speed) {
        mSpeed = _speed;
    }

    //设置线路是否自动调整角度旋转（默认线路片段之间是自动插补角度的）
    public void SetIsAutoMixRotation(bool _key) {
        mAutoMixRotationKey = _key;
    }

    /// <summary>
    /// Adds the travel time of all lines to the lengths of all active SHOW signs. The cast
    /// truncates to whole seconds before the multiply by 1000, so 12.7 s returns 12000.
    /// </summary>
    public int GetTime() {
        float time = 0;
        int i;
        //获取线路数据总时间
        LineData lineData = null;
        for(i=0;i<mLineDataList.Count;i++){
            lineData = mLineDataList[i];
            if(null!=lineData){
                time += lineData.mTime;
            }

        }
        //获取服饰数据总时间
        FashionShowSign[] signList = GetComponentsInChildren<FashionShowSign>();

        for (i = 0; i < signList.Length; i++) {
            FashionShowSign sign = signList[i];
            if (null != sign) {
                //展示数据
                if (sign.mType == FashionShowType.SHOW) {
                    time += sign.mTime;
                }
            }

        }

        return (int)time * 1000;
    }
}
