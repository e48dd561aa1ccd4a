using System.Collections.Generic;
using IxbeLix;

/// <summary>
/// The top-up orders recorded on this device, in the order they were made (RechargeSystem keeps
/// them in PlayerPrefs).
/// </summary>
public class RechargeInfo
{
    public List<TransactionInfo> DicInfo = new List<TransactionInfo>();
}
