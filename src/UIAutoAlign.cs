/*
 * Stores, for each of five screen aspect ratios, a snapshot of this GameObject's local transform
 * and of settings on several optional UI, collider, camera, particle and tween components, and
 * writes one snapshot back when the object wakes. RecordAlignData reads the live components into
 * one AutoAlign slot and marks it valid, and RecordAllMode fills all five slots from the same
 * current state. In play mode or a built player, Awake calls UpdateAlignValue. That asks
 * UIAutoAlignRoot for the matching ratio index, FindValidAlign turns it into a recorded slot with
 * fallbacks, and SetAlignValue copies that slot onto whichever components are present. In the
 * editor outside play mode, Awake instead applies the exact slot for
 * UIAutoAlignRoot.EditorInitAlignMode through UpdateAlignByMode.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ExecuteInEditMode makes Awake run when the object loads in the editor as well, which is what
/// lets the edit-time branch in Awake apply a recorded layout without entering play mode.
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("UIExpand/UIAuto Align")]
public class UIAutoAlign : MonoBehaviour
{
    /// <summary>
    /// The numeric values matter: FindValidAlign casts the integer from
    /// UIAutoAlignRoot.GetMatchAlignIndex straight to this enum, so reordering members changes
    /// which slot a screen picks. RES_MAX has no slot and falls to the no-match path of each switch
    /// or if-chain below.
    /// </summary>
    public enum AlignResolution
    {
        RES_3P2   = 0,
        RES_4P3   = 1,
        RES_16P9  = 2,
        RES_16P10 = 3,
        RES_16P9_6 = 4,
        RES_MAX = 5,
    }

    /// <summary>
    /// SetAlignValue writes all three parts of this unconditionally whenever the slot is valid.
    /// </summary>
    [System.Serializable]
    public class AlignTransform
    {
        public Vector3 Pos;
        public Vector3 Scale;
        public Quaternion Rot;
    }

    [System.Serializable]
    public class AlignSceneCameraSetting
    {
        public Vector3 Pos;
        public Vector3 Rot;
        public float FOV;
    }

    [System.Serializable]
    public class AlignBoxCol
    {
        public Vector3 Center;
        public Vector3 Size;
    }

    /// <summary>
    /// A stored Clipping of None makes SetAlignValue leave the UIPanel untouched, so None also
    /// serves as "nothing to restore".
    /// </summary>
    [System.Serializable]
    public class AlignClipPanel
    {
        public UIDrawCall.Clipping Clipping;
        public Vector4 ClipRange;
        public Vector2 Softness;
    }

    /// <summary>
    /// bDefault is the presence flag: RecordAlignData sets it only when a UIGrid exists, and
    /// SetAlignValue applies the grid values only when it is true.
    /// </summary>
    [System.Serializable]
    public class AlignGrid
    {
        public bool bDefault;
        public int iMaxPerLine;
        public float fCellHeight;
        public float fCellWidth;
        public float fDefaultOffsetX;
        public float fDefaultOffsetY;
    }

    [System.Serializable]
    public class AlignUICenterOnChild
    {
        public Vector3 OffsetPos;
    }

    /// <summary>
    /// bIsValid is set by RecordAlignData only when a UILabel exists, and gates SetAlignValue's
    /// label write.
    /// </summary>
    [System.Serializable]
    public class AlignLabel
    {
        public bool bIsValid;
        public int nLineWidth;
        public int nLineCount;
    }

    /// <summary>
    /// bIsValid is set only when a ParticleSystem was present at recording, and gates the startSize
    /// write.
    /// </summary>
    [System.Serializable]
    public class AlignEffect
    {
        public bool bIsValid;
        public float StartSize;
    }

    /// <summary>
    /// TweenGroupId is the key that matches this entry back to a TweenPosition, TweenScale or
    /// TweenRotation with the same tweenGroup; an entry with bIsValid false is skipped by
    /// SetAlignValue.
    /// </summary>
    [System.Serializable]
    public class AlignTween
    {
        public bool bIsValid;
        public int TweenGroupId;
        public Vector3 From;
        public Vector3 To;
    }

    [System.Serializable]
    public class UIAnimationParam
    {
        public Vector3 FromParam;
        public Vector3 ToParam;
    }

    [System.Serializable]
    public class UIDraggablePanelParam
    {
        public Vector3 Center;
        public Vector3 Extents;
    }

    /// <summary>
    /// Everything recorded for one aspect ratio. Per-component data sits in hidden serialized
    /// fields and is reached through forwarding properties. Vector and Quaternion properties return
    /// copies, so one coordinate cannot be changed through them (see RecordAllAlignDataZ).
    /// GridAlign, LabelAlign, EffectAlign and the tween lists hand back the stored objects, which
    /// callers edit in place.
    /// </summary>
    [System.Serializable]
    public class AutoAlign
    {
        /// <summary>
        /// Set to 1 only by RecordAlignData; FindValidAlign and UpdateAlignByMode use it to pass
        /// over slots that were never recorded.
        /// </summary>
        public int IsValid = 0;

        [HideInInspector]
        [SerializeField]
        public UIAutoAlign.AlignResolution AlignMode;

        [HideInInspector]
        [SerializeField]
        AlignTransform ObjTransform;
        [HideInInspector]
        [SerializeField]
        AlignSceneCameraSetting ObjSceneCamera;
        [HideInInspector]
        [SerializeField]
        AlignBoxCol ObjBoxCollider;
        [HideInInspector]
        [SerializeField]
        AlignClipPanel ObjClipPanel;
        [HideInInspector]
        [SerializeField]
        AlignGrid ObjAlignGrid;
        [HideInInspector]
        [SerializeField]
        AlignUICenterOnChild ObjAlignUICenterOnChild;
        [HideInInspector]
        [SerializeField]
        AlignLabel ObjAlignLabel;
        [HideInInspector]
        [SerializeField]
        AlignEffect ObjAlignEffect;

        /// <summary>
        /// Rebuilt from scratch by each RecordAlignData call, holding one entry per distinct
        /// tweenGroup in component order.
        /// </summary>
        [HideInInspector]
        [SerializeField]
        List<AlignTween> listAlignTweenPos;
        [HideInInspector]
        [SerializeField]
        List<AlignTween> listAlignTweenScale;
        [HideInInspector]
        [SerializeField]
        List<AlignTween> listAlignTweenRot;

        [HideInInspector]
        [SerializeField]
        UIAnimationParam ObjAnimationParam;

        [HideInInspector]
        [SerializeField]
        UIDraggablePanelParam ObjDraggablePanelParam;

        /// <summary>
        /// Forwards to ObjTransform; the returned Vector3 is a copy, so changing it does not change
        /// the stored position.
        /// </summary>
        public Vector3 TranPos
        {
            get { return ObjTransform.Pos; }
            set { ObjTransform.Pos = value; }
        }

        public Vector3 TranScale
        {
            get { return ObjTransform.Scale; }
            set { ObjTransform.Scale = value; }
        }

        public Quaternion TranRot
        {
            get { return ObjTransform.Rot; }
            set { ObjTransform.Rot = value; }
        }

        public Vector3 SceneCameraPos
        {
            get { return ObjSceneCamera.Pos; }
            set { ObjSceneCamera.Pos = value; }
        }

        public Vector3 SceneCameraRot
        {
            get { return ObjSceneCamera.Rot; }
            set { ObjSceneCamera.Rot = value; }
        }

        public float SceneCameraFOV
        {
            get { return ObjSceneCamera.FOV; }
            set { ObjSceneCamera.FOV = value; }
        }

        public Vector3 ColCenter
        {
            get { return ObjBoxCollider.Center; }
            set { ObjBoxCollider.Center = value; }
        }

        public Vector3 ColSize
        {
            get { return ObjBoxCollider.Size; }
            set { ObjBoxCollider.Size = value; }
        }

        public UIDrawCall.Clipping Clipping
        {
            get { return ObjClipPanel.Clipping; }
            set { ObjClipPanel.Clipping = value; }
        }

        public Vector4 ClipRange
        {
            get { return ObjClipPanel.ClipRange; }
            set { ObjClipPanel.ClipRange = value; }
        }

        public Vector2 ClipSoftness
        {
            get { return ObjClipPanel.Softness; }
            set { ObjClipPanel.Softness = value; }
        }

        /// <summary>
        /// Returns the stored AlignGrid object itself, which lets RecordAlignData set its fields
        /// one by one.
        /// </summary>
        public AlignGrid GridAlign
        {
            get { return ObjAlignGrid; }
            set { ObjAlignGrid = value; }
        }

        public AlignLabel LabelAlign
        {
            get { return ObjAlignLabel; }
            set { ObjAlignLabel = value; }
        }

        public AlignEffect EffectAlign
        {
            get { return ObjAlignEffect; }
            set { ObjAlignEffect = value; }
        }

        public Vector3 AnimFromParam
        {
            get { return ObjAnimationParam.FromParam; }
            set { ObjAnimationParam.FromParam = value; }
        }

        public Vector3 AnimToParam
        {
            get { return ObjAnimationParam.ToParam; }
            set { ObjAnimationParam.ToParam = value; }
        }

        /// <summary>
        /// Read-only: callers get the live list and change it with Clear and Add rather than
        /// replacing it.
        /// </summary>
        public List<AlignTween> AlignTweenPos
        {
            get { return listAlignTweenPos; }
        }

        public List<AlignTween> AlignTweenScale
        {
            get { return listAlignTweenScale; }
        }

        public List<AlignTween> AlignTweenRot
        {
            get { return listAlignTweenRot; }
        }

        public Vector3 DraggablePanelCenter
        {
            get { return ObjDraggablePanelParam.Center; }
            set { ObjDraggablePanelParam.Center = value; }
        }

        public Vector3 DraggablePanelExtents
        {
            get { return ObjDraggablePanelParam.Extents; }
            set { ObjDraggablePanelParam.Extents = value; }
        }

        public Vector3 CenterOnChildOffset
        {
            get { return ObjAlignUICenterOnChild.OffsetPos; }
            set { ObjAlignUICenterOnChild.OffsetPos = value; }
        }
    }

    /// <summary>
    /// One recorded slot per ratio, hidden from the default inspector; m_Align_4P3 is also the
    /// starting fallback in FindValidAlign.
    /// </summary>
    [HideInInspector]
    public AutoAlign m_Align_4P3;
    [HideInInspector]
    public AutoAlign m_Align_3P2;
    [HideInInspector]
    public AutoAlign m_Align_16P10;
    [HideInInspector]
    public AutoAlign m_Align_16P9;
    [HideInInspector]
    public AutoAlign m_Align_16P9_6;

    /// <summary>
    /// Private and not marked SerializeField, so Unity does not save it; it starts false on every
    /// instance and limits UpdateAlignValue to one application per instance. UpdateAlignByMode
    /// neither reads nor sets it.
    /// </summary>
    bool m_bAlreadyDoAlign;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void Awake()
    {
        // Edit mode in the editor uses the exact editor-chosen slot with no fallback; play mode
        // and players use the screen-matched slot with fallbacks, once.
        if (Application.isEditor == true)
        {
            if (Application.isPlaying == false)
            {
                // sometimes when edit in editor mode, then "awake" not be trigger
                UpdateAlignByMode(UIAutoAlignRoot.EditorInitAlignMode);
            }
            else
            {
                UpdateAlignValue();
            }
        }
        else
        {
            UpdateAlignValue();
        }
    }

    /// <summary>
    /// The flag is set before the lookup, so even when no recorded slot is found and nothing is
    /// applied, later calls on this instance do nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdateAlignValue()
    {
        if (m_bAlreadyDoAlign == false)
        {
            m_bAlreadyDoAlign = true;

            AutoAlign Align = FindValidAlign();

            SetAlignValue(Align);
        }
    }

    /// <summary>
    /// Returns the slot for the current screen ratio when it has been recorded, otherwise a
    /// fallback that depends on the ratio. The fallback starts as m_Align_4P3 and may be replaced
    /// by a nearer recorded ratio. It is returned even if it was never recorded, in which case
    /// SetAlignValue does nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    AutoAlign FindValidAlign()
    {
        AlignResolution Mode = (AlignResolution)UIAutoAlignRoot.GetMatchAlignIndex();
        AutoAlign pDefaultAlign = m_Align_4P3;
        AutoAlign pExpandAlign = null;

        switch (Mode)
        {
            // For 3:2 and 4:3 the fallback stays m_Align_4P3.
            case AlignResolution.RES_3P2:
                pExpandAlign = m_Align_3P2;
                break;
            case AlignResolution.RES_4P3:
                pExpandAlign = m_Align_4P3;
                break;
            // For 16:10, an unrecorded slot falls back to 3:2 if recorded, else 4:3.
            case AlignResolution.RES_16P10:
                pExpandAlign = m_Align_16P10;
                if (m_Align_3P2.IsValid == 1)
                {
                    pDefaultAlign = m_Align_3P2;
                }
                break;
            // For 16:9 the fallbacks are tried in the order 16P9_6, 16:10, 3:2, then 4:3. Example:
            // with only 4:3 and 16:10 recorded on a 16:9 screen, 16P9_6 is skipped, 16:10 becomes
            // the default, the final expand check fails because 16P9 is unrecorded, and 16:10 is
            // returned.
            case AlignResolution.RES_16P9:
                pExpandAlign = m_Align_16P9;

                if (m_Align_16P9_6.IsValid == 1)
                {
                    pDefaultAlign = m_Align_16P9_6;
                }
                else if (m_Align_16P10.IsValid == 1)
                {
                    pDefaultAlign = m_Align_16P10;
                }
                else if (m_Align_3P2.IsValid == 1)
                {
                    pDefaultAlign = m_Align_3P2;
                }
                break;
            // For RES_16P9_6 the order is 16:10, then 3:2, then 4:3; the last else restates the
            // initial default.
            case AlignResolution.RES_16P9_6:
                pExpandAlign = m_Align_16P9_6;

                if (m_Align_16P10.IsValid == 1)
                {
                    pDefaultAlign = m_Align_16P10;
                }
                else
                {
                    if (m_Align_3P2.IsValid == 1)
                    {
                        pDefaultAlign = m_Align_3P2;
                    }
                    else
                    {
                        pDefaultAlign = m_Align_4P3;
                    }
                }
                break;
            // RES_MAX or an out-of-range index leaves pExpandAlign null, so the result is
            // m_Align_4P3.
            default:
                break;
        }

        // The null test matters only for the default case; every named ratio assigns pExpandAlign.
        if (pExpandAlign != null && pExpandAlign.IsValid == 1)
        {
            return pExpandAlign;
        }

        return pDefaultAlign;
    }

    /// <summary>
    /// Copies a slot onto this GameObject. The transform is written whenever the slot is valid.
    /// Each optional component is written only if present. Panel, grid, label and particle values
    /// also need their own recorded marker (non-None clipping, bDefault, bIsValid). Camera,
    /// animation, draggable-panel and center-on-child values have no marker and are written
    /// whenever the component exists.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void SetAlignValue(AutoAlign Align)
    {
        if (Align == null || Align.IsValid == 0)
        {
            return;
        }

        transform.localPosition = Align.TranPos;
        transform.localRotation = Align.TranRot;
        transform.localScale = Align.TranScale;

        SceneCameraSetting CameraSetting = gameObject.GetComponent<SceneCameraSetting>();
        if (null != CameraSetting)
        {
            CameraSetting.CameraPosition = Align.SceneCameraPos;
            CameraSetting.CameraRotation = Align.SceneCameraRot;
            CameraSetting.CameraFOV = Align.SceneCameraFOV;
        }

        BoxCollider col = gameObject.GetComponent<BoxCollider>();
        if (null != col)
        {
            col.center = Align.ColCenter;
            col.size = Align.ColSize;
        }

        UIPanel Panel = gameObject.GetComponent<UIPanel>();
        // A stored clipping of None leaves the panel's current clipping, range and softness as
        // they are.
        if (null != Panel && Align.Clipping != UIDrawCall.Clipping.None)
        {
            Panel.clipping = Align.Clipping;
            Panel.clipRange = Align.ClipRange;
            Panel.clipSoftness = Align.ClipSoftness;
        }

        UIGrid Grid = gameObject.GetComponent<UIGrid>();
        if (null != Grid && Align.GridAlign.bDefault == true)
        {
            Grid.maxPerLine = Align.GridAlign.iMaxPerLine;
            Grid.cellWidth = Align.GridAlign.fCellWidth;
            Grid.cellHeight = Align.GridAlign.fCellHeight;
            Grid.mDefalutFirstX = Align.GridAlign.fDefaultOffsetX;
            Grid.mDefalutFirstY = Align.GridAlign.fDefaultOffsetY;
        }

        UILabel Label = gameObject.GetComponent<UILabel>();
        if (null != Label && Align.LabelAlign.bIsValid == true)
        {
            Label.lineWidth = Align.LabelAlign.nLineWidth;
            Label.maxLineCount = Align.LabelAlign.nLineCount;
        }

        ParticleSystem ParticleSys = gameObject.GetComponent<ParticleSystem>();
        if (null != ParticleSys && Align.EffectAlign.bIsValid == true)
        {
            ParticleSys.startSize = Align.EffectAlign.StartSize;
        }

        UIAnimation btnAnim = gameObject.GetComponent<UIAnimation>();
        if (null != btnAnim)
        {
            btnAnim.fromParam = Align.AnimFromParam;
            btnAnim.toParam = Align.AnimToParam;
        }

        UIDraggablePanel DPanel = gameObject.GetComponent<UIDraggablePanel>();
        if (null != DPanel)
        {
            DPanel.BoundsManual.center = Align.DraggablePanelCenter;
            DPanel.BoundsManual.extents = Align.DraggablePanelExtents;
        }

        UICenterOnChild Child = gameObject.GetComponent<UICenterOnChild>();
        if (null != Child)
        {
            Child.OffsetPos = Align.CenterOnChildOffset;
        }

        TweenPosition[] posTween = gameObject.GetComponents<TweenPosition>();
        TweenScale[] scaleTween = gameObject.GetComponents<TweenScale>();
        TweenRotation[] rotTween = gameObject.GetComponents<TweenRotation>();

        // Each valid recorded entry goes to the first tween component whose tweenGroup equals its
        // id. The break leaves other components in the same group unchanged, and entries with no
        // matching component are ignored. Example: a recorded group 2 against components with
        // groups 1, 2, 2 changes only the second component.
        if (null != posTween && posTween.Length > 0 && Align.AlignTweenPos != null && Align.AlignTweenPos.Count > 0)
        {
            for (int i = 0; i < Align.AlignTweenPos.Count; ++i)
            {
                AlignTween Pos = Align.AlignTweenPos[i];
                if (null == Pos || Pos.bIsValid == false)
                {
                    continue;
                }

                for (int j = 0; j < posTween.Length; ++j)
                {
                    TweenPosition twPos = posTween[j];

                    if (twPos.tweenGroup == Pos.TweenGroupId)
                    {
                        twPos.from = Pos.From;
                        twPos.to = Pos.To;
                        break;
                    }
                }
            }
        }

        // Same first-match rule as for positions, against TweenScale components.
        if (null != scaleTween && scaleTween.Length > 0 && Align.AlignTweenScale != null && Align.AlignTweenScale.Count > 0)
        {
            for (int i = 0; i < Align.AlignTweenScale.Count; ++i)
            {
                AlignTween Scale = Align.AlignTweenScale[i];
                if (null == Scale || Scale.bIsValid == false)
                {
                    continue;
                }

                for (int j = 0; j < scaleTween.Length; ++j)
                {
                    TweenScale twScale = scaleTween[j];

                    if (twScale.tweenGroup == Scale.TweenGroupId)
                    {
                        twScale.from = Scale.From;
                        twScale.to = Scale.To;
                        break;
                    }
                }
            }
        }

        // Same first-match rule, against TweenRotation components.
        if (null != rotTween && rotTween.Length > 0 && Align.AlignTweenRot != null && Align.AlignTweenRot.Count > 0)
        {
            for (int i = 0; i < Align.AlignTweenRot.Count; ++i)
            {
                AlignTween Rot = Align.AlignTweenRot[i];
                if (null == Rot || Rot.bIsValid == false)
                {
                    continue;
                }

                for (int j = 0; j < rotTween.Length; ++j)
                {
                    TweenRotation twRot = rotTween[j];
                    if (twRot.tweenGroup == Rot.TweenGroupId)
                    {
                        twRot.from = Rot.From;
                        twRot.to = Rot.To;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stores the current state into all five slots, so every ratio starts identical and valid;
    /// re-recording one ratio afterwards changes only that slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RecordAllMode()
    {
        RecordAlignData(AlignResolution.RES_3P2);
        RecordAlignData(AlignResolution.RES_4P3);
        RecordAlignData(AlignResolution.RES_16P9);
        RecordAlignData(AlignResolution.RES_16P10);
        RecordAlignData(AlignResolution.RES_16P9_6);
    }

    /// <summary>
    /// Snapshots the current component state into the slot for Mode; RES_MAX records nothing.
    /// Fields for components that are absent now are not touched, so they keep whatever an earlier
    /// recording left, including their bDefault or bIsValid markers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RecordAlignData(AlignResolution Mode)
    {
        AutoAlign Align;
        // 保存比例的对齐参数
        if (Mode == AlignResolution.RES_4P3)
        {
            Align = m_Align_4P3;
        }
        else if (Mode == AlignResolution.RES_3P2)
        {
            Align = m_Align_3P2;
        }
        else if (Mode == AlignResolution.RES_16P9)
        {
            Align = m_Align_16P9;
        }
        else if (Mode == AlignResolution.RES_16P10)
        {
            Align = m_Align_16P10;
        }
        else if (Mode == AlignResolution.RES_16P9_6)
        {
            Align = m_Align_16P9_6;
        }
        else
        {
            return;
        }

        Align.TranPos = transform.localPosition;
        Align.TranRot = transform.localRotation;
        Align.TranScale = transform.localScale;

        SceneCameraSetting CameraSetting = gameObject.GetComponent<SceneCameraSetting>();
        if (null != CameraSetting)
        {
            Align.SceneCameraPos = CameraSetting.CameraPosition;
            Align.SceneCameraRot = CameraSetting.CameraRotation;
            Align.SceneCameraFOV = CameraSetting.CameraFOV;
        }

        BoxCollider BoxCol = gameObject.GetComponent<BoxCollider>();
        if (null != BoxCol)
        {
            Align.ColCenter = BoxCol.center;
            Align.ColSize = BoxCol.size;
        }

        UIPanel Panel = gameObject.GetComponent<UIPanel>();
        if (null != Panel)
        {
            // Clipping is stored as it is, including None, which SetAlignValue later treats as
            // nothing to restore.
            Align.Clipping = Panel.clipping;
            Align.ClipRange = Panel.clipRange;
            Align.ClipSoftness = Panel.clipSoftness;
        }

        UIGrid Grid = gameObject.GetComponent<UIGrid>();
        if (null != Grid)
        {
            Align.GridAlign.iMaxPerLine = Grid.maxPerLine;
            Align.GridAlign.fCellWidth = Grid.cellWidth;
            Align.GridAlign.fCellHeight = Grid.cellHeight;
            Align.GridAlign.fDefaultOffsetX = Grid.mDefalutFirstX;
            Align.GridAlign.fDefaultOffsetY = Grid.mDefalutFirstY;
            // The marker is set only after the grid values are copied, so bDefault true always
            // comes with values from a real UIGrid.
            Align.GridAlign.bDefault = true;
        }

        UILabel Label = gameObject.GetComponent<UILabel>();
        if (null != Label)
        {
            Align.LabelAlign.nLineWidth = Label.lineWidth;
            Align.LabelAlign.nLineCount = Label.maxLineCount;
            Align.LabelAlign.bIsValid = true;
        }

        ParticleSystem ParticleSys = gameObject.GetComponent<ParticleSystem>();
        if (null != ParticleSys)
        {
            Align.EffectAlign.StartSize = ParticleSys.startSize;
            Align.EffectAlign.bIsValid = true;
        }

        UIAnimation btnAnim = gameObject.GetComponent<UIAnimation>();
        if (null != btnAnim)
        {
            Align.AnimFromParam = btnAnim.fromParam;
            Align.AnimToParam = btnAnim.toParam;
        }

        UIDraggablePanel DPanel = gameObject.GetComponent<UIDraggablePanel>();
        if (null != DPanel)
        {
            Align.DraggablePanelCenter = DPanel.BoundsManual.center;
            Align.DraggablePanelExtents = DPanel.BoundsManual.extents;
        }

        UICenterOnChild Child = gameObject.GetComponent<UICenterOnChild>();
        if (null != Child)
        {
            Align.CenterOnChildOffset = Child.OffsetPos;
        }

        // The lists are cleared first so a re-record replaces them rather than appending; a tween
        // component removed since the last recording drops out of the slot.
        Align.AlignTweenPos.Clear();
        Align.AlignTweenScale.Clear();
        Align.AlignTweenRot.Clear();

        TweenPosition[] posTween = gameObject.GetComponents<TweenPosition>();
        TweenScale[] scaleTween = gameObject.GetComponents<TweenScale>();
        TweenRotation[] rotTween = gameObject.GetComponents<TweenRotation>();

        if (null != posTween && posTween.Length > 0)
        {
            for (int i = 0; i < posTween.Length; ++i)
            {
                TweenPosition tweenPos = posTween[i];

                // Only the first component per tweenGroup is recorded, and later ones are logged
                // and skipped. This keeps ids unique in the list, matching SetAlignValue, which
                // also updates only the first component of a group.
                if (ExistsSameTweenGroupId(Align.AlignTweenPos, tweenPos.tweenGroup) == true)
                {
                    UnityEngine.Debug.LogError("Error : Record align [" + gameObject.name + "] TweenPosition has same GroupId " + tweenPos.tweenGroup);
                    continue;
                }

                AlignTween Pos = new AlignTween();
                Pos.TweenGroupId = tweenPos.tweenGroup;
                Pos.From = tweenPos.from;
                Pos.To = tweenPos.to;
                Pos.bIsValid = true;

                Align.AlignTweenPos.Add(Pos);
            }
        }

        if (null != scaleTween && scaleTween.Length > 0)
        {
            for (int i = 0; i < scaleTween.Length; ++i)
            {
                TweenScale tweenScale = scaleTween[i];

                // Same duplicate-group rule for TweenScale.
                if (ExistsSameTweenGroupId(Align.AlignTweenScale, tweenScale.tweenGroup) == true)
                {
                    UnityEngine.Debug.LogError("Error : Record align [" + gameObject.name + "] TweenScale has same GroupId " + tweenScale.tweenGroup);
                    continue;
                }

                AlignTween Scale = new AlignTween();
                Scale.TweenGroupId = tweenScale.tweenGroup;
                Scale.From = tweenScale.from;
                Scale.To = tweenScale.to;
                Scale.bIsValid = true;

                Align.AlignTweenScale.Add(Scale);
            }
        }

        if (null != rotTween && rotTween.Length > 0)
        {

            for (int i = 0; i < rotTween.Length; ++i)
            {
                TweenRotation tweenRot = rotTween[i];

                // Same duplicate-group rule for TweenRotation.
                if (ExistsSameTweenGroupId(Align.AlignTweenRot, tweenRot.tweenGroup) == true)
                {
                    UnityEngine.Debug.LogError("Error : Record align [" + gameObject.name + "] TweenRotation has same GroupId " + tweenRot.tweenGroup);
                    continue;
                }

                AlignTween Rot = new AlignTween();
                Rot.TweenGroupId = tweenRot.tweenGroup;
                Rot.From = tweenRot.from;
                Rot.To = tweenRot.to;
                Rot.bIsValid = true;

                Align.AlignTweenRot.Add(Rot);
            }

        }

        // Marked valid last, after all fields and lists are filled.
        Align.IsValid = 1;
    }

    /// <summary>
    /// Linear scan for an entry with the given TweenGroupId; an empty list gives false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    bool ExistsSameTweenGroupId(List<AlignTween> listTween, int iId)
    {
        for (int i = 0; i < listTween.Count; ++i)
        {
            if (listTween[i].TweenGroupId == iId)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Copies only the current local z into the stored position of every slot, keeping each slot's
    /// own x and y. Example: a current z of -5 and a stored 4:3 position of (10, 20, 0) give (10,
    /// 20, -5). IsValid is not changed, so unrecorded slots stay unused. A new Vector3 is built
    /// because TranPos returns a copy whose z cannot be set in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RecordAllAlignDataZ()
    {
        Vector3 tempPos = transform.localPosition;
        float fCenterZ = tempPos.z;
        m_Align_3P2.TranPos = new Vector3(m_Align_3P2.TranPos.x, m_Align_3P2.TranPos.y, fCenterZ);
        m_Align_4P3.TranPos = new Vector3(m_Align_4P3.TranPos.x, m_Align_4P3.TranPos.y, fCenterZ);
        m_Align_16P9.TranPos = new Vector3(m_Align_16P9.TranPos.x, m_Align_16P9.TranPos.y, fCenterZ);
        m_Align_16P10.TranPos = new Vector3(m_Align_16P10.TranPos.x, m_Align_16P10.TranPos.y, fCenterZ);
        m_Align_16P9_6.TranPos = new Vector3(m_Align_16P9_6.TranPos.x, m_Align_16P9_6.TranPos.y, fCenterZ);
    }

    /// <summary>
    /// Applies exactly the slot for Mode, with none of FindValidAlign's fallbacks, so an unrecorded
    /// slot or RES_MAX changes nothing. It does not touch m_bAlreadyDoAlign and can run any number
    /// of times.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdateAlignByMode(AlignResolution Mode)
    {
        AutoAlign Align = null;

        switch (Mode)
        {
            case AlignResolution.RES_3P2:
                Align = m_Align_3P2;
                break;
            case AlignResolution.RES_4P3:
                Align = m_Align_4P3;
                break;
            case AlignResolution.RES_16P10:
                Align = m_Align_16P10;
                break;
            case AlignResolution.RES_16P9:
                Align = m_Align_16P9;
                break;
            case AlignResolution.RES_16P9_6:
                Align = m_Align_16P9_6;
                break;
            default:
                return ;
        }
        if (Align == null || Align.IsValid == 0)
        {
            return;
        }

        SetAlignValue(Align);
    }
}
