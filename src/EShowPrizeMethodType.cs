public enum EShowPrizeMethodType
{
	FloatAward,
	NotFloatAward,
}
