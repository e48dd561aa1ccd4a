/*
 * Runs the referral screen. It shows the player's own code, takes and confirms a friend's code,
 * and builds reward cards for the general rewards and for three milestone groups (count, level and
 * VIP). It also opens a help list, a list of invited players and a share flow with a random
 * background. OnInitMainUIResources registers the event handlers, empties the grids and then asks
 * EntertainMgr for data. RefreshRecommendInfo stores each list in a field and builds the grids
 * from it, and the registered handlers later rebuild from those same fields. Every card is cloned
 * from a hidden template and tracked in a pair of index-aligned lists (clone object and UI-data
 * wrapper), so the destroy helpers can delete both together. Milestone cards are named after their
 * prize id, which is how RefreshAwardItem finds a card again after a claim; OnDestroyUI
 * unregisters the handlers and tears every card down.
 */
using UnityEngine;
using System;
using System.Collections.Generic; 
using System.Text.RegularExpressions;
using IxbeLix;

public class GUIEntertain : GUIBase 
{
	/// <summary>
	/// Bound to m_UIObject in OnInitMainUI. Every other member reads and writes the screen through
	/// it, so none of them may run before that Init.
	/// </summary>
	private Entertain_UIData m_UIData = new Entertain_UIData();

	/// <summary>
	/// General reward list, copied in RefreshRecommendInfo and null until then.
	/// RefreshEntertainAwardItem builds cards from it, the two show-description clicks match card
	/// names against it, and RefreshRecommendPrizeReceiveStatus passes it to the award popup.
	/// </summary>
	private List<AwardInfo> awardInfos;
	/// <summary>
	/// Cloned general-reward cards, index-matched with allAwardItem. DestoryAllAwardItem deletes,
	/// destroys and clears both lists together.
	/// </summary>
	private List<GameObject> allAwardItemObj = new List<GameObject>();
	private List<EntertainAwardItemCopyUIData> allAwardItem = new List<EntertainAwardItemCopyUIData>();

	/// <summary>
	/// Count-group cards and their wrappers, kept as a matched pair the same way as the
	/// general-reward lists.
	/// </summary>
	private List<GameObject> allCountAwardItemObj = new List<GameObject>();
	private List<CountAwardItemCopyUIData> allCountAwardItem = new List<CountAwardItemCopyUIData>();

	/// <summary>
	/// Level-group cards and their wrappers, kept as a matched pair.
	/// </summary>
	private List<GameObject> allLevelAwardItemObj = new List<GameObject>();
	private List<LevelAwardItemCopyUIData> allLevelAwardItem = new List<LevelAwardItemCopyUIData>();

	/// <summary>
	/// VIP-group cards and their wrappers, kept as a matched pair.
	/// </summary>
	private List<GameObject> allVipAwardItemObj = new List<GameObject>();
	private List<VipAwardItemCopyUIData> allVipAwardItem = new List<VipAwardItemCopyUIData>();

	// 帮助
	private List<GameObject> m_helpItemList;

	/// <summary>
	/// Invited-player rows built by OpenEntertainListPanel. They are cleared by
	/// DestoryAllFriendListItem each time the list panel opens.
	/// </summary>
	List<FriendListItemCopyUIData> 	allFriendListItem = new List<FriendListItemCopyUIData>();
	List<GameObject> 				allFriendListItemObj = new List<GameObject>();

	/// <summary>
	/// Scratch reference to the item widget of the card being filled. Each build loop overwrites
	/// it, so its value means nothing between calls.
	/// </summary>
	private UIItemContent m_uiItemContent;

	public GameObject TagGroup;
	public UILabel labTag;
	public UISprite sprTagBack;

	/// <summary>
	/// The player who recruited this one, set from server data. OnClick_RecommendPlayer opens that
	/// player's card; while this is null the click does nothing.
	/// </summary>
	private PlayerBaseInfo m_myRecommender = null; 

	/// <summary>
	/// Milestone data for the three groups. Each one feeds its own Refresh method, and all three
	/// are searched by prize id in GetAwardInfoByByRecommendInfo and
	/// OnClick_GetRecommendReceivePrize.
	/// </summary>
	private RecommendInfo countRecommendList = null;
	private RecommendInfo levelRecommendList = null;
	private RecommendInfo vipRecommendList = null;

	/// <summary>
	/// Shared by the recommender photo and the share-panel photo. ChangeUserHeadIconWidget receives
	/// the current instance, and its return value replaces it each time.
	/// </summary>
	private UserHeadIconWidget headIconWidget;
	/// <summary>
	/// Shows the share background chosen by InitSharePanelBg. It is bound to ShareBgTex in
	/// OnInitMainUI and deleted in OnDestroyUI.
	/// </summary>
	private BaseIconDisplay picDisplay = new BaseIconDisplay();

	/// <summary>
	/// Friend code captured when OnClick_GetAward runs. It lives in a field because
	/// AssumeEntertainCodeCallback sends it only after the player confirms.
	/// </summary>
	private string friendEntertainCode;
	/// <summary>
	/// Whether the player's own code may be shown and copied. RefreshShareCodePanel reads only this
	/// field and never its event argument.
	/// </summary>
	private bool m_shareStatus = false;


	#region GUIBase

	public override void OnInitMainUI()
	{	
		// Must come first, because every later step here goes through the bound UI data.
		m_UIData.Init(m_UIObject);

		// The three side panels start closed; each is opened by its own click handler.
		m_UIData.mSharePanel_Active = false;
		m_UIData.mHelpPanel_Active = false;
		m_UIData.mFriendsListPanel_Active = false;

		picDisplay.Init(m_UIData.ShareBgTex);
		ShareManager.m_Instance.SetShareType(ShareType.Recommend);

		// Templates are hidden so only clones show in the grids; each clone is switched on as it
		// is created.
		if (m_UIData.mLimitItemCopy != null)
		{
			m_UIData.mLimitItemCopy.SetActive(false);
		}
		
		if (m_UIData.mCountAwardItemCopy != null)
		{
			m_UIData.mCountAwardItemCopy.SetActive(false);
		}

		if(m_UIData.mLevelAwardItemCopy != null)
		{
			m_UIData.mLevelAwardItemCopy.SetActive(false);
		}

		if(m_UIData.mVipAwardItemCopy != null)
		{
			m_UIData.mVipAwardItemCopy.SetActive(false);
		}
		
		ShareManager.m_Instance.DeleteLocalPngAll();
	}
	
	public override void OnInitMainUIResources()
	{
		// The base setup runs before the handlers are registered.
		base.OnInitMainUIResources();

		//注册事件
		EventMgr.Instance.RegisterEvent(EEventType.UpdataEntertainCodePanel, RefreshShareCodePanel);
		// These handlers ignore their event argument and rebuild from the stored fields, so an
		// event can only repaint what RefreshRecommendInfo last stored.
		EventMgr.Instance.RegisterEvent(EEventType.UpdataEntertainAwardItem, RefreshEntertainAwardItem);
		EventMgr.Instance.RegisterEvent(EEventType.UpdataCountGroupAwardItem, RefreshCountGroupAwardItem);
		EventMgr.Instance.RegisterEvent(EEventType.UpdataLevelGroupAwardItem, RefreshLevelAwardItem);
		EventMgr.Instance.RegisterEvent(EEventType.UpdataVIPGroupAwardItem, RefreshVIPAwardItem);

		// Lets the screen close itself when the Recommend system switch turns off (see
		// CheckSystemSwitch).
		EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

		InitSharePanelBg();

		// Removes cards left from an earlier opening before new data is requested.
		DestoryAllAwardItem();

		// Sent last, after the handlers are registered and the grids are empty.
		EntertainMgr.Instance.Send_QueryRecommendInfo();
	}

