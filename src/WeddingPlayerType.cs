/// <summary>
/// Wedding player kinds; General is 0, the default value, followed by Male and Femina.
/// </summary>
public enum WeddingPlayerType
{
	General,
	Male,
	Femina,
}
