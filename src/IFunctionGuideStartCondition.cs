/// <summary>
/// Implementers decide from two int parameters whether a function guide may open.
/// </summary>
public interface IFunctionGuideStartCondition
{
    bool IsCanOpen(int manParam, int womanParam);
}
