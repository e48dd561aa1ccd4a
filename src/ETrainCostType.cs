/// <summary>
/// Training cost currencies, implicitly numbered: gold at 0, IB at 1.
/// </summary>
public enum ETrainCostType
{
    ETrainCostType_Gold,
    ETrainCostType_IB,
}
