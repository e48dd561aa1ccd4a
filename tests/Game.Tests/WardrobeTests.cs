using System.Collections.Generic;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The wardrobe and the item jobs from it (jobs 30-35, 28), answered from data/replies-wardrobe.json: the login
	// there brings a bag of two clothes (instances 501, 502) and three flowers (601).
	public class WardrobeTests
	{
		// The lobby's wardrobe button (MainUIButtonEvent.OnChangeCloth) opens the wardrobe screen, whose grid is filled
		// a frame later (GUIWardrobeNew.OnInitMainUIResources).
		static GUIWardrobeNew OpenWardrobe()
		{
			Assert.True(Session.ToLobby("data/replies-wardrobe.json"));
			Wardrobe.Instance.open();
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().WardrobeNewMainUI != null && DynamicUI.GetInstance().WardrobeNewMainUI.IsShow()
				&& Wardrobe.Instance.WardrobeItemList != null, 10f));
			return DynamicUI.GetInstance().WardrobeNewMainUI;
		}

		// The wardrobe grid's cell of a bag item.
		static WardrobeItemData Cell(long id)
		{
			return Wardrobe.Instance.WardrobeItemList.Find(cell => cell != null && cell.BagItem != null && cell.BagItem.ID == id);
		}

		// The message box's text once it shows one, then the user's OK.
		static string BoxText()
		{
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 10f));
			return Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label").GetComponent<UILabel>().text;
		}

		// Whether the message box's label shows the text (a tip box is shown in it too) within a few seconds.
		static bool Shows(string text)
		{
			return FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label") != null
				&& Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label").GetComponent<UILabel>().text == text, 5f);
		}

		static void ClickOK()
		{
			Session.Click(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !MessageBox.Instance.IsShowingMsgBox(), 5f));
		}

		// Job 30: a click on a cloth selects it; the sale asks the server's price and shows it in a box, whose OK sells
		// the item; the server's removal takes it from the bag and the grid.
		[Fact]
		public void Wardrobe_SellsAnItemAtTheServersPrice()
		{
			OpenWardrobe();
			Wardrobe.Instance.ClickSlot(Cell(502));
			Wardrobe.Instance.SellItem();
			Assert.True(Session.ServerLogged("recv CS_QUERY_SELL_ITEM_PRICE { 1:502 }"));
			Assert.Equal("Sell Red Dress for 120 diamonds?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_SELL_ITEM { 1:502 }"));
			Assert.True(FrameLoop.Run(() => Bag.Instance.FindItem(502L) == null, 10f));
			Assert.Null(Cell(502));
			Assert.NotNull(Cell(501));
		}

		// Job 30: a cloth whose table row doesn't allow deleting stays (a tip, no box, nothing sent); a deletable one is
		// deleted after the box's OK.
		[Fact]
		public void Wardrobe_DeletesOnlyADeletableItem()
		{
			OpenWardrobe();
			Wardrobe.Instance.ClickSlot(Cell(501));
			Wardrobe.Instance.DelItem();
			Assert.True(Shows("This item cannot be deleted."));
			Assert.False(MessageBox.Instance.IsShowingMsgBox());
			Wardrobe.Instance.ClickSlot(Cell(503));
			Wardrobe.Instance.DelItem();
			Assert.Equal("Delete this item?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_DELETE_ITEM { 1:503 }"));
			Assert.Equal(0, Session.ServerLogCount("recv CS_DELETE_ITEM { 1:501 }"));
			Assert.True(FrameLoop.Run(() => Bag.Instance.FindItem(503L) == null, 10f));
			Assert.NotNull(Bag.Instance.FindItem(501L));
		}

		// Job 30: the bag's first locked cell offers the unlock at the basecfg price; the OK asks for one cell more and
		// the server's count is the bag's size.
		[Fact]
		public void Wardrobe_ExpandsTheBagByOneCell()
		{
			OpenWardrobe();
			Assert.Equal(30, Bag.Instance.CellCount);
			Wardrobe.Instance.ClickSlot(Wardrobe.Instance.WardrobeItemList[Wardrobe.Instance.GetFirstLockIndex()]);
			Assert.Equal("Unlock a bag cell for 20 diamonds?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_EXPAND_BAG { 1:31 }"));
			Assert.True(FrameLoop.Run(() => Bag.Instance.CellCount == 31, 10f));
		}
	}
}
