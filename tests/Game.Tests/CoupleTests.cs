using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class CoupleTests
	{
		static LoverMode.LoverModeAthleticsState State
		{
			get { return LoverMode.GetInstance().GetLoverAthleticState(); }
		}

		// A name-board button of the lovers mode as PlayerOverHeadBar sets it for a player (ResetLoverChooseBtn): its
		// event carries the player's id to the LoverMode handler it is registered to.
		static void ClickLoverButton(string handler, long charId)
		{
			MonoToScriptNoParamEvent evt = new GameObject("LoverBtn").AddComponent<MonoToScriptNoParamEvent>();
			evt.SetProgramParam1(charId);
			MonoToScript.GetInstance().CallFunctionNoParam(handler, evt);
		}

		[Fact]
		public void Couple_ChooseAgreeAndPrivity()
		{
			Assert.True(Session.ToLobby("data/replies-couple.json") || Session.InLobby(30f));
			RoomListMgrNew.Instance.InitCreateRoom();
			RoomListMgrNew.Instance.SureCreateRoom();
			MatchRoom room = MatchRoom.Instance;
			Assert.True(FrameLoop.Run(() => room.RoomID == 201, 10f));
			FrameLoop.Run(() => Time.realtimeSinceStartup - room.MatchEndTime > 8.1f, 10f);
			room.Start();
			Assert.True(Session.ServerLogged("recv CS_PREPARE_DANCE_FINISH", 20f), Session.ServerLog);
			Assert.True(Session.ServerLogged("recv CS_LOVERS_SHOW_FINISH", 20f));
			Assert.True(FrameLoop.Run(() => State == LoverMode.LoverModeAthleticsState.STATE_SELECT_LOVER, 20f), State.ToString());
			ClickLoverButton("LoverMode.ClickBtnLoverSelect", 20002);
			Assert.True(Session.ServerLogged("recv CS_DANCE_LOVER_CHOOSE", 5f), Session.ServerLog);
			Assert.True(FrameLoop.Run(() => State == LoverMode.LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1_COUNTDOWN, 20f), State.ToString());
			ClickLoverButton("LoverMode.ClickBtnLoverAgree", 20002);
			Assert.True(Session.ServerLogged("recv CS_DANCE_LOVER_AGREE_CHOOSE", 5f), Session.ServerLog);
			Assert.True(Session.ServerLogged("recv CS_SHOW_FINISH", 20f), State.ToString() + Session.ServerLog);
			GUIAthleticsGamePrivity privity = DynamicUI.GetInstance().AthleticsGamePrivityUI;
			Assert.NotNull(privity);
			Assert.True(FrameLoop.Run(() => privity.State == GUIAthleticsGamePrivity.EPrivityState.Answer, 30f), privity.State.ToString() + " " + MusicDanceMain.GetInstance().GetAthleticsState() + Session.ServerLog);
			System.Console.WriteLine("SERVERLOG\n" + Session.ServerLog);
		}
	}
}
