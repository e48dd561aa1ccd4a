using System.Reflection;
using System.Text.RegularExpressions;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Job 7: the settings screen from the lobby, its controls and the save on closing, against the stand-in server
	// (the settings messages have no answer).
	public class SettingsTests
	{
		// The lobby's settings button (GUIGameMain.OnClickSystemSetting) opens the screen. Its controls are not in the
		// blank stand-in bundle: the test adds them under the screen as its prefab holds them, each sending to the
		// screen's event script (SysSettingsEvent) as NGUI's sliders and buttons do.
		static GUISysSettings OpenScreen(out GameObject events)
		{
			Assert.True(Session.ToLobby());
			MonoToScript.GetInstance().CallFunctionNoParam("GUIGameMain.OnClickSystemSetting", null);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().SysSettingsUI != null && DynamicUI.GetInstance().SysSettingsUI.IsActive(), 10f));
			FrameLoop.Step();
			GUISysSettings screen = DynamicUI.GetInstance().SysSettingsUI;
			events = Child(screen.GetUIObject(), "Events");
			events.AddComponent<SysSettingsEvent>();
			return screen;
		}

		static GameObject Child(GameObject parent, string path)
		{
			foreach (string name in path.Split('/'))
			{
				Transform child = parent.transform.Find(name);
				if (child == null)
				{
					child = new GameObject(name).transform;
					child.parent = parent.transform;
				}
				parent = child.gameObject;
			}
			return parent;
		}

		static UISlider Slider(GameObject parent, string path, GameObject events, string handler)
		{
			UISlider slider = Child(parent, path).AddComponent<UISlider>();
			slider.eventReceiver = events;
			slider.functionName = handler;
			return slider;
		}

		static int Logged(string text)
		{
			return Regex.Matches(Session.ServerLog, Regex.Escape(text)).Count;
		}

		// Job 7: the music slider, the world-chat switch (sent at once as CS_SETTINGS) and a high-level switch (the
		// stranger gift effect, sent as the packed options of CS_OPTION_SET_SAVE when the screen closes); the game
		// keeps the values and saves the base settings to PlayerPrefs.
		[Fact]
		public void Settings_ChangedAndClosed_AreSentAndKept()
		{
			GUISysSettings screen = OpenScreen(out GameObject events);
			UISlider music = Slider(screen.GetUIObject(), "MusicSlider", events, "OnMusicSliderChange");
			SysHighLvSwitchEvent gift = Child(screen.GetUIObject(), "GiftSwitch").AddComponent<SysHighLvSwitchEvent>();
			gift.highLvSwitchType = OptionsType.STRANGER_GIFT_EFFECT;
			gift.switchBack = gift.gameObject.AddComponent<UISprite>();
			bool web = SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Web);
			bool giftOn = Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(OptionsType.STRANGER_GIFT_EFFECT);
			string chatSent = "recv CS_SETTINGS { 1:" + (web ? 0 : 1) + " }";
			string saved = "recv CS_OPTION_SET_SAVE { 1:" + (giftOn ? 0 : 1 << (int)OptionsType.STRANGER_GIFT_EFFECT) + " }";
			int chatCount = Logged(chatSent);
			int savedCount = Logged(saved);

			music.sliderValue = 0.3f;
			events.SendMessage("OnClickWeb");
			gift.OnClickSwitchButton();
			Assert.True(FrameLoop.Run(() => Logged(chatSent) == chatCount + 1, 10f));
			events.SendMessage("OnClose");

			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			Assert.True(FrameLoop.Run(() => Logged(saved) == savedCount + 1, 10f));
			Assert.Equal(0.3f, SysSettingsLogic.Instance.SysSettingData.MusicVolume);
			Assert.Equal(!web, SysSettingsLogic.Instance.LimitWeb);
			Assert.Equal(!giftOn, Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(OptionsType.STRANGER_GIFT_EFFECT));
			Assert.StartsWith("0:0.3;", ConfigDB.ReadSysSetting());
		}

		// The rule: the graphics slider (0..1) maps to the levels 0..2 by rounding slider×2, and the arrows step the
		// slider by 0.5 from level/2 (level 1 is 0.5), clamped to 0..1.
		[Fact]
		public void GraphicsSlider_MapsToLevels_AndTheArrowsStepByHalf()
		{
			GUISysSettings screen = OpenScreen(out GameObject events);
			UISlider graphics = Slider(screen.GetUIObject(), "MainUI/BaseSettingGroup/NormalPanel/Graphics", events, "OnGraphicSliderChange");
			// The screen finds its normal panel's sliders when it is set up; with the slider added it is set up again.
			typeof(GUISysSettings).GetField("m_NormalUI", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, new SysSettingsNormalUI(screen.getRootUI()));
			SysSettingsLogic.SettingData data = SysSettingsLogic.Instance.SysSettingData;

			graphics.sliderValue = 0.2f;
			Assert.Equal(0, data.GraphicsQuality);
			graphics.sliderValue = 0.3f;
			Assert.Equal(1, data.GraphicsQuality);
			graphics.sliderValue = 0.8f;
			Assert.Equal(2, data.GraphicsQuality);

			events.SendMessage("OnGraphicsSliderButtonLeft");
			Assert.Equal(0.5f, graphics.sliderValue);
			Assert.Equal(1, data.GraphicsQuality);
			events.SendMessage("OnGraphicsSliderButtonLeft");
			Assert.Equal(0f, graphics.sliderValue);
			Assert.Equal(0, data.GraphicsQuality);
			events.SendMessage("OnGraphicsSliderButtonLeft");
			Assert.Equal(0f, graphics.sliderValue);
			events.SendMessage("OnGraphicsSliderButtonRight");
			events.SendMessage("OnGraphicsSliderButtonRight");
			events.SendMessage("OnGraphicsSliderButtonRight");
			Assert.Equal(1f, graphics.sliderValue);
			Assert.Equal(2, data.GraphicsQuality);
			events.SendMessage("OnClose");
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}
	}
}
