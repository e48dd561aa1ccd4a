/*
 * Drives the limited-time recharge screen. It fills the price and discount labels from
 * LimitRechargeMgr, builds one award tile per prize by cloning a template into a grid, and runs a
 * per-frame countdown until the offer's end time. OnInitMainUI hides the template and the detail
 * panel and registers the countdown handler, and OnDestroyUI removes that handler along with every
 * tile. Pressing a tile shows a detail panel filled from the ItemPrize stored on it, and releasing
 * hides the panel. Confirming the purchase dialog copies the manager's purchase record into a
 * GameProductData and hands it to RechargeSystem.
 */
using ProtoBuf;

using IxbeLix;

using System;


using System.Collections.Generic;

using UnityEngine;





public class GUILimitRecharge : GUIBase

{

    public override void OnInitMainUI()

	{

		m_UIData.Init( m_UIObject );

		m_UIData.mDetailInfo_Active = false;

		if( m_UIData.mLimitItemCopy != null )

		{

			// The template stays hidden; RefrshAwardItem activates each clone it makes from it.
			m_UIData.mLimitItemCopy.SetActive( false );

		}

		// Paired with the DelUpdateHandler call in OnDestroyUI, which removes this same handler.
		MainLoopScript.AddUpdateHandler( EUpdatePriority.High, LimitRechargeTime );

	}



    public override void OnInitMainUIResources()

    {

        base.OnInitMainUIResources();

        RefrshAwardItem();

    }



	public override void OnDestroyUI()

	{

		DestoryAllAwardItem();

		MainLoopScript.DelUpdateHandler( LimitRechargeTime );

	}



    private void DestoryAllAwardItem()
	{
		// Releases the per-tile UI data first, then destroys the cloned GameObjects, and empties
		// both lists so that a later refresh starts from zero tiles.
		for( int i = 0; i < allAwardItemList.Count; ++ i )

		{

			LimitItemCopyUIData data = allAwardItemList[i];

			if( data != null )

			{

				data.Delete();

			}

		}

        for( int i = 0, iMax = allAwardItemObjList.Count; i < iMax; i ++ )
        {
            GameObject obj = allAwardItemObjList[i];
            if( obj != null )
            {
                UnityEngine.GameObject.DestroyImmediate( obj );
            }
        }
		allAwardItemList.Clear();
        allAwardItemObjList.Clear();
	}



	public void RefrshAwardItem()

	{

		m_UIData.m_currentPrice_Text = LimitRechargeMgr.m_curPrice.ToString();

		m_UIData.m_limitCount_spriteName = LimitRechargeMgr.m_discount.ToString();

		m_UIData.m_originPrice_Text = LimitRechargeMgr.m_oldPrice.ToString();



		m_itemPrizeList.Clear();

		PrizeInfo prizeInfo = LimitRechargeMgr.GetPrizeInfo();

		if( prizeInfo != null && prizeInfo.mergeNumBadgeFashionPrize != null )

		{

			// Two passes put prizes whose m_prizeType equals ArticleAttribType_None first and all
			// others after them, each group keeping its original order; for example, types [3,
			// None, 5, None] become [None, None, 3, 5].
			for(int i = 0, iMax = prizeInfo.mergeNumBadgeFashionPrize.Count; i < iMax; ++ i )

			{

				if( prizeInfo.mergeNumBadgeFashionPrize[i].m_prizeType == (int)EArticleAttribType.ArticleAttribType_None )

				{

					m_itemPrizeList.Add( prizeInfo.mergeNumBadgeFashionPrize[i] );

				}

			}

			for(int i = 0, iMax = prizeInfo.mergeNumBadgeFashionPrize.Count; i < iMax; ++ i )

			{

				if( prizeInfo.mergeNumBadgeFashionPrize[i].m_prizeType != (int)EArticleAttribType.ArticleAttribType_None )

				{

					m_itemPrizeList.Add( prizeInfo.mergeNumBadgeFashionPrize[i] );

				}

			}

		}



		// The labels and the ordered prize list are already updated at this point; a missing grid
		// or template skips only the tile rebuild and leaves existing tiles in place.
		if( m_UIData.awardGrid == null || m_UIData.mLimitItemCopy == null )

		{

			return;

		}

		DestoryAllAwardItem();



        for( int i = 0, iMax = m_itemPrizeList.Count; i < iMax; ++ i )

		{

			ItemPrize itemPrize = m_itemPrizeList[i];



			GameObject itemCopy = NGUITools.AddChild( m_UIData.awardGrid.gameObject, m_UIData.mLimitItemCopy );

			itemCopy.SetActive( true );

            // The index is zero-padded to two digits, so index 3 gives LimitRechargeItem_03.
            itemCopy.name = "LimitRechargeItem_" + i.ToString( "D2" );



			LimitItemCopyUIData itemContentData = new LimitItemCopyUIData();

			itemContentData.Init( itemCopy );



			if( itemContentData.awardLimitItemMono != null )

			{

				// Stores the prize on the tile so that OnPress_LimitItem can read it back through
				// GetProgramParam1.
				itemContentData.awardLimitItemMono.SetProgramParam1( itemPrize );

			}



			if( itemContentData.firstLimitItemContent != null )

			{

				itemContentData.firstLimitItemContent.Init( itemPrize.ItemId, itemPrize.Count.ToString(), itemPrize.m_prizeType );

			}




            // Both lists grow in step, one entry per tile, so DestoryAllAwardItem can release each
            // tile's data and object.
            allAwardItemObjList.Add( itemCopy );

			allAwardItemList.Add( itemContentData );

		}

		m_UIData.awardGrid_Reposition();
	}



