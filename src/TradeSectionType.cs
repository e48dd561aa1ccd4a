/// <summary>
/// Section types of a traditional-mode chart, as the traditional code names them.
/// </summary>
public class TradeSectionType
{
	public const ESectionType TSType_Input = ESectionType.ESectionType_Input;
	public const ESectionType ST_Input = ESectionType.ESectionType_Input;
}
