/// <summary>
/// Pairs an in-game expression with its UI item and click cooldown.
/// </summary>
public class MotionItemData
{
    public MotionItemUIData ItemUIData;
    public InGameExpression ItemData;

    public bool ClickCD = false;
}
