/*
 * Handles the pre-pick menu. Choosing camera or album records the source in the static FromWhere,
 * fires PhotoPick_ReadyPickPhoto and starts a pick in PhotoPickerMgr that matches photoType.
 * HeadIcon and Guild both ask for 150 by 150, while Photo has no size. The camera choice first
 * checks free memory against a configured megabyte threshold. When memory is too low, a message
 * box asks, and only OK goes on, with ImagePickerAndroid.IsUseWebCam set to true instead of false.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

[AddComponentMenu("welroro/PhotoPicker/PrePhotoPickerEvent")]
public class PrePhotoPickerEvent : MonoBehaviour
{
	// 上传类型
	public EUploadPicType photoType;
	// 上传回调
	public PhotoPickerMgr.UserPicUploadCallBack callBack;
	// 0.摄像头 1.相册
	public static int FromWhere;

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnPrePickFromCamera()
	{
		if (CheckPhotoMemEnough())
		{
			ImagePickerAndroid.IsUseWebCam = false;
			PickFromCamera();
		}
		else
		{
			MessageBox.Instance.CreateMsgBox(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CHECK_PHOTO_MEM), new MessageBox.MsgBoxCallback(MsgBoxCallback), null, MessageBox.MessageBoxType.None);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void MsgBoxCallback(bool bOK, object param)
	{
		if (bOK)
		{
			ImagePickerAndroid.IsUseWebCam = bOK;
			PickFromCamera();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void PickFromCamera()
	{
		FromWhere = 0;
		EventMgr.Instance.FireEvent(EEventType.PhotoPick_ReadyPickPhoto, null);
		// A photoType that matches none of the three only fires the event and starts no pick.
		if (photoType == EUploadPicType.HeadIcon)
		{
			PhotoPickerMgr.Instance.PickHeadIcon(150, 150, false, callBack, photoType);
		}
		if (photoType == EUploadPicType.Photo)
		{
			PhotoPickerMgr.Instance.PickPhoto(false, callBack, photoType);
		}
		if (photoType == EUploadPicType.Guild)
		{
			PhotoPickerMgr.Instance.PickHeadIcon(150, 150, false, callBack, photoType);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnPrePickFromAlbum()
	{
        FromWhere = 1;
        EventMgr.Instance.FireEvent(EEventType.PhotoPick_ReadyPickPhoto, null);
		if (photoType == EUploadPicType.HeadIcon)
			PhotoPickerMgr.Instance.PickHeadIcon(150, 150, true, callBack, photoType);

		if (photoType == EUploadPicType.Photo)
			PhotoPickerMgr.Instance.PickPhoto(true, callBack, photoType);

		if (photoType == EUploadPicType.Guild)
			PhotoPickerMgr.Instance.PickHeadIcon(150, 150, true, callBack, photoType);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CheckPhotoMemEnough()
	{
		var NeedMBs = DataLoader.GetInstance().GetNewBaseCfg().InsufficientMemory;
		var mem = PlatformControl.GetFreeMemory();
		// Zero or negative free memory passes the check.
		if (mem <= 0)
		{
			return true;
		}

		// Dividing by 1024*1024 gives megabytes to compare with InsufficientMemory. For example,
		// 209715200 gives 200, which fails a threshold of 256, while a threshold of 0 or less
		// never fails.
		var MBs = (mem / (float)(1024 * 1024));
		if (MBs < NeedMBs)
		{
			if (NeedMBs > 0)
			{
				return false;
			}
		}

		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnPrePickCancel()
	{
        EventMgr.Instance.FireEvent(EEventType.PhotoPick_ShowPrePickerCtrl, false);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnEnable()
	{
		// Runs each time the menu is enabled; its result is not used here.
		PlatformControl.CheckPhotoMemEnough(true);
	}
}
