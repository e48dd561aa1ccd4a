/// <summary>
/// Date format choices numbered 0 to 2, two dot-separated and one Chinese.
/// </summary>
public enum EDateFormat
{
	Dot_Year_Month_Day,
	Chinese_Year_Month_Day,
	Dot_Year_Month_Day_Hour_Minite_Second
}
