/// <summary>
/// Wardrobe commands sent to the room by the wedding: the couple undresses for the ceremony.
/// </summary>
public class WardrobeOperCmd
{
	public const int UNDRESS = 2;
}
