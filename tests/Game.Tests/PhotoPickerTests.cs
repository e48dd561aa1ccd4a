using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The photo picker (the avatar upload) opened from the own business card's editor, answered from
	// data/replies-picker.json.
	public class PhotoPickerTests
	{
		// The own card shows its album's photo (asked for with the card, CS_PIC_SHOW) in its first photo slot and the
		// upload award tip in the free second. Its edit button opens the editor, whose head picture
		// (BusinessCardEditorEvent.OnChangeHeadIcon) shows the source choice (camera, album), which its cancel hides; the album (PrePhotoPickerEvent.OnPrePickFromAlbum) opens the photo
		// picker (PhotoPickerMgr.PickHeadIcon: GUIPhotoPicker), which asks the image-picker plug-in for a picture. Its
		// confirm before a picture is loaded is refused (tip); a picture picked and cancelled (the crop view's cancel button,
		// PhotoPickerEvent.OnCancel) closes the picker with nothing cropped or sent, and the album opens it again; the
		// user's 200x320 picture is shown, the rotate button turns it, and the retake asks the plug-in again; the user's
		// 320x200 picture is shown for cropping, turned upright, the
		// confirm crops it and the editor shows the 150x150 head while the picker hides. The editor's done button saves
		// the card (CS_SAVE_BUSINESS_CARD_INFO) and starts the upload: the head and its 256x256 second crop are written as
		// JPEG and posted to the version file's upload address (the stand-in server keeps them). Once both are in
		// (BusinessCardEditor.OnUploadHeadIconCallBack) the card is saved with the head's name, the album photo posted
		// after them is announced (CS_PIC_UPLOAD) and, saved by the server (SC_PIC_UPLOAD_OK), shows in the card's next free
		// photo slot, the picker closes, and the save's answer shows its tip and the card leaves edit mode showing the head
		// (UserPicMgr, loaded from the picture cache the upload wrote).
		[Fact]
		public void PhotoPicker_HeadFromTheAlbum_CroppedShownAndUploaded()
		{
			Assert.True(Session.ToLobby("data/replies-picker.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("PlayerInfo/PlayerIcon"));
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded()
				&& BusinessCardMgr.Instance.CurrBusinessCardInfo != null, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/Mood").GetComponent<UILabel>().text == "Hi there", 10f));
			UITexture slot1 = Session.Find(card, "Main/Card/PhotoList/Photo1/Texture").GetComponent<UITexture>();
			UITexture slot2 = Session.Find(card, "Main/Card/PhotoList/Photo2/Texture").GetComponent<UITexture>();
			GameObject awardTip2 = Session.Find(card, "Main/Card/PhotoList/Photo2/AwardTips").gameObject;
			Assert.True(FrameLoop.Run(() => slot1.gameObject.activeSelf && slot1.mainTexture != null && slot1.mainTexture.name == "photos/10001/c_s.jpg", 5f));
			Assert.False(slot2.gameObject.activeSelf);
			Assert.True(awardTip2.activeSelf);
			Session.Click(Session.Find(card, "Main/Card/EditBtn").gameObject);
			GameObject photoButton = Session.Find(card, "Edit/EditPanel/BaseInfo/Photo").gameObject;
			Session.Click(photoButton);
			GameObject choice = Session.Find(card, "Edit/EditPanel/PrePhotoPickerCtrl").gameObject;
			Assert.True(choice.activeInHierarchy);
			Session.Click(Session.Find(card, "Edit/EditPanel/PrePhotoPickerCtrl/Cancel").gameObject);
			Assert.False(choice.activeSelf);
			Session.Press(photoButton);
			Assert.True(Session.Find(card, "Edit/EditPanel/PrePhotoPickerCtrl/Camera").gameObject.activeInHierarchy);
			GameObject album = Session.Find(card, "Edit/EditPanel/PrePhotoPickerCtrl/Album").gameObject;
			Assert.True(album.activeInHierarchy);

			Session.Click(album);
			GUIPhotoPicker picker = null;
			Assert.True(FrameLoop.Run(() => (picker = DynamicUI.GetInstance().PhotoPicker) != null && picker.IsCreate() && picker.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => ImagePickerAndroid.PendingPick != null, 5f));
			GameObject confirm = Session.Find(picker, "Main/PhotoClip/Confirm").gameObject;
			Session.Click(confirm);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Choose a photo first."), 5f));
			UITexture head = Session.Find(card, "Edit/EditPanel/BaseInfo/Photo/PhotoTex").GetComponent<UITexture>();
			Texture noHead = head.mainTexture;
			UITexture cancelled = Session.Find(picker, "Main/PhotoClip/ClipPanel/Photo").GetComponent<UITexture>();
			PickPhoto(320, 200);
			Assert.True(FrameLoop.Run(() => cancelled.mainTexture != null && cancelled.mainTexture.width == 320, 10f));
			int logAt = Session.ServerLog.Length;
			Session.Click(Session.Find(picker, "Main/PhotoClip/Cancel").gameObject);
			Assert.True(FrameLoop.Run(() => !picker.IsCreate(), 5f));
			FrameLoop.Run(() => false, 1f);
			Assert.DoesNotMatch("http |recv CS_(?!CLIENT_PING)", Session.ServerLog.Substring(logAt));
			Assert.Same(noHead, head.mainTexture);
			Session.Press(photoButton);
			Session.Click(album);
			Assert.True(FrameLoop.Run(() => (picker = DynamicUI.GetInstance().PhotoPicker) != null && picker.IsCreate() && picker.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => ImagePickerAndroid.PendingPick != null, 5f));
			confirm = Session.Find(picker, "Main/PhotoClip/Confirm").gameObject;

			UITexture shown = Session.Find(picker, "Main/PhotoClip/ClipPanel/Photo").GetComponent<UITexture>();
			PickPhoto(200, 320);
			Assert.True(FrameLoop.Run(() => shown.mainTexture != null && shown.mainTexture.width == 200 && shown.mainTexture.height == 320, 10f));
			Session.Click(Session.Find(picker, "Main/PhotoClip/Rotate").gameObject);
			Assert.Equal(90f, shown.transform.localRotation.eulerAngles.z, 1);
			Session.Click(Session.Find(picker, "Main/PhotoClip/ReTake").gameObject);
			Assert.True(FrameLoop.Run(() => ImagePickerAndroid.PendingPick != null, 5f));
			PickPhoto(320, 200);
			Assert.True(FrameLoop.Run(() => shown.mainTexture != null && shown.mainTexture.width == 320 && shown.mainTexture.height == 200, 10f));
			Session.Press(Session.Find(picker, "Main/PhotoClip/Rotate").gameObject);
			Session.Press(Session.Find(picker, "Main/PhotoClip/Rotate").gameObject);
			Session.Press(Session.Find(picker, "Main/PhotoClip/Rotate").gameObject);
			Assert.Equal(0f, shown.transform.localRotation.eulerAngles.z % 360f, 1);
			Session.Press(confirm);
			Assert.True(FrameLoop.Run(() => head.mainTexture != null && head.mainTexture.width == 150 && head.mainTexture.height == 150, 5f));
			Assert.False(Session.Find(picker, "Main/PhotoClip").gameObject.activeSelf);
			string headName = card.businessCardEditor.HeadIconId;

			Session.Click(Session.Find(card, "Edit/EditPanel/Done").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SAVE_BUSINESS_CARD_INFO"));
			string saved = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERPIC) + "/";
			Assert.Equal(new Vector2(150, 150), ImageSize(saved + headName + ".bytes"));
			Assert.Equal(new Vector2(256, 256), ImageSize(saved + UserPicMgr.Instance.GetHeadIconSecondName(headName) + ".bytes"));
			Assert.True(Session.ServerLogged("http POST /upload/upload.do"));
			Assert.True(Session.ServerLogged("recv CS_SAVE_BUSINESS_CARD_INFO { 1:{ 5:True 7:\"" + headName + "\" } }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Saved."), 5f));
			Assert.True(Session.ServerLogged("recv CS_PIC_UPLOAD"));
			Assert.True(FrameLoop.Run(() => slot2.gameObject.activeSelf && slot2.mainTexture != null && slot2.mainTexture.name == "photos/10001/d_s.jpg", 5f));
			Assert.False(awardTip2.activeSelf);
			Assert.Equal("photos/10001/c_s.jpg", slot1.mainTexture.name);
			Assert.True(FrameLoop.Run(() => !picker.IsCreate(), 5f));
			Assert.False(card.EditMode);
			UITexture cardHead = Session.Find(card, "Main/Card/Photo").GetComponent<UITexture>();
			Assert.True(FrameLoop.Run(() => cardHead.mainTexture != null && cardHead.mainTexture.name == headName, 5f));
			Assert.Equal(150, cardHead.mainTexture.width);
			card.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The user's choice in the image picker: a picture of the size, from a file.
		static void PickPhoto(int width, int height)
		{
			string photo = Path.Combine(Path.GetTempPath(), "picker-photo-" + System.Guid.NewGuid().ToString("N") + ".jpg");
			File.WriteAllBytes(photo, new Texture2D(width, height).EncodeToJPG());
			ImagePickerAndroid.UserPicksFile(photo);
			File.Delete(photo);
		}

		// The size of the picture in a file, read as the game reads pictures (a file:// download).
		static Vector2 ImageSize(string path)
		{
			Assert.True(File.Exists(path), path);
			WWW www = new WWW("file://" + path);
			Assert.True(FrameLoop.Run(() => www.isDone, 5f));
			return new Vector2(www.texture.width, www.texture.height);
		}
	}
}
