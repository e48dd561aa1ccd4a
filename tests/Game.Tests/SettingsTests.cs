using System;
using com.zenvalor.brivorix.unisdk4UnityPlugin;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The settings screen from the lobby (its prefab: the Base and Switch tabs, the music, effects and graphics
	// sliders with their arrows, the world-chat, power and batch-download switches, the customer-service button, a
	// high-level switch on the switch page, the update button and the close button, each sending to the screen's
	// event scripts; MainUI's UIParams name the switches' off and on pictures), its controls and the save on closing,
	// against the stand-in server (the settings messages have no answer).
	public class SettingsTests
	{
		const string Normal = "MainUI/BaseSettingGroup/NormalPanel/";

		// A click on the lobby's settings button (GUIGameMain.OnClickSystemSetting) opens the screen.
		static GUISysSettings OpenScreen(params string[] replies)
		{
			// After a change of server the game's own login from the login screen may still be on its way when
			// Session's login gives up; it reaches the lobby.
			Assert.True(Session.ToLobby(replies) || Session.InLobby(30f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
			Session.Press(DynamicUI.GetInstance().GameMainUI.GetUIObject().transform.Find("GameMainUI/ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleSystemSettingBtn").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().SysSettingsUI != null && DynamicUI.GetInstance().SysSettingsUI.IsActive(), 10f));
			FrameLoop.Step();
			return DynamicUI.GetInstance().SysSettingsUI;
		}

		// The music slider (its percent shown, both shown again on reopening), the world-chat switch (sent at
		// once as CS_SETTINGS) and, on the page of the Switch tab, the stranger-gift-effect switch, whose row shows as
		// the login's OptionsSwitch has its bit 7 (data/replies-settings.json, whose options have the effect on): its
		// on/off picture, its tip from optionsfunctionality's row (messages 36093, 36094); sent in the packed options
		// of CS_OPTION_SET_SAVE when the screen closes; the Base tab shows the base page again; the game keeps the
		// values and saves the base settings to PlayerPrefs.
		[Fact]
		public void Settings_ChangedAndClosed_AreSentAndKept()
		{
			GUISysSettings screen = OpenScreen("data/replies-settings.json");
			bool web = SysSettingsLogic.Instance.LimitWeb;
			bool gift = Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(OptionsType.STRANGER_GIFT_EFFECT);
			string chatSent = "recv CS_SETTINGS { 1:" + (web ? 0 : 1) + " }";
			string saved = "recv CS_OPTION_SET_SAVE { 1:" + (gift ? 0 : 1 << (int)OptionsType.STRANGER_GIFT_EFFECT) + " }";
			int chatCount = Session.ServerLogCount(chatSent);
			int savedCount = Session.ServerLogCount(saved);

			Assert.Equal("Version 1.2.4.1;  Base 0 Update 0", Session.Find(screen, Normal + "Pic/LabelVersion").GetComponent<UILabel>().text);
			Session.Find(screen, Normal + "GameVolume").gameObject.GetComponent<UISlider>().sliderValue = 0.07f;
			Assert.Equal("7", Session.Find(screen, Normal + "GameVolume/LabelGroup/Percent").gameObject.GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, Normal + "Switch7").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount(chatSent) == chatCount + 1, 10f));
			GameObject basePage = Session.Find(screen, "MainUI/BaseSettingGroup").gameObject;
			GameObject switchPage = Session.Find(screen, "MainUI/SwitchSetting").gameObject;
			Assert.True(basePage.activeSelf);
			Assert.False(switchPage.activeSelf);
			Session.Press(Session.Find(screen, "MainUI/TopTable/SwitchBtn").gameObject);
			Assert.False(basePage.activeSelf);
			Assert.True(switchPage.activeSelf);
			Assert.False(Session.Find(screen, "MainUI/TopTable/SwitchBtn/Tips").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "MainUI/SwitchSetting/Grid/StrangerGift").gameObject.activeSelf);
			UISprite giftPicture = Session.Find(screen, "MainUI/SwitchSetting/Grid/StrangerGift/Switch").GetComponent<UISprite>();
			Assert.Equal(gift ? "Switch_On" : "Switch_Off", giftPicture.spriteName);
			Session.Click(giftPicture.gameObject);
			Assert.Equal(gift ? "Switch_Off" : "Switch_On", giftPicture.spriteName);
			Assert.Equal(gift ? "Other players' gift effects are hidden." : "Other players' gift effects are shown.",
				DataLoader.GetInstance().GetMessageTxt(Session.Find(screen, "MainUI/SwitchSetting/TipLabel").GetComponent<UILabel>().MsgId));
			Session.Press(Session.Find(screen, "MainUI/TopTable/BaseBtn").gameObject);
			Assert.True(basePage.activeSelf);
			Assert.False(switchPage.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);

			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount(saved) == savedCount + 1, 10f));
			Assert.Equal(0.07f, SysSettingsLogic.Instance.SysSettingData.MusicVolume);
			Assert.Equal(!web, SysSettingsLogic.Instance.LimitWeb);
			Assert.Equal(!gift, Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(OptionsType.STRANGER_GIFT_EFFECT));
			Assert.StartsWith("0:0.07;", ConfigDB.ReadSysSetting());

			// Reopened, the screen shows the saved volume on its slider and percent.
			screen = OpenScreen("data/replies-settings.json");
			Assert.Equal(0.07f, Session.Find(screen, Normal + "GameVolume").gameObject.GetComponent<UISlider>().sliderValue);
			Assert.Equal("7", Session.Find(screen, Normal + "GameVolume/LabelGroup/Percent").gameObject.GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}

		// The rule: the graphics slider (0..1) maps to the levels 0..2 by rounding slider×2, and the arrows step the
		// slider by 0.5 from level/2 (level 1 is 0.5), clamped to 0..1. The music and effects arrows step their slider
		// by 0.1 from the kept volume, clamped to 0..1; the slider's change keeps the volume and shows its percent.
		// The nearby-players slider shows its count (message 37348): the ini's [GroundRoom] minimum 5 plus the slider's
		// share of the range up to the count for this machine's memory (30 at 3072 MB or more).
		[Fact]
		public void GraphicsSlider_MapsToLevels_AndTheArrowsStepByHalf()
		{
			GUISysSettings screen = OpenScreen();
			UISlider music = Session.Find(screen, Normal + "GameVolume").gameObject.GetComponent<UISlider>();
			UISlider effects = Session.Find(screen, Normal + "EfxVolume").gameObject.GetComponent<UISlider>();
			music.sliderValue = 0.5f;
			Session.Press(Session.Find(screen, Normal + "GameVolume/Right").gameObject);
			Session.Press(Session.Find(screen, Normal + "GameVolume/Right").gameObject);
			Assert.Equal(0.7f, music.sliderValue, 4);
			Assert.Equal("70", Session.Find(screen, Normal + "GameVolume/LabelGroup/Percent").GetComponent<UILabel>().text);
			Session.Press(Session.Find(screen, Normal + "GameVolume/Left").gameObject);
			Assert.Equal(0.6f, SysSettingsLogic.Instance.SysSettingData.MusicVolume, 4);
			effects.sliderValue = 0.95f;
			Session.Press(Session.Find(screen, Normal + "EfxVolume/Right").gameObject);
			Assert.Equal(1f, effects.sliderValue);
			Session.Press(Session.Find(screen, Normal + "EfxVolume/Right").gameObject);
			Assert.Equal(1f, effects.sliderValue);
			Session.Press(Session.Find(screen, Normal + "EfxVolume/Left").gameObject);
			Assert.Equal(0.9f, SysSettingsLogic.Instance.SysSettingData.SoundVolume, 4);
			Assert.Equal("90", Session.Find(screen, Normal + "EfxVolume/LabelGroup/Percent").GetComponent<UILabel>().text);
			UISlider nearby = Session.Find(screen, Normal + "GroundPlayerSil").GetComponent<UISlider>();
			nearby.sliderValue = 0.4f;
			Assert.Equal("Players shown nearby: 15", Session.Find(screen, Normal + "GroundPlayerSil/Count").GetComponent<UILabel>().text);
			nearby.sliderValue = 1f;
			Assert.Equal("Players shown nearby: 30", Session.Find(screen, Normal + "GroundPlayerSil/Count").GetComponent<UILabel>().text);

			UISlider graphics = Session.Find(screen, Normal + "Graphics").gameObject.GetComponent<UISlider>();
			GameObject left = Session.Find(screen, Normal + "Graphics/Left").gameObject;
			GameObject right = Session.Find(screen, Normal + "Graphics/Right").gameObject;
			SysSettingsLogic.SettingData data = SysSettingsLogic.Instance.SysSettingData;

			graphics.sliderValue = 0.2f;
			Assert.Equal(0, data.GraphicsQuality);
			graphics.sliderValue = 0.3f;
			Assert.Equal(1, data.GraphicsQuality);
			graphics.sliderValue = 0.8f;
			Assert.Equal(2, data.GraphicsQuality);

			Session.Press(left);
			Assert.Equal(0.5f, graphics.sliderValue);
			Assert.Equal(1, data.GraphicsQuality);
			Session.Press(left);
			Assert.Equal(0f, graphics.sliderValue);
			Assert.Equal(0, data.GraphicsQuality);
			Session.Press(left);
			Assert.Equal(0f, graphics.sliderValue);
			Session.Press(right);
			Session.Press(right);
			Session.Press(right);
			Assert.Equal(1f, graphics.sliderValue);
			Assert.Equal(2, data.GraphicsQuality);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}

		// The power and batch-download switches show their on/off picture and their text in the title and info labels
		// (the batch download's: messages 520, 514 with the songs left to download, 515); a second click turns each
		// back. With no OptionsSwitch bit at login (data/replies-login.json) the Switch tab hides the gift-effect row.
		// The customer-service button, shown in this VN build, hands the player's name and level to the VN SDK's
		// customer support; the quit button quits.
		[Fact]
		public void Switches_ShowTheirPicture_AndCustomerServiceGetsThePlayer()
		{
			GUISysSettings screen = OpenScreen();
			SysSettingsLogic.SettingData data = SysSettingsLogic.Instance.SysSettingData;
			GameObject power = Session.Find(screen, Normal + "Switch6").gameObject;
			GameObject batch = Session.Find(screen, Normal + "Switch9").gameObject;
			bool powerOn = data.IsSwitch(ESysBaseSwitch.Power);
			bool batchOn = data.IsSwitch(ESysBaseSwitch.BatchMusicDownload);

			Session.Press(power);
			Assert.Equal(powerOn ? "Switch_Off" : "Switch_On", power.GetComponent<UISlicedSprite>().spriteName);
			Assert.Equal(powerOn ? "The game runs at its full frame rate." : "The game runs at a lower frame rate to save power.", Session.Find(screen, Normal + "Info").GetComponent<UILabel>().text);
			Session.Press(power);
			Assert.Equal(powerOn ? "Switch_On" : "Switch_Off", power.GetComponent<UISlicedSprite>().spriteName);
			Assert.Equal(powerOn ? "Power saving on" : "Power saving off", Session.Find(screen, Normal + "Title").GetComponent<UILabel>().text);
			UILabel info = Session.Find(screen, Normal + "Info").GetComponent<UILabel>();
			string off = "Batch download off: a song downloads when you choose it.", on = "^Batch download on: [0-9]+ songs to download, about";
			Session.Press(batch);
			Assert.Equal(batchOn ? "Switch_Off" : "Switch_On", batch.GetComponent<UISlicedSprite>().spriteName);
			Assert.Equal("Batch music download", Session.Find(screen, Normal + "Title").GetComponent<UILabel>().text);
			Assert.Matches(batchOn ? "^" + off : on, info.text);
			Session.Press(batch);
			Assert.Equal(batchOn, data.IsSwitch(ESysBaseSwitch.BatchMusicDownload));
			Assert.Matches(batchOn ? on : "^" + off, info.text);

			GameObject service = Session.Find(screen, Normal + "CustomServiceBtn").gameObject;
			Assert.True(service.activeSelf);
			VNSDK.PendingCustomerSupport = null;
			Session.Press(service);
			Assert.Contains("\"roleName\":\"" + PlayerControl.GetInstance().GetControlPlayerName() + "\"", VNSDK.PendingCustomerSupport);
			Assert.Contains("\"level\":\"", VNSDK.PendingCustomerSupport);
			// The quit button (PlatformToolsUIEvent.QuitGame) quits the game; the stand-in's quit ends the frame loop,
			// which the test then lets run again for the classes after it.
			Assert.False(FrameLoop.hasQuit);
			Session.Press(Session.Find(screen, Normal + "QuitBtn").gameObject);
			bool quit = FrameLoop.hasQuit;
			typeof(FrameLoop).GetProperty("hasQuit").SetValue(null, false);
			Assert.True(quit);
			Session.Press(Session.Find(screen, "MainUI/TopTable/SwitchBtn").gameObject);
			Assert.False(Session.Find(screen, "MainUI/SwitchSetting/Grid/StrangerGift").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}

		// The update check: the screen's update button (SysSettingsEvent.OnCheckUpdate) asks the server
		// (CS_CHECK_CLIENT_UPDATE), whose SC_CHECK_CLIENT_VERSION (data/replies-update.json) tells of an optional update;
		// the update box (GUIUpdateMessageBox) shows its skip group with basecfg's 3 days and the update text, and skip
		// closes it. A second click within 5 s does nothing; later the kept answer opens the box without asking again.
		[Fact]
		public void UpdateCheck_FindsAnOptionalUpdate_TheBoxShowsIt_AndTheAnswerIsKept()
		{
			GUISysSettings screen = OpenScreen("data/replies-update.json");
			GameObject check = Session.Find(screen, Normal + "CheckUpdateBtn").gameObject;
			DynamicUI ui = DynamicUI.GetInstance();
			Func<bool> boxShown = () => ui.IsUICreated(GUIDefines.UI_ASSET_ID.UpdateMessageBox) && ui.GetUIBase(GUIDefines.UI_ASSET_ID.UpdateMessageBox).IsActive();
			int asked = Session.ServerLogCount("recv CS_CHECK_CLIENT_UPDATE");

			Session.Press(check);
			float clicked = Time.realtimeSinceStartup;
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_CHECK_CLIENT_UPDATE") == asked + 1, 10f));
			Assert.True(FrameLoop.Run(boxShown, 10f));
			FrameLoop.Step();
			GUIBase box = ui.GetUIBase(GUIDefines.UI_ASSET_ID.UpdateMessageBox);
			Assert.True(Session.Find(box, "Main/SkipUpdateGroup").gameObject.activeSelf);
			Assert.False(Session.Find(box, "Main/UpdateNowGroup").gameObject.activeSelf);
			Assert.Equal("A new version is ready. Update now?", Session.Find(box, "Main/Message").GetComponent<UILabel>().text);
			Assert.Equal("3 days without this reminder", Session.Find(box, "Main/SkipUpdateGroup/Checkbox/Label").GetComponent<UILabel>().text);
			Session.Click(Session.Find(box, "Main/SkipUpdateGroup/SkipBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !ui.IsUICreated(GUIDefines.UI_ASSET_ID.UpdateMessageBox), 10f));

			Session.Press(check);
			Assert.True(Time.realtimeSinceStartup < clicked + 5f);
			Assert.False(FrameLoop.Run(boxShown, 1f));
			FrameLoop.Run(() => Time.realtimeSinceStartup > clicked + 5f, 6f);
			Session.Press(check);
			Assert.True(FrameLoop.Run(boxShown, 10f));
			Assert.Equal(asked + 1, Session.ServerLogCount("recv CS_CHECK_CLIENT_UPDATE"));
			Session.Click(Session.Find(ui.GetUIBase(GUIDefines.UI_ASSET_ID.UpdateMessageBox), "Main/SkipUpdateGroup/SkipBtn").gameObject);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}
	}
}
