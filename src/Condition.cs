/// <summary>
/// Five condition kinds, InArray 0 to Value 4, visible only inside this assembly.
/// </summary>
internal enum Condition
{
	InArray,
	InObject,
	NotAProperty,
	Property,
	Value
}
