/*
 * Holds one item's renewal prices for week, month and permanent validity and returns the one
 * matching an EValidTimeType. Any other type gives 0, and HasMoneyType treats a zero or negative
 * price as no price.
 */
using System;
using UnityEngine;
using IxbeLix;

public class RenewData
{
    public Int32 itemId = 0;
    public string itemName;
    public string itemIcon;
    public string moneyIcon;

    public Int32 day7Price = 0;
    public Int32 day30Price = 0;
    public Int32 foreverPrice = 0;

    public bool HasMoneyType(EValidTimeType timeType)
    {
        return GetTimeTypeMoney(timeType) > 0;
    }
    public Int32 GetTimeTypeMoney(EValidTimeType timeType)
    {
        Int32 price = 0;
        if (timeType == EValidTimeType.WEEK)
            price = day7Price;
        else if (timeType == EValidTimeType.MONTH)
            price = day30Price;
        else if (timeType == EValidTimeType.FOREVER)
            price = foreverPrice;
        else
            price = 0;
        return price;
    }
}
