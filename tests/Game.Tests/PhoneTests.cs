using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Job 6: binding a phone number by SMS code, from the lobby's entry to the bind-phone screen (its prefab: the
	// number and code inputs, the code button with its cooldown bar, the verify and close buttons), against the
	// stand-in server answering from data/replies-phone.json (the code request with result 201, the check with 200).
	public class PhoneTests
	{
		const string Number = "13800138000";

		// The lobby's bind-phone entry (GUIGameMain.BindphoneEntry) opens the screen.
		static GUIBindPhone OpenScreen()
		{
			// After a change of server the game's own login from the login screen may still be on its way when
			// Session's login gives up; it reaches the lobby.
			Assert.True(Session.ToLobby("data/replies-phone.json") || Session.InLobby(30f));
			MonoToScript.GetInstance().CallFunctionNoParam("BindphoneEntry", null);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().BindPhoneUI != null && DynamicUI.GetInstance().BindPhoneUI.IsActive(), 10f));
			FrameLoop.Step();
			return DynamicUI.GetInstance().BindPhoneUI;
		}

		static GameObject Find(GUIBindPhone screen, string path)
		{
			return screen.GetUIObject().transform.Find(path).gameObject;
		}

		static UIFilledSprite Bar(GUIBindPhone screen)
		{
			return Find(screen, "Main/GetCodeBtn/CodePhoneBtnStatus").GetComponent<UIFilledSprite>();
		}

		// The bar runs down while a code asked for earlier is cooling down (the screen keeps it while closed).
		static bool CoolingDown(GUIBindPhone screen)
		{
			return Bar(screen).fillAmount > 0f && Bar(screen).fillAmount < 1f;
		}

		static int Logged(string text)
		{
			return Regex.Matches(Session.ServerLog, Regex.Escape(text)).Count;
		}

		// Job 6: the number typed in asks the server for a code (its answer is shown as the bindphone table's tip and
		// the code button's bar starts running down); the code typed in is sent with the number, and the server's
		// success closes the screen and clears the lobby's bind notice.
		[Fact]
		public void BindPhone_AsksCodeAndVerifies_ServerConfirmsTheBinding()
		{
			GUIBindPhone screen = OpenScreen();
			Assert.True(FrameLoop.Run(() => !CoolingDown(screen), 11f));
			string asked = "recv CS_GET_PHONE_CODE { 1:\"" + Number + "\" }";
			string verified = "recv CS_VERIFY_PHONE_CODE { 1:\"1234\" 2:\"" + Number + "\" }";
			int askedCount = Logged(asked);
			int verifiedCount = Logged(verified);

			Session.Type(Find(screen, "Main/PhoneInput"), Number);
			Session.Click(Find(screen, "Main/GetCodeBtn"));
			Assert.True(FrameLoop.Run(() => Logged(asked) == askedCount + 1, 10f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().MessageBoxUI.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>().text == "A verification code has been sent to your phone.", 10f));
			Assert.True(CoolingDown(screen));

			Session.Type(Find(screen, "Main/CodeInput"), "1234");
			Session.Click(Find(screen, "Main/IdentifyBtn"));
			Assert.True(FrameLoop.Run(() => Logged(verified) == verifiedCount + 1, 10f));
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			Assert.False(GUIBindPhone.GetBindstateOnce());
		}

		// The rule: a code request during the resend cooldown (10 s here, the ini's bindPhoneCoolDown) is dropped, and
		// the code button's bar shows the remaining share of the cooldown.
		[Fact]
		public void GetCode_DuringTheCooldown_IsDroppedAndTheBarIsRemainingOverTotal()
		{
			GUIBindPhone screen = OpenScreen();
			Session.Type(Find(screen, "Main/PhoneInput"), Number);
			int asked = Logged("recv CS_GET_PHONE_CODE");
			if (!CoolingDown(screen))
			{
				// No earlier request is cooling down: this one goes out and starts the cooldown.
				Session.Click(Find(screen, "Main/GetCodeBtn"));
				Assert.True(FrameLoop.Run(() => Logged("recv CS_GET_PHONE_CODE") == asked + 1, 10f));
				asked++;
			}
			FrameLoop.Step();
			float fill = Bar(screen).fillAmount;
			float start = Time.time;

			FrameLoop.Run(() => false, 1f);
			Session.Click(Find(screen, "Main/GetCodeBtn"));
			FrameLoop.Run(() => false, 1f);

			Assert.Equal(asked, Logged("recv CS_GET_PHONE_CODE"));
			float remaining = fill - (Time.time - start) / 10f;
			Assert.InRange(Bar(screen).fillAmount, remaining - 0.001f, remaining + 0.001f);
			Assert.True(CoolingDown(screen));
			Session.Click(Find(screen, "Main/CloseBtn"));
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}
	}
}
