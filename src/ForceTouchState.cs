/// <summary>
/// Force touch support states, with Unknown at 2 and IncompatibleOS at 3.
/// </summary>
public enum ForceTouchState
{
    Available = 0,
    Unavailable = 1,
    Unknown = 2,
    IncompatibleOS = 3,
}
