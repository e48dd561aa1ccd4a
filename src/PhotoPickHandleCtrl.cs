/*
 * Drives a photo-cropping view: a child UITexture sits inside a clipping, draggable NGUI panel,
 * and its scale and rotation define which part of the photo falls inside the clip rectangle.
 * Setting photoSource or Rotate resizes the texture through ResetTexture, and drag callbacks
 * resize it again through TweenScaleTexture, which clamps the width and, once the tween ends,
 * pulls the panel back within bounds. The recordHead... setters snapshot the current scale, clip
 * range and rotation. getClipHeadTexture, getClipHeadTopOneTexture and getClipPhotoTexture later
 * hand those values to TextureTrandformRender to render cropped Texture2D results. Child lookups
 * happen in Awake, so the members are only usable after it runs.
 */
using UnityEngine;

[AddComponentMenu("welroro/PhotoPicker/PhotoPickHandleCtrl")]
public class PhotoPickHandleCtrl : MonoBehaviour
{
    public TextureTrandformRender textureRender;
    UITexture photoTexture;
    BoxCollider photoCollider;
    Vector3 vLoadingWaitUIPos = Vector3.zero;
    GameObject objLoadingWaitUI;
    bool loading = false;
    UIPanel clipPanel;
    UIDraggablePanel dragPanel;
    /// <summary>
    /// Snapshot written by recordHeadClipRange and read by getClipHeadTexture; a zero range means
    /// nothing is recorded.
    /// </summary>
    float fHeadClipRot = 0f;
    Vector2 vHeadClipSize = Vector2.zero;
    Vector4 vHeadClipRange = Vector4.zero;
    /// <summary>
    /// Snapshot written by recordHeadTopOneClipRange and read by getClipHeadTopOneTexture, kept
    /// separate from the head snapshot so both crops can coexist.
    /// </summary>
    float fHeadTopOneClipRot = 0f;
    Vector2 vHeadTopOneClipSize = Vector2.zero;
    Vector4 vHeadTopOneClipRange = Vector4.zero;
    /// <summary>
    /// Clip range of ClipPanel as it was in Awake.
    /// </summary>
    Vector4 vOrigClipRange = Vector4.zero;

