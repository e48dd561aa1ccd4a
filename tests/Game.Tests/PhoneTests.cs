using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Binding a phone number by SMS code, from the lobby's entry to the bind-phone screen (its prefab: the
	// number and code inputs, the code button with its cooldown bar, the verify and close buttons), against the
	// stand-in server answering from data/replies-phone.json (the code request with result 201, the check of 1234
	// with 200 and of 0000 with 202).
	public class PhoneTests
	{
		const string Number = "13800138000";

		// The lobby's bind-phone button, which the server's bind notice at login shows (a binding hides it: then a new
		// login), sends its click to GUIGameMain.BindphoneEntry, which opens the screen.
		static GUIBindPhone OpenScreen()
		{
			// After a change of server the game's own login from the login screen may still be on its way when
			// Session's login gives up; it reaches the lobby.
			Assert.True(Session.ToLobby("data/replies-phone.json") || Session.InLobby(30f));
			if (!Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/TopButtonGroup/BindPhoneButton").gameObject.activeInHierarchy)
			{
				Assert.True(Session.ToLoginScreen() && Session.LogIn());
			}
			Assert.True(Session.LobbyClick("TopButtonGroup/BindPhoneButton"));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().BindPhoneUI != null && DynamicUI.GetInstance().BindPhoneUI.IsActive(), 10f));
			FrameLoop.Step();
			return DynamicUI.GetInstance().BindPhoneUI;
		}

		static UIFilledSprite Bar(GUIBindPhone screen)
		{
			return Session.Find(screen, "Main/GetCodeBtn/CodePhoneBtnStatus").gameObject.GetComponent<UIFilledSprite>();
		}

		// The bar runs down while a code asked for earlier is cooling down (the screen keeps it while closed).
		static bool CoolingDown(GUIBindPhone screen)
		{
			return Bar(screen).fillAmount > 0f && Bar(screen).fillAmount < 1f;
		}

		// The number typed in asks the server for a code (its answer is shown as the bindphone table's tip and
		// the code button's bar starts running down); a wrong code is refused with the table's tip for 202 and the
		// screen stays; the right code typed in is sent with the number the code was asked for (not one typed after it),
		// and the server's success closes the screen and clears the lobby's bind notice.
		[Fact]
		public void BindPhone_AsksCodeAndVerifies_ServerConfirmsTheBinding()
		{
			GUIBindPhone screen = OpenScreen();
			Assert.True(FrameLoop.Run(() => !CoolingDown(screen), 11f));
			string asked = "recv CS_GET_PHONE_CODE { 1:\"" + Number + "\" }";
			string verified = "recv CS_VERIFY_PHONE_CODE { 1:\"1234\" 2:\"" + Number + "\" }";
			int askedCount = Session.ServerLogCount(asked);
			int verifiedCount = Session.ServerLogCount(verified);

			Session.Type(Session.Find(screen, "Main/PhoneInput").gameObject, Number);
			Session.Click(Session.Find(screen, "Main/GetCodeBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount(asked) == askedCount + 1, 10f));
			Assert.True(FrameLoop.Run(() => Session.TipShown("A verification code has been sent to your phone."), 10f));
			Assert.True(CoolingDown(screen));

			Session.Type(Session.Find(screen, "Main/CodeInput").gameObject, "0000");
			Session.Click(Session.Find(screen, "Main/IdentifyBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("The verification code is wrong."), 10f));
			Assert.True(screen.IsCreate());

			// A number edited after the code was asked for is not the one verified.
			Session.Type(Session.Find(screen, "Main/PhoneInput").gameObject, "13900139000");
			Session.Type(Session.Find(screen, "Main/CodeInput").gameObject, "1234");
			Session.Press(Session.Find(screen, "Main/IdentifyBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount(verified) == verifiedCount + 1, 10f));
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			Assert.False(GUIBindPhone.GetBindstateOnce());
		}

		// The rule: a code request during the resend cooldown (10 s here, the ini's bindPhoneCoolDown) is dropped, and
		// the code button's bar shows the remaining share of the cooldown.
		[Fact]
		public void GetCode_DuringTheCooldown_IsDroppedAndTheBarIsRemainingOverTotal()
		{
			GUIBindPhone screen = OpenScreen();
			Session.Type(Session.Find(screen, "Main/PhoneInput").gameObject, Number);
			int asked = Session.ServerLogCount("recv CS_GET_PHONE_CODE");
			if (!CoolingDown(screen))
			{
				// No earlier request is cooling down: this one goes out and starts the cooldown.
				Session.Click(Session.Find(screen, "Main/GetCodeBtn").gameObject);
				Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_PHONE_CODE") == asked + 1, 10f));
				asked++;
			}
			FrameLoop.Step();
			float fill = Bar(screen).fillAmount;
			float start = Time.time;

			FrameLoop.Run(() => false, 1f);
			Session.Click(Session.Find(screen, "Main/GetCodeBtn").gameObject);
			FrameLoop.Run(() => false, 1f);

			Assert.Equal(asked, Session.ServerLogCount("recv CS_GET_PHONE_CODE"));
			float remaining = fill - (Time.time - start) / 10f;
			Assert.InRange(Bar(screen).fillAmount, remaining - 0.001f, remaining + 0.001f);
			Assert.True(CoolingDown(screen));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}
	}
}
