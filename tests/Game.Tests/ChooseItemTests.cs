using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The choose screen (GUIChooseItem through ChooseItemMgr), as the room list's create-wedding-room button opens it
	// (from the lobby's dance-room building) for a married player with two wedding cards, answered from data/replies-chooseitem.json.
	public class ChooseItemTests
	{
		// The room list's create-wedding-room button (RoomListEvent.OnCreateWeddingRoom -> SweetChurchMgr.send_ApplyWedding,
		// the lover Rina known) hands the bag's wedding cards (first type 17) to the choose screen, which lists both with
		// their counts. OK stays hidden while no card is picked (the screen's guard). A card picked, OK closes the screen
		// and Bag.UseItem (wedding switch on, a lover) asks in a box naming the card (the married player's message); its OK
		// opens the create-room form in wedding mode, whose OK sends CS_CREATE_DANCE_ROOM in the wedding channel and room
		// type (1), watch on, with the card.
		[Fact]
		public void WeddingCard_ChosenFromTheRoomList_CreatesTheWeddingRoom()
		{
			Assert.True(Session.ToLobby("data/replies-chooseitem.json") || Session.InLobby(30f));
			Assert.True(FrameLoop.Run(() => LoverLogicMain.Instance.IsHaveLover, 10f));
			Assert.True(Session.LobbyClick("Buildings/DanceRoomList"));
			GUIBase list = Opened(GUIDefines.UI_ASSET_ID.ROOMLIST, "Main/CreateWeddingRoomBtn");

			Session.Press(Session.Find(list, "Main/CreateWeddingRoomBtn").gameObject);
			GUIBase choose = Opened(GUIDefines.UI_ASSET_ID.ChooseItemUI, "Main/List/Grid/2_Item");
			Assert.Equal(new List<string> { "Rose wedding card", "Crystal wedding card" }, Labels(choose, "Name"));
			Assert.Equal(new List<string> { "1", "2" }, Labels(choose, "Count"));
			// Each card shows its picture once loaded.
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(choose, "Main/List/Grid/1_Item/Icon"), "roseweddingcard_iconpkg")
				&& Session.ShowsPicture(Session.Find(choose, "Main/List/Grid/2_Item/Icon"), "crystalweddingcard_iconpkg"), 5f));
			Assert.Equal("Common-ItemDBack", Session.Find(choose, "Main/List/Grid/1_Item/IconDecal").GetComponent<UISprite>().spriteName);

			GameObject ok = Session.Find(choose, "Main/OKBtn").gameObject;
			Assert.False(ok.activeSelf);

			FrameLoop.Step();
			Session.Click(Session.Find(choose, "Main/List/Grid/2_Item").gameObject);
			Assert.True(ok.activeSelf);
			Session.Press(ok);
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ChooseItemUI), 5f));
			GUIMessageBox box = DynamicUI.GetInstance().MessageBoxUI;
			Assert.True(FrameLoop.Run(() => box != null && box.GetUIObject() != null && box.GetUIObject().activeSelf
				&& box.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>().text == "Hold a new wedding with the Crystal wedding card?", 10f));
			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);

			GUIBase form = Opened(GUIDefines.UI_ASSET_ID.CreateRoomUI, "Main/OK");
			FrameLoop.Step();
			Session.Press(Session.Find(form, "Main/OK").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CREATE_DANCE_ROOM {"));
			Assert.Matches("recv CS_CREATE_DANCE_ROOM \\{ .* 4:1 .* 6:True .* 8:1 10:70102 \\}", Session.ServerLog);

			Session.Press(Session.Find(form, "Main/Close").gameObject);
			if (RoomListMgrNew.Instance.IsShowRoomListUI() && PublicUIMgr.Instance.FunReturn != null)
			{
				Session.PublicReturn();
			}
			Assert.True(Session.InLobby(10f));
		}

		// The screen once its object at the path stands.
		static GUIBase Opened(GUIDefines.UI_ASSET_ID id, string path)
		{
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().GetUIBase(id), path) != null, 10f));
			return screen;
		}

		// The texts of the shown labels of that name under a screen's root.
		static List<string> Labels(GUIBase screen, string name)
		{
			List<string> texts = new List<string>();
			foreach (UILabel label in screen.GetUIObject().GetComponentsInChildren<UILabel>())
			{
				if (label.gameObject.name == name)
				{
					texts.Add(label.text);
				}
			}
			return texts;
		}
	}
}
