/// <summary>
/// Cell kinds with implicit values: Item 0, Empty 1, Lock 2; Max is 3.
/// </summary>
public enum ECellType
{
	Item,
	Empty,
	Lock,
	Max
}