	private void LimitRechargeTime( float fDelta )

	{

		// A negative remaining time means the offer has ended. The screen then returns to the
		// root UI directly.
		long ltime = LimitRechargeMgr.m_endTime - MathUtility.TimeToLong( MathUtility.GetTimeStamp() );

		if( ltime >= 0 )

		{

			// The label is computed from the end time converted to local time minus
			// GlobalValue.ServerSysDateTime, not from ltime.
			DateTime dTM = MathUtility.TransSrvTimeStampToLocalTime( LimitRechargeMgr.m_endTime );

			TimeSpan timeSpan = dTM - GlobalValue.ServerSysDateTime;

			string descString = string.Empty;

			// Days appear only when at least one full day remains: 1 day 2 h 3 min 4 s shows
			// 01:02:03:04, while 2 h 3 min 4 s shows 02:03:04.
			if( timeSpan.Days > 0 )

			{

				descString = timeSpan.Days.ToString( "D2" ) + ":" + timeSpan.Hours.ToString( "D2" ) + ":" + timeSpan.Minutes.ToString( "D2" ) + ":" + timeSpan.Seconds.ToString( "D2" );

			}

			else

			{

				descString = timeSpan.Hours.ToString( "D2" ) + ":" + timeSpan.Minutes.ToString( "D2" ) + ":" + timeSpan.Seconds.ToString( "D2" );

			}

			m_UIData.m_limitTime_Text = descString;

		}

		else

		{

			DynamicUI.GetInstance().ReturnToRootUI();

			AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();

		}

	}



	[MonoToScriptFunAttribute("GUILimitRecharge.OnClick_LimitRecharge")]
	private void OnClick_LimitRecharge( MonoToScriptBase MonoParam )

	{

		if( MonoParam == null )

		{

			return;

		}

		string msgcontent = DataLoader.GetInstance().GetMessageTxt( MESSAGE_ID.LIMITRECHARGE_VERIFY );

		// The purchase starts only from sendLimitRechargeMsgCallback, and only when the dialog
		// reports bOk.
		MessageBox.Instance.CreateMsgBox( msgcontent, sendLimitRechargeMsgCallback, null, MessageBox.MessageBoxType.None );

	}

	private void sendLimitRechargeMsgCallback( bool bOk, System.Object pParam )

	{

		if( bOk )

		{

			// Copies the manager's purchase record field by field; Currency is cast to float for
			// price.
			var item = LimitRechargeMgr.GetInAppPurchaseInfo();

			var iapProduct = new GameProductData();

			iapProduct.id = item.Id;

			iapProduct.itemId = item.ItemId;

			iapProduct.itemType = item.ItemType;

			iapProduct.additionReward = item.AdditionReward;

			iapProduct.icon = item.Icon;

			iapProduct.name = item.Name;

			iapProduct.firstTitle = item.AdviseDesc;

			iapProduct.firstDes = item.Des;

			iapProduct.des = item.AfterByDesc;

			iapProduct.recommend = item.Recommend;

			iapProduct.price = (float)item.Currency;

			iapProduct.ib = item.Ib;

			iapProduct.currencySymbol = item.CurrencyType;

			RechargeSystem.Instance.Click( iapProduct );

		}

	}



	[MonoToScriptFunAttribute("GUILimitRecharge.OnPress_LimitItem")]
	private void OnPress_LimitItem( MonoToScriptBase MonoParam )

	{

		if( MonoParam == null )

		{

			return;

		}

        // This is the parameter set on the tile in RefrshAwardItem; the as-cast yields null for
        // any other type, and the check below then returns early.
        ItemPrize itemPrize = MonoParam.GetProgramParam1() as ItemPrize;



		DetialItemUIData data = new DetialItemUIData();

		data.Init( m_UIData.m_detail_itmeCopy.gameObject );

		UIItemContent detailItem = data.m_detail_itmeCopy;

		if( itemPrize == null || detailItem == null )

		{

			return;

		}



		m_UIData.mDetailInfo_Active = true;



		// The description is the third element of the returned array; a shorter array leaves it
		// empty.
		string[] descAndIconNameArray = CommonAwardManager.GetAwardNameAndIconName( itemPrize );

		string desc = string.Empty;

		if( descAndIconNameArray.Length >= 3 )

		{

			desc = descAndIconNameArray[2];

		}

		m_UIData.m_description_Text = desc;

		detailItem.Init( itemPrize.ItemId, itemPrize.Count.ToString(), itemPrize.m_prizeType );

	}



	[MonoToScriptFunAttribute("GUILimitRecharge.OnRelease_LimitItem")]
	private void OnRelease_LimitItem( MonoToScriptBase MonoParam )

	{

		if( MonoParam == null )

		{

			return;

		}

		m_UIData.mDetailInfo_Active = false;

	}



	[MonoToScriptFunAttribute("GUILimitRecharge.OnClickClose")]
	private void OnClickClose( MonoToScriptBase MonoParam )

	{

        // Returns on a null parameter.
        if (MonoParam == null)

		{

			return;

		}

		DynamicUI.GetInstance().ReturnToRootUI();

		AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();

	}

	

	private LimitRecharge_UIData m_UIData = new LimitRecharge_UIData();

	private List<LimitItemCopyUIData> allAwardItemList = new List<LimitItemCopyUIData>();

    private List<GameObject> allAwardItemObjList = new List<GameObject>();

    private List<ItemPrize> m_itemPrizeList = new List<ItemPrize>();

}
