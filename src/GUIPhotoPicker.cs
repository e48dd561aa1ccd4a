/*
 * Runs a photo-picking screen that gets an image, lets the user crop it, and hands the crops to an
 * uploader. OnInitMainUI registers the event handlers, looks up the plugin components under the UI
 * object and starts TakePhoto. PhotoPickerMgr.SrcType picks the source: camera or album go through
 * the Android picker, whose success callback computes a CRC for photo uploads and loads the
 * texture into the clip control. File loads an existing photo through UserHeadIconWidget. When
 * PhotoPick_OnClipOver fires, OnClipOver crops and names textures by upload type, then uploads at
 * once or waits for a PhotoPick_DoUpload* event. The clip control's isLoading flag blocks
 * rotating, restarting and clipping while a load is pending.
 */
using UnityEngine;

public class GUIPhotoPicker : GUIBase
{
    PCPhotoSimulator pcPhotoSimulator;
    UserPicUploaderTools userPicUploaderTools;
    TextureTrandformRender textureTrandformRender;
    PhotoPickHandleCtrl photoPickHandleCtrl;
    /// <summary>
    /// Only the Android picker's events are subscribed. Its success and cancel callbacks lead to
    /// imagePickerChoseImage and imagePickerCancelled2.
    /// </summary>
    ImagePickerAndroid ImagePickerAndroidCtrl;
    ImagePickerIOS ImagePickerIOSCtrl;

    /// <summary>
    /// The clip panel found under "Main/PhotoClip"; showUI reads and toggles its active state.
    /// </summary>
    GameObject objPhotoClip;

    /// <summary>
    /// Handle returned by UserHeadIconWidget.ChangeUserHeadIconWidget for file sources. It is
    /// passed back on the next call and released in OnDestroyUI.
    /// </summary>
    UserHeadIconWidget textureWidget;

    /// <summary>
    /// Names generated in OnClipOver and handed to the uploader. ClearUserPicName resets them to
    /// null before each clip.
    /// </summary>
    string headIconName;
    string headIconSecondName;
    string photoName;
    string photoThumbnailName;

    /// <summary>
    /// CRC of the bytes of the last picked file, computed only for Photo uploads. It is zero when
    /// the file is empty, unreadable or failed to load. It is static, so the LastStoreLoadTextueCRC
    /// getter can expose it without an instance.
    /// </summary>
    static uint lastStoreLoadTextueCRC;
    /// <summary>
    /// Texture most recently loaded by the picker, owned here: the previous one is destroyed before
    /// it is replaced, and again on teardown.
    /// </summary>
    Texture2D lastStoreLoadTextue;

    /// <summary>
    /// Cropped textures produced by OnClipOver. They stay owned here until DestroyTempStoreTexture
    /// destroys them.
    /// </summary>
    Texture2D lastStoreTextuePhoto;
    Texture2D lastStoreTextuePhotoThunmbnail;
    Texture2D lastStoreTextueHead;
    Texture2D lastStoreTextueHeadRankingSecond;

    /// <summary>
    /// Server-side names recorded by the upload result handlers on success, and cleared together
    /// with the generated names.
    /// </summary>
    string uploadHeadIconName;
    string uploadHeadIconSecondName;
    string uploadPhotoName;
    string uploadPhotoThumbnailName;

    public ImagePickerAndroid mImagePickerAndroid
    {
        get { return ImagePickerAndroidCtrl; }
    }

    public ImagePickerIOS mImagePickerIOS
    {
        get { return ImagePickerIOSCtrl; }
    }

    static public  uint LastStoreLoadTextueCRC
    {
        get { return lastStoreLoadTextueCRC; }
    }

