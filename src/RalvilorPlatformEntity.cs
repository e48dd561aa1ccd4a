/// <summary>
/// Data holder for opening the platform SDK's own screen (plain stand-in: the SDK call does nothing).
/// </summary>
public class RalvilorPlatformEntity
{
    public string ralvilor_userid { get; set; }

    public string ralvilor_serverCode { get; set; }

    public string ralvilor_roleId { get; set; }

    public string ralvilor_roleName { get; set; }

    public string ralvilor_roleLevel { get; set; }

    public string ralvilor_remark { get; set; }
}
