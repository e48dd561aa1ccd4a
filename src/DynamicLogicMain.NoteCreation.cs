/*
 * Builds the runtime record for each of four dynamic note kinds (click, hold, slide and DJ) from
 * an ActiveNoteInputData entry, using only its first input point. Each method takes its display
 * object, plus a companion scale-effect object for all but DJ, from NotePoolMgr when pooling is on
 * or from m_DynamicUI when it is off. It then parents the object under MusicPlayUIRoot at the
 * point's position, starts the fly-in scale and alpha tweens, and fills the note with its type,
 * id, create time, FLYING state and pool keys. Click, hold and slide notes share the
 * m_fNoteOffsetZ counter for their Z depth, while DJ notes derive depth from the note id. A null
 * note, missing UI source, missing object or missing MusicPlayUIRoot makes the method return null.
 */
using UnityEngine;
using System.Linq;
using System.Runtime.CompilerServices;

public partial class DynamicLogicMain
{
    /// <summary>
    /// 创建一个动态点的逻辑处理
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private HitNote CreateHit(ActiveNoteInputData Note, bool bBurst, bool bHeart, bool bBomb, bool bFever)
    {
        // Rejects the note before anything is taken from the pool, because only vInputPoint[0] is
        // read for position, timing and direction below.
        if (null == Note || null == m_DynamicUI || null == Note.vInputPoint || null == Note.vInputPoint[0])
        {
            return null;
        }

        // Both picks run whether or not pooling is on; their Keys are copied onto the note as
        // ObjPoolID and ScaleObjPoolID at the end, while the GameObjects used come from the pool
        // only when NotePoolMgr.IsPool is true.
        var pObj = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_Point, (int)m_eNormalNoteSurface);
        var clipBoard = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_PointScale, (int)m_eNormalNoteSurface);
        GameObject _PointObj = !NotePoolMgr.IsPool ? m_DynamicUI.GetDynPoint((int)m_eNormalNoteSurface) : pObj.Value;
        GameObject _PointScale = !NotePoolMgr.IsPool ? m_DynamicUI.GetDynPointScale((int)m_eNormalNoteSurface) : clipBoard.Value;
        if (null == _PointObj || null == _PointScale)
        {
            return null;
        }

        if (null != MusicPlayUIRoot)
        {
            HitNote _DynPoint = new HitNote();

            //位置
            float fPosX = Note.vInputPoint[0].nPosX;
            float fPosY = Note.vInputPoint[0].nPosY;
            // The post-increment gives this note the current counter value and advances it, so if
            // m_fNoteOffsetZ is 5 this note sits at Z 5 and the next click, hold or slide gets 6.
            // This keeps overlapping notes at distinct depths.
            Vector3 vFirstPos = new Vector3(fPosX, fPosY, m_fNoteOffsetZ++);

            _PointObj.transform.parent = MusicPlayUIRoot.transform;
            _PointObj.transform.localPosition = vFirstPos;
            // The note starts at a quarter of its size; the TweenScale further down grows it to
            // full size over m_fDynBtnFlyDurationTime.
            _PointObj.transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);

            // The child label shows the note id as its number; NumText stays null if the "Text"
            // child or its UILabel is absent.
            Transform kTfText = _PointObj.transform.FindChild("Text");
            UILabel _pTextLabel = null;
            if (kTfText)
            {
                _pTextLabel = kTfText.GetComponent<UILabel>();
                if (_pTextLabel)
                {
                    _pTextLabel.text = Note.nID.ToString();
                }
            }

            if (null != _PointScale)
            {
                _PointScale.transform.parent = MusicPlayUIRoot.transform;
                _PointScale.transform.localPosition = vFirstPos;
                _DynPoint.ScaleObj = _PointScale;
                _DynPoint.ScaleObjTs = _PointScale.GetComponent<TweenScale>();

                //3D点特效展示类型
                if (null != _DynPoint.ScaleObjTs)
                {
                    // The effect is set to the TweenScale's start value, so it is shown at its
                    // starting size before that tween runs.
                    _PointScale.transform.localScale = _DynPoint.ScaleObjTs.from;
                }

                //动态特效动画
                TweenColor[] tweenColorArr = _PointScale.GetComponentsInChildren<TweenColor>();
                if (tweenColorArr != null && tweenColorArr.Length > 0)
                {
                    // Color tweens are split by tweenGroup. Group 0 plays for the whole fly-in.
                    // Group 1 plays only while the boss HIDE state is active, starting when the
                    // fly-in ends and lasting half a beat. For example, with a 1.2 s fly time and
                    // a 0.5 s beat, it starts after 1.2 s and runs for 0.25 s. Tweens in any other
                    // group are left untouched.
                    bool bHideOrder = BossManager.GetInstance().IsPlaying_HIDE();
                    float hideOrderDurationTime = m_MusicDemoMain.BeatTime * 0.5f;

                    int tweenCount = tweenColorArr.Length;
                    for (int i = 0; i < tweenCount; ++i)
                    {
                        TweenColor TCL = tweenColorArr[i];
                        if (null != TCL)
                        {
                            if (TCL.tweenGroup == 0)
                            {
                                TCL.duration = m_fDynBtnFlyDurationTime;
                                TCL.Play(true);
                            }
                            else if (TCL.tweenGroup == 1)
                            {
                                if (bHideOrder)
                                {
                                    TCL.duration = hideOrderDurationTime;
                                    TCL.delay = m_fDynBtnFlyDurationTime;
                                    TCL.Play(true);
                                }
                            }
                        }
                    }
                }

                // The erupt effect is attached under the scale object's transform, so it follows
                // that object's position.
                CreateEruptEffect(_DynPoint, _PointScale.transform);
            }

            _DynPoint.NumText = _pTextLabel;
            // Notes created while an energy erupt is active do not add energy.
            _DynPoint.bIncEnergy = !m_bEnergyErupt;

            //播放显示动态点事件
            ActiveBtnMsg(_PointObj, EActiveInputType.EAIT_Click, false);

            //改变显示动态点的透明度
            ChangeBtnAlpha(_PointObj, m_fDynBtnFlyDurationTime, 0.3f, 1.0f);
            // Scales the note from the 0.25 set above up to 1 with an ease-in-out curve, over the
            // same duration as the alpha change and the group-0 color tweens.
            TweenScale pTS = TweenScale.Begin(_PointObj, m_fDynBtnFlyDurationTime, new Vector3(1f, 1f, 1f));
            pTS.method = UITweener.Method.EaseInOut;

            _DynPoint.eType = EActiveInputType.EAIT_Click;
            _DynPoint.Obj = _PointObj;
            // The id is truncated to a byte, so ids above 255 wrap around; for example, 300
            // becomes 44.
            _DynPoint.Id = (byte)Note.nID;
            // A click note is worth a single combo step.
            _DynPoint.bMaxCombo = 1;

            // The creation time is taken from the special music clock, so later timing on this
            // note is measured against that clock.
            _DynPoint.fCreateTime = m_MusicDemoMain.SpecialMuiscTime;
            _DynPoint.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING;
            _DynPoint.vFirstPos = vFirstPos;
            _DynPoint.eSurface = m_eNormalNoteSurface;
            
            //特殊音符标识
            _DynPoint.bBurst = bBurst;
            _DynPoint.bHeart = bHeart;
            _DynPoint.bBomb = bBomb;
            _DynPoint.bFever = bFever;

            _DynPoint.ObjPoolID = pObj.Key;
            _DynPoint.ScaleObjPoolID = clipBoard.Key;
            return _DynPoint;
        }
        // Reached when MusicPlayUIRoot is null, after both objects have already been picked.
        return null;
    }

    /// <summary>
    /// 创建一个长按点的逻辑处理
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private HoldNote CreateHold(ActiveNoteInputData Note, bool bBurst, bool bHeart, bool bBomb, bool bFever)
    {
        if (null == Note || null == m_DynamicUI || null == Note.vInputPoint || null == Note.vInputPoint[0])
        {
            return null;
        }

        var pObj = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_Hold, (int)this.m_eHoldNoteSurface);
        var clipBoard = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_HoldScale, (int)this.m_eHoldNoteSurface);
        // Same pooled-or-UI choice as for click notes, but using the hold pool types and
        // m_eHoldNoteSurface instead of the normal surface.
        GameObject _DynObj = !NotePoolMgr.IsPool ? m_DynamicUI.GetDynHold((int)m_eHoldNoteSurface) : pObj.Value;
        GameObject _DynScale = !NotePoolMgr.IsPool ? m_DynamicUI.GetDynHoldScale((int)m_eHoldNoteSurface) : clipBoard.Value;
        if (null == _DynObj || null == _DynScale)
        {
            return null;
        }

        if (null != MusicPlayUIRoot)
        {
            HoldNote _DynHold = new HoldNote();
            //根据音符的数据运算获得真正的判定弱点值
            byte bMaxCombo = 0;
            //位置
            float fPosX = Note.vInputPoint[0].nPosX;
            float fPosY = Note.vInputPoint[0].nPosY;
            Vector3 vFirstPos = new Vector3(fPosX, fPosY, m_fNoteOffsetZ++);

            _DynObj.transform.parent = MusicPlayUIRoot.transform;
            _DynObj.transform.localPosition = vFirstPos;
            _DynObj.transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);

            Transform _Btn = _DynObj.transform.FindChild("Hold_Btn");
            DynHoldEvent _pDynHoldEvent = null;
            if (_Btn)
            {
                _pDynHoldEvent = _Btn.gameObject.GetComponent<DynHoldEvent>();
                if (_pDynHoldEvent)
                {
                    // The hold duration is the beat length times the point's nTime, and the same
                    // nTime becomes the combo count. For example, a 0.5 s beat with nTime 4 gives
                    // StayTime 2 s and bMaxCombo 4. If Hold_Btn or its DynHoldEvent is missing,
                    // bMaxCombo stays 0.
                    _pDynHoldEvent.StayTime = m_MusicDemoMain.BeatTime * Note.vInputPoint[0].nTime;
                    bMaxCombo = (byte)Note.vInputPoint[0].nTime;
                }
            }

            Transform ScalePanle = _DynObj.transform.FindChild("HoldScalePanle");
            if (ScalePanle && ScalePanle.gameObject)
            {
                // The hold scale panel starts hidden; it is kept on the note as HoldScaleObj
                // below.
                ScalePanle.gameObject.SetActive(false);
            }

            if (null != _DynScale)
            {
                _DynScale.transform.parent = MusicPlayUIRoot.transform;
                _DynScale.transform.localPosition = vFirstPos;
                _DynHold.ScaleObjTs = _DynScale.GetComponent<TweenScale>();

                //3D点特效展示类型
                if (null != _DynHold.ScaleObjTs)
                {
                    // The hold effect starts at 1.2 times the tween's start scale, so it appears
                    // larger than the click and slide effects.
                    _DynScale.transform.localScale = _DynHold.ScaleObjTs.from * 1.2f;
                }

                //动态特效动画
                TweenColor[] tweenColorArr = _DynScale.GetComponentsInChildren<TweenColor>();
                if (tweenColorArr != null && tweenColorArr.Length > 0)
                {
                    bool bHideOrder = BossManager.GetInstance().IsPlaying_HIDE();
                    float hideOrderDurationTime = m_MusicDemoMain.BeatTime * 0.5f;

                    int tweenCount = tweenColorArr.Length;
                    for (int i = 0; i < tweenCount; ++i)
                    {
                        TweenColor TCL = tweenColorArr[i];
                        if (TCL.tweenGroup == 0)
                        {
                            TCL.duration = m_fDynBtnFlyDurationTime;
                            TCL.Play(true);
                        }
                        else if (TCL.tweenGroup == 1)
                        {
                            if (bHideOrder)
                            {
                                TCL.duration = hideOrderDurationTime;
                                TCL.delay = m_fDynBtnFlyDurationTime;
                                TCL.Play(true);
                            }
                        }
                    }
                }

                // Attaches the erupt effect to the hold's scale object, as for click notes.
                CreateEruptEffect(_DynHold, _DynScale.transform);
            }
            //播放显示动态点事件
            ActiveBtnMsg(_DynObj, EActiveInputType.EAIT_Press, false);

            //改变显示动态点的透明度
            ChangeBtnAlpha(_DynObj, m_fDynBtnFlyDurationTime, 0.3f, 1.0f);
            // The same fly-in scale tween as for click notes, from 0.25 to full size.
            TweenScale pTS = TweenScale.Begin(_DynObj, m_fDynBtnFlyDurationTime, new Vector3(1f, 1f, 1f));
            pTS.method = UITweener.Method.EaseInOut;

            _DynHold.eType = EActiveInputType.EAIT_Press;
            _DynHold.Obj = _DynObj;
            _DynHold.ScaleObj = _DynScale;
            _DynHold.HoldScaleObj = ScalePanle.gameObject;
            _DynHold.Id = (byte)Note.nID;
            // This is the beat count read from nTime above, or 0 when the hold event was not
            // found.
            _DynHold.bMaxCombo = bMaxCombo;

            _DynHold.fCreateTime = m_MusicDemoMain.SpecialMuiscTime;

            _DynHold.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING;
            _DynHold.vFirstPos = vFirstPos;

            // As with click notes, a hold created during an energy erupt does not add energy.
            _DynHold.bIncEnergy = !m_bEnergyErupt;

            //特殊音符标识
            _DynHold.bBurst = bBurst;
            _DynHold.bHeart = bHeart;
            _DynHold.bBomb = bBomb;
            _DynHold.bFever = bFever;

            _DynHold.ObjPoolID = pObj.Key;
            _DynHold.ScaleObjPoolID = clipBoard.Key;
            return _DynHold;
        }
        return null;
    }

    /// <summary>
    /// 创建一个滑动点的逻辑处理
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private SliderNote CreateSlider(ActiveNoteInputData Note, bool bBurst, bool bHeart, bool bBomb, bool bFever)
    {
        if (null == m_DynamicUI || null == Note || null == Note.vInputPoint || null == Note.vInputPoint[0])
        {
            return null;
        }

        var pObj = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_Slider, (int)m_eNormalNoteSurface);
        // Slide notes reuse the click notes' Dyn_PointScale pool and GetDynPointScale for their
        // effect object; only the main object comes from the slider pool.
        var clipBoard = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_PointScale, (int)m_eNormalNoteSurface);
        GameObject _DynObj = !NotePoolMgr.IsPool ? m_DynamicUI.GetDynSlider((int)m_eNormalNoteSurface) : pObj.Value;
        GameObject _DynScale = !NotePoolMgr.IsPool ? m_DynamicUI.GetDynPointScale((int)m_eNormalNoteSurface) : clipBoard.Value;
        if (null == _DynObj || null == _DynScale)
        {
            return null;
        }

        if (null != MusicPlayUIRoot)
        {
            //位置
            float fPosX = Note.vInputPoint[0].nPosX;
            float fPosY = Note.vInputPoint[0].nPosY;
            Vector3 vFirstPos = new Vector3(fPosX, fPosY, m_fNoteOffsetZ++);

            SliderNote _DynHold = new SliderNote();
            //滑动方向
            _DynHold.iSliderAngle = Note.vInputPoint[0].nDirection;

            _DynObj.transform.parent = MusicPlayUIRoot.transform;
            _DynObj.transform.localPosition = vFirstPos;
            _DynObj.transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);

            if (null != _DynScale)
            {
                _DynScale.transform.parent = MusicPlayUIRoot.transform;
                _DynScale.transform.localPosition = vFirstPos;
                _DynHold.ScaleObjTs = _DynScale.GetComponent<TweenScale>();

                //3D点特效展示类型
                if (null != _DynHold.ScaleObjTs)
                {
                    // Effect starts at the tween's start scale, as for click notes, without the
                    // 1.2 factor used for holds.
                    _DynScale.transform.localScale = _DynHold.ScaleObjTs.from;
                }

                //动态特效动画
                TweenColor[] tweenColorArr = _DynScale.GetComponentsInChildren<TweenColor>();
                if (tweenColorArr != null && tweenColorArr.Length > 0)
                {
                    bool bHideOrder = BossManager.GetInstance().IsPlaying_HIDE();
                    float hideOrderDurationTime = m_MusicDemoMain.BeatTime * 0.5f;

                    int tweenCount = tweenColorArr.Length;
                    for (int i = 0; i < tweenCount; ++i)
                    {
                        TweenColor TCL = tweenColorArr[i];
                        if (TCL.tweenGroup == 0)
                        {
                            TCL.duration = m_fDynBtnFlyDurationTime;
                            TCL.Play(true);
                        }
                        else if (TCL.tweenGroup == 1)
                        {
                            if (bHideOrder)
                            {
                                TCL.duration = hideOrderDurationTime;
                                TCL.delay = m_fDynBtnFlyDurationTime;
                                TCL.Play(true);
                            }
                        }
                    }
                }

                // Attaches the erupt effect to the slide's scale object, as for the other two note
                // kinds.
                CreateEruptEffect(_DynHold, _DynScale.transform);
            }

            //数字显示
            Transform _NumTransform = _DynObj.transform.FindChild("Text");
            UILabel _pNumLabel = null;
            if (_NumTransform)
            {
                _pNumLabel = _NumTransform.GetComponent<UILabel>();
                if (_pNumLabel)
                {
                    // As for click notes, the label shows the note id; NumText stays null when the
                    // label is absent.
                    _pNumLabel.text = Note.nID.ToString();
                }
            }

            //播放显示动态点事件
            ActiveBtnMsg(_DynObj, EActiveInputType.EAIT_Slide, false);

            //改变显示动态点的透明度
            ChangeBtnAlpha(_DynObj, m_fDynBtnFlyDurationTime, 0.3f, 1.0f);
            // The same fly-in scale tween as for click and hold notes.
            TweenScale pTS = TweenScale.Begin(_DynObj, m_fDynBtnFlyDurationTime, new Vector3(1f, 1f, 1f));
            pTS.method = UITweener.Method.EaseInOut;

            Transform _BeginBtn = _DynObj.transform.FindChild("Begin_Btn");
            if (null != _BeginBtn)
            {
                BoxCollider _pBcollider = _BeginBtn.GetComponent<BoxCollider>();
                if (_pBcollider != null)
                {
                    Vector3 sizeVec = _pBcollider.size;
                    // The begin button's collider grows along its local y by
                    // m_SliderColliderOffset, and its center moves up by half that amount, so only
                    // the top edge extends. For example, a height of 100 with an offset of 40
                    // gives 140, and the center moves up 20, so the bottom edge stays where it
                    // was.
                    sizeVec.y += m_SliderColliderOffset;
                    _pBcollider.size = sizeVec;

                    Vector3 centerVec = _pBcollider.center;
                    centerVec.y += m_SliderColliderOffset / 2;
                    _pBcollider.center = centerVec;
                }

                //设置结束节点界面
                if (!MusicDanceMain.GetInstance().IsLoversMode())
                {
                    // In lovers mode the begin button keeps its existing rotation, while the end
                    // button below is rotated in every mode.
                    _BeginBtn.localRotation = Quaternion.Euler(0, 0, _DynHold.iSliderAngle);
                }
            }

            //确定Arrow
            Transform _EndBtn = _DynObj.transform.FindChild("End_Btn");
            if (null != _EndBtn)
            {
                // Resets the end button to unit scale before its arrows are collected.
                _EndBtn.localScale = Vector3.one;

                _DynHold.ArrowSpr = new GameObject[4];

                Transform _ArrowBg = null;
                for (int Index = 0; Index < 4; ++Index)
                {
                    // Looks up Arrow01 through Arrow04, each with a Background child. Any that are
                    // missing leave a null entry in the four-slot ArrowSpr array, and those that
                    // are found are switched on.
                    _ArrowBg = _EndBtn.FindChild(string.Format("Arrow{0}/Background", (Index + 1).ToString("D2")));
                    if (null != _ArrowBg && null != _ArrowBg.gameObject)
                    {
                        _DynHold.ArrowSpr[Index] = _ArrowBg.gameObject;
                        _DynHold.ArrowSpr[Index].SetActive(true);
                    }
                }

                _EndBtn.localRotation = Quaternion.Euler(0, 0, _DynHold.iSliderAngle);
            }

            _DynHold.eType = EActiveInputType.EAIT_Slide;
            _DynHold.Obj = _DynObj;
            _DynHold.ScaleObj = _DynScale;
            _DynHold.Id = (byte)Note.nID;
            // A slide note is worth two combo steps.
            _DynHold.bMaxCombo = 2;

            _DynHold.fCreateTime = m_MusicDemoMain.SpecialMuiscTime;
            _DynHold.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING;

            _DynHold.vFirstPos = vFirstPos;
            // Slide notes record the normal surface, matching the surface their objects were
            // picked for.
            _DynHold.eSurface = m_eNormalNoteSurface;
            _DynHold.NumText = _pNumLabel;
            _DynHold.bIncEnergy = !m_bEnergyErupt;

            //特殊音符标识
            _DynHold.bBurst = bBurst;
            _DynHold.bHeart = bHeart;
            _DynHold.bBomb = bBomb;
            _DynHold.bFever = bFever;

            _DynHold.ObjPoolID = pObj.Key;
            // The scale key comes from the Dyn_PointScale pick made above.
            _DynHold.ScaleObjPoolID = clipBoard.Key;
            return _DynHold;
        }
        return null;
    }

    /// <summary>
    /// 创建动态触碰节点
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private DJNote CreateDJ(ActiveNoteInputData Note)
    {
        if (null == Note || null == m_DynamicUI || null == Note.vInputPoint || null == Note.vInputPoint[0])
        {
            return null;
        }

        // DJ notes use a single object with no separate scale-effect object, so only one pool key
        // is kept.
        var DJPool = NotePoolMgr.Instance.PickNote(NOTE_POOL_TYPE.Dyn_DJ, -2);
        GameObject _DjBtn = !NotePoolMgr.IsPool ? m_DynamicUI.GetDynDJ() : DJPool.Value;
        if (null == _DjBtn)
        {
            return null;
        }

        if (null != MusicPlayUIRoot)
        {
            //位置
            float fPosX = Note.vInputPoint[0].nPosX;
            float fPosY = Note.vInputPoint[0].nPosY;
            // Depth comes from the note id rather than m_fNoteOffsetZ; for example, id 7 gives Z
            // 70. The shared counter is not advanced here.
            Vector3 vFirstPos = new Vector3(fPosX, fPosY, ((float)Note.nID * 10));

            _DjBtn.transform.parent = MusicPlayUIRoot.transform;
            _DjBtn.transform.localPosition = vFirstPos;

            //当前动态音符中DJ对象
            DJNote _DynDJObj = new DJNote();

            //播放显示动态点事件
            ActiveBtnMsg(_DjBtn, EActiveInputType.EAIT_DJ, false);

            //改变显示动态点的透明度
            ChangeBtnAlpha(_DjBtn, m_fDynBtnFlyDurationTime, 0.3f, 1.0f);
            // Instead of TweenScale.Begin, the DJ button replays its own TweenScale, retimed to
            // the fly duration, and its scale is not first set to 0.25.
            TweenScale _DynObj = _DjBtn.GetComponent<TweenScale>();
            if (null != _DynObj)
            {
                _DynObj.duration = m_fDynBtnFlyDurationTime;
                _DynObj.Play(true);
            }

            // nDirection is used as the required hit count, with a minimum of 1. A value of 0 or
            // -3 gives 1, and 5 gives 5. The count is shown on the label and stored as a byte in
            // bMaxCombo.
            int bMaxCombo = Note.vInputPoint[0].nDirection <= 0 ? 1 : Note.vInputPoint[0].nDirection;

            //给DJ的AddEvent设置 落点节点数
            DynDJEvent _djEvent = _DjBtn.GetComponent<DynDJEvent>();
            if (null != _djEvent)
            {
                if (null != m_ScoreData)
                {
                    // The event's scoring points come from m_ScoreData.DYNInput4Angle; when
                    // m_ScoreData is null they are left as they were on the object.
                    _djEvent.SocringPoint = m_ScoreData.DYNInput4Angle;
                }
            }

            //添加点击次数的显示
            Transform _pTimesText = _DjBtn.transform.FindChild("Text");
            if (null != _pTimesText)
            {
                _DynDJObj.TimesTextLab = _pTimesText.gameObject.GetComponent<UILabel>();
                if (null != _DynDJObj.TimesTextLab)
                {
                    //保存原始值
                    Vector3 _Pos = _DynDJObj.TimesTextLab.transform.localPosition;
                    Vector3 _Scale = _DynDJObj.TimesTextLab.transform.localScale;

                    _DynDJObj.TimesTextLab.text = bMaxCombo.ToString();

                    // The label is moved under the UI root, so it no longer follows the button's
                    // scale tween. Its old local position and scale are then reapplied, so it
                    // keeps the same offsets, now relative to the root.
                    _DynDJObj.TimesTextLab.transform.parent = MusicPlayUIRoot.transform;
                    _DynDJObj.TimesTextLab.transform.localPosition = _Pos;

                    //保存原始值，防止被缩放操作
                    _DynDJObj.TimesTextLab.transform.localScale = _Scale;
                }
            }
            _DynDJObj.eType = EActiveInputType.EAIT_DJ;
            _DynDJObj.Obj = _DjBtn;
            _DynDJObj.Id = (byte)Note.nID;
            _DynDJObj.bMaxCombo = (byte)bMaxCombo;
            // Hit counting starts at 1, with bMaxCombo as the target.
            _DynDJObj.iComboCount = 1;

            _DynDJObj.fCreateTime = m_MusicDemoMain.SpecialMuiscTime;
            _DynDJObj.iState = DYN_NOTE_STATE.DYN_NOTE_STATE_FLYING;
            _DynDJObj.vFirstPos = vFirstPos;
            // nTime is scaled by 0.001 before being added to the fly time. For example, a 1.5 s
            // fly time with nTime 2000 gives an fEndTime of 3.5.
            _DynDJObj.fEndTime = m_fDynBtnFlyDurationTime + ((float)Note.vInputPoint[0].nTime) * 0.001f; //节点总时间是飞落时间加节点持续时间

            //开始时，有效计分节点下标设为0
            _DynDJObj.bCurrScoringIndex = 0;

            // As with the other note kinds, a DJ note created during an energy erupt does not add
            // energy.
            _DynDJObj.bIncEnergy = !m_bEnergyErupt;

            _DynDJObj.ObjPoolID = DJPool.Key;
            return _DynDJObj;
        }
        return null;
    }
}
