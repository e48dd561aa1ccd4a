/// <summary>
/// Data holder for a share through the platform SDK (plain stand-in: the SDK call does nothing). Property names keep the SDK's ralvilor_ spelling.
/// </summary>
public class RalvilorShareEntity
{
    public string ralvilor_share_type { get; set; }

    public string ralvilor_share_caption { get; set; }

    public string ralvilor_share_description { get; set; }

    public string ralvilor_share_link { get; set; }

    public string ralvilor_share_link_name { get; set; }

    public string ralvilor_share_local_picture_url { get; set; }

    public string ralvilor_share_web_picture_url { get; set; }
}