    private int clipWidth
    {
        get { return null != clipPanel ? (int)clipPanel.clipRange.z : 0; }
    }
    private int clipHeight
    {
        get { return null != clipPanel ? (int)clipPanel.clipRange.w : 0; }
    }
    bool bClip
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Setting this also shows or hides the loading UI, when one was found in Awake.
    /// </summary>
    public bool isLoading
    {
        get
        {
            return loading;
        }
        set
        {
            loading = value;
            if(null != objLoadingWaitUI)
                objLoadingWaitUI.SetActive(loading);
        }
    }
    /// <summary>
    /// Reads the z Euler angle of the photo's local rotation, which Unity reports in the range 0 to
    /// 360. Setting it rotates about z and rescales the photo for the new orientation.
    /// </summary>
    public float Rotate
    {
        get
        {
            if (null == photoTexture)
                return 0f;

            Quaternion rot = photoTexture.gameObject.transform.localRotation;
            Vector3 rotEulerAngles = rot.eulerAngles;
            return rotEulerAngles.z;
        }
        set
        {
            if (null != photoTexture)
            {
                photoTexture.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, value));
                ResetTexture();
            }
        }
    }

    /// <summary>
    /// Hides the photo and pushes an event whose handler, DelayShowTex, enables it again when the
    /// event manager dispatches it.
    /// </summary>
    public void UpdateTex()
    {
        photoTexture.enabled = false;
        EventMgr.Instance.PushEvent(new HandleEvent(DelayShowTex));
    }
    void DelayShowTex(object param)
    {
        photoTexture.enabled = true;
    }

    /// <summary>
    /// True for quarter turns where width and height swap. For example, Rotate 270 gives 270/90 =
    /// 3, which is odd, so true; 180 gives 2, so false.
    /// </summary>
    public bool isRotate
    {
        get
        {
            int rotate = Mathf.Abs(Mathf.RoundToInt(Rotate));
            int nCircle = rotate / 90;
            return (0 != (nCircle % 2));
        }
    }

    public void SetClipCenter(float x, float y)
    {
        ClipCenter = new Vector2(x, y);
    }
    /// <summary>
    /// Vector4 is a struct, so the clip range is copied, its x and y are changed, and it is written
    /// back; editing clipRange.x in place would not reach the panel.
    /// </summary>
    public Vector2 ClipCenter
    {
        set
        {
            if (null != dragPanel)
            {
                Vector4 center = dragPanel.panel.clipRange;
                center.x = value.x;
                center.y = value.y;
                dragPanel.panel.clipRange = center;
            }
        }

        get
        {
            if (null == dragPanel)
                return Vector2.zero;
            return new Vector2(dragPanel.panel.clipRange.x, dragPanel.panel.clipRange.y);
        }
    }

    public void SetClipSize(float x, float y)
    {
        ClipSize = new Vector2(x, y);
    }
    /// <summary>
    /// Same copy-and-write-back pattern as ClipCenter, but for the z and w components, which hold
    /// the clip width and height.
    /// </summary>
    public Vector2 ClipSize
    {
        set
        {
            if (null != dragPanel)
            {
                Vector4 size = dragPanel.panel.clipRange;
                size.z = value.x;
                size.w = value.y;
                dragPanel.panel.clipRange = size;
            }
        }

        get
        {
            if (null == dragPanel)
                return Vector2.zero;
            return new Vector2(dragPanel.panel.clipRange.z, dragPanel.panel.clipRange.w);
        }
    }

    /// <summary>
    /// Passing true records the photo's scale (swapped when rotated), the clip range and the
    /// rotation. Passing false clears the scale and range but still stores the rotation. Either way
    /// the clip then shrinks to half height. The getter reports whether a non-zero range is
    /// recorded.
    /// </summary>
    public bool recordHeadClipRange
    {
        set
        {
            if (null != photoTextureWidget)
            {
                Vector3 scale = photoTextureWidget.gameObject.transform.localScale;
                vHeadClipSize = Vector2.zero;
                vHeadClipRange = Vector4.zero;
                if(value)
                {
                    vHeadClipSize = new Vector2(scale.x, scale.y);
                    if(isRotate)
                    {
                        vHeadClipSize = new Vector2(scale.y, scale.x);
                    }
                    vHeadClipRange = clipPanel.clipRange;
                }

                fHeadClipRot = Rotate;
                headClipRangeQuad = false;
            }
        }
        get
        {
            return Vector4.zero != vHeadClipRange;
        }
    }
    /// <summary>
    /// Like recordHeadClipRange, but it leaves the clip shape alone.
    /// </summary>
    public bool recordHeadTopOneClipRange
    {
        set
        {
            if (null != photoTextureWidget)
            {
                Vector3 scale = photoTextureWidget.gameObject.transform.localScale;
                vHeadTopOneClipSize = !value ? Vector2.zero : (!isRotate ? new Vector2(scale.x, scale.y) : new Vector2(scale.y, scale.x));
                vHeadTopOneClipRange = !value ? Vector4.zero : clipPanel.clipRange;
                fHeadTopOneClipRot = Rotate;
            }
        }
        get
        {
            return Vector4.zero != vHeadTopOneClipRange;
        }
    }

    /// <summary>
    /// Sets the clip width to the root height, and the clip height to the root height (a square)
    /// for true or half the root height for false.
    /// </summary>
    bool headClipRangeQuad
    {
        set
        {
            if (null != clipPanel)
            {
                Vector4 clipRect = clipPanel.clipRange;
                clipRect.z = root.GetRootHeight();
                clipRect.w = value ? root.GetRootHeight() : root.GetRootHeight() * 0.5f;
                clipPanel.clipRange = clipRect;
            }
        }
    }

    /// <summary>
    /// Builds a centred rect 640 high that is 1024 wide for landscape display and 640 wide for
    /// portrait; it is used as the crop region in getClipPhotoTexture.
    /// </summary>
    private Vector4 photoPanelClipRect
    {
        get
        {
            Vector2 showSize = GetShowPhotoMinSize(photoSource, Mathf.RoundToInt(Rotate));
            bool bPotrait = (showSize.x <= showSize.y);
            Vector4 panelClip = new Vector4(0, 0, !bPotrait ? 1024f : 640f, 640f);
            return panelClip;
        }
    }
    public Texture2D getClipHeadTexture(int destWidth, int destHeight)
    {
        return getClipTexture(destWidth, destHeight, vHeadClipRange, vHeadClipSize, fHeadClipRot);
    }
    public Texture2D getClipHeadTopOneTexture(int destWidth, int destHeight)
    {
        return getClipTexture(destWidth, destHeight, vHeadTopOneClipRange, vHeadTopOneClipSize, fHeadTopOneClipRot);
    }

    /// <summary>
    /// Collapses the rotation to a 90-or-270 flag the same way isRotate does, but from the stored
    /// angle rather than the current one, so a snapshot renders with the rotation it was taken at.
    /// </summary>
    Texture2D getClipTexture(int destWidth, int destHeight, Vector4 clipRange, Vector2 vTextureSize, float fRot)
    {
        if (null == textureRender)
            return null;

        Texture2D transformPhoto = null;
        int rotate = Mathf.Abs(Mathf.RoundToInt(fRot));
        int nCircle = rotate / 90;
        bool isRot90 = (0 != (nCircle % 2));
        transformPhoto = textureRender.TransformTexture2DStretch(photoSource, vTextureSize, clipRange, isRot90, fRot, destWidth, destHeight);
        return transformPhoto;
    }

    /// <summary>
    /// Renders two crops of the source photo. The main crop uses photoPanelClipRect at the size
    /// from GetRecommendationPhotoClipSize. The thumbnail crop uses a square whose side is the
    /// shorter side of showSize; for example, a showSize of 1000x500 has a ratio of 2 &gt; 1,
    /// giving a 500x500 region. Returns true only if both textures were produced.
    /// </summary>
    public bool getClipPhotoTexture(out Texture2D clipPhoto, out Texture2D clipPhotoThumbnail, int thumbnailWidth, int thumbnailHeight)
    {
        clipPhotoThumbnail = null;

        clipPhoto = null;
        if (null == textureRender)
            return false;

        Vector2 showSize = MathUtility.GetShowPhotoMinSizeByAspect(photoSource, Mathf.RoundToInt(Rotate), 64 * root.GetAverageDisplayGridWidth(), 40 * root.GetAverageDisplayGridWidth());
        Vector2 destSize = GetRecommendationPhotoClipSize(photoSource, Mathf.RoundToInt(Rotate));
        Vector4 panelClip = photoPanelClipRect;

        clipPhoto = textureRender.TransformTexture2DStretch(photoSource, showSize, panelClip, isRotate, Rotate, (int)destSize.x, (int)destSize.y);
        panelClip.w = panelClip.z = (showSize.x / showSize.y) > 1 ? showSize.y : showSize.x;
        clipPhotoThumbnail = textureRender.TransformTexture2DStretch(photoSource, showSize, panelClip, isRotate, Rotate, thumbnailWidth, thumbnailHeight);

        return (null != clipPhoto && null != clipPhotoThumbnail);
    }

    public Texture2D photoSource
    {
        get { return null != photoTexture ? photoTexture.mainTexture as Texture2D : null; }
        // Swapping the photo resets the clip to a square, clears both recorded crop ranges so
        // stale snapshots aren't reused, and rescales the new texture.
        set
        {
            if(null != photoTexture)
            {
                ClientLog.Instance.LogErrorEx("photoSource============>>" + (value == null));
                photoTexture.mainTexture = value;
                if (bClip)
                    headClipRangeQuad = true;
                vHeadClipRange = Vector4.zero;
                vHeadTopOneClipRange = Vector4.zero;
                ResetTexture();
            }
        }
    }
    public UITexture photoTextureWidget
    {
        get
        {
            return photoTexture;
        }
    }
    /// <summary>
    /// Does nothing until the texture, its image and the clip panel all exist. Otherwise it picks a
    /// starting scale, either fitted to the clip panel's size or to the root size with axes swapped
    /// on quarter turns, and then lets TweenScaleTexture clamp and animate it.
    /// </summary>
    void ResetTexture()
    {
        Vector2 textureScale = Vector2.zero;
        if (null == photoTexture || null == photoTexture.mainTexture || null == clipPanel)
            return;

        if (!bClip)
        {
            textureScale = GetShowPhotoMinSize(photoSource, Mathf.RoundToInt(Rotate));
            bool bPotrait = (textureScale.x <= textureScale.y);
            clipPanel.clipRange = new Vector4(0, 0, !bPotrait ? root.GetRootWidth() : root.GetRootHeight(), root.GetRootHeight());
            clipPanel.gameObject.transform.localPosition = new Vector3(0,0,0);

            if (isRotate)
                textureScale = new Vector2(textureScale.y, textureScale.x);
        }
        else
        {
            textureScale = GetShowHeadIconMinSize(photoSource, Mathf.RoundToInt(Rotate), clipPanel.clipRange.z, clipPanel.clipRange.w);
        }

        photoTexture.gameObject.transform.localScale = new Vector3(textureScale.x, textureScale.y, 0);
        TweenScaleTexture();
    }
    /// <summary>
    /// Clamps the photo width to between 1x and 3x the minimum fitting width, derives the height
    /// from the image aspect, and tweens to that scale over 0.1 s. OnStretchTextureEnd then keeps
    /// the panel within its bounds.
    /// </summary>
    void TweenScaleTexture()
    {
        if (null == photoTexture || null == photoTexture.mainTexture)
            return;

        Vector3 transScale = photoTexture.gameObject.transform.localScale;
        Vector2 showMinSize = Vector2.zero;
        if (bClip)
        {
            showMinSize = GetShowHeadIconMinSize(photoSource, Mathf.RoundToInt(Rotate), clipPanel.clipRange.z, clipPanel.clipRange.w);
        }
        else
        {
            showMinSize = GetShowPhotoMinSize(photoSource, Mathf.RoundToInt(Rotate));
            if (isRotate)
                showMinSize = new Vector2(showMinSize.y, showMinSize.x);
        }

        // make sure min size by x or y axis are not very small
        float fShowWidth = Mathf.Clamp(transScale.x, showMinSize.x, showMinSize.x * 3f);
        Vector2 uniformScale = GetUniformScale(fShowWidth);
        transScale.x = uniformScale.x;
        transScale.y = uniformScale.y;
        TweenScale tweenScale = TweenScale.Begin(photoTexture.gameObject, 0.1f, transScale, OnStretchTextureEnd);
    }
    /// <summary>
    /// Keeps the image aspect ratio; for an 800x600 image, a width of 400 gives a height of
    /// 600*400/800 = 300.
    /// </summary>
    Vector2 GetUniformScale(float width)
    {
        if (null == photoTexture || null == photoTexture.mainTexture)
            return Vector2.zero;

		int tw = photoTexture.mainTexture.width;
		int th = photoTexture.mainTexture.height;		
        float fFinalHeight = th * width / tw;

        return new Vector2(width, fFinalHeight);
    }
    /// <summary>
    /// Fits the photo to the reference width and height with MathUtility and then swaps the axes
    /// for 90 or 270 degrees, so the result is in the texture's unrotated local axes.
    /// </summary>
    public static Vector2 GetShowHeadIconMinSize(Texture2D tex, int nRotate, float refWidth, float refHeight)
    {
        int rotate = Mathf.Abs(nRotate);
        int nCircle = rotate / 90;
        bool isRot90 = (0 != (nCircle % 2));

        Vector2 showSize = MathUtility.GetShowPhotoMinSizeByAspect(tex, nRotate, refWidth, refHeight);
        float scale = MathUtility.GetPhotoSizeToAspectScale(showSize, nRotate, refWidth, refHeight);
        showSize.x = showSize.x * scale;
        showSize.y = showSize.y * scale;
        return new Vector2(isRot90 ? (showSize.y) : showSize.x, isRot90 ? showSize.x : (showSize.y));
    }
    /// <summary>
    /// Uses the 1024x640 aspect to decide whether the photo is portrait, then scales to the root
    /// width for landscape or to the root height for portrait, with the root height as the second
    /// reference.
    /// </summary>
    public static Vector2 GetShowPhotoMinSize(Texture2D tex, int nRotate)
    {
        int rotate = Mathf.Abs(nRotate);
        int nCircle = rotate / 90;
        bool isRot90 = (0 != (nCircle % 2));

        Vector2 showSize = MathUtility.GetShowPhotoMinSizeByAspect(tex, nRotate, 1024f, 640f);
        bool bPotrait = (showSize.x <= showSize.y);

        float scale = MathUtility.GetPhotoSizeToAspectScale(showSize, nRotate, !bPotrait ? root.GetRootWidth() : root.GetRootHeight(), root.GetRootHeight());
        showSize.x = showSize.x * scale;
        showSize.y = showSize.y * scale;

        return showSize;
    }
    public static Vector2 GetShowPhotoMinSizeByRoot(Texture2D tex, int nRotate)
    {
        Vector2 result = MathUtility.GetShowPhotoMinSizeByAspect(tex, nRotate, root.GetRootWidth(), root.GetRootHeight());
        return result;
    }
    // 需算出合適的圖片長寬
    Vector2 GetRecommendationPhotoClipSize(Texture2D tex, int nRotate)
    {
        bool bPotrait = isRotate;
        int refSize = bPotrait ? tex.height : tex.width;
        int otherSize = bPotrait ? tex.width : tex.height;
        float ratio = 64.0f / 40; //design size, width / height
        float refRatio = refSize / (float)otherSize;
        float _portraitTargetSizeW = 1024f;
        float _portraitTargetSizeH = 640f;
        float refTargetSize = refSize;
        float otherTargetSize = otherSize;
        if (refSize > otherSize)
        {
            if (refRatio >= ratio)
            {
                if (refTargetSize > _portraitTargetSizeW) refTargetSize = _portraitTargetSizeW;
                otherTargetSize = refTargetSize / refRatio;
            }
            else
            {
                if (otherTargetSize > _portraitTargetSizeH) otherTargetSize = _portraitTargetSizeH;
                refTargetSize = otherTargetSize * refRatio;
            }
        }
        else
        {
            if (otherTargetSize > _portraitTargetSizeH) otherTargetSize = _portraitTargetSizeH;
            refTargetSize = otherTargetSize * refRatio;
        }

        return new Vector2(refTargetSize, otherTargetSize);
    }
    /// <summary>
    /// Tween completion callback; it snaps the draggable panel so the photo stays within the clip
    /// bounds after resizing.
    /// </summary>
    void OnStretchTextureEnd(UITweener tween)
    {
        // Restricted by panel rect
        if (null != dragPanel)
        {
            Vector3 contrain;
            dragPanel.RestrictWithinBounds(true, out contrain);
        }
    }
    /// <summary>
    /// Re-running the clamped tween after a drag also triggers the bounds restriction when the
    /// tween ends.
    /// </summary>
    public void OnDragMove(Vector2 delta)
    {
        TweenScaleTexture();
    }
    /// <summary>
    /// Adds the horizontal delta to the width, truncates it to an int, and derives the height from
    /// the aspect; TweenScaleTexture then clamps the result into the allowed range.
    /// </summary>
    public void OnDragScale(Vector2 delta)
    {
        if (null == photoTexture || null == photoTexture.mainTexture)
            return;

        if (bClip)
        {
            Vector3 scale = photoTexture.gameObject.transform.localScale;
            scale.x = scale.x + delta.x;
            Vector2 uniformScale = GetUniformScale((int)scale.x);
            scale.Set(uniformScale.x, uniformScale.y, scale.z);
            photoTexture.gameObject.transform.localScale = scale;
            TweenScaleTexture();
        }
    }
    /// <summary>
    /// Looks up the children by path under ClipPanel; any that are missing stay null, and the
    /// members that check for null turn into no-ops. Setting isLoading to false hides the loading
    /// UI at startup.
    /// </summary>
    void Awake()
    {
        clipPanel = NGUITools.FindChildComponent<UIPanel>(this.gameObject, "ClipPanel");
        dragPanel = NGUITools.FindChildComponent<UIDraggablePanel>(this.gameObject, "ClipPanel");
        objLoadingWaitUI = NGUITools.FindChild(this.gameObject, "ClipPanel/LoadWaitUI");
        isLoading = false;

        photoTexture = NGUITools.FindChildComponent<UITexture>(this.gameObject, "ClipPanel/Photo");
        photoCollider = NGUITools.FindChildComponent<BoxCollider>(this.gameObject, "ClipPanel/Photo");

        if (null != clipPanel)
        {
            vOrigClipRange = clipPanel.clipRange;
        }

        if (null != dragPanel)
            dragPanel.enabled = bClip;
    }

    /// <summary>
    /// Aligns the loading UI horizontally with the draggable panel, then sizes any texture already
    /// assigned.
    /// </summary>
    void Start()
    {
        if (null != objLoadingWaitUI && null != dragPanel)
        {
            vLoadingWaitUIPos = objLoadingWaitUI.transform.localPosition;
            Vector3 loadingWaitUIPos = vLoadingWaitUIPos;
            loadingWaitUIPos.x = bClip ? dragPanel.gameObject.transform.localPosition.x : vLoadingWaitUIPos.x;
            objLoadingWaitUI.transform.localPosition = loadingWaitUIPos;
        }

        ResetTexture();
    }
    /// <summary>
    /// Drops the texture reference from the widget when this component is destroyed.
    /// </summary>
    void OnDestroy()
    {
        if (null != photoTexture && null != photoTexture.mainTexture)
        {
            if (null != photoTexture)
                photoTexture.mainTexture = null;
        }
    }

    /// <summary>
    /// Shared UI root that supplies the screen-fitting sizes used in the size calculations.
    /// </summary>
    static UIAutoAlignRoot root
    {
        get { return GlobalScriptInstanceMgr.Instance._UIAutoAlignRoot; }
    }
}
