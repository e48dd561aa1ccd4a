namespace BrivoRix.Unity3d
{
    /// <summary>
    /// A rank query handed to the channel SDK (ChannelSdkController.zenvalor_ntQueryRank); the game
    /// sets no fields of it.
    /// </summary>
    public class QueryRankInfo
    {
    }
}
