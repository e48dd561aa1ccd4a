/*
 * Handles the action buttons of the photo album detail view. Each handler reads the current photo
 * id from the detail panel, returns early if the panel or id is missing, and passes the action to
 * PhotoAlbumMgr, PhotoPickerMgr or the friend logic. Deleting takes two steps: a confirmation box
 * carries the photo id into its callback, which deletes only when the user confirms. The panel is
 * looked up through DynamicUI on every access rather than cached.
 */
using UnityEngine;

[AddComponentMenu("welroro/PhotoAlbum/PhotoAlbumActionBtnEvent")]
public class PhotoAlbumActionBtnEvent : MonoBehaviour
{

	
	private void OnDelPhoto()
	{
		if (null == mainPanel)
		{
			return;
		}

		string photoId = mainPanel.CurrPhotoId;
		
		if (string.IsNullOrEmpty(photoId))
		{
			return;
		}
		
		MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.DEL_PHOTO_CONFIRM,
			OnDelMsgCallBack, photoId);
	}
	
	/// <summary>
	/// Runs after the confirmation box closes; param is the photo id that OnDelPhoto passed to
	/// CreateMessageIdBox, so it is cast back to string.
	/// </summary>
	private void OnDelMsgCallBack(bool ok, object param)
	{
		if (!ok)
		{
			return;
		}
		
		string photoId = (string)param;
		
		if (!string.IsNullOrEmpty(photoId))
		{
			PhotoAlbumMgr.Instance.PhotoActionDel(photoId);
		}
	}

	private void OnLike()
	{
		if (null == mainPanel)
		{
			return;
		}

		// Like and hate do nothing when viewing one's own album.
		if (PhotoAlbumMgr.Instance.isSelf)
		{
			return;
		}
		
		string photoId = mainPanel.CurrPhotoId;
		
		if (string.IsNullOrEmpty(photoId))
		{
			return;
		}
		
		if (!PhotoAlbumMgr.Instance.photoAlbumLikeHateRecord.hasClickLike(photoId))
		{
			PhotoAlbumMgr.Instance.PhotoActionUp(photoId);
		}
	}
	
	private void OnHate()
	{
		if (null == mainPanel)
		{
			return;
		}
		if (PhotoAlbumMgr.Instance.isSelf)
		{
			return;
		}
		
		string photoId = mainPanel.CurrPhotoId;
		
		if (string.IsNullOrEmpty(photoId))
		{
			return;
		}
		
		if (!PhotoAlbumMgr.Instance.photoAlbumLikeHateRecord.hasClickLike(photoId))
		{
			PhotoAlbumMgr.Instance.PhotoActionDown(photoId);
		}
	}

	private void OnShare()
	{
		if (null == mainPanel)
		{
			return;
		}
		
		string photoId = mainPanel.CurrPhotoId;
		
		if (string.IsNullOrEmpty(photoId))
		{
			return;
		}
		
		PhotoAlbumMgr.Instance.PhotoActionShare(photoId);
	}

	private void OnComment()
	{
		 MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2f);
	}

	private void OnGift()
	{
		if (null == mainPanel)
		{
			return;
		}
		
		string photoId = mainPanel.CurrPhotoId;
		
		PhotoAlbumMgr.Instance.PhotoActionGift(photoId);
	}
	
	private void OnSetAsHeadIcon()
	{
		if (null == mainPanel)
		{
			return;
		}
		
		string photoId = mainPanel.CurrPhotoId;
		
		if (string.IsNullOrEmpty(photoId))
		{
			return;
		}
		
		// Requests a 150 by 150 head icon made from the current photo; the detail panel's static
		// callback receives the upload result.
		PhotoPickerMgr.Instance.PickHeadIcon(150, 150, photoId, 
			PhotoAlbumDetailPanel.OnUploadHeadIconCallBack, EUploadPicType.HeadIcon);
	}
	
	private void OnReport()
	{
		//点击举报
	 MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2f);
	}

	private void OnAddFriend()
    {
		FriendLogicMain.Instance.Send_CSAddFriendMsg(PhotoAlbumMgr.Instance.CharId, EAddFriendUI.Unused);
	}

	void OnClickPhoto()
	{
		if (null == mainPanel)
		{
			return;
		}

		// Each tap flips the panel's showWidget flag.
		mainPanel.showWidget = !mainPanel.showWidget;
	}

	PhotoAlbumDetailPanel mainPanel
	{
		get
		{
			return DynamicUI.GetInstance().PhotoAlbum.photoAlbumDetailPanel;
		}
	}


}
