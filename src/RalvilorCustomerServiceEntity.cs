/// <summary>
/// Data holder for customer-service calls. Property names keep the SDK's ralvilor_ spelling, so
/// renaming them may break whatever maps them to keys.
/// </summary>
public class RalvilorCustomerServiceEntity
{
    private string userId;
    private string serverCode;
    private string roleId;
    private string roleName;
    private string vipLevel;

    public string ralvilor_userid
    {
        get
        {
            return this.userId;
        }
        set
        {
            this.userId = value;
        }
    }

    public string ralvilor_serverCode
    {
        get
        {
            return this.serverCode;
        }
        set
        {
            this.serverCode = value;
        }
    }

    public string ralvilor_roleId
    {
        get
        {
            return this.roleId;
        }
        set
        {
            this.roleId = value;
        }
    }

    public string ralvilor_roleName
    {
        get
        {
            return this.roleName;
        }
        set
        {
            this.roleName = value;
        }
    }

    public string ralvilor_viplevel
    {
        get
        {
            return this.vipLevel;
        }
        set
        {
            this.vipLevel = value;
        }
    }
}
