/// <summary>
/// Stage points of the wedding waiting area, used when the config names none: front and back rows.
/// </summary>
public enum MarryPoint
{
	PrepareFont = 1,
	PrepareBack,
}
