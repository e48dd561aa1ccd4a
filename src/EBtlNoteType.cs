/// <summary>
/// Battle note kinds: NOTHING 0, then CLICK, PRESS, SLIDE_UP and SLIDE_DOWN (4).
/// </summary>
public enum EBtlNoteType
{
	NOTHING,
	CLICK,
	PRESS,
	SLIDE_UP,
	SLIDE_DOWN
}
