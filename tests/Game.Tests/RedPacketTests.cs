using System.Collections.Generic;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The red packet screen, the server answering from data/replies-redpacket.json (whose login turns the
	// red-packet, server red-packet and top-up switches on and sends three red-packet tiers and a top-up product with
	// the products; Mika's and then Sora's server red packets, of the first and third price, are broadcast in answer to
	// the lobby's notice query, so they fly while the lobby stands, Sora's last: its effect shows only 3 s).
	public class RedPacketTests
	{
		// A packet from the server (CS_REQ_FIRST_LUCKY_MONEY_INFO) opens the red packet screen on its ready page; its open
		// button grabs it (CS_REQ_GET_LUCKY_MONEY) and the info page shows the words and the diamonds taken; closing it offers
		// the two left, and going on opens the next (the server's same packet here). The info page's send button opens the send page: the money button lists the three tiers, the second is chosen and its
		// diamonds and share shown; the send asks to confirm and orders the packet (CS_GENERATE_ORDER with the packet's
		// amount, count, kind and words), and the server's refusal is tipped. The history lists the server's three sent
		// packets, its receive tab the three received; a received one's details list its three receivers with their names,
		// times and the best-luck mark. The lobby's two red packet buttons each open the top-up, which lists its product
		// and the VIP line at once, and whose close goes back.
		[Fact]
		public void RedPacket_GrabSendAndHistory()
		{
			Assert.True(Session.ToLobby("data/replies-redpacket.json") || Session.InLobby(30f));
			Transform flying = null;
			// Sora's packet, broadcast after Mika's, takes the flight's place.
			Assert.True(FrameLoop.Run(() => (flying = Session.Find(DynamicUI.GetInstance().PublicUI, "RedPacketEffect")) != null && flying.gameObject.activeSelf
				&& flying.Find("Main/MainPanel/Message").GetComponent<UILabel>().text == "Lucky day", 5f));
			Assert.Equal("Server red packet", flying.Find("Main/MainPanel/Style/Label").GetComponent<UILabel>().text);
			Assert.Equal("980", flying.Find("Main/MainPanel/Money/Money").GetComponent<UILabel>().text);
			Assert.Equal(0, Session.ServerLogCount("recv CS_REQ_FIRST_LUCKY_MONEY_INFO"));
			Session.Click(flying.Find("Main").gameObject);
			Assert.False(flying.gameObject.activeSelf);

			Assert.True(Session.ServerLogged("recv CS_REQ_FIRST_LUCKY_MONEY_INFO"));
			GuiRedPacket screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().RedPacketUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Transform ready = Session.Find(screen, "Main/ReadyPanel");
			Assert.True(FrameLoop.Run(() => ready.gameObject.activeSelf, 5f));
			Assert.Equal("Server red packet", ready.Find("TitleLabel").GetComponent<UILabel>().text);
			Assert.Equal("Happy dancing", ready.Find("WordsLabel").GetComponent<UILabel>().text);
			Assert.Equal("Mika", ready.Find("Player/Name").GetComponent<UILabel>().text);
			Session.Click(ready.Find("OpenBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_GET_LUCKY_MONEY { 1:9001 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/InfoPanel/Money/Diamond").GetComponent<UILabel>().text == "20", 5f));
			Assert.Equal("Happy dancing", Session.Find(screen, "Main/InfoPanel/TitleLabel").GetComponent<UILabel>().text);
			Assert.Equal("Server red packet", Session.Find(screen, "Main/InfoPanel/KindLabel").GetComponent<UILabel>().text);
			Assert.Equal(2, RedPacketMgr.instance.RedPacketCount);
			// The thanks horn sends newbasecfg's thanks words with the bag's horn, and its line shows in the chat's lane.
			Session.Click(Session.Find(screen, "Main/InfoPanel/HornBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BROADCAST_CHAT { 1:3 2:\"Thank you for the red packet, Mika!\""));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().ChatUI, "Main/Horn/Speaker1/Text/Msg").GetComponent<UILabel>().text.Contains("Thank you for the red packet, Mika!"), 5f));
			Session.Click(Session.Find(screen, "Main/InfoPanel/CloseBtn").gameObject);
			Transform goOn = Session.Find(screen, "Main/GoOnPanel");
			Assert.True(goOn.gameObject.activeSelf);
			Assert.Equal("2 more red packets are waiting. Open them?", goOn.Find("Message").GetComponent<UILabel>().text);
			Session.Click(goOn.Find("YesBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_FIRST_LUCKY_MONEY_INFO") == 2 && ready.gameObject.activeSelf, 5f));
			Assert.False(goOn.gameObject.activeSelf);
			Session.Click(ready.Find("OpenBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_GET_LUCKY_MONEY") == 2 && Session.Find(screen, "Main/InfoPanel").gameObject.activeSelf, 5f));

			Session.Click(Session.Find(screen, "Main/InfoPanel/SendBtn").gameObject);
			Transform send = Session.Find(screen, "Main/SendPanel");
			Assert.True(send.gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/InfoPanel").gameObject.activeSelf);
			Assert.Equal("Private red packet", send.Find("TitleLabel").GetComponent<UILabel>().text);
			Assert.Equal("60", send.Find("Money/Diamond").GetComponent<UILabel>().text);
			Session.Click(send.Find("Money/PopBtn").gameObject);
			Assert.True(send.Find("MoneyList").gameObject.activeSelf);
			List<Transform> tiers = Session.Shown(screen, "Main/SendPanel/MoneyList/Grid");
			Assert.Equal(new[] { "60", "300", "980" }, tiers.ConvertAll(t => t.Find("Diamond").GetComponent<UILabel>().text));
			Assert.Equal("30 in cash", tiers[1].Find("Price").GetComponent<UILabel>().text);
			Session.Click(tiers[1].gameObject);
			Assert.False(send.Find("MoneyList").gameObject.activeSelf);
			Assert.Equal("300", send.Find("Money/Diamond").GetComponent<UILabel>().text);
			Assert.Equal("300 diamonds each", send.Find("Average/Label").GetComponent<UILabel>().text);
			Assert.False(send.Find("Money/Award/Count").gameObject.activeSelf);

			Session.Type(send.Find("Words").gameObject, "Dance on");
			Session.Click(send.Find("SendBtn").gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Assert.Equal(0, Session.ServerLogCount("recv CS_GENERATE_ORDER"));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GENERATE_ORDER { 1:12 2:\"\" 3:{ 1:300 2:1 3:0 4:\"Dance on\" 5:0 } }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("The red packet could not be sent."), 5f));
			Assert.False(Session.Find(screen, "Main/Mask").gameObject.activeSelf);

			Session.Click(send.Find("HistoryBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_LUCKY_MONEY_SEND { 1:0 }"));
			Transform history = Session.Find(screen, "Main/HistoryPanel");
			List<Transform> rows = null;
			Assert.True(FrameLoop.Run(() => (rows = Session.Shown(screen, "Main/HistoryPanel/Grid")).Count == 3, 5f));
			Assert.Equal("Sent 3 red packets", history.Find("Message").GetComponent<UILabel>().text);
			Assert.Equal("1340", history.Find("Diamond").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "300", "60", "980" }, rows.ConvertAll(t => t.Find("Diamond").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "5/5", "2/4", "0/3" }, rows.ConvertAll(t => t.Find("Count").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "2026-12-11", "2026-12-12", "2026-12-13" }, rows.ConvertAll(t => t.Find("Date").GetComponent<UILabel>().text));
			UITabcrtlContents sendTab = history.Find("SendTab").GetComponent<UITabcrtlContents>(), receiveTab = history.Find("ReceiveTab").GetComponent<UITabcrtlContents>();
			Assert.Equal(UIStateContents.State.Selected, sendTab.NowState);

			Session.Click(history.Find("ReceiveTab").gameObject);
			Assert.True(receiveTab.NowState == UIStateContents.State.Selected && sendTab.NowState == UIStateContents.State.Normal);
			Assert.True(Session.ServerLogged("recv CS_REQ_LUCKY_MONEY_RECEIVE { 1:0 }"));
			Assert.True(FrameLoop.Run(() => (rows = Session.Shown(screen, "Main/HistoryPanel/Grid")).Count == 3 && rows[0].name.StartsWith("Received"), 5f));
			Assert.Equal("Received 3 red packets", history.Find("Message").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "20", "12", "7" }, rows.ConvertAll(t => t.Find("Diamond").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "Mika", "Sora", "Hana" }, rows.ConvertAll(t => t.Find("Player/Name").GetComponent<UILabel>().text));
			Assert.Equal("Common-FemaleIcon", rows[0].Find("Player/Sex").GetComponent<UISprite>().spriteName);
			Assert.Equal("Starlight", rows[0].Find("Player/GuildName").GetComponent<UILabel>().text);
			Assert.Equal(new[] { true, false, false }, rows.ConvertAll(t => t.Find("Best").gameObject.activeSelf));

			Session.Click(rows[1].gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_LUCKY_MONEY_DETIAL { 1:8201 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/InfoPanel").gameObject.activeSelf, 5f));
			Assert.Equal("Thanks for the dance", Session.Find(screen, "Main/InfoPanel/TitleLabel").GetComponent<UILabel>().text);
			Assert.Equal("Opened 3/3, 30 diamonds in all", Session.Find(screen, "Main/InfoPanel/StateLabel").GetComponent<UILabel>().text);
			List<Transform> receivers = Session.Shown(screen, "Main/InfoPanel/List");
			Assert.Equal(new[] { "12", "7", "11" }, receivers.ConvertAll(t => t.Find("Diamond").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "Dancer", "Hana", "Mika" }, receivers.ConvertAll(t => t.Find("Player/Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "1.53 s", "2.21 s", "3.05 s" }, receivers.ConvertAll(t => t.Find("Time").GetComponent<UILabel>().text));
			Assert.Equal(new[] { false, false, true }, receivers.ConvertAll(t => t.Find("Best").gameObject.activeSelf));
			Session.Click(Session.Find(screen, "Main/InfoPanel/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => history.gameObject.activeSelf, 5f));
			screen.OnSystemKeyReturn();
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.RedPacket), 5f));

			// The lobby's two red packet buttons open the red packet's top-up screen, which lists the top-up product (not the
			// red packet tiers) and the VIP line at once; its close goes back to the lobby.
			foreach (string button in new[] { "ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleRedPacket", "LeftBtnGroup/RedPacketBtn" })
			{
				Assert.True(Session.LobbyClick(button));
				GUIBase topUp = null;
				Assert.True(FrameLoop.Run(() => (topUp = DynamicUI.GetInstance().RechargeMainUI) != null && topUp.IsCreate() && topUp.IsLoaded(), 10f));
				Assert.True(Session.Find(topUp, "Main/Recharge").gameObject.activeSelf);
				Assert.True(FrameLoop.Run(() => Session.Find(topUp, "Main/Recharge/Grid").childCount == 1, 5f));
				Transform product = Session.Find(topUp, "Main/Recharge/Grid").GetChild(0);
				Assert.Equal("120 diamonds 12", product.Find("Name").GetComponent<UILabel>().text + " " + product.Find("Money").GetComponent<UILabel>().text);
				Assert.Equal("You are not a VIP yet", Session.Find(topUp, "Main/VipInfo/Label").GetComponent<UILabel>().text);
				Session.Click(Session.Find(topUp, "Main/CloseBtn").gameObject);
				Assert.True(FrameLoop.Run(() => !topUp.IsCreate(), 5f) && Session.InLobby(5f));
			}
		}
	}
}
