/// <summary>
/// Article attribute types; only the explicit zero value, None, is declared.
/// </summary>
public enum EArticleAttribType
{
	ArticleAttribType_None = 0,
}
