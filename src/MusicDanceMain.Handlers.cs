using System.Runtime.CompilerServices;

public partial class MusicDanceMain
{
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
