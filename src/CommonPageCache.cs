/// <summary>
/// Holds a total page count and a map from int keys to IxbeLix.CommonDataPageIds entries.
/// </summary>
public class CommonPageCache
{
	public int m_iTotalPageCount;

	public System.Collections.Generic.Dictionary<int, IxbeLix.CommonDataPageIds> m_dicCellPage = new System.Collections.Generic.Dictionary<int, IxbeLix.CommonDataPageIds>();
}
