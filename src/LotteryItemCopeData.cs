using System;


[System.Serializable]
public  class LotteryItemCopeData
{
   /// <summary>
   /// 发给人的物品
   /// </summary>
	public int  ItemID;//物品ID

	public int Number;//物品数量

	public int Time;//物品使用时间

   /// <summary>
   /// Plain field with no rule shown on how the value is read.
   /// </summary>
   public int Rate;

   public int  Rare;   //稀有度

	/// <summary>
	/// Read alongside Time and Number when the item is granted.
	/// </summary>
	public bool IsPresent;//是否绑定物品


}
