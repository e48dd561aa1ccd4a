using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxbeLix;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's mail, presents, wishes, close friends, lovers, business card, levels, super-star plan, recommend and
	// wedding (jobs 58, 59, 61, 65 to 68, 70 to 72), answered from data/replies-relations.json.
	public class RelationTests
	{
		// Job 70: the mail screen's start asks for a page of mails (the page size from the login's user info); the
		// server's page is kept newest first with the unread count; opening a mail asks for its details (marking it
		// read, its attachments counted), and claiming the attachment marks it taken.
		[Fact]
		public void Mail_ListReadAndClaimTheAttachment()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			MailLogic mail = MailLogic.Instance;
			mail.CloseUI();
			int queries = Session.ServerLogCount("recv CS_QUERY_RECIVE_MAIL");

			mail.QueryMailListMsg();

			Assert.True(Session.ServerLogged("recv CS_QUERY_RECIVE_MAIL { 1:0 2:9 }"));
			Assert.True(FrameLoop.Run(() => mail.bQueryMailLst && mail.m_MailDataInfoLst.Count == 2, 10f));
			Assert.Equal(new long[] { 502, 501 }, mail.m_MailDataInfoLst.Select(m => m.mailItem.MailId));
			Assert.Equal((int)MailLogic.ClientMailStateEm.UNREAD, mail.GetClientMailStateById(502));
			Assert.Equal((int)MailLogic.ClientMailStateEm.READ, mail.GetClientMailStateById(501));
			Assert.True(mail.getMailDataInfo(502).isHavePrize);
			Assert.Equal(2, mail.MaxMailCount());
			Assert.Equal(1, mail.ReadMailCount());

			mail.CurSelectMailItemID = 502;
			mail.QueryShowMailinfoMsg(502);
			Assert.True(Session.ServerLogged("recv CS_SHOW_MAIL_INFO { 1:502 }"));
			Assert.True(FrameLoop.Run(() => mail.getMailDataInfo(502).mailInfoItem != null, 10f));
			Assert.Equal((int)MailLogic.ClientMailStateEm.READ, mail.GetClientMailStateById(502));
			Assert.Equal(0, mail.ReadMailCount());
			Assert.Equal("Welcome", mail.getMailDataInfo(502).mailInfoItem.Title);
			Assert.Equal(2, mail.GetCurMainInfoGiftCount(502));
			Assert.True(mail.CheckMailIsHavePrize(mail.getMailDataInfo(502).mailInfoItem));

			mail.QueryRewardMailMsg(502);
			Assert.True(Session.ServerLogged("recv CS_GET_REWARD_BY_MAIL { 1:502 }"));
			Assert.True(FrameLoop.Run(() => mail.GetClientMailStateById(502) == (int)MailLogic.ClientMailStateEm.READYTAKE, 10f));
			Assert.Equal((int)MailLogic.ClientMailStateEm.READ, mail.GetClientMailStateById(501));
		}

		// Job 71: the present screen opens on the received presents (CS_MY_GIFTS for the shown player, the ini's page
		// size); its donors page lists each donor once, a donor's several donations added up; a present sent goes out
		// as CS_DONATE with the item, count and words, and the server's SC_DONATE_OK shows the sent tip.
		[Fact]
		public void Presents_ReceivedDonorsAndSendAPresent()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			PresentSystem presents = PresentSystem.Instance;
			presents.ClosePresentUI();

			presents.ShowPresentUI(presents.selfCharId, EPresentUIPage.Gift);

			Assert.True(Session.ServerLogged("recv CS_MY_GIFTS { 1:10001 2:0 3:100 }"));
			Assert.True(FrameLoop.Run(() => presents.myGiftList.Count == 2, 10f));
			Assert.Equal("Mika", presents.GetGift(9001).OverCharName);
			Assert.Equal(20003L, presents.GetGift(9002).OverCharId);

			presents.ChangeUIPage(EPresentUIPage.Donate);
			Assert.True(Session.ServerLogged("recv CS_MY_DONATES { 1:10001 2:0 3:100 }"));
			Assert.True(FrameLoop.Run(() => presents.myDonateList.Count == 2, 10f));
			Donate mika = presents.GetMyDonate(20002);
			Assert.Equal(15, mika.Ib);
			Assert.Equal(300, mika.Coupon);
			Assert.Equal(3, mika.Point);
			Assert.Equal(50, presents.GetMyDonate(20003).Coupon);

			MallItem rose = new MallItem();
			rose.ItemId = 4001;
			presents.SendPresent(20002, 0, rose, 3, EValidTimeType.ONE_DAY, "Happy birthday", false);
			Assert.True(Session.ServerLogged("recv CS_DONATE { 1:[{ 1:4001 2:3 3:0 }] 2:20002 3:0 4:False 5:\"Happy birthday\" }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Your present has been sent."), 10f));
			presents.ClosePresentUI();
		}

		// Job 72: the wish screen opens on the player's open wishes (CS_QUERY_WISH, type NOT_OVER, the first 300); a
		// wish made from the cart goes out as CS_MAKE_WISH and joins them, a deleted one (CS_DEL_WISH) leaves them.
		[Fact]
		public void Wishes_OwnListMakeAndDelete()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			WishingSystem wishes = WishingSystem.Instance;
			wishes.CloseWishingUI();

			wishes.OpenWishingUI(PresentSystem.Instance.selfCharId);

			Assert.True(Session.ServerLogged("recv CS_QUERY_WISH { 1:10001 2:0 3:0 4:300 }"));
			Assert.True(FrameLoop.Run(() => wishes.UnRealizedWishCount == 1 && DynamicUI.GetInstance().WishingUI != null && DynamicUI.GetInstance().WishingUI.IsActive(), 10f));
			Assert.True(wishes.isSelf);

			MallItem chocolate = new MallItem();
			chocolate.ItemId = 60002;
			chocolate.Discount = 100;
			ShoppingCartItem cart = new ShoppingCartItem(chocolate);
			cart.Count = 2;
			wishes.MakeWish(new List<ShoppingCartItem> { cart });
			Assert.True(Session.ServerLogged("recv CS_MAKE_WISH { 1:[{ 1:60002 2:2 3:"));
			Assert.True(FrameLoop.Run(() => wishes.UnRealizedWishCount == 2, 10f));

			wishes.DelWishing(7001);
			Assert.True(Session.ServerLogged("recv CS_DEL_WISH { 1:7001 }"));
			Assert.True(FrameLoop.Run(() => wishes.UnRealizedWishCount == 1, 10f));
			wishes.CloseWishingUI();
		}

		// Job 72's rule: fulfilling another player's wish opens its screen with the wish's total per currency
		// (Σ Price × Count: diamonds 30×2 + 5×4, tickets 100×1); CS_OVER_WISH fulfils it and moves it to the realized list.
		[Fact]
		public void Wishes_FulfilAnothersWish_ShowsTheTotalPerCurrency()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			WishingSystem wishes = WishingSystem.Instance;
			wishes.CloseWishingUI();
			wishes.CloseAchieveWishingUI();

			wishes.ShowAchieveWishingUI(20002, 7101);

			Assert.True(Session.ServerLogged("recv CS_QUERY_WISH { 1:20002 2:0 3:0 4:300 }"));
			GUIAchieveWishing screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().AchieveWishingUI) != null && screen.IsActive(), 10f));
			Assert.Equal("80", Session.Find(screen, "Main/Bottom/MoneyArea/GoldCoin/Label").GetComponent<UILabel>().text);
			Assert.Equal("100", Session.Find(screen, "Main/Bottom/MoneyArea/Ticket/Label").GetComponent<UILabel>().text);
			Assert.Equal("0", Session.Find(screen, "Main/Bottom/MoneyArea/Charm/Label").GetComponent<UILabel>().text);

			wishes.AchieveWishing(20002, 7101);
			Assert.True(Session.ServerLogged("recv CS_OVER_WISH { 1:20002 2:7101 }"));
			Assert.True(FrameLoop.Run(() => wishes.RealizedWishCount == 1, 10f));
			Assert.Equal(0, wishes.UnRealizedWishCount);
			wishes.CloseAchieveWishingUI();
			wishes.CloseWishingUI();
		}
	}
}
