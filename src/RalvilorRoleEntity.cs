/// <summary>
/// Data holder for the role info given to the platform SDK after login (plain stand-in: the SDK call does nothing).
/// </summary>
public class RalvilorRoleEntity
{
    public string ralvilor_userid { get; set; }

    public string ralvilor_serverCode { get; set; }

    public string ralvilor_serverName { get; set; }

    public string ralvilor_roleId { get; set; }

    public string ralvilor_roleName { get; set; }

    public string ralvilor_roleLevel { get; set; }

    public string ralvilor_vipLevel { get; set; }

    public string ralvilor_remark { get; set; }
}
