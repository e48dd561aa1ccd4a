/// <summary>
/// Data holder for an event tracked through the platform SDK (plain stand-in: the SDK call does nothing).
/// </summary>
public class RalvilorTrackingEntity
{
    public string ralvilor_tracking_parent { get; set; }
}