    /// <summary>
    /// TakePhoto runs last because it returns early when photoPickHandleCtrl is still null, so the
    /// components must be looked up first.
    /// </summary>
    public override void OnInitMainUI()
    {
        EventMgr.Instance.FireEvent(EEventType.PhotoPick_ShowPhotoPick, true);
        EventMgr.Instance.FireEvent(EEventType.PhotoPick_ShowPrePickerCtrl, false);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_DoUploadHeadIcon, DoUploadHeadIcon);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_DoUploadPhoto, DoUploadPhoto);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_DoUploadGuildIcon, DoUploadGuildIcon);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_OnClipOver, OnClipOver);
        objPhotoClip = NGUITools.FindChild(m_UIObject, "Main/PhotoClip");

        pcPhotoSimulator = NGUITools.FindChildComponent<PCPhotoSimulator>(m_UIObject, "Main/Plugins/PCSimulator");
        userPicUploaderTools = GlobalScriptInstanceMgr.Instance._UserPicUploaderTools;
        textureTrandformRender = NGUITools.FindChildComponent<TextureTrandformRender>(m_UIObject, "Main/Plugins/TextureTrandformRender");
        photoPickHandleCtrl = NGUITools.FindChildComponent<PhotoPickHandleCtrl>(m_UIObject, "Main/PhotoClip");
        ImagePickerAndroidCtrl = NGUITools.FindChildComponent<ImagePickerAndroid>(m_UIObject, "Main/Plugins/ImagePickerAndroid");
        ImagePickerIOSCtrl = NGUITools.FindChildComponent<ImagePickerIOS>(m_UIObject, "Main/Plugins/ImagePickerIOS");
        
        // The picker component may be missing; without it the camera and album cases of TakePhoto
        // do nothing.
        if (null != ImagePickerAndroidCtrl)
        {
            ImagePickerAndroidCtrl.onSuccessfulPhoto += imagePickerChoseImage;
            ImagePickerAndroidCtrl.onCancel += imagePickerCancelled2;
        }
        TakePhoto();
    }

    /// <summary>
    /// The back key closes the picker through PhotoPickerMgr instead of closing this screen
    /// directly.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        PhotoPickerMgr.Instance.CloseUI();
        return true;
    }

    /// <summary>
    /// Undoes OnInitMainUI: it unregisters the same four handlers, destroys every owned texture,
    /// releases the head icon widget and unsubscribes from the Android picker.
    /// </summary>
    public override void OnDestroyUI()
    {
        EventMgr.Instance.FireEvent(EEventType.PhotoPick_ShowPhotoPick, false);
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_DoUploadHeadIcon, DoUploadHeadIcon);
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_DoUploadPhoto, DoUploadPhoto);
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_DoUploadGuildIcon, DoUploadGuildIcon);
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_OnClipOver, OnClipOver);

        DestroyTempLoadTexture();
        DestroyTempStoreTexture();

        if (null != textureWidget)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(textureWidget);
        }

        photoPickHandleCtrl = null;
        if (null != ImagePickerAndroidCtrl)
        {
            ImagePickerAndroidCtrl.onSuccessfulPhoto -= imagePickerChoseImage;
            ImagePickerAndroidCtrl.onCancel -= imagePickerCancelled2;
        }
    }

    public override void OnFocus(object obj)
    {

    }

    /// <summary>
    /// The getter reports false when there is no clip object. Setting true also hides the
    /// pre-picker control and starts a new acquisition; setting false only hides the panel.
    /// </summary>
    public bool showUI
    {
        get { return (null != objPhotoClip) ? objPhotoClip.activeInHierarchy : false; }
        set
        {
            if (null != objPhotoClip)
            {
                objPhotoClip.SetActive(value);
            }
            if (true == value)
            {
                EventMgr.Instance.FireEvent(EEventType.PhotoPick_ShowPrePickerCtrl, false);
                TakePhoto();
            }
        }
    }


    /// <summary>
    /// Each call adds 90 degrees to the control's rotation, so 90 becomes 180. While a load is
    /// pending, a tip is shown instead.
    /// </summary>
    public void Rotate()
    {
        if (null == photoPickHandleCtrl)
        {
            return;
        }
        if (false == photoPickHandleCtrl.isLoading)
        {
            photoPickHandleCtrl.Rotate = photoPickHandleCtrl.Rotate + 90.0f;
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHOTO_LOADING_NOW, 2.0f);
        }
    }

    /// <summary>
    /// Refuses to start while a load is pending. Crops from the previous image are destroyed before
    /// a new source is requested.
    /// </summary>
    public void TakePhoto()
    {
        if (null == photoPickHandleCtrl)
        {
            return;
        }
        if (true == photoPickHandleCtrl.isLoading)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHOTO_LOADING_NOW, 2.0f);
            return;
        }

        DestroyTempStoreTexture();
        switch (PhotoPickerMgr.Instance.SrcType)
        {
            case PhotoPickerMgr.ESrcType.ECamera:
                {
                    if (null != ImagePickerAndroidCtrl)
                    {
                        //横屏的时候设定的最大的值   ipad
                        int maxWidth = DataLoader.GetInstance().GetDefaultIniInt("Photo", "DefWidth", 1024);
                        int maxHeight = DataLoader.GetInstance().GetDefaultIniInt("Photo", "DefHeight", 640);
                        ImagePickerAndroidCtrl.GetImageFromCamera("photo.jpg", maxWidth, maxHeight);
                    }
                }
                break;
            case PhotoPickerMgr.ESrcType.EFile:
                {
                    if (null != photoPickHandleCtrl)
                    {
                        // isLoading is raised before the request so that Rotate, TakePhoto and
                        // OnClipOver stay blocked until PhotoLoadCallBack clears it.
                        photoPickHandleCtrl.isLoading = true;
                        string photoId = PhotoPickerMgr.Instance.photoId;
                        // The previous widget is passed in and the returned one stored, so
                        // repeated loads reuse one handle that OnDestroyUI releases.
                        textureWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(textureWidget, photoId, photoPickHandleCtrl.photoTextureWidget, PhotoLoadCallBack);
                    }
                }
                break;
            case PhotoPickerMgr.ESrcType.EAlbum:
                {

                    if (null != ImagePickerAndroidCtrl)
                    {
                        int maxWidth = DataLoader.GetInstance().GetDefaultIniInt("Photo", "DefWidth", 1024); ;
                        int maxHeight = DataLoader.GetInstance().GetDefaultIniInt("Photo", "DefHeight", 640); ;
                        ImagePickerAndroidCtrl.GetImageFromAlbum("albumImage.jpg", maxWidth, maxHeight);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Needs a loaded source texture and no pending load, and shows a tip otherwise. Each case
    /// clears the old names and crops before making new ones.
    /// </summary>
    void OnClipOver(object param)
    {
        if (null == photoPickHandleCtrl || null == photoPickHandleCtrl.photoSource)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHOTO_CLIP_NEEN_PHOTO, 2.0f);
            return;
        }
        if (photoPickHandleCtrl.isLoading)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHOTO_LOADING_NOW, 2.0f);
            return;
        }
        switch (PhotoPickerMgr.Instance.uploadType)
        {
            case EUploadPicType.HeadIcon:
                {
                    // Both flags are set on the control before the head crops are taken.
                    photoPickHandleCtrl.recordHeadClipRange = true;
                    photoPickHandleCtrl.recordHeadTopOneClipRange = true;

                    ClearUserPicName();
                    DestroyTempStoreTexture();

                    // Two head crops are made: one at the manager's pick size, and a fixed 256 by
                    // 256 one for the second head icon name.
                    lastStoreTextueHead = photoPickHandleCtrl.getClipHeadTexture(PhotoPickerMgr.Instance.pickWidth, PhotoPickerMgr.Instance.pickHeight);
                    lastStoreTextueHeadRankingSecond = photoPickHandleCtrl.getClipHeadTexture(256, 256);

                    // For camera or album sources, the full photo and thumbnail are also cropped
                    // and named. For a file source, the existing photoId is reused as photoName,
                    // so the head icon name is derived from it.
                    if (PhotoPickerMgr.Instance.SrcType != PhotoPickerMgr.ESrcType.EFile)
                    {
                        GetPhotoAndThumbnailToPhotoAlbum();
                    }
                    else
                    {
                        photoName = PhotoPickerMgr.Instance.photoId;
                    }

                    headIconName = UserPicMgr.Instance.GenHeadIconName(photoName);
                    headIconSecondName = UserPicMgr.Instance.GetHeadIconSecondName(headIconName);
                    EventMgr.Instance.FireEvent(EEventType.PhotoPick_HeadIconClipOK, new HeadIconClipResult(headIconName, lastStoreTextueHead));
                    // Only file sources upload here. For other sources the upload waits until
                    // PhotoPick_DoUploadHeadIcon triggers DoUploadHeadIcon.
                    if (PhotoPickerMgr.Instance.SrcType == PhotoPickerMgr.ESrcType.EFile)
                    {
                        UploadHeadIconTexture();
                    }
                }
                break;
            case EUploadPicType.Photo:
                {
                    DestroyTempStoreTexture();
                    ClearUserPicName();
                    // Compares the CRC computed when the file was picked against the album; the
                    // crops have already been destroyed by this point.
                    bool bRepeat = PhotoAlbumMgr.Instance.CheckRepeatUpload(LastStoreLoadTextueCRC);
                    if (true == bRepeat) //存在相同照片
                    {
                        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHOTOALBUM_UPLOAD_REPEAT, 3.0f);
                    }
                    else  //确定
                    {
                        GetPhotoAndThumbnailToPhotoAlbum();
                        // photoName stays null when the photo crop fails, because ClearUserPicName
                        // nulled it and GetPhotoAndThumbnailToPhotoAlbum returns before naming. In
                        // that case no event is fired and nothing is uploaded.
                        if (null == photoName)
                        {
                            break;
                        }
                        // Unlike head and guild icons, photos upload right after the clip for
                        // every source type.
                        EventMgr.Instance.FireEvent(EEventType.PhotoPick_PhotoClipOK, new PhotoClipResult(photoName, lastStoreTextuePhotoThunmbnail));
                        UploadPhotoTexture();
                    }
                }
                break;
            // Follows the head icon flow with a single crop. There is no ranking-second texture
            // and no top-one clip flag.
            case EUploadPicType.Guild:
                {
                    photoPickHandleCtrl.recordHeadClipRange = true;
                    ClearUserPicName();
                    DestroyTempStoreTexture();

                    lastStoreTextueHead = photoPickHandleCtrl.getClipHeadTexture(PhotoPickerMgr.Instance.pickWidth, PhotoPickerMgr.Instance.pickHeight);

                    if (PhotoPickerMgr.Instance.SrcType != PhotoPickerMgr.ESrcType.EFile)
                    {
                        GetPhotoAndThumbnailToPhotoAlbum();
                    }
                    else
                    {
                        photoName = PhotoPickerMgr.Instance.photoId;
                    }

                    headIconName = UserPicMgr.Instance.GenHeadIconName(photoName);
                    EventMgr.Instance.FireEvent(EEventType.PhotoPick_GuildIconClipOK, new HeadIconClipResult(headIconName, lastStoreTextueHead));
                    if (PhotoPickerMgr.Instance.SrcType == PhotoPickerMgr.ESrcType.EFile)
                    {
                        UploadGuildIconTexture();
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Fills both photo textures through out parameters, with the thumbnail at 150 by 150. Names
    /// are generated only when the crop succeeds; on failure only an error is logged.
    /// </summary>
    void GetPhotoAndThumbnailToPhotoAlbum()
    {
        if (false == photoPickHandleCtrl.getClipPhotoTexture(out lastStoreTextuePhoto, out lastStoreTextuePhotoThunmbnail, 150, 150))
        {
            ClientLog.Instance.LogError("============>> Photo Take Failed......");
            return;
        }

        photoName = UserPicMgr.Instance.GenPhotoName();
        photoThumbnailName = UserPicMgr.Instance.GetPhotoThumbnailName(photoName);
    }

    /// <summary>
    /// Both head textures go in one Begin/process/End batch that reports to PhotoPickerMgr's
    /// UploadCallBack. The last argument is 100 for file sources and 65 for camera or album.
    /// </summary>
    void UploadHeadIconTexture()
    {
        int picWidth = 100;

        if (PhotoPickerMgr.Instance.SrcType != PhotoPickerMgr.ESrcType.EFile)
        {
            picWidth = 65;
        }

        userPicUploaderTools.BeginProcessTexture(EUploadPicType.HeadIcon, PhotoPickerMgr.Instance.UploadCallBack);
        userPicUploaderTools.processTexture(EUploadSubPicType.HeadIcon, headIconName, lastStoreTextueHead, picWidth);
        userPicUploaderTools.processTexture(EUploadSubPicType.HeadIconSecond, headIconSecondName, lastStoreTextueHeadRankingSecond, picWidth);
        userPicUploaderTools.EndProcessTexture();
    }

    /// <summary>
    /// The thumbnail is processed before the full photo, with 65 and 45 as the last argument
    /// respectively.
    /// </summary>
    void UploadPhotoTexture()
    {
        userPicUploaderTools.BeginProcessTexture(EUploadPicType.Photo, PhotoPickerMgr.Instance.UploadCallBack);
        userPicUploaderTools.processTexture(EUploadSubPicType.PhotoThumbnail, photoThumbnailName, lastStoreTextuePhotoThunmbnail, 65);
        userPicUploaderTools.processTexture(EUploadSubPicType.Photo, photoName, lastStoreTextuePhoto, 45);
        userPicUploaderTools.EndProcessTexture();
    }

    void UploadGuildIconTexture()
    {
        userPicUploaderTools.BeginProcessTexture(EUploadPicType.Guild, PhotoPickerMgr.Instance.UploadCallBack);
        userPicUploaderTools.processTexture(EUploadSubPicType.GuildIcon, headIconName, lastStoreTextueHead, 65);
        userPicUploaderTools.EndProcessTexture();
    }

    /// <summary>
    /// The event handlers ignore their parameter and upload whatever textures and names the last
    /// OnClipOver left in the fields.
    /// </summary>
    void DoUploadHeadIcon(object param)
    {
        UploadHeadIconTexture();
    }

    void DoUploadPhoto(object param)
    {
        UploadPhotoTexture();
    }

    void DoUploadGuildIcon(object param)
    {
        UploadGuildIconTexture();
    }

    /// <summary>
    /// Resets both the locally generated names and the names recorded from upload results.
    /// </summary>
    void ClearUserPicName()
    {
        headIconName = null;
        headIconSecondName = null;
        photoName = null;
        photoThumbnailName = null;

        uploadHeadIconName = null;
        uploadHeadIconSecondName = null;
        uploadPhotoName = null;
        uploadPhotoThumbnailName = null;
    }

    /// <summary>
    /// Each texture is destroyed if present and then nulled, so calling this twice in a row does
    /// nothing extra.
    /// </summary>
    void DestroyTempStoreTexture()
    {
        if (null != lastStoreTextuePhoto)
        {
            Object.DestroyImmediate(lastStoreTextuePhoto);
        }
        lastStoreTextuePhoto = null;

        if (null != lastStoreTextuePhotoThunmbnail)
        {
            Object.DestroyImmediate(lastStoreTextuePhotoThunmbnail);
        }
        lastStoreTextuePhotoThunmbnail = null;

        if (null != lastStoreTextueHead)
        {
            Object.DestroyImmediate(lastStoreTextueHead);
        }
        lastStoreTextueHead = null;

        if (null != lastStoreTextueHeadRankingSecond)
        {
            Object.DestroyImmediate(lastStoreTextueHeadRankingSecond);
        }
        lastStoreTextueHeadRankingSecond = null;
    }

    void DestroyTempLoadTexture()
    {
        if (null != lastStoreLoadTextue)
        {
            Object.DestroyImmediate(lastStoreLoadTextue);
        }
        lastStoreLoadTextue = null;
    }

    void imagePickerReadyChoseImage()
    {
        if (null != photoPickHandleCtrl)
        {
            photoPickHandleCtrl.isLoading = true;
        }
    }

    /// <summary>
    /// Raises isLoading first, so the control stays blocked until OnTextureLoaded or
    /// OnTextureLoadFailed clears it.
    /// </summary>
    void imagePickerChoseImage(string imagePath)
    {
        if (null != photoPickHandleCtrl)
        {
            photoPickHandleCtrl.isLoading = true;
        }

        // The CRC is needed only by the duplicate-photo check in OnClipOver, so other upload types
        // skip reading the file.
        if (PhotoPickerMgr.Instance.uploadType == EUploadPicType.Photo)
        {
            try
            {
                // The picker may return a URI; both prefixes are stripped to get a path for
                // File.Exists and the read.
                string filePath = imagePath.Replace("file:///", string.Empty);
                filePath = filePath.Replace("file://", string.Empty);
                // A missing file reports failure and returns before any texture load is attempted.
                if (false == System.IO.File.Exists(filePath))
                {
                    OnTextureLoadFailed("File Not Exist!");
                    return;
                }

                byte[] arr = FileIO.Instance.ReadFromFile(filePath);

                if (null != arr && arr.Length > 0)
                {
                    lastStoreLoadTextueCRC = SevenZip.CRC.CalculateDigest(arr, 0, (uint)arr.Length);
                }
                else
                {
                    lastStoreLoadTextueCRC = 0;
                }
                arr = null;
            }
            catch (System.Exception ex)
            {
                lastStoreLoadTextueCRC = 0;
                ClientLog.Instance.LogEx("============>> imagePickerChoseImage: " + ex.Message);
            }
        }
        if (null != pcPhotoSimulator)
        {
            if (null != photoPickHandleCtrl)
            {
                if (null != photoPickHandleCtrl.photoTextureWidget)
                {
                    // The preview is hidden while loading; OnTextureLoaded enables it again.
                    photoPickHandleCtrl.photoTextureWidget.enabled = false;
                }
            }
            // The unstripped imagePath is passed on, and loading is skipped entirely when no
            // simulator component was found.
            pcPhotoSimulator.LoadAndroidTexture(imagePath, OnTextureLoaded, OnTextureLoadFailed);
        }
    }

    /// <summary>
    /// Public route into OnTextureLoaded; the path argument is not used.
    /// </summary>
    public void AndriodTextureLoaded(string imagePath, Texture2D texture)
    {
        OnTextureLoaded(texture);
    }

    /// <summary>
    /// A cancel resets the clip control to an empty, idle state and closes the whole picker.
    /// </summary>
    void imagePickerCancelled()
    {
        if (null != photoPickHandleCtrl)
        {
            photoPickHandleCtrl.gameObject.SetActive(true);
            photoPickHandleCtrl.isLoading = false;
            photoPickHandleCtrl.photoSource = null;
        }
        PhotoPickerMgr.Instance.CloseUI();
    }

    /// <summary>
    /// Adapts the onCancel signature; the message is ignored.
    /// </summary>
    void imagePickerCancelled2(string szMsg)
    {
        imagePickerCancelled();
    }

    /// <summary>
    /// Exceptions from the save are logged and swallowed so that OnTextureLoaded still finishes
    /// setting up the clip control.
    /// </summary>
    public void SaveImage(Texture2D showMe)
    {
        try
        {
            if (null != ImagePickerAndroidCtrl)
            {
                ImagePickerAndroidCtrl.SaveImage(showMe);
            }
        }
        catch (System.Exception ex)
        {
            ClientLog.Instance.LogEx("============>> SaveImage: " + ex.Message);
        }
    }

    /// <summary>
    /// Saves the image, stops the simulator's timeout check and clears isLoading. It then destroys
    /// the previous loaded texture before taking ownership of the new one and showing it in the
    /// control.
    /// </summary>
    void OnTextureLoaded(Texture2D texture)
    {
        SaveImage(texture);
        if (null != pcPhotoSimulator)
        {
            pcPhotoSimulator.StopTimeOutCheck();
        }
        if (null != photoPickHandleCtrl)
        {
            photoPickHandleCtrl.isLoading = false;
        }
        DestroyTempLoadTexture();
        lastStoreLoadTextue = texture;

        if (null != photoPickHandleCtrl)
        {
            if (null != photoPickHandleCtrl.photoTextureWidget)
            {
                photoPickHandleCtrl.photoTextureWidget.enabled = true;
            }
            photoPickHandleCtrl.gameObject.SetActive(true);
            photoPickHandleCtrl.photoSource = texture;
            photoPickHandleCtrl.UpdateTex();
        }
    }

    /// <summary>
    /// Completion callback for file sources. isLoading is cleared even on failure, and photoSource
    /// may then be null, so a later OnClipOver asks for a photo.
    /// </summary>
    void PhotoLoadCallBack(UITexture texWidget, Texture2D tex2D, Texture2D tex2DAlpha)
    {
        if (null != photoPickHandleCtrl)
        {
            photoPickHandleCtrl.gameObject.SetActive(true);
            photoPickHandleCtrl.isLoading = false;
            photoPickHandleCtrl.photoSource = tex2D;
        }
        if (null == tex2D || null == texWidget)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHOTO_LOAD_FAILED, 2.0f);
        }
    }

    /// <summary>
    /// Resetting the CRC means the duplicate check does not match a texture that never loaded.
    /// </summary>
    void OnTextureLoadFailed(string error)
    {
        lastStoreLoadTextueCRC = 0;

        if (null != photoPickHandleCtrl)
        {
            photoPickHandleCtrl.isLoading = false;
            photoPickHandleCtrl.photoSource = null;
        }

        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHOTO_LOAD_FAILED, 2.0f);
    }

    /// <summary>
    /// Head icon upload result: a failure shows a tip and clears every name. A success records the
    /// file name under its sub-type.
    /// </summary>
    void OnHeadIconUploadOK(EUploadSubPicType subType, string fileName, bool bUploadSuccess)
    {
        if (false == bUploadSuccess)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.UPLOAD_FAILED, 3.0f);
            ClearUserPicName();
            return;
        }

        if (EUploadSubPicType.HeadIcon == subType)
        {
            uploadHeadIconName = fileName;
        }
        if (EUploadSubPicType.HeadIconSecond == subType)
        {
            uploadHeadIconSecondName = fileName;
        }
    }

    /// <summary>
    /// Photo upload result, handled in the same way as head icons but for the photo and thumbnail
    /// sub-types.
    /// </summary>
    void OnPhotoUploadOK(EUploadSubPicType subType, string fileName, bool bUploadSuccess)
    {
        if (false == bUploadSuccess)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.UPLOAD_FAILED, 3.0f);
            ClearUserPicName();
            return;
        }

        if (EUploadSubPicType.Photo == subType)
        {
            uploadPhotoName = fileName;
        }
        if (EUploadSubPicType.PhotoThumbnail == subType)
        {
            uploadPhotoThumbnailName = fileName;
        }
    }
}
