using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's reward screens (jobs 53, 55, 56, 57), answered from data/replies-rewards.json.
	public class RewardTests
	{
		// The award list the public award popup was last given (the game keeps it to build the popup's slots).
		static List<CourseAwardItem> ShownAwards()
		{
			PublicAwardPanel panel = DynamicUI.GetInstance().PublicUI.awardPanel;
			return (List<CourseAwardItem>)typeof(PublicAwardPanel).GetField("m_awardsDataList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
		}

		// Job 55: the lobby's sign-in button opens the screen, which asks for the month's state; the sign-in sends the
		// next day (signed + 1) and the server's day picks that day's reward from the sign table (list[day - 1]).
		[Fact]
		public void SignIn_SignsTheNextDayAndShowsItsReward()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json"));
			SignInMgr signIn = SignInMgr.GetInstance();
			signIn.ShowUI();
			Assert.True(Session.ServerLogged("recv CS_REQ_SIGN_IN_INFO"));
			Assert.True(FrameLoop.Run(() => signIn.signInMonth == 12 && signIn.dayCount == 2 && !signIn.hasSigninToday, 10f));
			Assert.NotNull(DynamicUI.GetInstance().SignInUI);

			signIn.Send_CSReqSignIn();
			Assert.True(Session.ServerLogged("recv CS_REQ_SIGN_IN { 1:12 2:3 }"));
			Assert.True(FrameLoop.Run(() => signIn.hasSigninToday, 10f));
			Assert.Equal(3, signIn.dayCount);
			CourseAwardItem award = Assert.Single(ShownAwards());
			Assert.Equal(GlobalFunction.GetMoneyItemId(IxbeLix.NumberType.FREE_IB), award.itemId);
			Assert.Equal(30, award.count);
		}
	}
}
