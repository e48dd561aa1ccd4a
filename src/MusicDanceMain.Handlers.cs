using System.Collections.Generic;
using System.Runtime.CompilerServices;

public partial class MusicDanceMain
{
	/// <summary>
	/// The server starts a round: the chart of the song is loaded (or taken from the cache) and
	/// LoadMusicDataParam then sets the music data and prepares the dance.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_StartPrepareDance(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCStartPrepareDanceMsg sCStartPrepareDanceMsg = (IxbeLix.SCStartPrepareDanceMsg)_msg;
		if (sCStartPrepareDanceMsg == null)
		{
			return;
		}
		m_eLoadResState = EGAMEPLAY_LOADRES_STATE.Loading;
		EDanceMode eMode = (EDanceMode)sCStartPrepareDanceMsg.Mode;
		EMusicLevel eLevel = (EMusicLevel)sCStartPrepareDanceMsg.SongLevel;
		LoadMusicDataParam param = new LoadMusicDataParam(this, sCStartPrepareDanceMsg);
		// A chart already in the loader is used at once; otherwise the loader calls Handle when
		// the chart file has arrived.
		if (SelectMuscMgr.IsInputDataLoadDone(eMode, sCStartPrepareDanceMsg.SongId, eLevel, false))
		{
			param.Handle();
		}
		else
		{
			SelectMuscMgr.LoadMusicData(eMode, sCStartPrepareDanceMsg.SongId, eLevel, param);
		}
	}

	/// <summary>
	/// The judgement word of each dancer (char id → EInputResult) shown over its head.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_DanceInputStatusMsg(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCDanceInputStatusMsg sCDanceInputStatusMsg = (IxbeLix.SCDanceInputStatusMsg)_msg;
		if (sCDanceInputStatusMsg == null || sCDanceInputStatusMsg.StatusMap == null)
		{
			return;
		}
		foreach (KeyValuePair<long, byte> status in sCDanceInputStatusMsg.StatusMap)
		{
			PlayResultEffect(status.Key, (EInputResult)status.Value, false, 0);
		}
	}

	/// <summary>
	/// The server asks for the dance progress; during a round the current dance info is synced.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RecvMusicTimeProcess(Thrift.Protocol.TBase _msg)
	{
		if (m_bIsPlaying)
		{
			Send_SyncDanceInfo();
		}
	}
}