	/// <summary>
	/// Picks one background name at random from config, matching the player's sex and the build. It
	/// appends _HK in HK builds and hands the name to picDisplay; if the config or the name list is
	/// missing or empty, the background is left unchanged.
	/// </summary>
	private void InitSharePanelBg()
	{
		// Sex 0 selects the male lists in GetBgPicNames and any other value selects the female
		// ones. Without a controlled player it falls back to 0.
		byte shareSex = 0;
		NewShareCfg sharecfg = null; 

		NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
		if (newBaseCfg != null)
		{
			if (newBaseCfg.NewShareCfg != null)
			{
				sharecfg = newBaseCfg.NewShareCfg;
			}
		}

		if (PlayerControl.GetInstance().ControlPlayer != null)
		{
			shareSex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
		}
		else
		{
			shareSex = 0;
		}

		// All four config entries must exist even though only one is used; otherwise no background
		// is set.
		if (sharecfg == null || sharecfg.EntertainQRCodeMaleShareCfg == null || sharecfg.EntertainMaleShareCfg == null || sharecfg.EntertainQRCodeFmaleShareCfg == null || sharecfg.EntertainFmaleShareCfg == null)
		{
			return;
		}

		List<string> picNameList = GetBgPicNames(shareSex, sharecfg);
		
		if (picNameList == null || picNameList.Count <= 0)
		{
			return;
		}

		// Integer Random.Range excludes its upper bound, so with three names rndValue is 0, 1 or
		// 2. The conditional on the next line only guards the index.
		int rndValue = UnityEngine.Random.Range(0, picNameList.Count);
		string picName = rndValue < picNameList.Count ? picNameList[rndValue] : picNameList[0];

		if (CommonDefines.IsHKVersion())
		{
			// For example a name "pic" becomes "pic_HK".
			picName += "_HK";
		}

		picDisplay.SetIcon(picName);
	}

	/// <summary>
	/// Returns the PictureNames list of one config entry, or null if any of the four entries is
	/// missing. The caller treats null and an empty list alike.
	/// </summary>
	private List<string> GetBgPicNames(byte shareSex, NewShareCfg sharecfg)
	{
		if (sharecfg == null || sharecfg.EntertainQRCodeMaleShareCfg == null || sharecfg.EntertainMaleShareCfg == null || sharecfg.EntertainQRCodeFmaleShareCfg == null || sharecfg.EntertainFmaleShareCfg == null)
		{
			return null;
		}

		// Zenvalor and RALVILOR builds use the QR-code background variants; all other builds use the
		// plain ones.
		if (GlobalValue.isZenvalorVersion() || CommonDefines.IsRALVILORVersion())
		{
			return shareSex == 0 ? sharecfg.EntertainQRCodeMaleShareCfg.PictureNames : sharecfg.EntertainQRCodeFmaleShareCfg.PictureNames;
		}
		return shareSex == 0 ? sharecfg.EntertainMaleShareCfg.PictureNames : sharecfg.EntertainFmaleShareCfg.PictureNames;
	}

	/// <summary>
	/// Main data entry point. It stores each argument in its field and immediately rebuilds the
	/// matching part of the screen, so later events can rebuild from the same fields. Cards are
	/// appended to the grids; the grids are emptied in OnInitMainUIResources and OnDestroyUI.
	/// </summary>
	public void RefreshRecommendInfo(string recommendId, bool shareStatus, bool recommendPrizeReceiveStatus,
		PlayerBaseInfo myRecommender, string targetCode,
		RecommendInfo prizeInfo_CountRecommendList, RecommendInfo prizeInfo_LevelRecommendList, RecommendInfo prizeInfo_VipRecommendList,
		List<AwardInfo> prizeInfo_awardInfos)
	{
		m_UIData.mEntertainCode_Text = recommendId;

		m_shareStatus = shareStatus;
		// Sets m_shareStatus and refreshes the code panel in one step.
		RefreshShareCodeStatus(m_shareStatus);

		m_myRecommender = myRecommender;
		RefreshRecommendPrizeReceiveStatus(recommendPrizeReceiveStatus, myRecommender, targetCode);

		// The List constructor copies the elements, so later changes to the caller's list reach
		// neither the cards nor the name lookups in the show-description clicks.
		awardInfos = new List<AwardInfo>(prizeInfo_awardInfos);
		RefreshEntertainAwardItem(awardInfos);
		
		countRecommendList = prizeInfo_CountRecommendList;
		RefreshCountGroupAwardItem(countRecommendList);
		
		levelRecommendList = prizeInfo_LevelRecommendList;
		RefreshLevelAwardItem(levelRecommendList);
		
		vipRecommendList = prizeInfo_VipRecommendList;
		RefreshVIPAwardItem(vipRecommendList);
	}

	public void RefreshShareCodeStatus(bool shareStatus)
	{
		m_shareStatus = shareStatus;
		RefreshShareCodePanel(m_shareStatus);
	}

