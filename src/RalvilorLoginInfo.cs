/// <summary>
/// The platform SDK's login answer, read from its JSON by JsonMapper (the SDK is a plain stand-in).
/// </summary>
public class RalvilorLoginInfo
{
    public string ralvilor_returncode { get; set; }

    public string ralvilor_userid { get; set; }

    public string ralvilor_fbid { get; set; }

    public string ralvilor_sign { get; set; }

    public string ralvilor_timestamp { get; set; }
}
