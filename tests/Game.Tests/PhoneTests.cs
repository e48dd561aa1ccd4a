using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Job 6: binding a phone number by SMS code, from the lobby's entry to the bind-phone screen, against the stand-in
	// server answering from data/replies-phone.json (a code request with result 201, the code's check with 200).
	public class PhoneTests
	{
		const string Number = "13800138000";

		// The screen's widgets. The blank stand-in bundle holds none, so the test adds the ones its prefab exports
		// (the number and code inputs' labels, the code button's cooldown bar) and runs the screen's own binding of them.
		class Widgets
		{
			public UILabel Phone, Code;
			public UIFilledSprite Fill;
		}

		// The lobby's bind-phone entry (GUIGameMain.BindphoneEntry) opens the screen.
		static GUIBindPhone OpenScreen(out Widgets widgets)
		{
			Assert.True(Session.ToLobby("data/replies-phone.json"));
			MonoToScript.GetInstance().CallFunctionNoParam("BindphoneEntry", null);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().BindPhoneUI != null && DynamicUI.GetInstance().BindPhoneUI.IsActive(), 10f));
			FrameLoop.Step();
			GUIBindPhone screen = DynamicUI.GetInstance().BindPhoneUI;
			GameObject root = screen.GetUIObject();
			UIProgramData exports = root.AddComponent<UIProgramData>();
			widgets = new Widgets();
			widgets.Phone = Export<UILabel>(root, exports, "PhoneNumberLabel");
			widgets.Code = Export<UILabel>(root, exports, "IdentifyNumberLabel");
			widgets.Fill = Export<UIFilledSprite>(root, exports, "CodePhoneBtnStatus");
			widgets.Fill.fillAmount = 0f;
			BindPhoneUIData data = (BindPhoneUIData)typeof(GUIBindPhone).GetField("m_UIData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			data.Init(root);
			// A code asked for earlier in this process (the screen keeps its cooldown while closed) shows on the bar.
			FrameLoop.Step();
			return screen;
		}

		static T Export<T>(GameObject root, UIProgramData exports, string name) where T : MonoBehaviour
		{
			GameObject go = new GameObject(name);
			go.transform.parent = root.transform;
			T widget = go.AddComponent<T>();
			UIExportData[] list = exports.ExportData ?? new UIExportData[0];
			System.Array.Resize(ref list, list.Length + 1);
			list[list.Length - 1] = new UIExportData { UIComponent = widget, VariableName = name };
			exports.ExportData = list;
			return widget;
		}

		// The screen's button handlers, as its buttons call them.
		static void Click(GUIBindPhone screen, string handler)
		{
			typeof(GUIBindPhone).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null });
		}

		static int Logged(string text)
		{
			return Regex.Matches(Session.ServerLog, Regex.Escape(text)).Count;
		}

		// Job 6: the number typed in asks the server for a code (its answer is shown as the bindphone table's tip and
		// the code button starts its cooldown); the code typed in is checked with the number, and the server's
		// success closes the screen and clears the lobby's bind notice.
		[Fact]
		public void BindPhone_AsksCodeAndVerifies_ServerConfirmsTheBinding()
		{
			GUIBindPhone screen = OpenScreen(out Widgets widgets);
			Assert.True(FrameLoop.Run(() => widgets.Fill.fillAmount == 0f, 11f));
			int asked = Logged("recv CS_GET_PHONE_CODE { 1:\"" + Number + "\" }");
			int verified = Logged("recv CS_VERIFY_PHONE_CODE { 1:\"1234\" 2:\"" + Number + "\" }");

			widgets.Phone.text = Number;
			Click(screen, "OnClickGetCodeBtn");
			Assert.True(FrameLoop.Run(() => Logged("recv CS_GET_PHONE_CODE { 1:\"" + Number + "\" }") == asked + 1, 10f));
			Assert.True(FrameLoop.Run(() => DefaultUIData.GetDefaultObject<UILabel>().text == "A verification code has been sent to your phone.", 10f));
			Assert.InRange(widgets.Fill.fillAmount, 0.1f, 0.9999f);

			widgets.Code.text = "1234";
			Click(screen, "OnClickIdentifyBtn");
			Assert.True(FrameLoop.Run(() => Logged("recv CS_VERIFY_PHONE_CODE { 1:\"1234\" 2:\"" + Number + "\" }") == verified + 1, 10f));
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			Assert.False(GUIBindPhone.GetBindstateOnce());
		}

		// The rule: a code request during the resend cooldown (10 s here, the ini's bindPhoneCoolDown) is dropped, and the
		// button's bar shows the remaining share of the cooldown.
		[Fact]
		public void GetCode_DuringTheCooldown_IsDroppedAndTheBarIsRemainingOverTotal()
		{
			GUIBindPhone screen = OpenScreen(out Widgets widgets);
			widgets.Phone.text = Number;
			int asked = Logged("recv CS_GET_PHONE_CODE");
			if (widgets.Fill.fillAmount == 0f)
			{
				// No earlier request is cooling down: this one goes out and starts the cooldown.
				Click(screen, "OnClickGetCodeBtn");
				Assert.True(FrameLoop.Run(() => Logged("recv CS_GET_PHONE_CODE") == asked + 1, 10f));
				asked++;
			}
			FrameLoop.Step();
			float fill = widgets.Fill.fillAmount;
			float start = Time.time;

			FrameLoop.Run(() => false, 1f);
			Click(screen, "OnClickGetCodeBtn");
			FrameLoop.Run(() => false, 1f);

			Assert.Equal(asked, Logged("recv CS_GET_PHONE_CODE"));
			Assert.InRange(widgets.Fill.fillAmount, fill - (Time.time - start) / 10f - 0.001f, fill - (Time.time - start) / 10f + 0.001f);
			Assert.InRange(widgets.Fill.fillAmount, 0.001f, 0.99f);
			Click(screen, "OnClickClose");
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}
	}
}
