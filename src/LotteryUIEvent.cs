/*
 * Relays UGUI button clicks to the LotteryMgr singleton, plus one to RechargeSystem. It keeps no
 * state beyond the two inspector fields, ItemID and EggID, which are set per button.
 */
using UnityEngine;
using IxbeLix;

//配合UGUI事件机制写的一个脚本，一个大的UI界面只挂载一个脚本
//挂载在想响应的按钮上，通过UI工具设置按钮的点击响应此脚本函数
public class LotteryUIEvent : MonoBehaviour {

	public long	ItemID;
	public int EggID;		//为Egg0-Egg9，注意不是宝箱ID



	//点击砸蛋 开始砸
	public void StartBrokeEgg()
	{		
		LotteryMgr.Instance.CheckBrokeCondition();
	}
		

	//查看奖池
	public void	ViewLotteryPool()	
	{
		LotteryMgr.Instance.ViewLotteryPool();
	}

	//购买蛋
	public void BuyEgg()
	{
		LotteryMgr.Instance.OpenSelectEggPanel();
	}



	//查看奖品界面 点击返回
	public void	CloseViewGift()
	{
		LotteryMgr.Instance.CloseViewGift();
	}


	//关闭
	public void CloseLotteryUI()
	{
		LotteryMgr.Instance.CloseLotteryUI();
	}

	//使用道具
	public void OnUsePropClick()
	{
		//锤子
		if(ItemID >= 0)
		{
			// A negative ItemID means no prop is bound, so the call is skipped. Zero is still
			// passed on.
			LotteryMgr.Instance.SetLotteryItem(ItemID);	
		}

	}

	//选择道具
	public void OnSelectPropClick()
	{		
		// Passes this button's own GameObject so the manager knows which prop item to highlight.
		LotteryMgr.Instance.HightLightPropItem(this.gameObject);
	}
		

	//关闭ViewPool
	public void CloseViewPool()
	{
		LotteryMgr.Instance.CloseViewPool();
		
	}
		

	// 砸蛋
	public void EggClick()
	{				
		LotteryMgr.Instance.EggClick(EggID);
	}


	//选择惊喜奖品
	public void PreviewEggAward()
	{
		LotteryMgr.Instance.ClearSelectIDData();			
	}
		
	//check batch break 10 count
	public void CheckBreakEggCount()
	{
		LotteryMgr.Instance.CheckBreakEggCount10();	
	}

	//check batch break 50 count
	public void CheckBreakEggCount50()
	{
		LotteryMgr.Instance.CheckBreakEggCount50();	
	}

	//显示明星左
	public void ShowAvatarLeft()
	{
		// The sign picks the direction: -1 steps left and 1 steps right.
		LotteryMgr.Instance.ShowAvatarClick(-1);
	}

	//显示明星右
	public void ShowAvatarRight()
	{
		LotteryMgr.Instance.ShowAvatarClick(1);		
	}

	//选择蛋类型
	public void SelectPanelEggClick()
	{
		// The egg type id comes from the parent's name. A parent named "3" gives 3; no parent or a
		// non-numeric name leaves -1, and nothing is selected.
		int nItemID = -1;
		if (transform.parent != null)
		{
			if (!int.TryParse(transform.parent.name, out nItemID))
			{
				// TryParse writes 0 on failure, so -1 is restored here; without this step a bad
				// name would select id 0.
				nItemID = -1;
			}
		}

		//设置选中蛋
		if (nItemID != -1 )
		{
			LotteryMgr.Instance.SelectPanelEggClick(nItemID);
		}
	}

	//选择蛋界面-确定
	public void SelectEggOK()
	{
		LotteryMgr.Instance.SelectEggOk();
	}

	//选择蛋界面-取消
	public void CloseSelectEggPanel()
	{
		LotteryMgr.Instance.CloseSelectPanel();
	}

	//打开充值界面
	public void OpenRecharge()
	{
		RechargeSystem.Instance.OpenRechargeUI(false,RechargeSystem.ExchargeFor.diamond);
	}
}
