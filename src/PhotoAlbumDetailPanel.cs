using UnityEngine;

/// <summary>
/// The album's single-photo view: which photo is shown (PhotoAlbum_ShowDetailPhoto gives its index
/// in PhotoAlbumMgr's list) in its "Photo" texture, and whether its overlay controls ("Widget") are
/// shown. Setting a photo of the own album as head icon ends in OnUploadHeadIconCallBack.
/// </summary>
public class PhotoAlbumDetailPanel : MonoBehaviour
{
	private string m_CurrPhotoId = string.Empty;
	private bool m_bShowWidget = true;
	private UITexture m_PhotoTex;
	private UserHeadIconWidget m_PhotoWidget;
	private GameObject m_objWidget;
	private GameObject m_objDelBtn;
	private GameObject m_objHeadIconBtn;

	public string CurrPhotoId
	{
		get { return m_CurrPhotoId; }
	}

	public bool showWidget
	{
		get { return m_bShowWidget; }
		set
		{
			m_bShowWidget = value;
			if (null != m_objWidget)
				m_objWidget.SetActive(value);
		}
	}

	void Awake()
	{
		m_PhotoTex = NGUITools.FindChildComponent<UITexture>(gameObject, "Photo");
		m_objWidget = NGUITools.FindChild(gameObject, "Widget");
		m_objDelBtn = NGUITools.FindChild(gameObject, "Widget/DelBtn");
		m_objHeadIconBtn = NGUITools.FindChild(gameObject, "Widget/HeadIconBtn");
	}

	void OnDestroy()
	{
		UserHeadIconWidget.ReleaseUserHeadIconWidget(m_PhotoWidget);
		m_PhotoWidget = null;
	}

	void OnEnable()
	{
		EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_ShowDetailPhoto, OnShowDetailPhoto);
		EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_PhotoActionDelete, OnPhotoDelete);
	}

	void OnDisable()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_ShowDetailPhoto, OnShowDetailPhoto);
		EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_PhotoActionDelete, OnPhotoDelete);
	}

	void OnShowDetailPhoto(object param)
	{
		int nIdx = (int)param;
		var list = PhotoAlbumMgr.Instance.PhotoAlbumInfoList;
		if (list == null || nIdx < 0 || nIdx >= list.Count || list[nIdx] == null)
			return;
		m_CurrPhotoId = list[nIdx].Pic;
		m_PhotoWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_PhotoWidget, m_CurrPhotoId, m_PhotoTex);
		showWidget = true;
		// Only the own album's photos can be deleted or set as head icon.
		if (null != m_objDelBtn)
			m_objDelBtn.SetActive(PhotoAlbumMgr.Instance.isSelf);
		if (null != m_objHeadIconBtn)
			m_objHeadIconBtn.SetActive(PhotoAlbumMgr.Instance.isSelf);
	}

	// The photo shown was deleted: the view closes.
	void OnPhotoDelete(object param)
	{
		if (m_CurrPhotoId != (string)param)
			return;
		m_CurrPhotoId = string.Empty;
		EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_ShowPhotoDetailPanel, false);
	}

	public static void OnUploadHeadIconCallBack(UploadPicParam param)
	{
		if (param == null || param.UploadType != EUploadPicType.HeadIcon)
			return;
		if (param.CurrState == EUploadPicState.Failure)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.UPLOAD_HEAD_ICON_FAILED, 3.0f);
			PhotoPickerMgr.Instance.CloseUI();
		}
		else if (param.CurrState == EUploadPicState.Success)
		{
			string file = param.GetSrvFileName(EUploadSubPicType.HeadIcon);
			if (!string.IsNullOrEmpty(file))
			{
				BusinessCardMgr.Instance.SendResetHeadIcon(file);
			}
			PhotoPickerMgr.Instance.CloseUI();
		}
	}
}
