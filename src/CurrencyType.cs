/// <summary>
/// Three currency kinds. With no explicit values they are numbered 0, 1 and 2 in declared order.
/// </summary>
public enum CurrencyType
{
	COURSE_COUPON,
	COURSE_FREEIB,
	COURSE_IB,
}
