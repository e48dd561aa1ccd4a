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
		// The mail screen's list rows shown, top to bottom.
		static List<MailSingleItem> MailRows(GUIMail screen)
		{
			return Session.Find(screen, "MainUI/Left/MailPanel/MailInfoPanel/Offset").GetComponentsInChildren<MailSingleItem>()
				.Where(row => row.gameObject.activeSelf).OrderBy(row => row.gameObject.name).ToList();
		}

		// Job 70: with the mail switch on (data/replies-mail.json), the lobby's mail button (MainUIButtonEvent.OnClickMail:
		// MailLogic.OpenUI) opens the mail screen, whose start asks for a page (CS_QUERY_RECIVE_MAIL, the login's page
		// size 9): two rows, newest first, and the newest mail (unread) shown at once from its details (CS_SHOW_MAIL_INFO):
		// title, sender, body and the coins attachment. The other row clicked shows its details; the
		// first clicked again is drawn from the kept details without a request. The attachment claimed
		// (CS_GET_REWARD_BY_MAIL) marks it taken, and the taken mails are saved to the local file the next start reads.
		[Fact]
		public void Mail_ScreenListsReadsAndClaimsAMail()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json", "data/replies-mail.json") || Session.InLobby(30f));
			MailLogic mail = MailLogic.Instance;
			int queries = Session.ServerLogCount("recv CS_QUERY_RECIVE_MAIL { 1:0 2:9 }");

			mail.OpenUI();

			GUIMail screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().MailUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_RECIVE_MAIL { 1:0 2:9 }") > queries, 10f));
			UILabel count = Session.Find(screen, "MainUI/Left/MailPanel/MailNumberGroup/FontMailAllNum").GetComponent<UILabel>();
			UILabel title = Session.Find(screen, "MainUI/Right/Top/Style").GetComponent<UILabel>();
			UILabel from = Session.Find(screen, "MainUI/Right/Info1/Label").GetComponent<UILabel>();
			UILabel body = Session.Find(screen, "MainUI/Right/Info2/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => count.text == "2" && MailRows(screen).Count == 2 && title.text == "Welcome", 10f));
			Assert.Equal(new long[] { 502, 501 }, MailRows(screen).Select(row => row.MailID));
			Assert.True(Session.ServerLogged("recv CS_SHOW_MAIL_INFO { 1:502 }"));
			Assert.Equal("From: System", from.text);
			Assert.Equal("Coins inside", body.text);
			Assert.Equal("x300", Session.Find(screen, "MainUI/Right/MiddleArea/GiftIcon/Grid/0/Count").GetComponent<UILabel>().text);

			Session.Click(MailRows(screen)[1].gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_MAIL_INFO { 1:501 }"));
			Assert.True(FrameLoop.Run(() => title.text == "A gift", 10f));
			Assert.Equal("From: Mika", from.text);
			Assert.Equal("For you", body.text);
			int asked = Session.ServerLogCount("recv CS_SHOW_MAIL_INFO { 1:502 }");
			Session.Click(MailRows(screen)[0].gameObject);
			Assert.Equal("Welcome", title.text);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(asked, Session.ServerLogCount("recv CS_SHOW_MAIL_INFO { 1:502 }"));

			mail.QueryRewardMailMsg(502);
			Assert.True(Session.ServerLogged("recv CS_GET_REWARD_BY_MAIL { 1:502 }"));
			Assert.True(FrameLoop.Run(() => mail.GetClientMailStateById(502) == (int)MailLogic.ClientMailStateEm.READYTAKE, 10f));
			List<MailLogic.MailDataInfo> saved = mail.ReadMailDataFromConfigDB();
			Assert.Equal(new long[] { 501, 502 }, saved.Select(m => m.mailItem.MailId).OrderBy(id => id));
			Assert.Equal("Welcome", saved.Find(m => m.mailItem.MailId == 502).mailInfoItem.Title);
			DynamicUI.GetInstance().ReturnToRootUI();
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
		// (Σ Price × Count: diamonds 30×2 + 5×4, tickets 100×1) and, once the player's appearance arrives (as the player's
		// card asks for it, CS_SHOW_PLAYER_APPEARANCE_INFO), the player's name; CS_OVER_WISH fulfils it and moves it to the
		// realized list.
		[Fact]
		public void Wishes_FulfilAnothersWish_ShowsTheTotalPerCurrency()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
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
			UILabel name = Session.Find(screen, "Main/Top/Info/Name").GetComponent<UILabel>();
			BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(20002, BusinessCardQueryType.BusinessCard);
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20002 2:0 "));
			Assert.True(FrameLoop.Run(() => name.text == "Mika", 10f));

			wishes.AchieveWishing(20002, 7101);
			Assert.True(Session.ServerLogged("recv CS_OVER_WISH { 1:20002 2:7101 }"));
			Assert.True(FrameLoop.Run(() => wishes.RealizedWishCount == 1, 10f));
			Assert.Equal(0, wishes.UnRealizedWishCount);
			wishes.CloseAchieveWishingUI();
			wishes.CloseWishingUI();
		}

		// Job 65: the lobby's start asks for the close-friend list (CS_GET_CLOSE_FRIEND_INFOS for the player) and then
		// for each friend's fresh info (CS_GET_CLOSE_FRIEND_INFO: online state, intimacy); a player added as a close
		// friend (CS_ADD_CLOSE_FRIEND, accepted) joins the list; a third is refused by the limit (newbasecfg's
		// BestFriendMax 2 with no VIP) without a request; deleting one (CS_REQ_DELETE_CLOSE_FRIEND) takes them off. A
		// friend's info asked again within the re-request interval (the ini's refreshFriendListInterval) is not sent.
		[Fact]
		public void CloseFriends_ListAddUpToTheLimitAndDelete()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			CloseFriendLogicMain close = CloseFriendLogicMain.Instance;
			if (close.HaveThisCloseFriend(20003))
			{
				close.DeleteCloseFriendByCharId(20003);
			}

			Assert.True(Session.ServerLogged("recv CS_GET_CLOSE_FRIEND_INFOS { 1:10001 }"));
			Assert.True(Session.ServerLogged("recv CS_GET_CLOSE_FRIEND_INFO { 1:10001 2:20002 }"));
			Assert.True(FrameLoop.Run(() => close.HaveThisCloseFriend(20002) && close.IsOnline(20002), 10f));
			Assert.Equal(1, close.MyCloseFreiendCount);
			Assert.Equal(520, close.GetCloseFriendCacheInfo(20002).IntimacyVal);
			int asked = Session.ServerLogCount("recv CS_GET_CLOSE_FRIEND_INFO { 1:10001 2:20002 }");
			close.Send_CSGetCloseFriendInfo(10001, 20002);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(asked, Session.ServerLogCount("recv CS_GET_CLOSE_FRIEND_INFO { 1:10001 2:20002 }"));

			close.AddCloseFriend(20003, "Toru");
			Assert.True(Session.ServerLogged("recv CS_ADD_CLOSE_FRIEND { 1:20003 2:\"Toru\" }"));
			Assert.True(FrameLoop.Run(() => close.HaveThisCloseFriend(20003), 10f));
			Assert.Equal(2, close.MyCloseFreiendCount);

			close.AddCloseFriend(20004, "Rina");
			Assert.True(FrameLoop.Run(() => Session.TipShown("You cannot add more close friends."), 5f));
			Assert.Equal(0, Session.ServerLogCount("recv CS_ADD_CLOSE_FRIEND { 1:20004"));

			close.Send_CSReqDeleteCloseFriend(20003);
			Assert.True(Session.ServerLogged("recv CS_REQ_DELETE_CLOSE_FRIEND { 1:20003 }"));
			Assert.True(FrameLoop.Run(() => !close.HaveThisCloseFriend(20003), 10f));
			Assert.Equal(1, close.MyCloseFreiendCount);
		}

		// Job 66: the lobby's start asks for the lover and the taken-rings mask (CS_YEARS_OF_MARRIED: 5, rings of levels
		// 1 and 3 taken, bit level - 1); a proposal (CS_BE_MY_LOVER) accepted by the server's SC_BE_LOVERS_RESULT makes
		// the player the lover; taking a ring (CS_TAKE_RING) asks for the mask again; breaking up
		// (CS_REQ_DELETE_CLOSE_FRIEND for the lover) leaves no lover.
		[Fact]
		public void Lovers_ProposeTakeARingAndBreakUp()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			LoverLogicMain lovers = LoverLogicMain.Instance;
			Assert.True(Session.ServerLogged("recv CS_LOVER_INFO { 1:10001 }"));
			Assert.True(FrameLoop.Run(() => lovers.MyWeddingAge == 5, 10f));
			Assert.True(lovers.IsWeddingRingTake(1));
			Assert.False(lovers.IsWeddingRingTake(2));
			Assert.True(lovers.IsWeddingRingTake(3));
			Assert.False(lovers.IsHaveLover);

			lovers.AddLover(20004, "Rina");
			Assert.True(Session.ServerLogged("recv CS_BE_MY_LOVER { 1:20004 2:\"Rina\" }"));
			Assert.True(FrameLoop.Run(() => lovers.IsLover(20004), 10f));
			Assert.Equal("Rina", lovers.MyLoverInfo.PlayerBaseInfo.Name);
			Assert.True(lovers.IsOnline(20004));
			Assert.Equal(10001L, lovers.CurrLoverMsg.CharId);

			int queries = Session.ServerLogCount("recv CS_YEARS_OF_MARRIED");
			lovers.TakeWeddingRing(2);
			Assert.True(Session.ServerLogged("recv CS_TAKE_RING { 1:2 }"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_YEARS_OF_MARRIED") > queries, 10f));

			lovers.Send_CSReqDeleteCloseFriend();
			Assert.True(Session.ServerLogged("recv CS_REQ_DELETE_CLOSE_FRIEND { 1:20004 }"));
			Assert.True(FrameLoop.Run(() => !lovers.IsHaveLover, 10f));
		}

		// Job 68: another player's card asked for (CS_SHOW_BUSINESS_CARD_INFO with the cached version, 0 at first) is
		// cached under the player's id and name with the server's version; asked again within the 5 s window it is
		// drawn from the cache without a request. Saving the own card sends only the changed fields
		// (CS_SAVE_BUSINESS_CARD_INFO) and the server's OK copies them into the own card.
		[Fact]
		public void BusinessCard_OthersCardCachedAndOwnCardSaved()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			BusinessCardMgr cards = BusinessCardMgr.Instance;

			cards.QueryBusinessCardInfo(20002, BusinessCardQueryType.Friend);

			Assert.True(Session.ServerLogged("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20002 2:0 3:1 }"));
			Assert.True(FrameLoop.Run(() => cards.GetCardCacheData(20002) != null, 10f));
			BusinessCardMgr.BusinessCardCacheInfo cached = cards.GetCardCacheData(20002);
			Assert.Equal("Mika", cached.cardInfo.Name);
			Assert.Equal("Let's dance!", cached.cardInfo.MoodMessage);
			Assert.Equal(4, cached.ver);
			Assert.Null(cached.loverInfo);

			cards.QueryBusinessCardInfo(20002, BusinessCardQueryType.Friend);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20002"));

			cards.SendSaveBusinessCardInfoMsg(null, "2000-02-29", 255, null, null, 165, 0, true, short.MaxValue);
			Assert.True(Session.ServerLogged("recv CS_SAVE_BUSINESS_CARD_INFO { 1:{ 5:True 8:\"2000-02-29\" 22:165 } }"));
			BusinessCardInfo own = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
			Assert.True(FrameLoop.Run(() => own.Birthday == "2000-02-29", 10f));
			Assert.Equal(165, own.Height);
			Assert.True(own.Open);
		}

		// The active clones under a grid of a screen, in the grid's order.
		static List<Transform> Shown(GUIBase screen, string grid)
		{
			List<Transform> items = new List<Transform>();
			foreach (Transform item in Session.Find(screen, grid))
			{
				if (item.gameObject.activeSelf)
				{
					items.Add(item);
				}
			}
			return items;
		}

		// Job 59: the lobby's star-plan button (GUIGameMain.ClickStarPlan) opens the super-star plan screen: a tile for each
		// opensystemguide row, open from its level (the player is level 1: step 1 open, step 2 at 10 locked); the first
		// step is selected and its prize asked for (CS_REQ_SUPER_STAR_PRIZE): its name and two prizes are shown with the
		// claim button. Claiming (CS_SUPER_STAR_RECIEVE_PRIZE) marks the tile finished; a second claim sends nothing.
		[Fact]
		public void StarPlan_ScreenShowsTheStepsAPrizeAndClaimsIt()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
			StarPlanMgr plan = StarPlanMgr.Instance;
			Assert.True(plan.mNewInfo());

			MonoToScript.GetInstance().CallFunctionNoParam("GUIGameMain.ClickStarPlan", null);

			GUIStarPlan screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().ChatStarPlanUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			List<Transform> steps = Shown(screen, "Main/PlanGrid");
			Assert.Equal(2, steps.Count);
			Assert.False(steps[0].Find("Lock").gameObject.activeSelf);
			Assert.True(steps[1].Find("Lock").gameObject.activeSelf);
			Assert.Equal("Opens at level 10", steps[1].Find("Lock/Label").GetComponent<UILabel>().text);
			Assert.True(Session.ServerLogged("recv CS_REQ_SUPER_STAR_PRIZE { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Shown(screen, "Main/awardGrid").Count == 2, 10f));
			Assert.Equal(new[] { "x100", "x50" }, Shown(screen, "Main/awardGrid").Select(item => item.Find("Count").GetComponent<UILabel>().text));
			Assert.Equal(steps[0].Find("Name").GetComponent<UILabel>().text, Session.Find(screen, "Main/DesLabel").GetComponent<UILabel>().text);
			GameObject claim = Session.Find(screen, "Main/GetAwardBt").gameObject;
			Assert.True(claim.activeSelf);

			Session.Click(claim);
			Assert.True(Session.ServerLogged("recv CS_SUPER_STAR_RECIEVE_PRIZE { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Shown(screen, "Main/PlanGrid").Count == 2 && Shown(screen, "Main/PlanGrid")[0].Find("Finish").gameObject.activeSelf, 10f));
			Assert.True(Session.TipShown("The super-star prize is yours."));
			Assert.False(plan.mNewInfo());
			Session.Click(claim);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_SUPER_STAR_RECIEVE_PRIZE"));
			screen.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// Job 67: the church's newlyweds card asks for the couple (CS_QUERY_NEWLY_WEDS_INFO, groom then bride) and keeps
		// the server's bless count and rank; joining a wedding room sends CS_JOIN_DANCE_ROOM on the wedding channel, and
		// a second join within 2 s is dropped.
		[Fact]
		public void Wedding_NewlywedsInfoAndJoinRateLimit()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			SweetChurchMgr church = SweetChurchMgr.instance;

			church.send_CSQueryNewlyWedsInfo(20002, 20004);

			Assert.True(Session.ServerLogged("recv CS_QUERY_NEWLY_WEDS_INFO { 1:20002 2:20004 }"));
			Assert.True(FrameLoop.Run(() => church.ChooseSCNewlyWedsInfo != null && church.ChooseSCNewlyWedsInfo.BridegroomId == 20002, 10f));
			Assert.Equal(20004L, church.ChooseSCNewlyWedsInfo.BrideId);
			Assert.Equal(77, church.ChooseSCNewlyWedsInfo.Weddingbless);
			Assert.Equal(5, church.ChooseSCNewlyWedsInfo.WeddingblessRank);

			int joins = Session.ServerLogCount("recv CS_JOIN_DANCE_ROOM");
			church.JoinRoom(5001);
			church.JoinRoom(5002);
			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:5001 2:\"\" 3:1 }"));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(joins + 1, Session.ServerLogCount("recv CS_JOIN_DANCE_ROOM"));
		}

		// Job 61: the lobby's recommend button opens the screen, whose start asks for its data (CS_REQ_RECOMMEND_INFO):
		// the player's own code is shown and, with no recommender yet, the enter-a-code group; a friend's code accepted
		// (CS_RECOMMEND answered by SC_RECOMMEND_SUCC) switches to the recommender group with that code.
		[Fact]
		public void Recommend_OwnCodeAndAFriendsCodeAccepted()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			typeof(GUIGameMain).GetMethod("OnClickEntertain", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(DynamicUI.GetInstance().GameMainUI, new object[] { null });
			GUIEntertain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().EntertainUI) != null && screen.IsActive(), 10f));
			Assert.True(Session.ServerLogged("recv CS_REQ_RECOMMEND_INFO { }"));
			UILabel code = Session.Find(screen, "Main/Before/Code").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => code.text == "DANCER01", 10f));
			Assert.True(Session.Find(screen, "Main/Before").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/After").gameObject.activeSelf);

			EntertainMgr.Instance.Send_QueryRecommend("MIKA0202");
			Assert.True(Session.ServerLogged("recv CS_RECOMMEND { 1:\"MIKA0202\" }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/After").gameObject.activeSelf, 10f));
			Assert.False(Session.Find(screen, "Main/Before").gameObject.activeSelf);
			Assert.Equal("MIKA0202", Session.Find(screen, "Main/After/Code").GetComponent<UILabel>().text);
			DynamicUI.GetInstance().ReturnToRootUI();
		}
	}
}
