/// <summary>
/// Plain data holder carrying a single stage GameObject reference.
/// </summary>
public class EventInitStage
{
    public UnityEngine.GameObject stageObj;
}
