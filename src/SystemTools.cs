/// <summary>
/// Empty class with only its default constructor and no members.
/// </summary>
public class SystemTools
{
	public SystemTools()
	{
	}
}
