/*
 * Responds to a photo album click on a business card. Touch state blocks it with a tip. The card's
 * owner gets the full album UI, and other viewers get the detail panel of the first cached
 * picture.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

/// <summary>
/// 名片上相册点击事件
/// </summary>
[AddComponentMenu("welroro/BusinessCard/BusinessCardPhotoAlbumEvent")]
public class BusinessCardPhotoAlbumEvent : MonoBehaviour
{
    private void OnPhotoAlbumClick()
    {
        IxbeLix.Picture defaultPicture = null;

        if (TouchBodyMgr.GetInstance().isTouchState)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_OPEN_BECAUSE_IN_TOUCHBODY, 2);
            return;
        }

        if (BusinessCardMgr.Instance.isSelf)//自己点击相册
        {
            PhotoAlbumMgr.Instance.ShowUI(BusinessCardMgr.Instance.showCharId);
            return;
        }

        //非自己查看名片
        List<Picture> picInfoList = PhotoAlbumMgr.Instance.PhotoAlbumInfoList;
        // With a null or empty cached list no picture is picked, so nothing opens.
        if (null != picInfoList && picInfoList.Count > 0)
            defaultPicture = picInfoList[0];

        if (null != defaultPicture)
        {
            PhotoAlbumMgr.Instance.ShowPhotoDetailPanel(BusinessCardMgr.Instance.showCharId, defaultPicture);
        }
    }
}
