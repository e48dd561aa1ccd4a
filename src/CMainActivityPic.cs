/*
 * Shows a picture downloaded from a URL on a UI texture object that Init finds by scanning
 * exported variables under a root. Init should run before SetPictureUrl; otherwise the
 * mMainTextureCopy getter falls back to a shared default object. The download callback puts the
 * texture on that object's UITexture. Delete destroys the found object but never the shared
 * default.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

public class CMainActivityPic
	{
		GameObject _mMainTextureCopy;
		string mMainTextureCopy_Name = "mMainTextureCopy";
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CMainActivityPic()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPictureUrl(string strUrl)
		{
			// The callback uses neither the ParamData nor its download flag.
			UserPicMgr.Instance.LoadThirdPicFullURL(strUrl, new AssetLoadCallback2(DownLoadCallback), new ParamData(), string.Empty);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DownLoadCallback(WWW www, ParamData pParam, bool bDownload)
		{
			// A null request, an error, or zero bytes leaves the current texture as it is.
			if (null == www || null != www.error || null == www.bytes || www.bytes.Length < 1) {
				return;
			}
			
			Texture2D texture = www.texture;
			UITexture mMainTexture_UITexture = mMainTextureCopy.GetComponent<UITexture>();
			if (mMainTexture_UITexture != null) {
				mMainTexture_UITexture.mainTexture = texture;
				mMainTexture_UITexture.MarkAsChanged();
				// Turning the component off and on again makes Unity run its disable and enable
				// handlers again. This is done only when the object is shown and enabled.
				if (mMainTexture_UITexture.gameObject.activeInHierarchy && mMainTexture_UITexture.enabled == true) {
					mMainTexture_UITexture.enabled = false;
					mMainTexture_UITexture.enabled = true;
				}
			}
		}
		
		public GameObject mMainTextureCopy {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// The first read before Init finds a match caches the default object, and later
				// reads keep returning it. Init writes the field directly.
				if (null == _mMainTextureCopy) {
					_mMainTextureCopy = DefaultUIData.GetDefaultObject();
				}
				return _mMainTextureCopy;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init(GameObject InRoot)
		{
			if ( null == InRoot) {
				return;
			}
			
			InRoot.SetActive(true);
			
			// Passing true includes inactive children.
			UIProgramData[] uiProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
			if (null == uiProgramDatas || uiProgramDatas.Length < 1) {
				return;
			}
			
			for (int i = 0; i < uiProgramDatas.Length; ++i)
			{
				UIProgramData uiProgramData = uiProgramDatas[i];
				
				if (null == uiProgramData.ExportData || uiProgramData.ExportData.Length <= 0) {
					continue;
				}
				
				for (int j = 0; j < uiProgramData.ExportData.Length; j++)
				{
					UIExportData varObj = uiProgramData.ExportData[j];
					if (varObj == null)
					{
						continue;
					}
					
					if (mMainTextureCopy_Name == varObj.VariableName)
					{
						// There is no break, so if several objects export this name, the last one
						// found wins.
						_mMainTextureCopy = uiProgramData.gameObject;
						continue;
					}
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete()
		{
			// Comparing against the default object keeps the shared fallback from being destroyed.
			if (null != mMainTextureCopy && DefaultUIData.GetDefaultObject() != mMainTextureCopy)
			{
				UnityEngine.Object.DestroyImmediate(mMainTextureCopy);
			}
		}
		
		public bool mMainTextureCopy_Active {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (null != mMainTextureCopy && mMainTextureCopy.activeSelf) ? true : false;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if (null != mMainTextureCopy) {
					mMainTextureCopy.SetActive(value);
				}
			}
		}
	}
