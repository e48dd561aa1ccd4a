/// <summary>
/// Implementers decide from FunctionDirect data whether a function guide may close.
/// </summary>
public interface IFunctionGuideEndCondition
{
    bool IsCanClose(FunctionDirect data);
}
