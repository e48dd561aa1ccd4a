/*
 * Switches the look of the realized and unrealized wish tab buttons when the wishing system
 * reports which list is shown. Init caches the four button sprites and the list panel, subscribes,
 * and then calls WishingSystem.Instance.OnWishingUIInit.
 */
using UnityEngine;
using IxbeLix;

public class GUIWishing : GUIBase
{
	private UISprite spRealizedBtnFront;
	private UISprite spRealizedBtnBack;
	private UISprite spUnRealizedBtnFront;
	private UISprite spUnRealizedBtnBack;
	
	private WishingListPanel wishingListPanel;
	public override void OnInitMainUI ()
	{
		spRealizedBtnFront = NGUITools.FindChildComponent<UISprite>(m_UIObject , "Main/TopButton/ButtonRealized/Front");
		spRealizedBtnBack = NGUITools.FindChildComponent<UISprite>(m_UIObject  , "Main/TopButton/ButtonRealized/Background");
		
		spUnRealizedBtnFront = NGUITools.FindChildComponent<UISprite>(m_UIObject  ,"Main/TopButton/ButtonUnRealized/Front");
		spUnRealizedBtnBack = NGUITools.FindChildComponent<UISprite>(m_UIObject  , "Main/TopButton/ButtonUnRealized/Background");
		
		wishingListPanel = NGUITools.FindChildComponent<WishingListPanel>(m_UIObject , "Main/WishList");
		
		// This handler is unregistered in OnDestroyUI.
		EventMgr.Instance.RegisterEvent(EEventType.Wishing_ShowWishTypeRealized , OnShowWishTypeRealized);
		WishingSystem.Instance.OnWishingUIInit();

	}

	public override void OnDestroyUI()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.Wishing_ShowWishTypeRealized , OnShowWishTypeRealized);
	}

	private void OnShowWishTypeRealized(object param)
	{
		// The payload must be a bool, or the cast throws. For true, the realized front is white on
		// ButtonBack_1 and the unrealized front is grey (175,175,175) on ButtonBack_2; false swaps
		// both pairs.
		bool is_realized = (bool)param;
		Color color_chosed = new Color32(175,175,175,255);
		Color color_unable = Color.white;
		string background_1 = "ButtonBack_1";
		string background_2 = "ButtonBack_2";
		
		spRealizedBtnFront.color = is_realized ? color_unable : color_chosed;
		spRealizedBtnBack.spriteName = is_realized ? background_1 : background_2;
		
		// The unrealized label sprite depends on WishingSystem.Instance.isSelf, not on the
		// payload.
		spUnRealizedBtnFront.spriteName = WishingSystem.Instance.isSelf ? "Font_MyUnRealizedWish" : "Font_UnRealizedWish";
		spUnRealizedBtnFront.color = is_realized? color_chosed : color_unable;
		spUnRealizedBtnBack.spriteName = is_realized ? background_2 : background_1;
	}
}
