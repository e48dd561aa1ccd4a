/// <summary>
/// A tracked consumption event: whether it succeeded (1/0) and the amount.
/// </summary>
public class RalvilorConsumptionEntity : RalvilorTrackingEntity
{
    public int Success { get; set; }

    public int value { get; set; }
}
