/*
 * Fills one wish row for WishingListPanel. SetWishItemList stores the wish and shows the delete
 * button only when WishingSystem reports isSelf. An open wish shows the achieve button and its
 * creation date, and a fulfilled wish shows the fulfilling player and the fulfilment date instead.
 * It also clones one item cell into the grid for each mall item. Awake must run before
 * SetWishItemList, because it resolves every child reference by path and hides the item template.
 * After the grid repositions, a coroutine waits for the end of the frame and measures the grid's
 * height. It then stretches the background and splitter to that height and moves the button and
 * player info halfway down.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using IxbeLix;

[AddComponentMenu("welroro/Wishing/WishingListSummay")]
public class WishingListSummay : MonoBehaviour
{
	/// <summary>
	/// Set only by SetWishItemList; WishingListPanel reads it through Wish to match rows by WishId.
	/// </summary>
	private Wish wish;
	public Wish Wish { get { return wish; } }
	private PlayerBaseInfoSummay playerBaseInfoSummay;
	private UILabel txtWishRealizedTime;
	private GameObject objDelButton;

	private GameObject cboAchieveBtn;
	private UISprite spAchieveButtonBack;
	private UILabel txtWishMakeTime;
	private UISlicedSprite spriteSummaryBackground;
	private UISlicedSprite spriteSummaryLineSplitter;
	
	/// <summary>
	/// Although public, it is replaced in Awake by the child at "Grid/Wish", which is hidden and
	/// serves only as the clone source.
	/// </summary>
	public WishingItemSummay cboWishingItemSummayTemplate;
	private UIGrid gridWishingItemSummay;
	private List<WishingItemSummay> listWishingItemSummay = new List<WishingItemSummay>();
	
	public void SetWishItemList(Wish wishInfo)
	{
		wish = wishInfo;
		objDelButton.SetActive(WishingSystem.Instance.isSelf);
		cboAchieveBtn.SetActive(!wish.isOver);
		if (!wish.isOver)
		{
			// The button sprite is chosen only for open wishes, by whether the viewer is isSelf.
			spAchieveButtonBack.spriteName = WishingSystem.Instance.isSelf ?
				"Button_4" : "Button_7";            
		}
		playerBaseInfoSummay.gameObject.SetActive(wish.isOver);
		if (wish.isOver)
		{
			playerBaseInfoSummay.SetBaseInfo(wish.OverCharId, wish.OverCharName, wish.OverSex, wish.OverHeadIconId);
			System.DateTime time = MathUtility.TransSrvTimeStampToLocalTime(wish.OverTime);
			// Year, month and day are printed without padding, so single-digit months and days
			// stay one digit.
			txtWishRealizedTime.text = StringFormat.Format("{0}-{1}-{2}", time.Year, time.Month, time.Day);
		}
		else
		{
			System.DateTime wishMakeTime = MathUtility.TransSrvTimeStampToLocalTime(wish.CreateTime);
			txtWishMakeTime.text = StringFormat.Format("{0}-{1}-{2}", wishMakeTime.Year, wishMakeTime.Month, wishMakeTime.Day);
		}
		
		foreach (SimpleMallItem item in wish.Items)
		{
			WishingItemSummay wishingItemSummay = CreateNewSummary();
			wishingItemSummay.SetItemInfo(item);
		}
		
		// The grid is laid out here, but its bounds are only read in the coroutine a frame-end
		// later.
		gridWishingItemSummay.Reposition();
		
		StartCoroutine(ResetCtrlPos());
	}
	
	private IEnumerator ResetCtrlPos()
	{
		// hack it here
		// it should be call in here to access the correct position of grid children
		yield return new WaitForEndOfFrame();
		
		// Height of the grid's children bounds, measured relative to the grid transform.
		float totalHeight = NGUIMath.CalculateRelativeWidgetBounds(gridWishingItemSummay.gameObject.transform).size.y;
		// A grid 100 high gives 150, which becomes the y scale of both sprites, and the button and
		// player info move to y = -75.
		totalHeight = totalHeight + 25f + 25f;
		Vector3 localscale = spriteSummaryBackground.gameObject.transform.localScale;
		localscale.y = totalHeight;
		spriteSummaryBackground.gameObject.transform.localScale = localscale;
		
		localscale = spriteSummaryLineSplitter.gameObject.transform.localScale;
		localscale.y = totalHeight;
		spriteSummaryLineSplitter.gameObject.transform.localScale = localscale;
		
		Vector3 localButtonPosition = cboAchieveBtn.transform.localPosition;
		localButtonPosition.y = - totalHeight/2;
		cboAchieveBtn.transform.localPosition = localButtonPosition;
		
		Vector3 localPlayerBasePosition = playerBaseInfoSummay.gameObject.transform.localPosition;
		localPlayerBasePosition.y = - totalHeight/2;
		playerBaseInfoSummay.gameObject.transform.localPosition = localPlayerBasePosition;		
	}
	
	private void Awake()
	{
		spriteSummaryLineSplitter = NGUITools.FindChildComponent<UISlicedSprite>(this.gameObject, "SlicedSprite");
		gridWishingItemSummay = NGUITools.FindChildComponent<UIGrid>(this.gameObject, "Grid");
		objDelButton = NGUITools.FindChild(this.gameObject, "DelButton");
		
		cboWishingItemSummayTemplate = NGUITools.FindChildComponent<WishingItemSummay>(this.gameObject, "Grid/Wish");
		cboWishingItemSummayTemplate.gameObject.SetActive(false);
		
		playerBaseInfoSummay = NGUITools.FindChildComponent<PlayerBaseInfoSummay>(this.gameObject, "PlayerInfo");
		
		txtWishRealizedTime = NGUITools.FindChildComponent<UILabel>(this.gameObject, "PlayerInfo/Time");
		
		cboAchieveBtn = NGUITools.FindChild(this.gameObject, "Achieve");
		spAchieveButtonBack = NGUITools.FindChildComponent<UISprite>(this.gameObject, "Achieve/AchieveButton/Background");
		txtWishMakeTime = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Achieve/Time");
		spriteSummaryBackground = NGUITools.FindChildComponent<UISlicedSprite>(this.gameObject, "GraySliceBack");
	}
	
	private WishingItemSummay CreateNewSummary()
	{
		// Clones are parented to the grid and activated, because the template they copy was hidden
		// in Awake.
		GameObject summayObject = NGUITools.AddCloneChild(gridWishingItemSummay.gameObject, cboWishingItemSummayTemplate.gameObject, false);
		summayObject.SetActive(true);
		return summayObject.GetComponent<WishingItemSummay>();
	}    
}
