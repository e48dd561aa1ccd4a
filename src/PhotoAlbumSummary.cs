/*
 * Drives one photo album thumbnail entry. Awake caches named child widgets, and assigning
 * photoAlbumInfo pushes the picture's upload count into a count tip that is shown only when the
 * count is above zero. LoadPhotoThumbnail and UnLoadPhotoThumbnail acquire and release the
 * thumbnail widget, and OnDestroy also releases it. Clicks fire detail-panel events, or ask for
 * confirmation before deleting through the album manager.
 */
using UnityEngine;
using System.Collections;
using IxbeLix;

[AddComponentMenu("welroro/PhotoAlbum/PhotoAlbumSummary")]
public class PhotoAlbumSummary : MonoBehaviour 
{
	private IxbeLix.Picture mPhotoAlbumInfo;
	/// <summary>
	/// This setter and the ones below do nothing when the matching child was not found in Awake.
	/// </summary>
	public int TotalCount { set { if (m_TotalCount) m_TotalCount.Count = value; } }
	private bool TotalCountVisible { set { if (m_TotalCount) m_TotalCount.Visible = value; } }

	private void CheckTotalCountVisible()
	{
		// With no picture assigned the visibility is left as it is; a count of 0 hides the tip.
		if (mPhotoAlbumInfo != null)
			TotalCountVisible = mPhotoAlbumInfo.UpCount > 0;
		
	}
	public IxbeLix.Picture photoAlbumInfo
	{
        
		get { return mPhotoAlbumInfo; }
		set
		{
			mPhotoAlbumInfo = value;
			if ( mPhotoAlbumInfo != null)
			{
				TotalCount = mPhotoAlbumInfo.UpCount;
				CheckTotalCountVisible();
			}
		}
	}

	public float UploadProgress
	{
		set
		{
			string upProcessTxt = string.Empty;
			// Negative values mean failure and values from 0.99999 up mean done; for example 0.5
			// picks the uploading message formatted with 0.5.
			if (value < 0.0f)
				upProcessTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PHOTO_UPLOAD_FAILURE);
			else if (value >= 0.99999)
				upProcessTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PHOTO_UPLOAD_SUCCESS);
			else
			{
				upProcessTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PHOTO_UPLOADING);
				if (!string.IsNullOrEmpty(upProcessTxt))
					upProcessTxt = StringFormat.Format(upProcessTxt, value);
			}

			// An empty or missing message leaves the previous label text in place.
			if (m_UpProgressLabel && !string.IsNullOrEmpty(upProcessTxt))
				m_UpProgressLabel.text = upProcessTxt;

		}

	}

	public bool ShowUploadProgress
	{
		set
		{
			if (m_UpProgressLabel)
				m_UpProgressLabel.gameObject.SetActive(value);
		}
	}

	/// <summary>
	/// Waits the given time, counted in seconds by WaitForSeconds, then applies the visibility.
	/// </summary>
	private IEnumerator SetUploadProgressVisible(bool visible, float timeMS)
	{
		yield return new WaitForSeconds(timeMS);
		ShowUploadProgress = visible;
	}

	public void ShowUploadProgressDelay(bool show, float fTimeMS)
	{
		StartCoroutine(SetUploadProgressVisible(show, fTimeMS));
	}

	public bool showDelBtn
	{
		set
		{
			if (null != m_objDeleteBtn)
				m_objDeleteBtn.SetActive(value);
		}
	}

	public void LoadPhotoThumbnail()
	{
		if (mPhotoAlbumInfo != null)
		{
			CheckTotalCountVisible();

			// The previous widget is passed in and the returned one is kept, so that
			// UnLoadPhotoThumbnail can release it later.
			m_ThumbnailWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(
	            m_ThumbnailWidget, mPhotoAlbumInfo.Thumbnails, m_ThumbnailTex);
		}
	}

	public void UnLoadPhotoThumbnail()
	{
		UserHeadIconWidget.ReleaseUserHeadIconWidget(m_ThumbnailWidget);
		// Clearing the reference means a later call passes null rather than the widget that was
		// just released.
		m_ThumbnailWidget = null;
	}

	public bool VisibleInPanel(UIPanel panel)
	{
		return null != panel && panel.IsVisible(m_ThumbnailTex);
	}

	private UILabel m_UpProgressLabel = null;
	private CountTip m_TotalCount = null;
	GameObject m_objDeleteBtn;
	private UITexture m_ThumbnailTex;
	private UserHeadIconWidget m_ThumbnailWidget;
	void Awake()
	{
		m_UpProgressLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "UploadProgress");
		m_TotalCount = NGUITools.FindChildComponent<CountTip>(gameObject, "InfoNumber");
		m_objDeleteBtn = NGUITools.FindChild(gameObject, "CloseButton");
		m_ThumbnailTex = NGUITools.FindChildComponent<UITexture>(gameObject, "Thumbnail");
		ShowUploadProgress = false;

	}

	void Start()
	{
		// Hides the count first, then shows it again if a picture with uploads was assigned before
		// Start.
		TotalCountVisible = false;
		CheckTotalCountVisible();
	}
	void OnDestroy()
	{
		UnLoadPhotoThumbnail();
	}

	public void OnThumbnailClick()
	{
		EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_ShowPhotoDetailPanel, true);

		// The detail panel opens even when the picture is not in the manager's list; only the
		// photo index event depends on finding it.
		int nIdx = PhotoAlbumMgr.Instance.PhotoAlbumInfoList.IndexOf(photoAlbumInfo);
		if (nIdx != -1)
		{
			EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_ShowDetailPhoto, nIdx);
		}
	}
	void OnDelBtnClick()
	{
		MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.DEL_PHOTO_CONFIRM, OnDelMsgCallBack, null);
	}

	void OnDelMsgCallBack(bool ok, object param)
	{
		// Only a confirmed dialog deletes, using the Pic of the picture assigned at that moment.
		if (ok)
		{
			PhotoAlbumMgr.Instance.PhotoActionDel(photoAlbumInfo.Pic);
		}
	}

	void OnThumbnailLoadOK()
	{
	}
}
