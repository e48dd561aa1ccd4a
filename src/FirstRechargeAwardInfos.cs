/*
 * Pairs a cached list of AwardInfo entries with a server info object.
 */
using System.Collections.Generic;

public class FirstRechargeAwardInfos
{
    public List<AwardInfo> dataCache;
    public IxbeLix.SCFirstRechargeInfo serverInfo;
} 
