using IxbeLix;
using Xunit;

namespace Game.Tests
{
	// The client log upload. ZenvalorLog builds a CSClientLogMsg and sends it through ClientNetwork.
	public class ClientLogTests
	{
		// The start of a novice guide (the handler ClientNetwork registers for SC_CURRENT_NOVICE_GUIDE, as GMMgr
		// calls it too) reports the tutorial log: the guide's id and title from noviceguidelimit, the role level,
		// the start time, step type 0 and a use time of 0.
		[Fact]
		public void NoviceGuideStart_SendsTheTutorialLog()
		{
			Assert.True(Session.ToLobby());
			int level = PlayerControl.GetInstance().ControlPlayer.Level;
			SCCurrentNoviceGuide guide = new SCCurrentNoviceGuide();
			guide.NoviceGuideId = 1;
			try
			{
				NoviceGuideMgr.instance.Recv_SCCurrentNoviceGuide(guide);
				Assert.True(NoviceGuideMgr.instance.IsPlayingGuide());
				Assert.True(Session.ServerLogged("recv CS_CLIENT_LOG { 1:{ 1:\"1\" 2:\"First steps\" 3:" + level + " 4:"
					+ ZenvalorLog.instance.Guide_Time_Start + " 5:\"1\" 6:" + level + " 7:0 8:0 } }"), Session.ServerLog);
			}
			finally
			{
				NoviceGuideMgr.instance.ExitAndStartNewGuide(0);
			}
		}

		// The performance and photo logs report only on the channel's own builds (isNeedLog): on this build the hide
		// switch of a room sends nothing, and the next message the server gets is the one sent after it.
		[Fact]
		public void PerformanceLog_OnThisBuild_IsNotSent()
		{
			Assert.True(Session.ToLobby());
			int from = Session.ServerLog.Length;
			ZenvalorLog.instance.Send_Performance(true);
			GMMgr.Instance.Send_CSCheckAccountTypeMsg();
			Assert.True(UnityEngine.FrameLoop.Run(() => Session.ServerLog.Substring(from).Contains("recv CS_CHECK_ACCOUNT_TYPE"), 10f));
			Assert.DoesNotContain("CS_CLIENT_LOG", Session.ServerLog.Substring(from));
		}
	}
}
