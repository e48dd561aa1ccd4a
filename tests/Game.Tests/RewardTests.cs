using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxbeLix;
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
			Assert.Equal(GlobalFunction.GetMoneyItemId(NumberType.FREE_IB), award.itemId);
			Assert.Equal(30, award.count);
		}

		// Job 56: the lobby's start asks for the main and daily tasks; the game keeps each type's tasks that the task
		// table names (claimable ones first); the task screen's claim of a finished main task shows its prize.
		[Fact]
		public void Tasks_KeepsTheServersTasksAndClaimsAFinishedOne()
		{
			Assert.True(Session.ToLobby("data/replies-rewards.json"));
			Assert.True(Session.ServerLogged("recv CS_REQ_COURSE_TASK_INFOS { 1:0 2:"));
			Assert.True(Session.ServerLogged("recv CS_REQ_COURSE_TASK_INFOS { 1:1 2:"));
			TaskManager tasks = TaskManager.getInstance();
			Assert.True(FrameLoop.Run(() => tasks.GetMainTaskArray(ETaskType.MAIN).Count == 2 && DailyTaskMgr.GetInstance().HasInit(), 10f));
			Assert.Equal(new int[] { 101, 102 }, tasks.GetMainTaskArray(ETaskType.MAIN).Select(t => t.CourseId));
			Assert.Equal(1, tasks.taskCompleteCount);
			Assert.Equal(201, Assert.Single(DailyTaskMgr.GetInstance().getdailytask()).CourseId);

			tasks.ShowUI();
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().TaskUI != null && DynamicUI.GetInstance().TaskUI.IsActive(), 10f));
			CourseTaskData finished = tasks.GetMainTaskArray(ETaskType.MAIN)[0];
			tasks.SetCurrentGetAwardTaskData(finished);
			tasks.Send_CSCompleteCourseTaskMsg(finished);
			Assert.True(Session.ServerLogged("recv CS_COMPLETE_COURSE_TASK { 1:101 }"));
			Assert.True(FrameLoop.Run(() => tasks.GetCurTaskById(101).State == CourseTaskState.PRIZED, 10f));
			CourseAwardItem award = Assert.Single(ShownAwards());
			Assert.Equal(GlobalFunction.GetMoneyItemId(NumberType.COUPON), award.itemId);
			Assert.Equal(50, award.count);
		}
	}
}
