using System.Collections.Generic;
using System.Linq;
using IxbeLix;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Presents sent from a ranked player's detail, answered from data/replies-present.json.
	public class PresentTests
	{
		// The lobby's ranking button opens the rankings, whose weekly popularity board shows the first place's
		// appearance (CS_SHOW_PLAYER_APPEARANCE_INFO); its add button asks to befriend that player (CS_ADD_FRIEND), and
		// its send-present button (RankingSinglePlayerDetailBtnEvent)
		// opens the mall for a present to that player (PresentSystem.ShowBeginSendPresentUI), listing the server's two
		// presents with their prices and pictures. A present chosen (picked by the mall) and the mall's present button
		// open the send screen (GUICommonSendPresent): the present's name and picture, price × count, a count over the
		// ini's limit (999) cut to it, the words; its send asks how many were sent today (CS_DONATE_ITEM_COUNT), the
		// server's answer is asked for confirmation, and the present goes out as CS_DONATE, the server's SC_DONATE_OK
		// shown as the sent tip.
		[Fact]
		public void Presents_RankedPlayersButton_OpensTheSendScreenAndSends()
		{
			Assert.True(Session.ToLobby("data/replies-present.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("Buildings/Ranking"));
			GUIRankingMain main = null;
			Assert.True(FrameLoop.Run(() => (main = DynamicUI.GetInstance().RankingMain) != null && main.IsCreate() && main.IsLoaded(), 10f));
			Session.Click(Session.Find(main, "Main/RankingMainPanel/LoopPanel/PopularityWeek").gameObject);
			GUIRankingDetailSinglePlayer board = null;
			Assert.True(FrameLoop.Run(() => (board = DynamicUI.GetInstance().RankingDetailSingle) != null && board.IsCreate() && board.IsLoaded(), 10f));
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20002 2:7 "));
			GameObject present = Session.Find(board, "Main/PlayArea/BtnGroup/FuncBtn/PresentButton").gameObject;
			Assert.True(FrameLoop.Run(() => present.activeInHierarchy, 10f));
			Session.Click(Session.Find(board, "Main/PlayArea/BtnGroup/FuncBtn/AddButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_ADD_FRIEND { 1:20002 "));
			Session.Press(present);

			// The mall for the present: both presents with their prices.
			GUIShopMain shop = null;
			ShopMainUIEvent[] cells = null;
			Assert.True(FrameLoop.Run(() => Session.Find(shop = DynamicUI.GetInstance().ShopMainUI, "Main") != null && (cells = shop.GetUIObject().GetComponentsInChildren<ShopMainUIEvent>(true)
				.Where(e => e.gameObject.name == "BackGround" && e.transform.parent.name == "AddButton" && e.mMallItem != null).ToArray()).Length == 2, 10f));
			Assert.Equal(EShopUsage.Donate, Mall.Instance.GetShopUsage());
			Transform rose = cells.Single(e => e.mMallItem.ItemId == 60001).transform.parent.parent.parent;
			Transform heart = cells.Single(e => e.mMallItem.ItemId == 60005).transform.parent.parent.parent;
			Assert.Equal("10", rose.Find("MoneyArea/Label").GetComponent<UILabel>().text);
			Assert.Equal("50", heart.Find("MoneyArea/Label").GetComponent<UILabel>().text);
			// A base item (mall item type 1) shows its picture and is picked.
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(heart.Find("Icon"), "crystalheart_iconpkg"), 5f));
			Session.Click(heart.Find("Back").gameObject);
			Assert.Equal(60005, Mall.Instance.GetSelectedMallItem()?.ItemId);
			Session.Click(heart.Find("Add/PresentButton").gameObject);

			// The send screen: price × count; a count over the limit is cut to it.
			GUICommonSendPresent send = null;
			Assert.True(FrameLoop.Run(() => Session.Find(send = DynamicUI.GetInstance().CommonSendPresentUI, "Main/InfoArea/SendButton") != null, 10f));
			UILabel price = Session.Find(send, "Main/InfoArea/PresentItem/Info/Present/Price/Label").GetComponent<UILabel>();
			GameObject count = Session.Find(send, "Main/InfoArea/PresentItem/Info/Number/Input").gameObject;
			// The count box takes its typed input from its Start (the frame after the screen stands).
			Assert.True(FrameLoop.Run(() => count.GetComponent<UIInput>().onSubmit != null, 5f));
			Assert.Equal("50", price.text);
			// The present's name and picture.
			Assert.Equal("Crystal heart", Session.Find(send, "Main/InfoArea/PresentItem/Info/Present/Name").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(send, "Main/InfoArea/PresentItem/Info/Present/Icon"), "crystalheart_iconpkg"), 5f));
			Session.Type(count, "3\n");
			Assert.Equal("150", price.text);
			Session.Type(count, "5000\n");
			Assert.Equal("999", count.GetComponent<UIInput>().text);
			Assert.Equal("49950", price.text);
			Session.Type(count, "3\n");
			Assert.Equal("Write a few words to go with your present.", Session.Find(send, "Main/InfoArea/GiveMessage/Input/Label").GetComponent<UILabel>().text);
			Session.Type(Session.Find(send, "Main/InfoArea/GiveMessage/Input").gameObject, "Happy birthday");

			Session.Click(Session.Find(send, "Main/InfoArea/SendButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DONATE_ITEM_COUNT { 1:20002 2:60005 }"));
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 15f));
			Assert.Equal("Present 3 of 5 to Mika today.", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			Session.Click(box.Find("OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DONATE { 1:[{ 1:60005 2:3 3:"));
			Assert.Contains("2:20002 3:0 4:False 5:\"Happy birthday\" }", Session.ServerLog);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Your present has been sent."), 10f));
			Assert.False(send.IsCreate());
			// Mika's rose to the player (SC_DONTE_GIFT; the rose's SendGiftFunc 2601 runs func 26): the public screen's
			// broadcast shows the sender, her words and the present for a few seconds (3, a rose), then hides.
			Transform effect = Session.Find(DynamicUI.GetInstance().PublicUI, "PresentEffect");
			Assert.True(FrameLoop.Run(() => effect.gameObject.activeSelf, 5f));
			Assert.Contains("]Mika[-] gave ", effect.Find("Main/TitleGroup/Label").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "Present message: Thank you!", "Rose" }, new[] { effect.Find("Main/MessageGroup/Label").GetComponent<UILabel>().text,
				effect.Find("Main/Present/Name").GetComponent<UILabel>().text });
			Assert.True(FrameLoop.Run(() => !effect.gameObject.activeSelf, 5f));

			// The public screen's return leaves the mall (the other screens shown again), then the board and the rankings.
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => !shop.IsCreate(), 5f));
			Session.Click(Session.Find(board, "Main/CloseBtn").gameObject);
			Session.Press(Session.Find(DynamicUI.GetInstance().RankingMain, "Main/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// The lobby's card button (MainUIButtonEvent.OnOpenBusinessCardUI) opens the own business card, whose
		// presents button (BusinessCardEditorEvent.OnMyPresentClick: PresentSystem.ShowPresentUI) opens the presents
		// screen (GUIPresent) on the received page: the server's gifts (CS_MY_GIFTS) one row a donor, with each
		// present's name, total price, count and picture. The received tab clicked again asks for the next page, and the
		// server's repeated gifts are skipped by their wish id (still two rows). The given-statistics tab asks for the
		// own donations (CS_MY_DONATES) and lists each receiver's diamonds and tickets, fewest diamonds first.
		[Fact]
		public void Presents_OwnCardsPresentsButton_ShowsReceivedAndGivenPresents()
		{
			Assert.True(Session.ToLobby("data/replies-present.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("PlayerInfo/PlayerIcon"));
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded()
				&& BusinessCardMgr.Instance.CurrBusinessCardInfo != null, 10f));
			Session.Click(Session.Find(card, "Main/Card/PresentBtn").gameObject);

			GUIBase screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.PresentUI);
			List<Transform> rows = null;
			Assert.True(FrameLoop.Run(() => screen.IsCreate() && screen.IsLoaded() && (rows = Shown(screen, "Main/RecvPresent/PresentList/Tabel")).Count == 2, 10f));
			Assert.True(Session.ServerLogged("recv CS_MY_GIFTS { 1:10001 2:0 3:100 }"));
			Assert.Equal(new[] { "Mika", "Toru" }, rows.Select(r => r.Find("PlayerInfo/Name").GetComponent<UILabel>().text));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(rows[0].Find("PlayerInfo/Photo/PhotoTex"), "playericon201_iconpkg")
				&& Session.ShowsPicture(rows[1].Find("PlayerInfo/Photo/PhotoTex"), "playericon101_iconpkg"), 5f));
			Assert.Equal(new[] { "Rose 30 3", "Crystal heart 50 1" }, Cells(rows[0]));
			Assert.Equal(new[] { "Rose 50 5" }, Cells(rows[1]));
			// Each present's picture is shown, with its item's icon, once loaded.
			List<Transform> presents = Shown(rows[0].Find("Grid"));
			Assert.Equal(2, presents.Count);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(presents[0].Find("Cloth/Texture"), "rose_iconpkg")
				&& Session.ShowsPicture(presents[1].Find("Cloth/Texture"), "crystalheart_iconpkg"), 5f));

			int asked = Session.ServerLogCount("recv CS_MY_GIFTS { 1:10001 2:2 ");
			Session.Press(Session.Find(screen, "Main/TopButton/ButtonPanel/ButtonRecv").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_MY_GIFTS { 1:10001 2:2 ") > asked, 10f));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(2, Shown(screen, "Main/RecvPresent/PresentList/Tabel").Count);
			Assert.Equal(2, PresentSystem.Instance.myGiftList.Count);

			Session.Click(Session.Find(screen, "Main/TopButton/ButtonPanel/ButtonSendStat").gameObject);
			Assert.True(Session.ServerLogged("recv CS_MY_DONATES { 1:10001 2:0 3:100 }"));
			Assert.True(FrameLoop.Run(() => (rows = Shown(screen, "Main/SendPresent/PresentList/Grid")).Count == 2, 10f));
			Assert.False(Session.Find(screen, "Main/RecvPresent").gameObject.activeSelf);
			Assert.Equal(new[] { "Toru 30 20", "Mika 150 0" }, rows.Select(r => r.Find("MyInfo/Name").GetComponent<UILabel>().text + " "
				+ r.Find("TotalPrice/MoneyArea/GoldCoin/Label").GetComponent<UILabel>().text + " " + r.Find("TotalPrice/MoneyArea/Ticket/Label").GetComponent<UILabel>().text));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(rows[0].Find("MyInfo/Photo/PhotoTex"), "playericon101_iconpkg"), 5f));

			Session.Click(Session.Find(screen, "Main/CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
			card.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The active clones under a list of a screen, in their order.
		static List<Transform> Shown(GUIBase screen, string list)
		{
			Transform parent = Session.Find(screen, list);
			return parent == null ? new List<Transform>() : Shown(parent);
		}

		static List<Transform> Shown(Transform parent)
		{
			List<Transform> shown = new List<Transform>();
			foreach (Transform t in parent)
				if (t.gameObject.activeSelf)
					shown.Add(t);
			return shown.OrderBy(t => t.name).ToList();
		}

		// A received row's presents: name, total price and count.
		static string[] Cells(Transform row)
		{
			return Shown(row.Find("Grid")).Select(c => c.Find("NewName").GetComponent<UILabel>().text + " " + c.Find("Price/Label").GetComponent<UILabel>().text
				+ " " + c.Find("Count/Count").GetComponent<UILabel>().text).ToArray();
		}
	}
}
