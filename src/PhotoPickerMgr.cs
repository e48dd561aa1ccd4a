/*
 * Keeps the settings of one photo pick and opens, reshows or hides the shared picker view. Each
 * Pick call first records the upload type, the source (album, camera or a stored photo id) and the
 * target size, which the view can read through the getters. It then either asks DynamicUI to
 * create the view or, when the view is already active, sets its showUI flag. A pick made while the
 * view is shown is refused with a logged error, but the settings written before that check stay
 * changed. The stored callback is handed out through UploadCallBack.
 */
using System.Runtime.CompilerServices;

public class PhotoPickerMgr
{
	private static PhotoPickerMgr mIntance;

	public static PhotoPickerMgr Instance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Created on first access and kept from then on; nothing resets it.
			if(mIntance == null)
			{
				mIntance = new PhotoPickerMgr();
			}
			return mIntance;
		}
	}

	public enum ESrcType
	{
		EAlbum,
		ECamera,
		EFile,
	};

	ESrcType srcType;
	public ESrcType SrcType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return srcType;
		}
	}

	/// <summary>
	/// Target size set by the head-icon calls; PickPhoto sets both width and height to 0.
	/// </summary>
	int nPickWidth;

	int nPickHeight;

	/// <summary>
	/// Holds an id only when the source is EFile; the other pick calls clear it to empty.
	/// </summary>
	string szPhotoId = string.Empty;
	public string photoId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return szPhotoId;
		}
	}

	public delegate void UserPicUploadCallBack(UploadPicParam param);
	UserPicUploadCallBack uploadCallBack;

	EUploadPicType eUploadType;
	public EUploadPicType uploadType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return eUploadType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			eUploadType = value;
		}
	}

	public int pickWidth
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return nPickWidth;
		}
	}

	public int pickHeight
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return nPickHeight;
		}
	}

	public UserPicUploadCallBack UploadCallBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return uploadCallBack;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PickHeadIcon(int destWidth, int destHeight, bool fromAlbum, UserPicUploadCallBack callBack, EUploadPicType eType)
	{
		eUploadType = eType;
		srcType = fromAlbum ? ESrcType.EAlbum : ESrcType.ECamera;
		szPhotoId = string.Empty;
		nPickWidth = destWidth;
		nPickHeight = destHeight;

		// The callback is replaced when the view is created or a hidden view is reshown; a call
		// while the view is visible keeps the earlier callback.
		if (!isUIActive)
		{
            uploadCallBack = callBack;
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PhotoPicker, GUIBase.EUIShowType.Main);
            return;
		}

		if (false == photoPicker.showUI)
		{
			photoPicker.showUI = true;
			uploadCallBack = callBack;
		}
		else
			ClientLog.Instance.LogErrorEx("Photo Picking now, wait.....");
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PickHeadIcon(int destWidth, int destHeight, string photoId, UserPicUploadCallBack callBack, EUploadPicType eType)
	{
		// A null or empty id returns before any field changes, so the previous pick's settings and
		// callback stay.
		if (string.IsNullOrEmpty(photoId))
			return;

		eUploadType = eType;
		srcType = ESrcType.EFile;
		szPhotoId = photoId;
		nPickWidth = destWidth;
		nPickHeight = destHeight;

		// Same branching as the album/camera overload: refuse while shown, reshow when hidden,
		// otherwise create the view.
		if (isUIActive)
		{
			if (photoPicker.showUI)
				ClientLog.Instance.LogErrorEx("Photo Picking now, wait.....");
			else
			{
				photoPicker.showUI = true;
				uploadCallBack = callBack;
			}

			return;
		}

        uploadCallBack = callBack;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PhotoPicker, GUIBase.EUIShowType.Main);
        
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PickPhoto(bool fromAlbum, UserPicUploadCallBack callBack, EUploadPicType eType)
	{
        eUploadType = eType;

        srcType = fromAlbum ? ESrcType.EAlbum : ESrcType.ECamera;
        szPhotoId = string.Empty;

		// PickPhoto fixes no size here, unlike the 150 by 150 that PrePhotoPickerEvent passes for
		// head icons.
		nPickWidth = 0;
		nPickHeight = 0;

		if (isUIActive)
		{
			if (photoPicker.showUI)
				ClientLog.Instance.LogErrorEx("Photo Picking now, wait.....");
			else
			{
				// As in the head-icon overloads, reshowing a hidden view here also swaps in the
				// new callback.
				photoPicker.showUI = true;
				uploadCallBack = callBack;
			}

			return;
		}

        uploadCallBack = callBack;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PhotoPicker, GUIBase.EUIShowType.Main);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CloseUI()
	{
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.PhotoPicker);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void HideUI()
	{
		// The isUIActive check is needed because the photoPicker getter does no null check of its
		// own. Hiding keeps the view alive, so a later Pick call reshows it through showUI.
		if(isUIActive)
			photoPicker.showUI = false;
	}

	// True: Active
	public bool isUIActive
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
            // A missing DynamicUI instance or a missing view counts as inactive instead of
            // throwing.
            DynamicUI dynamicUI = DynamicUI.GetInstance();
            GUIPhotoPicker photoPick = dynamicUI != null ? dynamicUI.PhotoPicker : null;
			return photoPick != null ? photoPick.IsActive() : false;
		}
	}

	public GUIPhotoPicker photoPicker
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return DynamicUI.GetInstance().PhotoPicker;
		}
	}
}
