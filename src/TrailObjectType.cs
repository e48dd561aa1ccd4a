/// <summary>
/// The direction argument of CameraTrailLogicMain.PlayTrail for a trail that is not picked from
/// the direction/distance table.
/// </summary>
public static class TrailObjectType
{
	public const int Invalide = 0;
}
