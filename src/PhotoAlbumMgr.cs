using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;
using UnityEngine;

/// <summary>
/// The photo album of the business card being looked at (CharId): its photos as the server lists
/// them, the upload of a new photo, and the photo actions (like, dislike, delete, gift, share).
/// The own album is limited to the player's photo count (base config or VIP right); a photo that
/// was already uploaded in this session is refused by its texture CRC. Which photos the player has
/// already rated is kept per character on the device.
/// </summary>
public class PhotoAlbumMgr
{
	/// <summary>
	/// The photos the player has liked or disliked, saved per character; a photo is rated once.
	/// </summary>
	public class LikeHateRecord
	{
		private const string KEY_PREFIX = "PhotoAlbumLikeHate_";
		private HashSet<string> m_setClicked = new HashSet<string>();
		private long m_lCharId = 0;

		public void LoadSelfLikeHateRecord()
		{
			m_setClicked.Clear();
			m_lCharId = PlayerControl.GetInstance().GetControlPlayerCharId();
			string strData = PlayerPrefs.GetString(KEY_PREFIX + m_lCharId, string.Empty);
			if (string.IsNullOrEmpty(strData))
				return;
			string[] ids = strData.Split('|');
			for (int i = 0; i < ids.Length; i++)
			{
				if (!string.IsNullOrEmpty(ids[i]))
					m_setClicked.Add(ids[i]);
			}
		}

		public void ReleaseSelfLikeHateRecord()
		{
			m_setClicked.Clear();
		}

		public bool hasClickLike(string photoId)
		{
			return !string.IsNullOrEmpty(photoId) && m_setClicked.Contains(photoId);
		}

		public void AddClick(string photoId)
		{
			if (string.IsNullOrEmpty(photoId) || !m_setClicked.Add(photoId))
				return;
			PlayerPrefs.SetString(KEY_PREFIX + m_lCharId, string.Join("|", new List<string>(m_setClicked).ToArray()));
			PlayerPrefs.Save();
		}
	}

	private static PhotoAlbumMgr s_Instance = null;

	private long m_lCharId = 0;
	private List<Picture> m_listPicture = new List<Picture>();
	private int m_iPhotoCount = 0;
	private List<uint> m_listUploadCRC = new List<uint>();
	private LikeHateRecord m_LikeHateRecord = new LikeHateRecord();
	// The photo the album is to open on, kept until the album stands.
	private Picture m_DetailPicture = null;

	public static PhotoAlbumMgr Instance
	{
		get
		{
			if (s_Instance == null)
			{
				s_Instance = new PhotoAlbumMgr();
			}
			return s_Instance;
		}
	}

	public long CharId
	{
		get { return m_lCharId; }
		set
		{
			// Another album: the photos held are someone else's.
			if (m_lCharId != value)
			{
				m_listPicture.Clear();
				m_iPhotoCount = 0;
			}
			m_lCharId = value;
		}
	}

	public bool isSelf
	{
		get { return PlayerControl.GetInstance().IsControlPlayer(m_lCharId); }
	}

	public List<Picture> PhotoAlbumInfoList
	{
		get { return m_listPicture; }
	}

	public int PhotoCount
	{
		get { return m_iPhotoCount; }
	}

	public LikeHateRecord photoAlbumLikeHateRecord
	{
		get { return m_LikeHateRecord; }
	}

	// The album held has as many photos as the player may keep.
	public bool ReachMaxCount
	{
		get { return m_iPhotoCount >= GetMaxPhotoCount(); }
	}

	// The same, for the player's own album only.
	public bool selfReachMaxCount
	{
		get { return isSelf && ReachMaxCount; }
	}

	private int GetMaxPhotoCount()
	{
		ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
		return null != player ? player.GetMaxPhotoCount() : 0;
	}

