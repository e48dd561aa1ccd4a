/// <summary>
/// A two-value event parameter (for example the two players of a worship event).
/// </summary>
public class CommonEventParam
{
	public object objParam1;
	public object objParam2;
}
