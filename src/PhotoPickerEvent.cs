/*
 * Connects the photo-picker view's buttons to the picker. Confirming fires the clip-over event,
 * cancelling destroys the view through PhotoPickerMgr, and retake and test call TakePhoto and
 * Rotate on the picker the manager exposes. The other types only carry upload and clip results.
 * UploadPhotoResult keeps one type tag and three name slots, and its getters return null when
 * asked for names of the other type.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[AddComponentMenu("welroro/PhotoPicker/PhotoPickerEvent")]
public class PhotoPickerEvent : MonoBehaviour
{
	// Use this for initialization
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start()
	{

	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnConfirm()
	{
		// Fires with a null argument, so this event carries no data of its own.
		EventMgr.Instance.FireEvent(EEventType.PhotoPick_OnClipOver, null);

	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnCancel()
	{
		// Destroys the view rather than only clearing its showUI flag, as PhotoPickerMgr.HideUI
		// does.
		PhotoPickerMgr.Instance.CloseUI();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnReTake()
	{
		PhotoPickerMgr.Instance.photoPicker.TakePhoto();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnTestQuality()
	{
		PhotoPickerMgr.Instance.photoPicker.Rotate();
	}
}

public class UploadPicInfo
{
	public EUploadSubPicType subType;
	public string srvFileName;
}

public class UploadPicParam
{
	/// <summary>
	/// Base defaults: a Photo upload in the Ready state with zero progress, and no server file name
	/// for any sub type. Derived parameter classes override these virtual members to report real
	/// values.
	/// </summary>
	public virtual EUploadPicType UploadType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return EUploadPicType.Photo;
		}
	}

	public virtual EUploadPicState CurrState
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return EUploadPicState.Ready;
		}
	}

	public virtual float Progress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0.0f;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual string GetSrvFileName(EUploadSubPicType subType)
	{
		return null;
	}
}

public struct HeadIconClipResult
{
	public string fileName;
	public Texture2D texTempHeadIcon;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HeadIconClipResult(string name, Texture2D tex)
	{
		fileName = name;
		texTempHeadIcon = tex;
	}
}

public struct PhotoClipResult
{
	public string fileName;
	public Texture2D texTempPhoto;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PhotoClipResult(string name, Texture2D tex)
	{
		fileName = name;
		texTempPhoto = tex;
	}
}

public struct UploadPhotoResult
{
	EUploadPicType type;
	string fileName1;
	string fileName2;
	string fileName3;

	/// <summary>
	/// Head-icon form: the names fill slots 1 to 3 in order. Slot 1 is read by headIconName and
	/// slot 3 by headIconSecondName.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public UploadPhotoResult(string headIconName, string headIconTopOneName, string headIconSecondName)
	{
		type = EUploadPicType.HeadIcon;
		fileName1 = headIconName;
		fileName2 = headIconTopOneName;
		fileName3 = headIconSecondName;
	}

	/// <summary>
	/// Photo form: slot 3 is set to an empty string and is never returned, because
	/// headIconSecondName gives null for Photo.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public UploadPhotoResult(string photoName, string photoThumbnail)
	{
		type = EUploadPicType.Photo;
		fileName1 = photoName;
		fileName2 = photoThumbnail;
		fileName3 = string.Empty;
	}

	public EUploadPicType photoType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return type;
		}
	}

	public string headIconName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Each getter checks the tag first. For example, photoName on a head-icon result
			// returns null, not the head icon's name.
			if (type != EUploadPicType.HeadIcon)
				return null;

			return fileName1;
		}
	}

	public string headIconSecondName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (type != EUploadPicType.HeadIcon)
				return null;

			return fileName3;
		}
	}

	public string photoName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (type != EUploadPicType.Photo)
				return null;

			return fileName1;
		}
	}

	public string photoThumbnailName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (type != EUploadPicType.Photo)
				return null;

			return fileName2;
		}
	}
}
