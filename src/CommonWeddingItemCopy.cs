/// <summary>
/// The wedding row template of a wedding list page (WeddingPageCopy.weddingListItem); the page
/// binds its own widgets, the row carries no behaviour of its own.
/// </summary>
public class CommonWeddingItemCopy
{
}
