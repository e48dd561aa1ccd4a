using UnityEngine;

//水果机界面的按钮响应脚本，一个界面只挂载一个脚本
//挂载在想响应的按钮上，通过UI工具设置按钮的点击响应此脚本函数
public class FruitSlotsUIEvent : MonoBehaviour {

	/// <summary>
	/// Index of the prize cell passed straight to OnItemClick, 0 for Icon00 to 11 for Icon11.
	/// </summary>
	public int Index;

	//开始转动
	public void StartSlotClick()
	{
		FruitSlotsMgr.Instance.StartSlotClick();
	}

	//点击奖品格子
	public void OnItemClick()
	{
		FruitSlotsMgr.Instance.OnItemClick(Index);
	}

	//打开选择水果类型界面
	public void OpenSelectFruit()
	{
		FruitSlotsMgr.Instance.OpenSelectFruit();
	}

	//关闭选择水果类型界面
	public void CloseSelectProp()
	{
		DynamicUI.GetInstance().FruitSlotsUI.CloseSelectProp();
	}
}
