using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The help pages of the current screen. A screen whose prefab holds an AssistHelperEvent pushes its help id
	// (GUIBase) while it is open; the public screen's help button (PublicUIEvent.OnHelp) opens the help panel
	// (UI/assistmain_uipkg.bytes) with the pages of helpui's row for that id (UI/assist<screen>_uipkg.bytes).
	public class HelpTests
	{
		static GameObject HelpButton()
		{
			return Session.Find(DynamicUI.GetInstance().PublicUI, "HelpBtn").gameObject;
		}

		// The lobby's building opens its screen.
		static void OpenFromLobby(string building, GUIDefines.UI_ASSET_ID screen)
		{
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/" + building).gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GetUIBase(screen) != null && DynamicUI.GetInstance().GetUIBase(screen).IsActive(), 10f));
			FrameLoop.Step();
		}

		// The help button's click, then the panel's pages (the detail's children under the panel's offset) once shown.
		static List<string> OpenHelp()
		{
			Session.Press(HelpButton());
			GUIAssistMain panel = DynamicUI.GetInstance().AssistMainUI;
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().IsUIShow(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL) && panel.IsShow(), 10f));
			List<string> pages = new List<string>();
			foreach (Transform page in DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL).transform)
			{
				pages.Add(page.GetComponent<UILabel>().text);
			}
			Assert.Equal(pages.Count, panel.DotScrollBar.barSize);
			Assert.Same(panel.PannelOffset, DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL).transform.parent);
			return pages;
		}

		// The panel's close button: it shrinks back (0.2 s), then both help screens are destroyed.
		static void CloseHelp()
		{
			Session.Click(Session.Find(DynamicUI.GetInstance().AssistMainUI, "FrontPanel/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ASSIST_MAIN)
				&& !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ASSIST_DETAIL), 10f));
			Assert.False(AssistLogicMain.bShowAssist);
		}

		// The lucky cat (help 2) from the lobby's building: the help button shows its three pages, the close
		// button closes the panel and the help button opens it again. A help click followed at once by the screen's
		// close drops the panel's open; in the lobby no screen has pushed a help id, so the button opens nothing; and
		// the workshop (help 1) then shows its own pages.
		[Fact]
		public void HelpButton_ShowsTheOpenScreensPages_ClosesAndOpensAgain()
		{
			Assert.True(Session.ToLobby() || Session.InLobby(30f));
			OpenFromLobby("LuckCat", GUIDefines.UI_ASSET_ID.CatUI);
			List<string> cat = new List<string> { "Call the lucky cat with diamonds.", "It gives back diamonds within the shown range.",
				"Calls are counted each day." };
			Assert.Equal(cat, OpenHelp());
			CloseHelp();
			Assert.Equal(cat, OpenHelp());
			CloseHelp();
			// A help click, and the screen closed before the panel loads: the panel's open is dropped.
			Session.Press(HelpButton());
			Session.Click(Session.Find(DynamicUI.GetInstance().CatUI, "Main/CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.CatUI) && Session.InLobby(), 10f));

			Assert.Equal(0, PublicUIMgr.Instance.GetHelpIdStackCount());
			Session.Press(HelpButton());
			Assert.False(FrameLoop.Run(() => DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ASSIST_MAIN), 1f));

			// The next screen's help opens all the same.

			OpenFromLobby("Synth", GUIDefines.UI_ASSET_ID.Compose);
			Assert.Equal(new List<string> { "Pick a recipe in the workshop list.", "Put in the materials it names.",
				"Compose: each recipe has a daily limit." }, OpenHelp());
			CloseHelp();
			DynamicUI.GetInstance().ReturnToRootUI();
			Assert.True(FrameLoop.Run(() => Session.InLobby() && PublicUIMgr.Instance.GetHelpIdStackCount() == 0, 10f));
		}
	}
}
