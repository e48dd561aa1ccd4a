using System.Collections.Generic;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The touch on the business card's model, answered from data/replies-relations.json and data/replies-card.json.
	public class CardTests
	{
		// The card's touch part on its model, once the model is dressed (PlayerAvatarBodyCtrl gives each of its colliders
		// a PlayerBodyTouchCtrl when the aspect is loaded).
		static PlayerBodyTouchCtrl TouchPart(GUIBusinessCard card)
		{
			DancePlayer model = Session.Find(card, "Main/Detail/Avatar").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer;
			PlayerBodyTouchCtrl part = model == null ? null : model.GetComponentInChildren<PlayerBodyTouchCtrl>();
			return part != null && part.TouchPlayer == model ? part : null;
		}

		// The picture a photo slot of the card shows (null while its texture is hidden or not loaded).
		static string SlotPicture(GUIBusinessCard card, int slot)
		{
			UITexture texture = Session.Find(card, "Main/Card/PhotoList/Photo" + slot + "/Texture").GetComponent<UITexture>();
			return texture.gameObject.activeSelf && texture.mainTexture != null ? texture.mainTexture.name : null;
		}

		// The lobby's card button (MainUIButtonEvent.OnOpenBusinessCardUI) opens the own card with the player's model, whose
		// touch animations (touchanimationclick's parts 1 to 3) and then the touch cursors are loaded. The touch button
		// switches the card to touch mode (the touchable icon and the touch tip), where the edit button only tips (36161). A press held on the model is a drag touch: it shows the drag
		// cursor and plays touchanimationslide's animation until it is let go and its end has played; a touch then fills the
		// bar (newbasecfg's TouchCfg) and, on the own card, plays the win there without telling the server.
		[Fact]
		public void OwnCard_OpensWithTheModel_AndATouchFillsTheBarUnreported()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json", "data/replies-card.json") || Session.InLobby(30f));
			FrameLoop.Run(() => false, 2f);
			Assert.True(Session.LobbyClick("PlayerInfo/PlayerIcon"));
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/Mood").GetComponent<UILabel>().text == "Hi there", 10f));
			// The rest of the card from its reply: popularity title and level from the table (the player's level 1), the exp
			// bar within level 1's band (50 of 0 to 200), the gifts given, birthday, star sign and city and the ID under its
			// title (the gifts received are the player's own count, which the card takes from the login).
			Assert.Equal("Rising star", Session.Find(card, "Main/Card/Pop/Name").GetComponent<UILabel>().text);
			Assert.Equal("Lv1", Session.Find(card, "Main/Card/Pop/Level").GetComponent<UILabel>().text);
			Assert.Equal(0.25f, Session.Find(card, "Main/Card/Exp").GetComponent<UISlider>().sliderValue);
			Assert.Equal("4", Session.Find(card, "Main/Card/GiveGift").GetComponent<UILabel>().text);
			Assert.Equal("Birthday 3/9", Session.Find(card, "Main/Card/Birthday").GetComponent<UILabel>().text);
			Assert.Equal("Pisces", Session.Find(card, "Main/Card/Constellation").GetComponent<UILabel>().text);
			Assert.Equal("Lisbon", Session.Find(card, "Main/Card/City").GetComponent<UILabel>().text);
			Assert.Equal("ID: 000,000,000", Session.Find(card, "Main/Card/UID").GetComponent<UILabel>().text);
			Assert.Equal("My photos", Session.Find(card, "Main/Card/PhotoList/Title").GetComponent<UILabel>().text);
			// The own presents and rankings titles; the relation group is another's card's only.
			Assert.Equal("My presents", Session.Find(card, "Main/Card/RecvGiftGroup/Title").GetComponent<UILabel>().text);
			Assert.Equal("My rankings", Session.Find(card, "Main/Card/Rank/Title").GetComponent<UILabel>().text);
			Assert.False(Session.Find(card, "Main/Card/Relation").gameObject.activeSelf);
			// The own presents (CS_MY_GIFTS: Mika's roses, Toru's chocolate) and, on the own card alone, the gifts given
			// (CS_QUERY_WISH of donations: a crystal heart, two roses) fill two of three rows each with the first item's icon,
			// name and count; the third rows stay blank.
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/RecvGiftGroup/List/Gift2/Name").GetComponent<UILabel>().text == "Chocolate"
				&& Session.Find(card, "Main/Card/GiveGiftGroup/List/Gift2/Name").GetComponent<UILabel>().text == "Rose"
				&& Session.ShowsPicture(Session.Find(card, "Main/Card/RecvGiftGroup/List/Gift1/Texture"), "rose_iconpkg"), 5f));
			Assert.Equal("3", Session.Find(card, "Main/Card/RecvGiftGroup/List/Gift1/Count").GetComponent<UILabel>().text);
			Assert.False(Session.Find(card, "Main/Card/RecvGiftGroup/List/Gift3/Texture").gameObject.activeSelf);
			Assert.True(Session.Find(card, "Main/Card/GiveGiftGroup").gameObject.activeSelf);
			Assert.Equal("Crystal heart", Session.Find(card, "Main/Card/GiveGiftGroup/List/Gift1/Name").GetComponent<UILabel>().text);
			Assert.Equal("2", Session.Find(card, "Main/Card/GiveGiftGroup/List/Gift2/Count").GetComponent<UILabel>().text);
			Assert.False(Session.Find(card, "Main/Card/GiveGiftGroup/List/Gift3/Texture").gameObject.activeSelf);
			// The own album, asked for with the card (CS_PIC_SHOW, as many photos as slots), fills the first two photo slots; the
			// free third shows the upload award tip. The first slot's press opens the album on its photo, whose picture the detail
			// shows with the own album's delete and head-icon buttons; a tap on it hides the detail's buttons and the next shows them. The album's list (asked for at its start)
			// holds a row per photo with its thumbnail, its likes (hidden for none) and, the album being the own, its delete; a
			// row's click shows its photo. A row's delete asks first: cancelled, nothing goes out; confirmed, CS_PIC_ACTION DEL
			// goes out and the server's answer takes the row away. Back from the album, the card opened again shows both photos,
			// and its second slot's press opens the second.
			Assert.True(Session.ServerLogged("recv CS_PIC_SHOW { 1:10001 2:0 3:3 }"));
			Assert.True(FrameLoop.Run(() => SlotPicture(card, 1) == "photos/10001/a_s.jpg" && SlotPicture(card, 2) == "photos/10001/b_s.jpg", 5f));
			Assert.Null(SlotPicture(card, 3));
			Assert.True(Session.Find(card, "Main/Card/PhotoList/Photo3/AwardTips").gameObject.activeSelf);
			Assert.False(Session.Find(card, "Main/Card/PhotoList/Photo2/AwardTips").gameObject.activeSelf);
			GUIPhotoAlbum album = null;
			Session.Press(Session.Find(card, "Main/Card/PhotoList/Photo1").gameObject);
			Assert.True(FrameLoop.Run(() => (album = DynamicUI.GetInstance().PhotoAlbum) != null && album.IsCreate() && album.IsLoaded(), 5f));
			Transform photo = Session.Find(album, "Main/PhotoDetail/Photo");
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(photo, "photos/10001/a.jpg"), 5f));
			Assert.Equal("photos/10001/a.jpg", album.photoAlbumDetailPanel.CurrPhotoId);
			GameObject buttons = Session.Find(album, "Main/PhotoDetail/Widget").gameObject;
			Assert.True(buttons.activeSelf);
			Assert.True(buttons.transform.Find("DelBtn").gameObject.activeSelf && buttons.transform.Find("HeadIconBtn").gameObject.activeSelf);
			Session.Click(photo.gameObject);
			Assert.False(buttons.activeSelf);
			Session.Press(photo.gameObject);
			Assert.True(buttons.activeSelf);
			Assert.True(Session.ServerLogged("recv CS_PIC_SHOW { 1:10001 2:0 3:1000 }"));
			List<Transform> rows = null;
			Assert.True(FrameLoop.Run(() => (rows = Session.Shown(album, "Main/PhotoList/Grid")).Count == 2
				&& Session.ShowsPicture(rows[0].Find("Thumbnail"), "photos/10001/a_s.jpg") && Session.ShowsPicture(rows[1].Find("Thumbnail"), "photos/10001/b_s.jpg"), 5f));
			Assert.Equal("2", rows[0].Find("InfoNumber/Label").GetComponent<UILabel>().text);
			Assert.False(rows[1].Find("InfoNumber").gameObject.activeSelf);
			Assert.True(rows[1].Find("CloseButton").gameObject.activeSelf);
			Session.Press(rows[1].gameObject);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(photo, "photos/10001/b.jpg"), 5f));
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Session.Press(rows[1].Find("CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Assert.Equal("Delete this photo?", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			Session.Press(box.Find("CancelBtn").gameObject);
			Session.Press(rows[1].Find("CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Assert.Equal(0, Session.ServerLogCount("recv CS_PIC_ACTION"));
			Session.Press(box.Find("OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_PIC_ACTION { 1:2 2:\"photos/10001/b.jpg\" 3:10001 }"));
			Assert.True(FrameLoop.Run(() => (rows = Session.Shown(album, "Main/PhotoList/Grid")).Count == 1 && Session.ShowsPicture(rows[0].Find("Thumbnail"), "photos/10001/a_s.jpg"), 5f));
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => !album.IsCreate(), 5f));
			card.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
			Assert.True(Session.LobbyClick("PlayerInfo/PlayerIcon"));
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => SlotPicture(card, 1) == "photos/10001/a_s.jpg" && SlotPicture(card, 2) == "photos/10001/b_s.jpg", 5f));
			Session.Press(Session.Find(card, "Main/Card/PhotoList/Photo2").gameObject);
			Assert.True(FrameLoop.Run(() => (album = DynamicUI.GetInstance().PhotoAlbum) != null && album.IsCreate()
				&& Session.ShowsPicture(Session.Find(album, "Main/PhotoDetail/Photo"), "photos/10001/b.jpg"), 5f));
			Assert.Equal("photos/10001/b.jpg", album.photoAlbumDetailPanel.CurrPhotoId);
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => !album.IsCreate(), 5f));
			PlayerBodyTouchCtrl part = null;
			Assert.True(FrameLoop.Run(() => (part = TouchPart(card)) != null, 10f));
			Assert.Equal(0, part.TouchPlayer.PlayerSex);

			Session.Click(Session.Find(card, "Main/Detail/TouchBtn").gameObject);
			Assert.True(TouchBodyMgr.GetInstance().isTouchState);
			Assert.True(Session.Find(card, "Main/Detail/TouchTips").gameObject.activeSelf);
			Session.Press(Session.Find(card, "Main/Card/EditBtn").gameObject);
			Assert.True(Session.TipShown("Not while in touch mode."));
			Assert.False(Session.Find(card, "Edit/EditPanel").gameObject.activeInHierarchy);
			Assert.Equal("touchon", Session.Find(card, "Main/Detail/TouchBtn/Icon").GetComponent<UISlicedSprite>().spriteName);
			UISlider bar = Session.Find(card, "Main/Detail/TouchBtn/Progress").GetComponent<UISlider>();
			Assert.Equal(0f, bar.sliderValue);
			FrameLoop.Run(() => false, 0.2f);
			part.gameObject.SendMessage("OnPress", true);
			Assert.True(FrameLoop.Run(() => GameObject.Find("touchhand_particlepkg(Clone)") != null, 1f));
			Assert.True(part.TouchPlayer.IsPlayingAnim(900));
			UISlicedSprite icon = Session.Find(card, "Main/Detail/TouchBtn/Icon").GetComponent<UISlicedSprite>();
			Assert.Equal("touchoff", icon.spriteName);
			part.gameObject.SendMessage("OnPress", false);
			Assert.Null(GameObject.Find("touchhand_particlepkg(Clone)"));
			Assert.True(FrameLoop.Run(() => icon.spriteName == "touchon", 5f));
			Session.Click(part.gameObject);
			Assert.Equal(1f, bar.sliderValue);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_TOUCH_FRIEND"));
			// The own card's gift button offers no present to oneself: no mall opens.
			Session.Press(Session.Find(card, "Main/Detail/GiftBtn").gameObject);
			FrameLoop.Run(() => false, 0.5f);
			Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ESHOP));
			card.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// A friend's card (the close-friend page's card button, after the card query's 2 s send limit; the own card, opened
		// first by the lobby's card button, gives the player's place) shows her model. A touch before the touch button only turns
		// her; in touch mode a touch on her model fills the bar and sends CS_TOUCH_FRIEND (her id, no guild, the touched
		// part, the day's first full bar), and the server's SC_TOUCH_RESULT shows the popularity and friendship gained. A drag on
		// her model before that plays the slide animation.
		[Fact]
		public void FriendsCard_ATouchIsSentAndTheServersGainShown()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json", "data/replies-card.json") || Session.InLobby(30f));
			FrameLoop.Run(() => false, 2f);
			Assert.True(Session.LobbyClick("PlayerInfo/PlayerIcon"));
			GUIBusinessCard own = null;
			Assert.True(FrameLoop.Run(() => (own = DynamicUI.GetInstance().BusinessCard) != null && own.IsCreate() && own.IsLoaded() && Session.Find(own, "Main/Card/City").GetComponent<UILabel>().text == "Lisbon"
				&& PhotoAlbumMgr.Instance.PhotoCount == 2, 10f));
			own.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
			Session.Click(Session.FriendButton());
			GUIFriendMain friends = null;
			Assert.True(FrameLoop.Run(() => (friends = DynamicUI.GetInstance().FriendMainUI) != null && friends.IsCreate() && friends.IsLoaded(), 10f));
			FriendLogicMain.Instance.ShowPage(ERelationType.CloseFriend);
			Assert.True(FrameLoop.Run(() => Session.Find(friends, "MainUI/CloseFriendPanel/Main/Title").GetComponent<UILabel>().text == "Level 1  Pals", 10f));
			FrameLoop.Run(() => false, 2f);
			Session.Click(Session.Find(friends, "Detail/DoubleDetail/CtrlInfo/CardBtn").gameObject);
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/Player/Name").GetComponent<UILabel>().text == "Mika", 10f));
			// Her popularity title (level 3, female) and level, her exp bar (350 within level 2's 200 to 500), her star bar (25
			// stars within star level 2's 15 to 30), gift counts, birthday, star sign and city, all from her card, and her
			// distance from the player's place (Lisbon to Osaka, rounded up to whole km).
			Assert.Equal("Dance queen", Session.Find(card, "Main/Card/Pop/Name").GetComponent<UILabel>().text);
			Assert.Equal("Lv3", Session.Find(card, "Main/Card/Pop/Level").GetComponent<UILabel>().text);
			Assert.Equal(0.5f, Session.Find(card, "Main/Card/Exp").GetComponent<UISlider>().sliderValue);
			Assert.Equal(10f / 15f, Session.Find(card, "Main/Card/Star/Bar").GetComponent<UISlider>().sliderValue);
			Assert.Equal("21", Session.Find(card, "Main/Card/RecvGift").GetComponent<UILabel>().text);
			Assert.Equal("13", Session.Find(card, "Main/Card/GiveGift").GetComponent<UILabel>().text);
			Assert.Equal("Birthday 7/7", Session.Find(card, "Main/Card/Birthday").GetComponent<UILabel>().text);
			Assert.Equal("Cancer", Session.Find(card, "Main/Card/Constellation").GetComponent<UILabel>().text);
			Assert.Equal("Osaka", Session.Find(card, "Main/Card/City").GetComponent<UILabel>().text);
			Assert.Equal("Within 11091 km", Session.Find(card, "Main/Card/Distance").GetComponent<UILabel>().text);
			// Her album, asked for with her card, fills all three photo slots, with no upload award tip.
			Assert.True(Session.ServerLogged("recv CS_PIC_SHOW { 1:20002 2:0 3:3 }"));
			Assert.True(FrameLoop.Run(() => SlotPicture(card, 1) == "photos/20002/c_s.jpg" && SlotPicture(card, 2) == "photos/20002/d_s.jpg"
				&& SlotPicture(card, 3) == "photos/20002/e_s.jpg", 5f));
			Assert.False(Session.Find(card, "Main/Card/PhotoList/Photo3/AwardTips").gameObject.activeSelf);
			Assert.Equal("Their photos", Session.Find(card, "Main/Card/PhotoList/Title").GetComponent<UILabel>().text);
			// Her presents (the server's gift list: three rows, no empty tip, no gifts-given group), her two relations from her
			// card (no empty tip; Rina, close (type 3), first with her head and the friend badge, Toru, followed, second; the third
			// row hidden) and her rank group, whose shared rows take their titles from the rank answer (goddess, female
			// fashion) and show its places (goddess today 3rd, female fashion 12th of all) with the ranked icon.
			Assert.Equal("Their presents", Session.Find(card, "Main/Card/RecvGiftGroup/Title").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/RecvGiftGroup/List/Gift3/Name").GetComponent<UILabel>().text == "Chocolate", 5f));
			Assert.False(Session.Find(card, "Main/Card/RecvGiftGroup/NoTips").gameObject.activeSelf);
			Assert.Equal("Teddy bear", Session.Find(card, "Main/Card/RecvGiftGroup/List/Gift1/Name").GetComponent<UILabel>().text);
			Assert.Equal("5", Session.Find(card, "Main/Card/RecvGiftGroup/List/Gift2/Count").GetComponent<UILabel>().text);
			Assert.False(Session.Find(card, "Main/Card/GiveGiftGroup").gameObject.activeSelf);
			Assert.Equal("Their relations", Session.Find(card, "Main/Card/Relation/Title").GetComponent<UILabel>().text);
			Assert.False(Session.Find(card, "Main/Card/Relation/NoTips").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(card, "Main/Card/Relation/List/Item1/Photo"), "playericon201_iconpkg")
				&& Session.ShowsPicture(Session.Find(card, "Main/Card/Relation/List/Item2/Photo"), "playericon101_iconpkg"), 5f));
			Assert.Equal("relationfriend", Session.Find(card, "Main/Card/Relation/List/Item1/Type").GetComponent<UISprite>().spriteName);
			Assert.Equal("relationfollow", Session.Find(card, "Main/Card/Relation/List/Item2/Type").GetComponent<UISprite>().spriteName);
			Assert.False(Session.Find(card, "Main/Card/Relation/List/Item3").gameObject.activeSelf);
			Assert.Equal("Their rankings", Session.Find(card, "Main/Card/Rank/Title").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/Rank/God/Title").GetComponent<UILabel>().text == "Goddess", 5f));
			Assert.Equal("Female fashion", Session.Find(card, "Main/Card/Rank/Fashion/Title").GetComponent<UILabel>().text);
			Assert.Equal("3", Session.Find(card, "Main/Card/Rank/God/Day").GetComponent<UILabel>().text);
			Assert.Equal("12", Session.Find(card, "Main/Card/Rank/Fashion/Total").GetComponent<UILabel>().text);
			Assert.Equal("ModuleWidgetStateFramework_UI_BusinessCard_Letter_Board_BiaoQia_PaiMing", Session.Find(card, "Main/Card/Rank/God/Icon").GetComponent<UISprite>().spriteName);
			Assert.Equal("ModuleWidgetStateFramework_UI_BusinessCard_Letter_Board_BiaoQia_WeiPaiMing", Session.Find(card, "Main/Card/Rank/Level/Icon").GetComponent<UISprite>().spriteName);
			PlayerBodyTouchCtrl part = null;
			Assert.True(FrameLoop.Run(() => (part = TouchPart(card)) != null && part.TouchPlayer.PlayerSex == 1, 10f));
			FrameLoop.Run(() => false, 0.2f);

			Session.Click(part.gameObject);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_TOUCH_FRIEND"));

			Session.Click(Session.Find(card, "Main/Detail/TouchBtn").gameObject);
			// A drag on her model (held and moved both ways) plays touchanimationslide's animation on her until let go.
			DancePlayer mika = part.TouchPlayer;
			Assert.False(mika.IsPlayingAnim(900));
			Input.mousePosition = new Vector3(100, 100, 0);
			part.gameObject.SendMessage("OnPress", true);
			Input.mousePosition = new Vector3(160, 150, 0);
			Assert.True(FrameLoop.Run(() => mika.IsPlayingAnim(900), 1f));
			UISlicedSprite icon = Session.Find(card, "Main/Detail/TouchBtn/Icon").GetComponent<UISlicedSprite>();
			Assert.Equal("touchoff", icon.spriteName);
			part.gameObject.SendMessage("OnPress", false);
			Assert.True(FrameLoop.Run(() => icon.spriteName == "touchon", 5f));
			Session.Click(part.gameObject);
			Assert.True(Session.ServerLogged("recv CS_TOUCH_FRIEND { 1:20002 2:0 3:1 4:1 }"));
			UILabel popularity = Session.Find(card, "Main/Detail/AddValueMsgGroup/Label1").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => popularity.text == "Popularity +2", 10f));
			Assert.Equal("Friendship +1", Session.Find(card, "Main/Detail/AddValueMsgGroup/Label2").GetComponent<UILabel>().text);
			Assert.True(Session.Find(card, "Main/Detail/AddValueMsgGroup").gameObject.activeSelf);

			// The gift button hides every screen (moved out of sight) and opens the mall to give Mika a present, her
			// model on show; the mall's return brings the card back.
			Session.Press(Session.Find(card, "Main/Detail/GiftBtn").gameObject);
			GUIShopMain shop = null;
			Assert.True(FrameLoop.Run(() => Session.Find(shop = DynamicUI.GetInstance().ShopMainUI, "Main") != null && Mall.Instance.GetShopPlayer() != null, 10f));
			Assert.Equal(EShopUsage.Donate, Mall.Instance.GetShopUsage());
			Assert.Equal("Mika", Mall.Instance.GetShopPlayer().PlayerName);
			Assert.Equal(20002, PresentSystem.Instance.presentReciverInfo.charId);
			Assert.Equal(3000f, card.GetUIObject().transform.localPosition.y);
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => !shop.IsCreate(), 5f));
			Assert.Equal(0f, card.GetUIObject().transform.localPosition.y);
			card.OnSystemKeyReturn();
			friends.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}
	}
}
