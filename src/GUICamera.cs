/*
 * Drives a camera screen: on init it borrows the Android image picker from the shared photo picker
 * UI and opens the webcam into the Photo widget. The buttons then swap between a take-photo group
 * and a save-photo group, and close or save destroys the screen. When no Android picker was found,
 * every picker call is skipped and only the group toggling happens.
 */
using UnityEngine;
using Thrift.Protocol;

public class GUICamera : GUIBase
{
    CameraUIData m_uiData = new CameraUIData();
	ImagePickerAndroid mImagePickerAndroid = null;
	ImagePickerIOS mImagePickerIOS = null;

    //关闭
    [MonoToScriptFunAttribute("GUICamera.ClickClose")]
    void ClickClose(MonoToScriptBase MonoParam)
    {
		// The photo is closed before the UI is destroyed, while the picker reference is still
		// held.
		if (mImagePickerAndroid != null) {
			mImagePickerAndroid.ClosePhoto();
		}
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CameraUI);
    }

    //拍照
    [MonoToScriptFunAttribute("GUICamera.ClickPhotograph")]
    void ClickPhotograph(MonoToScriptBase MonoParam)
    {
		if (mImagePickerAndroid != null) {
			mImagePickerAndroid.Photograph();
		}
        // After a capture the take-photo buttons are hidden and the save and cancel buttons are
        // shown.
        m_uiData.TakePhotoGroup_Active = false;
        m_uiData.SavePhotoGroup_Active = true;
    }

    //取消
    [MonoToScriptFunAttribute("GUICamera.ClickCancle")]
    void ClickCancle(MonoToScriptBase MonoParam)
    {
		if (mImagePickerAndroid != null) {
			// Cancel reopens the live webcam for a new shot and swaps the two button groups back.
			mImagePickerAndroid.ReOpenWebCam();
		}
        m_uiData.TakePhotoGroup_Active = true;
        m_uiData.SavePhotoGroup_Active = false;
    }

    //保存
    [MonoToScriptFunAttribute("GUICamera.ClickSave")]
    void ClickSave(MonoToScriptBase MonoParam)
    {
		if (mImagePickerAndroid != null)
		{
			mImagePickerAndroid.SavePhoto();
		}
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CameraUI);
    }

    public override void OnInitMainUI()
    {
        m_uiData.Init(m_UIObject);
        if(m_uiData == null)
            return;
        m_uiData.TakePhotoGroup_Active = true;
        m_uiData.SavePhotoGroup_Active = false;

		GUIPhotoPicker objPhotoPicker = DynamicUI.GetInstance().PhotoPicker;
		m_uiData.IOSPhoto_Active = false;
		if (objPhotoPicker != null) {
			mImagePickerAndroid = objPhotoPicker.mImagePickerAndroid;
		}

		if (mImagePickerAndroid != null) {
			// The webcam size comes from the Photo widget's local scale cast to int, which
			// truncates: a scale of 320.9 by 240.5 opens at 320 by 240.
			mImagePickerAndroid.OpenWebCam ((int)m_uiData.Photo.transform.localScale.x, (int)m_uiData.Photo.transform.localScale.y, m_uiData.Photo);
		}
    }

    public override void OnDestroyUI()
    {
    }
}
