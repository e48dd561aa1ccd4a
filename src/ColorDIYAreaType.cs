/// <summary>
/// Colour DIY area selector with implicit values: All 0, Area1 1, Area2 2.
/// </summary>
public enum ColorDIYAreaType
{
	All,
	Area1,
	Area2
}
