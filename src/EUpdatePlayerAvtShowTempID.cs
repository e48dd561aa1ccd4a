public enum EUpdatePlayerAvtShowTempID
{
	DETAIL,
}