	public void ShowUI(long charId)
	{
		CharId = charId;
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PhotoAlbum, GUIBase.EUIShowType.PopChild);
	}

	public void CloseUI()
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.PhotoAlbum);
	}

	public void OnUIInit()
	{
		QueryPhotoAlbum(m_lCharId, 0, GetMaxPhotoCount());
		ShowDetailPhoto();
	}

	// Opens the album on one photo: at once when the album stands, else once it does (OnUIInit).
	public void ShowPhotoDetailPanel(long charId, Picture picture)
	{
		m_DetailPicture = picture;
		ShowUI(charId);
		GUIPhotoAlbum album = DynamicUI.GetInstance().PhotoAlbum;
		if (null != album && album.IsCreate())
			ShowDetailPhoto();
	}

	private void ShowDetailPhoto()
	{
		Picture picture = m_DetailPicture;
		m_DetailPicture = null;
		if (picture == null)
			return;
		EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_ShowPhotoDetailPanel, true);
		int nIdx = m_listPicture.IndexOf(picture);
		if (nIdx == -1)
			nIdx = m_listPicture.FindIndex(p => p != null && p.Pic == picture.Pic);
		if (nIdx != -1)
			EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_ShowDetailPhoto, nIdx);
	}

	// Opens the photo picker to add a photo to the own album.
	public void ShowPhotoUploadPanel(long charId)
	{
		CharId = charId;
		if (!isSelf)
			return;
		PhotoPickerMgr.Instance.PickPhoto(true, OnUploadPhotoCallBack, EUploadPicType.Photo);
	}

	private void OnUploadPhotoCallBack(UploadPicParam param)
	{
		if (param == null || param.UploadType != EUploadPicType.Photo)
			return;
		if (param.CurrState == EUploadPicState.Failure)
		{
			PhotoPickerMgr.Instance.CloseUI();
			return;
		}
		if (param.CurrState != EUploadPicState.Success)
			return;
		string file_photo = param.GetSrvFileName(EUploadSubPicType.Photo);
		string file_photo_thumbnail = param.GetSrvFileName(EUploadSubPicType.PhotoThumbnail);
		if (!string.IsNullOrEmpty(file_photo) && !string.IsNullOrEmpty(file_photo_thumbnail))
		{
			UploadPhoto(file_photo, file_photo_thumbnail);
		}
		PhotoPickerMgr.Instance.CloseUI();
	}

	// True when a photo with this texture CRC was already uploaded; otherwise it is recorded.
	public bool CheckRepeatUpload(uint crc)
	{
		if (m_listUploadCRC.Contains(crc))
			return true;
		m_listUploadCRC.Add(crc);
		return false;
	}

	public void QueryPhotoAlbum(long charId, int startIndex, int endIndex)
	{
		CSPicShowMsg msg = new CSPicShowMsg();
		msg.CharId = charId;
		msg.StartIndex = startIndex;
		msg.EndIndex = endIndex;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	// Saves an uploaded photo (its server file and thumbnail) in the album.
	public void UploadPhoto(string pic, string thumbnails)
	{
		CSPicUploadMsg msg = new CSPicUploadMsg();
		msg.Pic = pic;
		msg.Thumbnails = thumbnails;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	public void PhotoActionUp(string photoId)
	{
		SendPhotoAction(PicAction.UP, photoId);
	}

	public void PhotoActionDown(string photoId)
	{
		SendPhotoAction(PicAction.DOWN, photoId);
	}

	public void PhotoActionDel(string photoId)
	{
		SendPhotoAction(PicAction.DEL, photoId);
	}

	public void PhotoActionGift(string photoId)
	{
		SendPhotoAction(PicAction.GIFT, photoId);
	}

	public void PhotoActionShare(string photoId)
	{
		SendPhotoAction(PicAction.SHARE, photoId);
	}

	private void SendPhotoAction(PicAction action, string photoId)
	{
		CSPicActionMsg msg = new CSPicActionMsg();
		msg.Action = action;
		msg.Pic = photoId;
		msg.TargetCharId = m_lCharId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	private Picture GetPicture(string photoId)
	{
		return m_listPicture.Find(p => p != null && p.Pic == photoId);
	}

	// The photos of one album (the one being looked at; a late reply for another is dropped).
	public void RecvQueryPhotoAlbum(TBase tMsg)
	{
		SCPicturesMsg msg = tMsg as SCPicturesMsg;
		if (msg == null)
			return;
		if (m_lCharId != 0 && msg.CharId != m_lCharId)
			return;
		m_lCharId = msg.CharId;
		m_listPicture = null != msg.Pictures ? msg.Pictures : new List<Picture>();
		m_iPhotoCount = m_listPicture.Count;
		EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_RecvPhotoList, null);
		EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_RefreshPhotoList, null);
	}

	public void RecvPhotoAction(TBase tMsg)
	{
		SCPicActionResultMsg msg = tMsg as SCPicActionResultMsg;
		if (msg == null)
			return;
		Picture picture = GetPicture(msg.Pic);
		switch (msg.Action)
		{
			case PicAction.DEL:
				if (picture != null)
				{
					m_listPicture.Remove(picture);
					m_iPhotoCount = m_listPicture.Count;
				}
				EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_PhotoActionDelete, msg.Pic);
				EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_RefreshPhotoList, null);
				break;
			case PicAction.UP:
				m_LikeHateRecord.AddClick(msg.Pic);
				if (picture != null)
					picture.UpCount = picture.UpCount + 1;
				EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_PhotoActionUpdate, msg.Pic);
				EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_PhotoActionPraise, m_lCharId);
				break;
			case PicAction.DOWN:
				m_LikeHateRecord.AddClick(msg.Pic);
				EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_PhotoActionUpdate, msg.Pic);
				break;
			default:
				EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_PhotoActionUpdate, msg.Pic);
				break;
		}
	}

	// The server saved an uploaded photo in the own album.
	public void RecvUploadPhoto(TBase tMsg)
	{
		SCPicUploadOkMsg msg = tMsg as SCPicUploadOkMsg;
		if (msg == null || msg.Picture == null)
			return;
		if (isSelf && GetPicture(msg.Picture.Pic) == null)
		{
			m_listPicture.Add(msg.Picture);
			m_iPhotoCount = m_listPicture.Count;
		}
		EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_AddNewPhoto, msg.Picture);
		EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_RefreshPhotoList, null);
	}
}