	/// <summary>
	/// Used both as an event handler and as a direct call. The argument is ignored, so firing it
	/// with false, as OnDestroyUI does, still follows m_shareStatus. When locked, the panel and
	/// copy button hide and the locked tip text is shown.
	/// </summary>
	public void RefreshShareCodePanel(object data)
	{
		if (m_shareStatus)
		{
			m_UIData.mShareCodePanel_Active = true;
			m_UIData.mCopyBtn_Active = true;
			m_UIData.mShareTips_Text = string.Empty;
		}
		else
		{
			m_UIData.mShareCodePanel_Active = false;
			m_UIData.mCopyBtn_Active = false;
			m_UIData.mShareTips_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.EntertainCode_Locked_TIP);
		}
	}

	/// <summary>
	/// Shows the after group (recommender already bound, with their code, photo and title) when the
	/// prize was received, and otherwise the before group for entering a code. With
	/// m_IsgetPrizeInfo set it also opens the award popup for the general rewards.
	/// </summary>
	public void RefreshRecommendPrizeReceiveStatus(bool recommendPrizeReceiveStatus,
		PlayerBaseInfo myRecommender, string targetCode, bool m_IsgetPrizeInfo = false)
	{
		if (recommendPrizeReceiveStatus)
		{
			m_UIData.mBeforeGroup_Active = false;
			m_UIData.mAfterGroup_Active = true;

			m_UIData.mAfterEntertainCode_Text = targetCode;

			m_myRecommender = myRecommender;
			// A null recommender gives an empty icon id, so the photo widget is still refreshed.
			// The title row is filled only when a recommender exists.
			string photoIconId = myRecommender == null ? string.Empty : myRecommender.HeadIcon;
			headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, photoIconId, m_UIData.mAfterEntertainPhoto);

			if (null != m_UIData.mAfterEntertainPlayer && null != myRecommender)
			{
				m_UIData.mAfterEntertainPlayer.ResetInfo(myRecommender.Name, myRecommender.Sex, myRecommender.VipLevel, myRecommender.TagId, myRecommender.GuildName);
			}
		}
		else
		{
			m_UIData.mBeforeGroup_Active = true;
			m_UIData.mAfterGroup_Active = false;
		}
		
		if (m_IsgetPrizeInfo)
		{
			// Uses the field awardInfos, so the popup shows whatever RefreshRecommendInfo last
			// stored.
			PublicUIMgr.Instance.UpdateAwardsByAwardInfoList(PublicAwardPanel.AwardsType.None, awardInfos, false, MESSAGE_ID.Activity_GetPrize);
		}
	}	

	/// <summary>
	/// Builds one card per general reward under awardGrid, and only when CheckDataIsNull returns
	/// false for the grid, the template and the list. The data argument is ignored.
	/// </summary>
	public void RefreshEntertainAwardItem(object data)
	{
		if (!this.CheckDataIsNull(m_UIData.awardGrid, m_UIData.mLimitItemCopy, awardInfos))
		{
			int awardItemCount = awardInfos.Count;
			for (int i = 0; i < awardItemCount; i++)
			{
				AwardInfo info =	awardInfos[i];
				
				// This name is stored on the card's click parameter and later compared with
				// AwardInfo.name in the show-description clicks. A null entry gets an empty name
				// and a card with no item.
				string name = info != null ? info.name : string.Empty;
				
				GameObject limitItem = NGUITools.AddChild(m_UIData.awardGrid.gameObject, m_UIData.mLimitItemCopy);
				
				if (limitItem != null)
				{
					limitItem.SetActive(true);
					// D2 pads the index to two digits: index 3 gives LimitRechargeItem_03, and
					// index 100 gives LimitRechargeItem_100.
					limitItem.name = "LimitRechargeItem_" + i.ToString("D2");
				}
				
				EntertainAwardItemCopyUIData entertainAwardItemCopyUIData = new EntertainAwardItemCopyUIData();
				entertainAwardItemCopyUIData.Init(limitItem);
				if (null != entertainAwardItemCopyUIData.awardLimitItemMono)
				{
					entertainAwardItemCopyUIData.awardLimitItemMono.SetProgramParam1(name);
				}
				
				m_uiItemContent = entertainAwardItemCopyUIData.firstLimitItemContent;
				
				// An item prize takes precedence. Only without one is the numeric prize shown,
				// using the item id GetMoneyItemId returns for its type and always as ITEMPRIZE.
				if (info != null && info.item != null)
				{
					if (m_uiItemContent != null)
					{
						m_uiItemContent.Init(info.item.ItemId, "x" + info.item.Count.ToString(), info.item.m_prizeType);
					}
				}
				else
				{
					if (info != null && info.number != null)
					{
						int moneyItemId = GlobalFunction.GetMoneyItemId(info.number.Numbertype);
						if (m_uiItemContent != null)
						{
							m_uiItemContent.Init(moneyItemId, "x" + info.number.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
						}
					}
				}
				
				// Added even if limitItem is null, which keeps the two lists index-aligned;
				// DestoryAllAwardItem skips null entries.
				allAwardItemObj.Add(limitItem);
				allAwardItem.Add(entertainAwardItemCopyUIData);
			}
			
			// Repositioned once, after every child is added.
			m_UIData.awardGrid_Reposition();
		}
	}

	/// <summary>
	/// Builds one card per prize status in the count group. Each card shows only the first reward
	/// of that status and is styled by the status. It returns unchanged when the data, grid or
	/// template is missing. The current-count label is set even with no statuses, but the grid
	/// repositions only when at least one status exists.
	/// </summary>
	public void RefreshCountGroupAwardItem(object data)
	{
		if (countRecommendList == null)
		{
			return;
		}

		if (null == m_UIData.mCountAwardGrid || null == m_UIData.mCountAwardItemCopy)
		{
			return;
		}

		int count = countRecommendList.Count;
		
		m_UIData.mCountNowCount_Text = count.ToString();
		
		List<RecommendPrizeStatus> prizeStatus = countRecommendList.PrizeStatus;
		
		if (prizeStatus != null && prizeStatus.Count > 0)
		{
			int resultCount = prizeStatus.Count;
			
			for (int i = 0; i < resultCount; i++)
			{
				RecommendPrizeStatus tmpStatus = prizeStatus[i];
				if (tmpStatus != null)
				{
					int id = tmpStatus.Id;
					byte status = tmpStatus.Status;
					short targetVal = tmpStatus.TargetVal;
					
					PrizeInfo prizeInfo = tmpStatus.Prizes;
					// This local shadows the field awardInfos, so the general reward list is not
					// touched here.
					List<AwardInfo> awardInfos = PrizeInfoToAwardInfo(prizeInfo);
					
					// Statuses whose prizes yield no rewards get no card, so there can be fewer
					// cards than statuses.
					if (awardInfos != null && awardInfos.Count > 0)
					{
						// PrizeInfoToAwardInfo puts numeric prizes before item prizes. With one
						// numeric and two item prizes, the card shows the numeric one.
						AwardInfo info = awardInfos[0];
						GameObject countAwardItem = NGUITools.AddChild(m_UIData.mCountAwardGrid.gameObject, m_UIData.mCountAwardItemCopy);
						countAwardItem.SetActive(true);
						// Named by prize id, not loop index, because RefreshAwardItem rebuilds
						// this exact name from an id to find the card. Id 7 gives
						// CountGroupAwardItem_07.
						countAwardItem.name = "CountGroupAwardItem_" + id.ToString("D2");
						
						CountAwardItemCopyUIData countAwardItemCopyUIData = new CountAwardItemCopyUIData();
						countAwardItemCopyUIData.Init(countAwardItem);
						
						if (null != countAwardItemCopyUIData.mCountAwardItemMono)
						{
							// Read back by OnClick_GetRecommendReceivePrize through
							// GetProgramParam1Int.
							countAwardItemCopyUIData.mCountAwardItemMono.SetProgramParam1(id);
						}
						
						m_uiItemContent = countAwardItemCopyUIData.mCountAwardItemContent;
						
						// Children are looked up by name. A missing child stays null and its
						// styling step is skipped.
						UILabel Count = NGUITools.FindChildComponent<UILabel>(countAwardItem, "Count");
						
						UISprite Forever = NGUITools.FindChildComponent<UISprite>(countAwardItem, "Forever");
						
						UIPanel finishPns = NGUITools.FindChildComponent<UIPanel>(countAwardItem, "Finish");
						
						UIPanel maskPns = NGUITools.FindChildComponent<UIPanel>(countAwardItem, "Mask");
						
						UILabel num_Txt = null == maskPns ? null : NGUITools.FindChildComponent<UILabel>(maskPns.gameObject, "Number");
						
						if (info.item != null)
						{
							if (m_uiItemContent != null)
							{
								m_uiItemContent.Init(info.item.ItemId, "x" + info.item.Count.ToString(), info.item.m_prizeType);
								
								// A count above 1 shows the Count label; 1 or less shows the
								// Forever sprite instead. For example x5 shows Count and x1 shows
								// Forever.
								if (info.item.Count > 1)
								{
									if (null != Forever)
									{
										Forever.gameObject.SetActive(false);
									}
									
									if (null != Count)
									{
										Count.gameObject.SetActive(true);
									}
								}
								else
								{
									if (null != Forever)
									{
										Forever.gameObject.SetActive(true);
									}
									
									if (null != Count)
									{
										Count.gameObject.SetActive(false);
									}
								}
							}
						}
						else
						{
							// Same rule for a numeric prize, using its count.
							if (info.number != null)
							{
								int moneyItemId = GlobalFunction.GetMoneyItemId(info.number.Numbertype);
								if (m_uiItemContent != null)
								{
									m_uiItemContent.Init(moneyItemId, "x" + info.number.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
									
									if (info.number.Count > 1)
									{
										if (null != Forever)
										{
											Forever.gameObject.SetActive(false);
										}
										
										if (null != Count)
										{
											Count.gameObject.SetActive(true);
										}
									}
									else
									{
										if (null != Forever)
										{
											Forever.gameObject.SetActive(true);
										}
										
										if (null != Count)
										{
											Count.gameObject.SetActive(false);
										}
									}
								}
							}
						}
						
						// Status styling needs Mask. In progress shows Mask with the target text;
						// gotten hides both overlays and clears the text; closed shows Finish,
						// hides Forever and clears the text. Any other status leaves the card as
						// the template had it.
						if (null != maskPns)
						{
							if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_ING)
							{
								maskPns.gameObject.SetActive(true);
								if (null != finishPns)
								{
									finishPns.gameObject.SetActive(false);
								}
								
								if (null != num_Txt)
								{
									// Fills the Entertain_Num_TIP message with targetVal.
									num_Txt.text = StringFormat.Format(MESSAGE_ID.Entertain_Num_TIP, targetVal);
								}
							}
							else
							{
								if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Gotten)
								{
									maskPns.gameObject.SetActive(false);
									if (null != finishPns)
									{
										finishPns.gameObject.SetActive(false);
									}
									
									if (null != num_Txt)
									{
										num_Txt.text = string.Empty;
									}
								}
								else
								{
									if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Closed)
									{
										maskPns.gameObject.SetActive(false);
										
										if (null != finishPns)
										{
											finishPns.gameObject.SetActive(true);
										}

										if (null != Forever)
										{
											Forever.gameObject.SetActive(false);
										}
										
										if (null != num_Txt)
										{
											num_Txt.text = string.Empty;
										}
									}
								}
							}
						}
						
						allCountAwardItemObj.Add(countAwardItem);
						allCountAwardItem.Add(countAwardItemCopyUIData);
					}
				}
			}
			
			m_UIData.mCountAwardGrid_Reposition();
		}
	}

	/// <summary>
	/// Same card build as the count group, for the level list. It also skips statuses whose first
	/// reward is null, and it repositions whenever the status list exists, even if empty. The count
	/// label is set only when the status list is present.
	/// </summary>
	public void RefreshLevelAwardItem(object data)
	{
		int count;

		if (levelRecommendList != null && levelRecommendList.PrizeStatus != null)
		{
			count = levelRecommendList.Count;
			m_UIData.mLevelNowCount_Text = count.ToString();
			
			List<RecommendPrizeStatus> prizeStatus = levelRecommendList.PrizeStatus;
			
			if (prizeStatus != null)
			{
				int resultCount = prizeStatus.Count;
				
				for (int i = 0; i < resultCount; i++)
				{
					RecommendPrizeStatus tmpStatus = prizeStatus[i];
					if (tmpStatus != null)
					{
						int id = tmpStatus.Id;
						byte status = tmpStatus.Status;
						short targetVal = tmpStatus.TargetVal;
						
						PrizeInfo prizeInfo = tmpStatus.Prizes;
						List<AwardInfo> awardInfos = PrizeInfoToAwardInfo(prizeInfo);
						
						if (awardInfos != null && awardInfos.Count > 0)
						{
							AwardInfo info = awardInfos[0];
							
							if (info != null && null != m_UIData.mLevelAwardGrid)
							{
								if (m_UIData.mLevelAwardItemCopy != null)
								{
									GameObject levelGroupAwardItem = NGUITools.AddChild(m_UIData.mLevelAwardGrid.gameObject, m_UIData.mLevelAwardItemCopy);
									levelGroupAwardItem.SetActive(true);
									// RefreshAwardItem searches for this exact prefix, so both
									// spellings must change together.
									levelGroupAwardItem.name = "LvelGroupAwardItem_" + id.ToString("D2");
									
									LevelAwardItemCopyUIData levelAwardItemCopyUIData = new LevelAwardItemCopyUIData();
									levelAwardItemCopyUIData.Init(levelGroupAwardItem);
									
									if (null != levelAwardItemCopyUIData.mLevelAwardItemMono)
									{
										// Read back as the prize id when the card is clicked.
										levelAwardItemCopyUIData.mLevelAwardItemMono.SetProgramParam1(id);
									}
									
									m_uiItemContent = levelAwardItemCopyUIData.mLevelAwardItemContent;
									
									UILabel Count = NGUITools.FindChildComponent<UILabel>(levelGroupAwardItem, "Count");
									
									UISprite Forever = NGUITools.FindChildComponent<UISprite>(levelGroupAwardItem, "Forever");
									
									UIPanel finishPns = NGUITools.FindChildComponent<UIPanel>(levelGroupAwardItem, "Finish");
									
									UIPanel maskPns = NGUITools.FindChildComponent<UIPanel>(levelGroupAwardItem, "Mask");
									
									UILabel num_Txt = null == maskPns ? null: NGUITools.FindChildComponent<UILabel>(maskPns.gameObject, "Number");
									
									if (info.item != null)
									{
										if (m_uiItemContent != null)
										{
											m_uiItemContent.Init(info.item.ItemId, "x" + info.item.Count.ToString(), info.item.m_prizeType);
											
											if (info.item.Count > 1)
											{
												if (null != Forever)
												{
													Forever.gameObject.SetActive(false);
												}
												
												if (null != Count)
												{
													Count.gameObject.SetActive(true);
												}
											}
											else
											{
												if (null != Forever)
												{
													Forever.gameObject.SetActive(true);
												}
												
												if (null != Count)
												{
													Count.gameObject.SetActive(false);
												}
											}
										}
									}
									else
									{
										if (info.number != null)
										{
											int moneyItemId = GlobalFunction.GetMoneyItemId(info.number.Numbertype);
											if (m_uiItemContent != null)
											{
												m_uiItemContent.Init(moneyItemId, "x" + info.number.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
												
												if (info.number.Count > 1)
												{
													if (null != Forever)
													{
														Forever.gameObject.SetActive(false);
													}
													
													if (null != Count)
													{
														Count.gameObject.SetActive(true);
													}
												}
												else
												{
													if (null != Forever)
													{
														Forever.gameObject.SetActive(true);
													}
													
													if (null != Count)
													{
														Count.gameObject.SetActive(false);
													}
												}
											}
										}
									}
									
									if (null != maskPns)
									{
										if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_ING)
										{
											maskPns.gameObject.SetActive(true);
											if (null != finishPns)
											{
												finishPns.gameObject.SetActive(false);
											}
											
											if (null != num_Txt)
											{
												num_Txt.text = StringFormat.Format(MESSAGE_ID.Entertain_Num_TIP, targetVal);
											}
										}
										else
										{
											if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Gotten)
											{
												maskPns.gameObject.SetActive(false);
												if (null != finishPns)
												{
													finishPns.gameObject.SetActive(false);
												}
												
												if (null != num_Txt)
												{
													num_Txt.text = string.Empty;
												}
											}
											else
											{
												if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Closed)
												{
													maskPns.gameObject.SetActive(false);
													if (null != finishPns)
													{
														finishPns.gameObject.SetActive(true);
													}

													if (null != Forever)
													{
														Forever.gameObject.SetActive(false);
													}
													
													if (null != num_Txt)
													{
														num_Txt.text = string.Empty;
													}
												}
											}
										}
									}
									
									allLevelAwardItemObj.Add(levelGroupAwardItem);
									allLevelAwardItem.Add(levelAwardItemCopyUIData);
								}
							}
						}
					}
				}
				
				m_UIData.mLevelAwardGrid_Reposition();
			}
		}
	}

	/// <summary>
	/// Same card build as the level group, for the VIP list and its grid and template.
	/// </summary>
	public void RefreshVIPAwardItem(object data)
	{
		int count;

		if (vipRecommendList != null && vipRecommendList.PrizeStatus != null)
		{
			count = vipRecommendList.Count;
			m_UIData.mVipNowCount_Text = count.ToString();
			
			List<RecommendPrizeStatus> prizeStatus = vipRecommendList.PrizeStatus;
			
			if (prizeStatus != null)
			{
				int resultCount = prizeStatus.Count;
				
				for (int i = 0; i < resultCount; i++)
				{
					RecommendPrizeStatus tmpStatus = prizeStatus[i];
					if (tmpStatus != null)
					{
						int id = tmpStatus.Id;
						byte status = tmpStatus.Status;
						short targetVal = tmpStatus.TargetVal;
						
						PrizeInfo prizeInfo = tmpStatus.Prizes;
						List<AwardInfo> awardInfos = PrizeInfoToAwardInfo(prizeInfo);
						
						if (awardInfos != null && awardInfos.Count > 0)
						{
							AwardInfo info = awardInfos[0];
							
							if (info != null && null != m_UIData.mVipAwardGrid)
							{
								if (m_UIData.mVipAwardItemCopy != null)
								{
									GameObject vipGroupAwardItem = NGUITools.AddChild(m_UIData.mVipAwardGrid.gameObject, m_UIData.mVipAwardItemCopy);
									vipGroupAwardItem.SetActive(true);
									// The VipGroupAwardItem_ prefix must match the lookup in
									// RefreshAwardItem.
									vipGroupAwardItem.name = "VipGroupAwardItem_" + id.ToString("D2");
									
									VipAwardItemCopyUIData vipAwardItemCopyUIData = new VipAwardItemCopyUIData();
									vipAwardItemCopyUIData.Init(vipGroupAwardItem);
									
									if (null != vipAwardItemCopyUIData.mVipAwardItemMono)
									{
										vipAwardItemCopyUIData.mVipAwardItemMono.SetProgramParam1(id);
									}
									
									m_uiItemContent = vipAwardItemCopyUIData.mVipAwardItemContent;
									
									UILabel Count = NGUITools.FindChildComponent<UILabel>(vipGroupAwardItem, "Count");
									
									UISprite Forever = NGUITools.FindChildComponent<UISprite>(vipGroupAwardItem, "Forever");
									
									UIPanel finishPns = NGUITools.FindChildComponent<UIPanel>(vipGroupAwardItem, "Finish");
									
									UIPanel maskPns = NGUITools.FindChildComponent<UIPanel>(vipGroupAwardItem, "Mask");
									
									UILabel num_Txt = null == maskPns ? null: NGUITools.FindChildComponent<UILabel>(maskPns.gameObject, "Number");
									
									if (info.item != null)
									{
										if (m_uiItemContent != null)
										{
											m_uiItemContent.Init(info.item.ItemId, "x" + info.item.Count.ToString(), info.item.m_prizeType);
											
											if (info.item.Count > 1)
											{
												if (null != Forever)
												{
													Forever.gameObject.SetActive(false);
												}
												
												if (null != Count)
												{
													Count.gameObject.SetActive(true);
												}
											}
											else
											{
												if (null != Forever)
												{
													Forever.gameObject.SetActive(true);
												}
												
												if (null != Count)
												{
													Count.gameObject.SetActive(false);
												}
											}
										}
									}
									else
									{
										if (info.number != null)
										{
											int moneyItemId = GlobalFunction.GetMoneyItemId(info.number.Numbertype);
											if (m_uiItemContent != null)
											{
												m_uiItemContent.Init(moneyItemId, "x" + info.number.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
												
												if (info.number.Count > 1)
												{
													if (null != Forever)
													{
														Forever.gameObject.SetActive(false);
													}
													
													if (null != Count)
													{
														Count.gameObject.SetActive(true);
													}
												}
												else
												{
													if (null != Forever)
													{
														Forever.gameObject.SetActive(true);
													}
													
													if (null != Count)
													{
														Count.gameObject.SetActive(false);
													}
												}
											}
										}
									}
									
									if (null != maskPns)
									{
										if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_ING)
										{
											maskPns.gameObject.SetActive(true);
											if (null != finishPns)
											{
												finishPns.gameObject.SetActive(false);
											}
											
											if (null != num_Txt)
											{
												num_Txt.text = StringFormat.Format(MESSAGE_ID.Entertain_Num_TIP, targetVal);
											}
										}
										else
										{
											if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Gotten)
											{
												maskPns.gameObject.SetActive(false);
												if (null != finishPns)
												{
													finishPns.gameObject.SetActive(false);
												}
												
												if (null != num_Txt)
												{
													num_Txt.text = string.Empty;
												}
											}
											else
											{
												if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Closed)
												{
													maskPns.gameObject.SetActive(false);
													if (null != finishPns)
													{
														finishPns.gameObject.SetActive(true);
													}

													if (null != Forever)
													{
														Forever.gameObject.SetActive(false);
													}
													
													if (null != num_Txt)
													{
														num_Txt.text = string.Empty;
													}
												}
											}
										}
									}
									
									allVipAwardItemObj.Add(vipGroupAwardItem);
									allVipAwardItem.Add(vipAwardItemCopyUIData);
								}
							}
						}
					}
				}
				
				m_UIData.mVipAwardGrid_Reposition();
			}
		}
	}

	//刷新奖励
	public void RefreshAwardItem(int id, byte status)
	{
		string countAwardItemName, levelGroupAwardItemName, vipGroupAwardItemName;
		UIItemContent countAwardItemContent, levelAwardItemContent, vipAwardItemContent;
		GameObject countAwardItemObj;
		
		countAwardItemName = "CountGroupAwardItem_" + id.ToString("D2");
		// Id 12 gives CountGroupAwardItem_12; FindChildComponent looks under the grid for a
		// UIItemContent on that card. A null grid yields null.
		countAwardItemContent = null == m_UIData.mCountAwardGrid ? null : NGUITools.FindChildComponent<UIItemContent>(m_UIData.mCountAwardGrid.gameObject, countAwardItemName);
		
		levelGroupAwardItemName = "LvelGroupAwardItem_" + id.ToString("D2");
		levelAwardItemContent = null == m_UIData.mLevelAwardGrid ? null : NGUITools.FindChildComponent<UIItemContent>(m_UIData.mLevelAwardGrid.gameObject, levelGroupAwardItemName);
		
		vipGroupAwardItemName = "VipGroupAwardItem_" + id.ToString("D2");
		vipAwardItemContent = null == m_UIData.mVipAwardGrid ? null : NGUITools.FindChildComponent<UIItemContent>(m_UIData.mVipAwardGrid.gameObject, vipGroupAwardItemName);
		
		if (null != countAwardItemContent)
		{
			countAwardItemObj = countAwardItemContent.gameObject;
		}
		else
		{
			if (null != levelAwardItemContent)
			{
				countAwardItemObj = levelAwardItemContent.gameObject;
			}
			else if (null != vipAwardItemContent)
			{
				countAwardItemObj = vipAwardItemContent.gameObject;
			}
			else
			{
				return;
			}
		}
		
		UISprite Forever = NGUITools.FindChildComponent<UISprite>(countAwardItemObj, "Forever");
		
		UIPanel maskPns = NGUITools.FindChildComponent<UIPanel>(countAwardItemObj, "Mask");
		
		UIPanel finishPns = NGUITools.FindChildComponent<UIPanel>(countAwardItemObj, "Finish");
		
		UILabel num_Txt = null == maskPns ? null : NGUITools.FindChildComponent<UILabel>(maskPns.gameObject, "Number");
		
		// Both Mask and Finish must exist here, unlike the build loops. The in-progress branch
		// leaves the target text as it was.
		if (null != maskPns && null != finishPns)
		{
			if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_ING)
			{
				maskPns.gameObject.SetActive(true);
				finishPns.gameObject.SetActive(false);
			}
			else if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Gotten)
			{
				maskPns.gameObject.SetActive(false);
				finishPns.gameObject.SetActive(false);
			}
			else if (status == (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Closed)
			{
				maskPns.gameObject.SetActive(false);
				finishPns.gameObject.SetActive(true);
				
				if (null != Forever)
				{
					Forever.gameObject.SetActive(false);
				}

				if (null != num_Txt)
				{
					num_Txt.text = string.Empty;
				}
			}
		}

		// Runs for any status value once a card was found.
		GetAwardInfoByByRecommendInfo(id);
	}

	/// <summary>
	/// Opens the award popup for every entry in any of the three lists whose Id equals id and whose
	/// Prizes is set. An id present in two lists therefore opens it twice.
	/// </summary>
	private void GetAwardInfoByByRecommendInfo(int id)
	{
		// Count
		if (countRecommendList != null && countRecommendList.PrizeStatus != null)
		{
			for (int i = 0; i < countRecommendList.PrizeStatus.Count; i++)
			{
				RecommendPrizeStatus statusInfo = countRecommendList.PrizeStatus[i];
				if (statusInfo != null && id == statusInfo.Id && statusInfo.Prizes != null)
				{
					PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, statusInfo.Prizes.NumberPrizes, statusInfo.Prizes.ItemPrizes, false, MESSAGE_ID.Activity_GetPrize, false, -1);
				}
			}
		}

		// Level
		if (levelRecommendList != null && levelRecommendList.PrizeStatus != null)
		{
			for (int i = 0; i < levelRecommendList.PrizeStatus.Count; i++)
			{
				RecommendPrizeStatus statusInfo = levelRecommendList.PrizeStatus[i];
				if (statusInfo != null && id == statusInfo.Id && statusInfo.Prizes != null)
				{
					PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, statusInfo.Prizes.NumberPrizes, statusInfo.Prizes.ItemPrizes, false, MESSAGE_ID.Activity_GetPrize, false, -1);
				}
			}
		}

		// Vip
		if (vipRecommendList != null && vipRecommendList.PrizeStatus != null)
		{
			for (int i = 0; i < vipRecommendList.PrizeStatus.Count; i++)
			{
				RecommendPrizeStatus statusInfo = vipRecommendList.PrizeStatus[i];
				if (statusInfo != null && id == statusInfo.Id && statusInfo.Prizes != null)
				{
					PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, statusInfo.Prizes.NumberPrizes, statusInfo.Prizes.ItemPrizes, false, MESSAGE_ID.Activity_GetPrize, false, -1);
				}
			}
		}
	}

	//将PrizeInfo 转换成 AwardInfo
	private List<AwardInfo> PrizeInfoToAwardInfo(PrizeInfo prizes)
	{
		// Numeric prizes come first in their own order, then mergeItemPrize entries. A null
		// PrizeInfo gives an empty list, never null.
		List<AwardInfo> dummyAwardInfos = new List<AwardInfo>();
		
		if (prizes != null)
		{
			if (prizes.NumberPrizes != null
				&& prizes.NumberPrizes.Count > 0)
			{
				for (int j = 0; j < prizes.NumberPrizes.Count; j++)
				{
					NumberPrize np = prizes.NumberPrizes[j];
					
					CourseAwardItem entertainAwardItem = new CourseAwardItem();
					// The index goes in with the prize, but only the resulting iconId is used, as
					// the AwardInfo name.
					entertainAwardItem.setNumberPrize(j, np);
					
					dummyAwardInfos.Add(
						new AwardInfo()
						{
						name = entertainAwardItem.iconId,
						number = np
						});
				}
			}
			
			
			// Item rewards here come from mergeItemPrize, while the popups elsewhere are given
			// ItemPrizes.
			if (prizes.mergeItemPrize != null
				&& prizes.mergeItemPrize.Count > 0)
			{
				int c = 0;
				int itemCount = prizes.mergeItemPrize.Count;
				while (c < itemCount)
				{					
					ItemPrize ip = prizes.mergeItemPrize[c];					
					
					CourseAwardItem entertainAwardItem = new CourseAwardItem();
					entertainAwardItem.setItemPrize(c, ip);
					
					dummyAwardInfos.Add(
						new AwardInfo()
						{
						name = entertainAwardItem.iconId,
						item = ip
						});
					
					++c;
				}
			}
		}
		
		return dummyAwardInfos;
	}

	/// <summary>
	/// For each of the four card groups, it calls Delete on every wrapper, Destroys every clone and
	/// then clears both lists. Unity's Object.Destroy takes effect at the end of the current frame,
	/// so the clones leave the hierarchy only then.
	/// </summary>
	private void DestoryAllAwardItem()
	{
		int allAwardItemCount = allAwardItem.Count;
		for (int i = 0; i < allAwardItemCount; i++)
		{
			EntertainAwardItemCopyUIData entertainAwardItemCopyUIData = allAwardItem[i];
			
			if (entertainAwardItemCopyUIData != null)
			{
				entertainAwardItemCopyUIData.Delete();
			}
		}
		
		int length = allAwardItemObj.Count;
		for(int i = 0 ; i < length; ++i)
		{
			GameObject itemObj = allAwardItemObj[i];
			
			if(null != itemObj)
			{
				UnityEngine.Object.Destroy(itemObj);
			}
		}	
		
		// Clearing both lists makes a second call do nothing and lets a rebuild start from empty.
		allAwardItem.Clear();
		allAwardItemObj.Clear();

		int allCountAwardItemCount = allCountAwardItem.Count;
		for (int i = 0; i < allCountAwardItemCount; i++)
		{
			CountAwardItemCopyUIData countAwardItemCopyUIData = allCountAwardItem[i];
			
			if (countAwardItemCopyUIData != null)
			{
				countAwardItemCopyUIData.Delete();
			}
		}
		
		int countItemObjLength = allCountAwardItemObj.Count;
		for (int i = 0; i < countItemObjLength; ++i)
		{
			GameObject countItemObj = allCountAwardItemObj[i];
			
			if (null != countItemObj)
			{
				UnityEngine.Object.Destroy(countItemObj);
			}
		}
		
		allCountAwardItem.Clear();
		allCountAwardItemObj.Clear();

		int allLevelAwardItemCount = allLevelAwardItem.Count;
		for (int i = 0; i < allLevelAwardItemCount; i++)
		{
			LevelAwardItemCopyUIData levelAwardItemCopyUIData = allLevelAwardItem[i];
			
			if (levelAwardItemCopyUIData != null)
			{
				levelAwardItemCopyUIData.Delete();
			}
		}

		int levelItemObjLength = allLevelAwardItemObj.Count;
		for (int i = 0; i < levelItemObjLength; ++i)
		{
			GameObject levelItemObj = allLevelAwardItemObj[i];
			
			if (null != levelItemObj)
			{
				UnityEngine.Object.Destroy(levelItemObj);
			}
		}

		allLevelAwardItem.Clear();
		allLevelAwardItemObj.Clear();

		int allVipAwardItemCount = allVipAwardItem.Count;
		for (int i = 0; i < allVipAwardItemCount; i++)
		{
			VipAwardItemCopyUIData vipAwardItemCopyUIData = allVipAwardItem[i];
			
			if (vipAwardItemCopyUIData != null)
			{
				vipAwardItemCopyUIData.Delete();
			}
		}
		
		int vipItemObjLength = allVipAwardItemObj.Count;
		for (int i = 0; i < vipItemObjLength; ++i)
		{
			GameObject vipItemObj = allVipAwardItemObj[i];
			
			if (null != vipItemObj)
			{
				UnityEngine.Object.Destroy(vipItemObj);
			}
		}
		
		allVipAwardItem.Clear();
		allVipAwardItemObj.Clear();
	}

	public override void OnDestroyUI()
	{
		//注销事件
		EventMgr.Instance.FireEvent(EEventType.UpdataEntertainCodePanel, false);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdataEntertainCodePanel, RefreshShareCodePanel);

		EventMgr.Instance.FireEvent(EEventType.UpdataEntertainAwardItem, false);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdataEntertainAwardItem, RefreshEntertainAwardItem);

		EventMgr.Instance.FireEvent(EEventType.UpdataCountGroupAwardItem, false);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdataCountGroupAwardItem, RefreshCountGroupAwardItem);
	
		EventMgr.Instance.FireEvent(EEventType.UpdataLevelGroupAwardItem, false);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdataLevelGroupAwardItem, RefreshLevelAwardItem);
		
		EventMgr.Instance.FireEvent(EEventType.UpdataVIPGroupAwardItem, false);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdataVIPGroupAwardItem, RefreshVIPAwardItem);

		// The switch event is only unregistered, not fired.
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

		// Cards are destroyed after every handler is gone.
		DestoryAllAwardItem();

		if (picDisplay != null)
		{
			picDisplay.Delete();
		}
	}

	/// <summary>
	/// The back key closes the screen through OnClick_Close and returns true.
	/// </summary>
	public override bool OnSystemKeyReturn()
	{
		OnClick_Close(null);
		return true;
	}

	#endregion GUIBase

	/// <summary>
	/// Only Zenvalor and RALVILOR builds copy the code to the clipboard; other builds do nothing on this
	/// click.
	/// </summary>
	[MonoToScriptFun("GUIEntertain.OnClick_Copy")]
	private void OnClick_Copy(MonoToScriptBase MonoParam)
	{
		// Reads the code label that RefreshRecommendInfo filled from recommendId.
		string shareCode = m_UIData.mEntertainCode_Text;
		
		//调用网易客户端剪切板拷贝文本，采用本地网易客户端的剪切板
		if (CommonDefines.IsZenvalorVersion())
		{
			ChannelSdkController.zenvalor_setClipBoard(shareCode);
		}
		else if (CommonDefines.IsRALVILORVersion())
		{
			ChannelSdkController.ralvilor_setClipBoardContent(shareCode);
		}
	}

	[MonoToScriptFun("GUIEntertain.OnClick_Paste")]
	private void OnClick_Paste(MonoToScriptBase MonoParam)
	{
		// Overwrites the friend-code field with clipboard text. It is not checked until
		// OnClick_GetAward.
		m_UIData.mFriendEntertainCode_Text = GameReport.GetClipBoardContent();
	}

	#region Tip

	[MonoToScriptFun("GUIEntertain.OnClick_Help")]
	private void OnClick_Help(MonoToScriptBase MonoParam)
	{
		// Opens the panel, hides the row template and rebuilds the rows from the help list.
		m_UIData.mHelpPanel_Active = true;

		m_UIData.itemGO_helpBook_Active = false;
		
		DestoryAllHelpInfoListItem();
		InitHelpBookInfoList(HelpInfoMgr.GetInstance().GetEntertainHelpList());
	}

	/// <summary>
	/// Rebuilds help rows from text entries. It returns before touching m_helpItemList when the
	/// list is null or empty, and otherwise starts a fresh tracking list.
	/// </summary>
	private void InitHelpBookInfoList(List<string> dataList)
	{	
		if(null == dataList || 0 == dataList.Count)
		{
			return;
		}
		
		m_helpItemList = new List<GameObject> ();
		
		if (null != m_UIData.itemGO_helpBook && null != m_UIData.grid_helpBook)
		{
			int dataListCount = dataList.Count;
			for (int i = 0; i < dataListCount; i++ )
			{	
				string dataItem = dataList[i];
				
				// Entries "0" and empty strings get no row. Rows are named by source index, so
				// ["a","0","b"] gives HelpInfo_00 and HelpInfo_02.
				if (dataItem != "0" && dataItem != string.Empty)
				{
					GameObject item = UnityEngine.Object.Instantiate(m_UIData.itemGO_helpBook) as GameObject;			
					item.SetActive(true);
					item.name = "HelpInfo_" + i.ToString("D2");				
					// Setting transform.parent keeps the world transform, so local scale and
					// position are set afterwards from the template and zero.
					item.transform.parent = m_UIData.grid_helpBook.transform;			
					item.transform.localScale = m_UIData.itemGO_helpBook.transform.localScale;
					item.transform.localPosition = Vector3.zero;
					
					UILabel Label = NGUITools.FindChildComponent<UILabel>(item, "Label");
					
					if (null != Label)
					{
						Label.text = dataList[i];
					}
					
					m_helpItemList.Add(item);
				}
			}
						
			m_UIData.grid_helpBook_Reposition();
		}
	}

	/// <summary>
	/// Destroys every tracked help row and empties the list.
	/// </summary>
	private void DestoryAllHelpInfoListItem()
	{
		int length = m_helpItemList.Count;
		for(int i = 0; i < length; ++i)
		{
			GameObject helpItemObj = m_helpItemList[i];
			
			if(null != helpItemObj)
			{
				UnityEngine.Object.Destroy(helpItemObj);
			}
		}

		m_helpItemList.Clear();
	}

	#endregion Tip

	/// <summary>
	/// Builds the action list passed to ShareManager.StartTriggerScreen. When IsVNVersion or
	/// IsRALVILORVersion is true it prepares the FB share entry and adds StartShareForFacebook;
	/// otherwise it adds StartShare. OnShareChptureSuccess always goes last so the close buttons
	/// come back.
	/// </summary>
	private void StartTriggerScreen(object param)
	{
		List<Action<int>> actionlist = new List<Action<int>>();

		if (CommonDefines.IsVNVersion() || CommonDefines.IsRALVILORVersion())
		{
			ShareManager.m_Instance.SetCurrentFBShareEntiry();
			actionlist.Add(ShareManager.m_Instance.StartShareForFacebook);
		}
		else
		{
			actionlist.Add(ShareManager.m_Instance.StartShare);
		}

		actionlist.Add(OnShareChptureSuccess);

		ShareManager.m_Instance.StartTriggerScreen(actionlist);
	}

	[MonoToScriptFun("GUIEntertain.OnClick_Share")]
	private void OnClick_Share(MonoToScriptBase MonoParam)
	{
		// Fills the share panel with the code, server name, own photo and title.
		m_UIData.mSharePanel_Active = true;

		m_UIData.mShareEntertainCode_Text = m_UIData.mEntertainCode_Text;
		m_UIData.mShareServerName_Text = ClientLogin.SelSrvName;

		string photoIconId = PlayerControl.GetInstance().ControlPlayer.HeadIconId;
		headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, photoIconId, m_UIData.mSharePhoto);

		m_UIData.mSharePlayer.ResetInfo(PlayerControl.GetInstance().ControlPlayer.PlayerName, PlayerControl.GetInstance().GetControlPlayerSex(),
			PlayerControl.GetInstance().ControlPlayer.VipLvl, PlayerControl.GetInstance().ControlPlayer.TagID, PlayerControl.GetInstance().ControlPlayer.GuildName);

		// Open_Share is fired with false here and with true in OnClick_CloseSharePanel.
		EventMgr.Instance.FireEvent(EEventType.Open_Share, false);
		if (m_UIData.InfoGroup != null)
		{
			// InfoGroup is scaled to zero while a target is chosen; OnShareTargetBtnClick scales
			// it back to one.
			this.m_UIData.InfoGroup.transform.localScale = Vector3.zero;
		}

		// Only IsVNVersion picks the FB button group here, while StartTriggerScreen also takes the
		// Facebook path for IsRALVILORVersion.
		if (CommonDefines.IsVNVersion())
		{
			m_UIData.shareButtonGroup_Active = false;
			m_UIData.FBshareButtonGroup_Active = true;
		}
		else
		{
			m_UIData.shareButtonGroup_Active = true;
			m_UIData.FBshareButtonGroup_Active = false;
		}
	}
	
	/// <summary>
	/// Opens a description for each general reward whose name equals the card's parameter; the
	/// numeric prize is shown in preference to the item. The loop does not stop at the first match,
	/// so duplicate names open more than one panel.
	/// </summary>
	private void OnClick_ShowAward(MonoToScriptBase MonoParam)
	{
		if(null == MonoParam)
		{
			return;
		}

		if(null == awardInfos)
		{
			return;
		}

		string name = MonoParam.GetProgramParam1String();

		int length = awardInfos.Count;
		for (int i = 0; i < length; ++i)
		{
			AwardInfo info = awardInfos[i];

			if(null == info)
			{
				continue;
			}
			
			if (name == info.name)
			{
				if (info.number != null)
				{
					PublicUIMgr.Instance.ShowItemDescPanel(info.number);
				}
				else if (info.item != null)
				{
					PublicUIMgr.Instance.ShowItemDescPanel(info.item);
				}
			}
		}
	}

	/// <summary>
	/// Same lookup and behaviour as OnClick_ShowAward, over the general reward list.
	/// </summary>
	[MonoToScriptFun("GUIEntertain.OnClick_ShowRecommendReceivePrize")]
	private void OnClick_ShowRecommendReceivePrize(MonoToScriptBase MonoParam)
	{
		if(null == MonoParam)
		{
			return;
		}

		if(null == awardInfos)
		{
			return;
		}
		
		string name = MonoParam.GetProgramParam1String();

		int length = awardInfos.Count;
		for (int i = 0; i < length; ++i)
		{
			AwardInfo info = awardInfos[i];

			if(null == info)
			{
				continue;
			}
			
			if (name == info.name)
			{
				if (info.number != null)
				{
					PublicUIMgr.Instance.ShowItemDescPanel(info.number);
				}
				else if (info.item != null)
				{
					PublicUIMgr.Instance.ShowItemDescPanel(info.item);
				}
			}
		}
	}
	
	[MonoToScriptFun("GUIEntertain.OnClick_GetAward")]
	private void OnClick_GetAward(MonoToScriptBase MonoParam)
	{		
		// Stored in the field so the confirm callback sends the code as it was at click time.
		friendEntertainCode = m_UIData.mFriendEntertainCode_Text;

		// The anchored pattern needs one or more ASCII letters or digits. "AB12" passes; "AB 12"
		// and "" fail with the not-match tip.
		Regex regex = new Regex("^[A-Za-z0-9]+$");
		bool boo = regex.IsMatch(friendEntertainCode);

		if (!boo)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.EntertainCode_Not_Match_TIP, 2.0f);
			return;
		}
		
		if(friendEntertainCode == string.Empty)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.EntertainCode_Length_TIP, 2.0f);
			return;
		}
		// The confirmation box shows the code; nothing is sent until the player answers.
		MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.EntertainCode_ISRIGHT_TIP, AssumeEntertainCodeCallback, null, friendEntertainCode);
	}

	/// <summary>
	/// Sends the query only when the player confirmed.
	/// </summary>
	private void AssumeEntertainCodeCallback(bool bOK, object objParam)
	{
		if (bOK)
		{
			EntertainMgr.Instance.Send_QueryRecommend(friendEntertainCode);
		}
	}

	/// <summary>
	/// Handles a click on a milestone card. The three lists are searched for the clicked id in the
	/// order count, level, VIP. The first entry with status 0 only shows a preview and returns; an
	/// entry with status 2 blocks the request. The claim request goes out only if neither case
	/// occurred.
	/// </summary>
	[MonoToScriptFun("GUIEntertain.OnClick_GetRecommendReceivePrize")]
	private void OnClick_GetRecommendReceivePrize(MonoToScriptBase MonoParam)
	{
		int id;
		bool status = false;
		
		if (MonoParam != null)
		{
			// This id was set on the card by SetProgramParam1 in the build loops; 0 is the
			// fallback.
			id = MonoParam.GetProgramParam1Int(0);
 			status = false;
		}
		else
		{
			return;
		}

		// Count
		if (countRecommendList != null && countRecommendList.PrizeStatus != null)
		{
			for (int i = 0; i < countRecommendList.PrizeStatus.Count; i++)
			{
				RecommendPrizeStatus statusInfo = countRecommendList.PrizeStatus[i];
				if (statusInfo != null)
				{
					if (id == statusInfo.Id)
					{
						// Status 0 opens the prize popup with the target value and ends the click
						// without sending a request.
						if (statusInfo.Status == 0)
						{
							short targetVal = statusInfo.TargetVal;
							PrizeInfo prize = statusInfo.Prizes;
							if (prize != null)
							{
								PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, prize.NumberPrizes, prize.ItemPrizes, false, MESSAGE_ID.Entertain_CountGetPrize_TIP, true, targetVal);
							}

							return;
						}
						else if (id == statusInfo.Id && statusInfo.Status == 2)
						{
							status = true;
						}
					}
				}
			}
		}

		// Level
		if (levelRecommendList != null && levelRecommendList.PrizeStatus != null)
		{
			for (int i = 0; i < levelRecommendList.PrizeStatus.Count; i++)
			{
				RecommendPrizeStatus statusInfo = levelRecommendList.PrizeStatus[i];
				if (statusInfo != null)
				{
					if (id == statusInfo.Id)
					{
						if (statusInfo.Status == 0)
						{
							short targetVal = statusInfo.TargetVal;
							PrizeInfo prize = statusInfo.Prizes;
							if (prize != null)
							{
								// In the level list only, when NeedShowPreview accepts the item
								// prizes, the first item prize opens in the preview UI instead of
								// the popup.
								if (PublicUIMgr.Instance.NeedShowPreview(prize.ItemPrizes))
								{
									PreviewMgr.GetInstance().ShowUI(prize.ItemPrizes[0].ItemId, prize.ItemPrizes[0].m_prizeType, (EValidTimeType)prize.ItemPrizes[0].ValidTimeType);
									return;
								}

								PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, prize.NumberPrizes, prize.ItemPrizes, false, MESSAGE_ID.Entertain_LevelGetPrize_TIP, true, targetVal);
							}
							return;
						}
						else if (id == statusInfo.Id && statusInfo.Status == 2)
						{
							status = true;
						}
					}
				}
			}
		}

		// Vip
		if (vipRecommendList != null && vipRecommendList.PrizeStatus != null)
		{
			for (int i = 0; i < vipRecommendList.PrizeStatus.Count; i++)
			{
				RecommendPrizeStatus statusInfo = vipRecommendList.PrizeStatus[i];
				if (statusInfo != null)
				{
					if (id == statusInfo.Id)
					{
						if (statusInfo.Status == 0)
						{
							short targetVal = statusInfo.TargetVal;
							PrizeInfo prize = statusInfo.Prizes;
							if (prize != null)
							{
								PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, prize.NumberPrizes, prize.ItemPrizes, false, MESSAGE_ID.Entertain_VipGetPrize_TIP, true, targetVal);
							}
							return;
						}
						else if (id == statusInfo.Id && statusInfo.Status == 2)
						{
							status = true;
						}
					}
				}
			}
		}

		// Sent only when no list held this id with status 0 or 2. For example, id 4 with status 1
		// in the level list and absent elsewhere is sent.
		if (status == false)
		{
			EntertainMgr.Instance.Send_QueryRecommendReceivePrize(id);
		}
	}

	[MonoToScriptFun("GUIEntertain.OnClick_EntertainList")]
	private void OnClick_EntertainList(MonoToScriptBase MonoParam)
	{
		// Opens the panel, hides the row template, drops old rows and asks the server; the rows
		// are built in OpenEntertainListPanel.
		m_UIData.mFriendsListPanel_Active = true;

		m_UIData.mFriendListItemCopy_Active = false;
		
		DestoryAllFriendListItem();
			
		EntertainMgr.Instance.Send_QueryMyRecommendPlayer();
	}

	/// <summary>
	/// Adds one row per non-null invited player, named by list index. Rows are skipped when the
	/// grid or template is missing, but the grid still repositions.
	/// </summary>
	public void OpenEntertainListPanel(List<PlayerBaseInfo> myRecommenders)
	{
		if(null == myRecommenders || 0 == myRecommenders.Count)
		{
			return;
		}

		int myRecommenderCount = myRecommenders.Count;
		for (int i = 0; i < myRecommenderCount; i++)
		{
			PlayerBaseInfo recommendPlayer = myRecommenders[i];

			if (recommendPlayer == null || m_UIData.mFriendListGrid == null || m_UIData.mFriendListItemCopy == null)
			{
				continue;
			}
			
			long charId = recommendPlayer.CharId;
			string recommendPlayerName = recommendPlayer.Name;
			byte recommendPlayerSex = recommendPlayer.Sex;
			int level = recommendPlayer.Level;
			byte vipLevel = recommendPlayer.VipLevel;
			short tagId = recommendPlayer.TagId;
			string guildName = recommendPlayer.GuildName;
			
			GameObject friendListItem = NGUITools.AddChild(m_UIData.mFriendListGrid.gameObject, m_UIData.mFriendListItemCopy);
			friendListItem.SetActive(true);
			friendListItem.name = "FriendListItem_" + i.ToString("D2");
			
			FriendListItemCopyUIData friendListItemCopyUIData = new FriendListItemCopyUIData();
			friendListItemCopyUIData.Init(friendListItem);
			
			UIPlayerTitle Player = NGUITools.FindChildComponent<UIPlayerTitle>(friendListItem, "Player");
			if (Player != null)
			{
				Player.ResetInfo(recommendPlayerName, recommendPlayerSex, vipLevel, tagId, guildName);
			}
			
			UISprite VipLevel = NGUITools.FindChildComponent<UISprite>(friendListItem, "VipLevel");
			if (VipLevel != null)
			{
				// VIP level 3 gives sprite "VIP3"; level 45 gives the label "LV 45".
				VipLevel.spriteName = "VIP" + vipLevel;
			}
			
			UILabel Level = NGUITools.FindChildComponent<UILabel>(friendListItem, "Level");
			if (Level != null)
			{
				Level.text = "LV " + level.ToString();
			}
			
			MonoToScriptParam1Event BusinessCardBtn = NGUITools.FindChildComponent<MonoToScriptParam1Event>(friendListItem, "BusinessCardBtn");
			if (BusinessCardBtn != null)
			{
				// The char id is read back by OnClick_BusinessCard.
				BusinessCardBtn.SetProgramParam1(charId);
			}
			
			allFriendListItemObj.Add(friendListItem);
			allFriendListItem.Add(friendListItemCopyUIData);
		}
		
		m_UIData.mFriendListGrid_Reposition();
	}


	private void DestoryAllFriendListItem()
	{
		int friendListItemCount = allFriendListItem.Count;
		for (int i = 0; i < friendListItemCount; i++)
		{
			FriendListItemCopyUIData friendListItemCopyUIData = allFriendListItem[i];
			
			if (friendListItemCopyUIData != null)
			{
				friendListItemCopyUIData.Delete();
			}
		}
		
		int length = allFriendListItemObj.Count;
		for(int i = 0 ; i < length; ++i)
		{
			GameObject itemObj = allFriendListItemObj[i];
			
			if(null != itemObj)
			{
				UnityEngine.Object.Destroy(itemObj);
			}
		}	
		
		allFriendListItem.Clear();
		allFriendListItemObj.Clear();
	}

	[MonoToScriptFun("GUIEntertain.OnClick_RecommendPlayer")]
	private void OnClick_RecommendPlayer(MonoToScriptBase MonoParam)
	{
		// Opens the recommender's card; does nothing while no recommender is stored.
		long charId;
		
		if (m_myRecommender != null)
		{
			charId = m_myRecommender.CharId;
		}
		else
		{
			return;
		}
		
		BusinessCardMgr.Instance.ShowBusinessCard(charId, true);
	}

	private void OnClick_BusinessCard(MonoToScriptBase MonoParam)
	{
		long charId;

		if(MonoParam == null)
		{
			return;
		}

		// The cast needs the sender to be a MonoToScriptParam1Event, as the list rows'
		// BusinessCardBtn is.
		charId = ((MonoToScriptParam1Event)MonoParam).GetProgramParam1Long();
		
		BusinessCardMgr.Instance.ShowBusinessCard(charId, true);
	}

	/// <summary>
	/// Starts sharing to the channel set in the button's UI parameter. It hides every button group,
	/// restores InfoGroup, starts the share and then sends the share query.
	/// </summary>
	[MonoToScriptFun("GUIEntertain.OnShareTargetBtnClick")]
	private void OnShareTargetBtnClick(MonoToScriptBase param)
	{
		ClientLog.Instance.LogEx("Weixin shared...");
		if (param == null)
		{
			return;
		}

		ShareManager.m_Instance.m_targetchannel = param.GetUIParam1Int();
		m_UIData.shareButtonGroup_Active = false;
		m_UIData.FBshareButtonGroup_Active = false;
		// The close group stays hidden until OnShareChptureSuccess shows it again.
		m_UIData.sharecloseBtnGroup_Active = false;

		if (m_UIData.InfoGroup != null)
		{
			m_UIData.InfoGroup.transform.localScale = Vector3.one;
		}

		// StartTriggerScreen is handed to EventMgr.PushEvent rather than called directly. The
		// share query on the next line is sent without waiting for it.
		EventMgr.Instance.PushEvent(new HandleEvent(StartTriggerScreen), null);

		EntertainMgr.Instance.Send_QueryRecommendShare();
	}

	/// <summary>
	/// Last action in StartTriggerScreen's list; it brings back only the close buttons.
	/// </summary>
	private void OnShareChptureSuccess(int obj)
	{
		this.m_UIData.sharecloseBtnGroup_Active = true;
	}

	//tip
	[MonoToScriptFun("GUIEntertain.OnClick_CloseHelpPanel")]
	private void OnClick_CloseHelpPanel(MonoToScriptBase MonoParam)
	{
		m_UIData.mHelpPanel_Active = false;
	}
	
	[MonoToScriptFun("GUIEntertain.OnClick_CloseSharePanel")]
	private void OnClick_CloseSharePanel(MonoToScriptBase MonoParam)
	{
		// Closes the panel and deletes the local image. Firing Open_Share with true pairs with the
		// false fired in OnClick_Share.
		m_UIData.mSharePanel_Active = false;

		ShareManager.m_Instance.DeleteLocalImage();

		EventMgr.Instance.FireEvent(EEventType.Open_Share, true);
	}
	
	[MonoToScriptFun("GUIEntertain.OnClick_CloseEntertainPanel")]
	private void OnClick_CloseEntertainPanel(MonoToScriptBase MonoParam)
	{
		m_UIData.mFriendsListPanel_Active = false;
	}

	/// <summary>
	/// Returns to the root UI. Used by the back key and by CheckSystemSwitch.
	/// </summary>
	private void OnClick_Close(MonoToScriptBase MonoParam)
	{
		DynamicUI.GetInstance().ReturnToRootUI();
	}

	/// <summary>
	/// Closes the screen when the Recommend system switch reads as off.
	/// </summary>
	private void CheckSystemSwitch(object objParam)
	{
		if(!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Recommend))
		{
			OnClick_Close(null);
		}
	}
}
