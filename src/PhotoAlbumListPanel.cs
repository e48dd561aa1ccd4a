using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

/// <summary>
/// The album's thumbnail list panel: one row (PhotoAlbumSummary, cloned from the hidden
/// "Grid/Template") per photo of PhotoAlbumMgr's album, built again when the album changes; the
/// rows do the rest.
/// </summary>
[AddComponentMenu("welroro/PhotoAlbum/PhotoAlbumListPanel")]
public class PhotoAlbumListPanel : MonoBehaviour
{
	private UIGrid grid = null;
	private PhotoAlbumSummary cboTemplate = null;

	private List<PhotoAlbumSummary> listPhotoAlbumSummary = new List<PhotoAlbumSummary>();

	void Awake()
	{
		grid = NGUITools.FindChildComponent<UIGrid>(gameObject, "Grid");

		cboTemplate = NGUITools.FindChildComponent<PhotoAlbumSummary>(gameObject, "Grid/Template");
		if (null != cboTemplate)
			cboTemplate.gameObject.SetActive(false);

		EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_RefreshPhotoList, OnRefreshPhotoList);
		EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_PhotoActionUpdate, OnPhotoActionUpdate);
	}

	void OnDestroy()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_RefreshPhotoList, OnRefreshPhotoList);
		EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_PhotoActionUpdate, OnPhotoActionUpdate);
	}

	public void RefreshList()
	{
		while (listPhotoAlbumSummary.Count > 0)
		{
			PhotoAlbumSummary old = listPhotoAlbumSummary[0];
			listPhotoAlbumSummary.RemoveAt(0);
			DestroyImmediate(old.gameObject);
		}

		foreach (Picture picture in PhotoAlbumMgr.Instance.PhotoAlbumInfoList)
		{
			PhotoAlbumSummary summary = CreateSummary();
			if (null == summary)
				continue;

			summary.photoAlbumInfo = picture;
			summary.LoadPhotoThumbnail();
			// Only the own album's photos can be deleted.
			summary.showDelBtn = PhotoAlbumMgr.Instance.isSelf;
			listPhotoAlbumSummary.Add(summary);
		}

		if (null != grid)
			grid.Reposition();
	}

	PhotoAlbumSummary CreateSummary()
	{
		if (null == cboTemplate)
			return null;

		var obj = NGUITools.AddCloneChild(cboTemplate.transform.parent.gameObject, cboTemplate.gameObject, false);
		if (null != obj)
		{
			obj.SetActive(true);
			return obj.GetComponent<PhotoAlbumSummary>();
		}
		return null;
	}

	void OnRefreshPhotoList(object param)
	{
		RefreshList();
	}

	// A photo's likes changed: its row shows the new count.
	void OnPhotoActionUpdate(object param)
	{
		foreach (PhotoAlbumSummary summary in listPhotoAlbumSummary)
		{
			if (null != summary.photoAlbumInfo && summary.photoAlbumInfo.Pic == (string)param)
				summary.photoAlbumInfo = summary.photoAlbumInfo;
		}
	}
}
