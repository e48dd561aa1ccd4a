/*
 * Drives the wedding-room part of the match room screen. It shows and hides the start, swear,
 * thank, finish and dialog panels, fills the dialog box from story entries with the couple's names
 * filled in, and runs the paid guest-thank panel. It also places photos on the photo wall and
 * plays the end fireworks. Shared fields link the steps: selectedThank is set when a thank slot is
 * clicked and read on confirm, and the photo lists filled by PreparePhoto are indexed by
 * WeddingData.PhotoIndex in PhotoMoveToWall. A few lookups map character IDs to player and
 * observer UI entries.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class GUIMatchRoom : GUIBase
{
	#region 婚礼
	public void setWeddingRoomUI(bool bVisable)
	{
		// Outside a wedding room nothing is changed, not even chat.
		if (false == MatchRoom.Instance.IsWeddingRoom())
		{
			return;
		}
		
		HideOperateMenu();
		if (bVisable)
		{
			UpdateLeaderRight(MatchRoom.Instance.IsSelfLeader());
		}
		else if (m_InviteBtnObject != null)
		{
			m_InviteBtnObject.SetActive(false);
		}
		
		m_UIData.smallBtnGroupGrid_Reposition();
		
		m_UIData.ScaleBtnGroupObj_Active = bVisable;
		
		m_UIData.PerformanceBtnObj_Active = bVisable;
		m_UIData.ActBtnObj_Active = bVisable;
		// The task button appears only while the panel is visible and the wedding process has not
		// started.
		m_UIData.TaskBtnObj_Active = (bVisable && !WeddingProcessLogic.Instance.bStart);
		m_UIData.WeddingWaitTimeObj_Active = bVisable;
		
		m_UIData.SceneSetupGroupObj_Active = bVisable;
		
		// Past the guard above this resolves to false, so the game button group is hidden whenever
		// the method gets this far.
		m_UIData.BtnGameGroupScene_Active = !MatchRoom.Instance.IsWeddingRoom();
		PlayerChat.Instance.EnableChat(true);
	}
	
	public void bShowWeddingStartObj(bool bShow)
	{
		// The requested value is replaced. Outside a wedding room, or when hiding is requested,
		// the object is hidden. Otherwise only the leader sees it, and only while the process has
		// started or the wedding data is not finished. Example: the leader with bStart false and
		// isFinished true gets false.
		if (!MatchRoom.Instance.IsWeddingRoom())
		{
			bShow = false;
		}
		else if (bShow)
		{
            bShow = MatchRoom.Instance.IsSelfLeader() && (WeddingProcessLogic.Instance.bStart || !WeddingData.GetInstance.isFinished);
		}
        else
        {
            bShow = false;
        }

		if (null != m_objWeddingStart)
		{
			m_objWeddingStart.SetActive(bShow);
		}
	}

	public void bShowWeddingSwearObj(bool bShow)
	{
		if (null != m_objWeddingSwear)
		{
			m_objWeddingSwear.SetActive(bShow);
		}
	}
	
	public void ShowDialogPanel(bool isShow)
	{
		if (m_UIData.DialogBox != null)
		{
			m_UIData.DialogBox_Active = isShow;
		}
	}
	
	public void SetTittleStepName(string name)
	{
		m_UIData.WeddingSwearTitleLabel_Text = name;
		// isToMax stays set until OnTitleScaleFinished clears it on the next tween finish.
		isToMax = true;
	}
	
	public void OnTitleScaleFinished(UITweener uit)
	{
		if(!isToMax)
		{
			return;
		}
		
		// Reached only when isToMax is true, so this sets it to false.
		isToMax = !isToMax;
	}
	
	public void ShowWeddingStory(StoryInfo info)
	{
		// Null, empty or missing story lists leave the dialog untouched.
		if(info == null || info.StoryInfoList == null || info.StoryInfoList.Count < 1)
		{
			return;
		}
		
		GUIStory storyUI = DynamicUI.GetInstance().StoryUI;
		
		if(storyUI != null && storyUI.IsCreate())
		{
			// Hides the story screen's own content when it exists, so only this dialog box shows
			// the line.
			storyUI.isShowOriginalContentUI(false, false);
		}
		
		m_UIData.DialogBox_Active = true;
		// Only the first story item is shown. Any further items are ignored here.
		StoryInfoItem infoItem = info.StoryInfoList[0];
		switch(infoItem.Addresser)
		{
		case 0:	
			BaseNPC npc = DataLoader.GetInstance().getBaseNpc(infoItem.Npc1ID);
			if(npc != null)
			{
				m_UIData.SwearRoleNameLabel_Text = npc.NpcName;
			}		
			break;
		case 1:
			// For addresser 1, Npc1ID -2 picks the bride's name and -1 the groom's. Any other ID
			// keeps whatever name the label already had.
			switch(infoItem.Npc1ID)
			{
			case -2:
				m_UIData.SwearRoleNameLabel_Text = WeddingData.GetInstance.WomanName;
				break;
			case -1:
				m_UIData.SwearRoleNameLabel_Text = WeddingData.GetInstance.ManName;
				break;
			default:
				break;
			}
			break;
		case 2:
			m_UIData.SwearRoleNameLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.STORYUI_SIDE);
			break;
		default:
			break;
		}
		
		string content = infoItem.GetStoryMessage();
		// Both placeholders are replaced in the message text with the current couple names.
		content = content.Replace("[BridegroomName]", WeddingData.GetInstance.ManName);
		content = content.Replace("[BrideName]", WeddingData.GetInstance.WomanName);
		m_UIData.SwearRoleContentLabel_Text = content;
	}
	
	public void SetWeddingNextBtnName(string name)
	{
		m_UIData.StepBtnLabel2_Text = m_UIData.StepBtnLabel1_Text = name;
	}
	
	public void bShowWeddingThankObj(bool bShow)
	{
		if (null == m_objWeddingThank)
		{
			return;
		}
		
		m_objWeddingThank.SetActive(bShow);
		
		if (bShow)
		{
			// The count leaves out two players in the room. For example, 7 in the room shows 5
			// guests.
			int playerCount = MatchRoom.Instance.GetAllPlayerCountInRoom() - 2;
			m_UIData.ThankGuestCountLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_GUESTCOUNT);
			m_UIData.ThankGuestCountLabel_Text = StringFormat.Format(m_UIData.ThankGuestCountLabel_Text, playerCount);
			
			List<MarryThanking> listThank = DataLoader.GetInstance().GetMarryTankList();
			
			//先创建好UI
			if (null != listThank)
			{
				// Config entries map to these four fixed slots by position, so the list must hold
				// at most four entries.
				UILabel[] labels = new UILabel[]{m_UIData.ThankItem1Cost, m_UIData.ThankItem2Cost, m_UIData.ThankItem3Cost, m_UIData.ThankItem4Cost};
				UISprite[] sprits = new UISprite[]{m_UIData.ThankItem1Icon, m_UIData.ThankItem2Icon, m_UIData.ThankItem3Icon, m_UIData.ThankItem4Icon};
				MonoToScriptParam1Event[] evens = new MonoToScriptParam1Event[]{
					m_UIData.ThankItem1Evt, m_UIData.ThankItem2Evt, m_UIData.ThankItem3Evt, m_UIData.ThankItem4Evt};
				for (int index = 0, count = listThank.Count; index < count; ++index)
				{
					MarryThanking thanking = listThank[index];
					// A null entry skips its slot, which keeps that slot's earlier text and
					// parameter.
					if (null == thanking)
					{
						continue;
					}
					
					BaseItem item = DataLoader.GetInstance().GetBaseItem(thanking.ThankingItemID);
					{
						UILabel tempLabel = labels[index];
						if (null != tempLabel)
						{
							tempLabel.text = thanking.Cost.ToString();
						}
					}
					
					MonoToScriptParam1Event evt = evens[index];
					if (null != evt)
					{
						// The entry is stored on the slot's event so OnClickThankItem can read it
						// back when the slot is clicked.
						evt.SetProgramParam1(thanking);
					}
				}
				
				if (null != m_UIData.ThankTab)
				{
					// Selects the first slot through the tab, so the panel opens with an item
					// chosen.
					m_UIData.ThankTab.PerformClickByObject(m_UIData.ThankItem1, true);
				}
			}
			
			if (bShow)
			{
				//更改右下角按钮
				string buttonString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_THANK);
				m_UIData.StepBtnLabel2_Text = m_UIData.StepBtnLabel1_Text = buttonString;
			}
		}
	}
	
	public void wedFinishThank()
	{
		string buttonString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_BALL);
	}

	public void showBlessEffect()
	{
		if (null == m_UIData.WeddingBlessParticleObj)
		{
			return;
		}
		
		// Emits a single particle per call, so each bless shows one burst.
		ParticleSystem ps = m_UIData.WeddingBlessParticleObj.GetComponent<ParticleSystem>();
		if (null == ps)
		{
			return;
		}
		
		ps.Emit(1);
	}
	
	public void bShowWeddingFinishObj(bool bShow)
	{
		// Both objects must exist, or neither the end panel nor the start object is touched.
		if (null == m_UIData.WeddingEffectObj)
		{
			return;
		}
		
		if (null == m_objWeddingStart)
		{
			return;
		}
		
		m_UIData.WeddingEndObj_Active = bShow;
        
		if (bShow)
		{
			// The start object is moved under the end panel and set to local z -9000. Hiding the
			// panel later does not move it back.
			m_objWeddingStart.transform.parent = m_UIData.WeddingEndObj.transform;
			Vector3 pos = m_objWeddingStart.transform.localPosition;
			m_objWeddingStart.transform.localPosition = new Vector3(pos.x, pos.y, -9000f);
			// Turns the start button on by hiding its disabled overlay.
			bEnableWeddingStartObj(true);
		}
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickWeddingTalkNextStep")]
	private void OnClickWeddingTalkNextStep(MonoToScriptBase MonoParam)
	{
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickThanckClose")]
	private void OnClickThanckClose(MonoToScriptBase MonoParam)
	{
		// 这里点击关闭按钮直接视为跳过感谢这一步
		bShowWeddingThankObj(false);
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickThanckOkBtn")]
	private void OnClickThanckOkBtn(MonoToScriptBase MonoParam)
	{
		// Requires a slot to have been clicked first.
		if (null == selectedThank)
		{
			return;
		}
		// With too few diamonds, a recharge tip shows for 2 seconds and the panel stays open.
		if (Bag.Instance.Diamond < selectedThank.Cost)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GOLD_RECHARGE, 2.0f);
			return;
		}
		
		bShowWeddingThankObj(false);
		// The panel closes before the request is sent. The request carries the entry ID and the
		// current text of the content label.
		WeddingProcessLogic.Instance.QueryThanksGuestMoneyMsg(selectedThank.ID, m_UIData.ThankContentLabel_Text);
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickWeddingPhotoShare")]
	private void OnClickWeddingPhotoShare(MonoToScriptBase MonoParam)
	{
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickWeddingEndShare")]
	private void OnClickWeddingEndShare(MonoToScriptBase MonoParam)
	{
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickThankItem")]
	private void OnClickThankItem(MonoToScriptBase MonoParam)
	{
		// The parameter is the entry stored by bShowWeddingThankObj.
		object objParam = MonoParam.GetProgramParam1();
		if (null == objParam)
		{
			return;
		}
		
		MarryThanking thank = (MarryThanking)objParam;
		selectedThank = thank;
		if (null == selectedThank)
		{
			return;
		}
		
		// A free entry disables the content label and fills in a fixed thanks text. A paid entry
		// enables the label again and resets it to its default text.
		if (selectedThank.Cost == 0)
		{
			m_UIData.ThankContentLabel.enabled = false;
			m_UIData.ThankContentLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_THANKS_TEXT);
		}
		else
		{
			m_UIData.ThankContentLabel.enabled = true;
			m_UIData.ThankContentLabel_Text = m_UIData.ThankContentLabel.defaultText;
		}
		
		m_UIData.ThankCountLabel_Text = selectedThank.CandyNumber.ToString();
		m_UIData.ThankDiamondAmoutLabel_Text = selectedThank.Cost.ToString();
	}
	
	public void ClearPhotoData()
	{
		m_PhotoTextureList.Clear();
		m_PhotoSideList.Clear();
	}
	
	public void PreparePhoto()
	{
		// Both lists are filled only while empty, so repeat calls don't add duplicates.
		// ClearPhotoData empties them so the next call fills them again.
		if(m_PhotoTextureList.Count < 1)
		{
			m_PhotoTextureList.Add(m_UIData.WeddingPhoto1);
			m_PhotoTextureList.Add(m_UIData.WeddingPhoto2);
			m_PhotoTextureList.Add(m_UIData.WeddingPhoto3);
			m_PhotoTextureList.Add(m_UIData.WeddingPhoto4);
			m_PhotoSideList.Add(m_UIData.WeddingPhotoBack1);
			m_PhotoSideList.Add(m_UIData.WeddingPhotoBack2);
			m_PhotoSideList.Add(m_UIData.WeddingPhotoBack3);
			m_PhotoSideList.Add(m_UIData.WeddingPhotoBack4);
		}
		
		int photoIndex = WeddingData.GetInstance.PhotoIndex;
		// A PhotoIndex of 4 or more is beyond the four slots, and the screen is left unchanged.
		if(photoIndex >= m_PhotoTextureList.Count)
		{
			return;
		}
		
		//显示对准框，选择物品的界面
		m_UIData.StepPhotoObj_Active = true;
		m_UIData.WeddingPhotoAimerObj_Active = true;
		m_UIData.WeddingPhotoAimerBgObj_Active = true;
		
		//隐藏对应附件界面
		m_UIData.ThankPhoto1Obj_Active = false;
		m_UIData.ThankPhoto2Obj_Active = false;
		m_UIData.ThankPhoto3Obj_Active = false;
		m_UIData.ThankPhoto4Obj_Active = false;
		
		m_UIData.PhotoWhiteObj_Active = false;
		m_UIData.WeddingPhotoBgObj_Active = false;
	}
	
	public void PhotoMoveToWall(RenderTexture texture, UITweener.OnFinished onFinished)
	{
		int photoIndex = WeddingData.GetInstance.PhotoIndex;
		if(photoIndex >= m_PhotoTextureList.Count)
		{
			return;
		}
		
		m_UIData.WeddingPhotoAimerObj_Active = false;
		m_UIData.WeddingPhotoAimerBgObj_Active = false;
		m_UIData.WeddingPhotoBgObj_Active = true;
		m_UIData.PhotoWhiteObj_Active = true;
		
		// PhotoIndex picks both the photo texture slot and its matching backing sprite.
		UITexture moveTextureUI = m_PhotoTextureList[photoIndex];
		UISlicedSprite moveTextureBackUI = m_PhotoSideList[photoIndex];
		
		Vector3 textureSize =  new Vector3(texture.width, texture.height, 1);
		Vector3 originScale = moveTextureUI.transform.localScale;
		
		// The ratio fits the texture width to the slot's width scale. For example, a width scale
		// of 400 and a texture of 800x600 give a ratio of 0.5 and a new height of 300.
		float ratio = originScale.x * 1.0f/ texture.width;
		
		// Scales the backing by the same factor as the photo, using the photo's old y scale. For
		// example, a backing y of 420 and a photo y of 400 become 420/400*300 = 315. This must run
		// before the photo's own scale is changed below.
		moveTextureBackUI.transform.localScale = new Vector3(moveTextureBackUI.transform.localScale.x, moveTextureBackUI.transform.localScale.y/moveTextureUI.transform.localScale.y * 
		                                                     (texture.height * ratio), 1);
		
		moveTextureUI.transform.localScale = new Vector3(moveTextureUI.transform.localScale.x, texture.height * ratio
		                                                 , 1);
		
		moveTextureUI.mainTexture = texture;
		
		// Each index turns on its own frame and all earlier ones. Only the current frame's tween
		// gets the callback. An index of 3 falls into the last branch.
		if(photoIndex == 0)
		{	
			m_UIData.ThankPhoto1Obj_Active = true;
			m_UIData.ThankPhoto1Ani.onFinished = onFinished;
		}
		else if(photoIndex == 1)
		{
			m_UIData.ThankPhoto1Obj_Active = true;
			m_UIData.ThankPhoto2Obj_Active = true;
			
			m_UIData.ThankPhoto2Ani.onFinished = onFinished;
		}
		else if(photoIndex == 2)
		{
			m_UIData.ThankPhoto1Obj_Active = true;
			m_UIData.ThankPhoto2Obj_Active = true;
			m_UIData.ThankPhoto3Obj_Active = true;
			
			m_UIData.ThankPhoto3Ani.onFinished = onFinished;
		}
		else
		{
			m_UIData.ThankPhoto1Obj_Active = true;
			m_UIData.ThankPhoto2Obj_Active = true;
			m_UIData.ThankPhoto3Obj_Active = true;
			m_UIData.ThankPhoto4Obj_Active = true;
			
			m_UIData.ThankPhoto4Ani.onFinished = onFinished;
		}
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickBuyGoldFire")]
	private void OnClickBuyGoldFire(MonoToScriptBase MonoParam)
	{
		// Type 1 is sent for the gold purchase and type 2 for the diamond purchase. playFireWork
		// treats 1 as its own case and any other ID as the second case.
		int iFireType = 1;
		WeddingProcessLogic.Instance.send_CSReqWedFireworks(iFireType);
	}
	
	[MonoToScriptFunAttribute("GUIMatchRoom.OnClickBuyDiamondFire")]
	private void OnClickBuyDiamondFire(MonoToScriptBase MonoParam)
	{
		int iFireType = 2;
		WeddingProcessLogic.Instance.send_CSReqWedFireworks(iFireType);
	}
	
	public void playFireWork(int pFireID)
	{
		// The sound plays even when the particle object is missing further down.
		if(m_UIData.EndFireSound)
		{
			m_UIData.EndFireSound.Play();
		}
		
		if (1 == pFireID) // 礼炮
		{
			if (m_UIData.EndGoldFirer == null)
			{
				return;
			}
			
			ParticleSystem ps = m_UIData.EndGoldFirer.GetComponent<ParticleSystem>();
			
			if (ps == null)
			{
				return;
			}
			
			ps.Emit(1);
			// After one particle is emitted, a 2.6 second timer calls the matching sound callback.
			TimeMgr.Instance.register(1, 2.6f, OnEndGoldFireSound);
        }
        else // 烟花
        {
			if (m_UIData.EndDiamondFirer == null)
			{
				return;
			}
			
			ParticleSystem ps = m_UIData.EndDiamondFirer.GetComponent<ParticleSystem>();
			
			if (ps == null)
			{
				return;
			}
			
			ps.Emit(1);
			TimeMgr.Instance.register(1, 2.6f, OnEndDiamondFireSound);
		}
	}
	
	
	public void bEnableWeddingStartObj(bool bEnable)
	{
		// The overlay is the inverse of the enable flag.
		m_UIData.OwnerStartDisableBtn_Active = !bEnable;
	}
	#endregion

	private void ActiveOperateButton(UITabcrtlContents TabContents, bool bActive)
	{
		if (null == TabContents)
		{
			return;
		}

		// Disabling clears DisableMsgId before switching to the disabled state. Enabling leaves
		// the disabled state and then resets the normal look.
		if (!bActive)
		{
			TabContents.DisableMsgId = 0;
			TabContents.OnDisableState(true);
		}
		else
		{
			TabContents.OnDisableState(false);
			TabContents.OnNormalState();
		}
	}

	RoomPlayerUIInfo GetPlayerUIInfoFromId(long iCharId)
	{
		// Linear search by character ID that returns the first match, or null if there is none.
		for (int i = 0; i < m_listRoomPlayer.Count; i++)
		{
			if (m_listRoomPlayer[i].GetCharId() == iCharId)
			{
				return m_listRoomPlayer[i];
			}
		}

		return null;
	}

	RoomPlayerUIInfo GetObserverUIInfoFromId(long iCharId)
	{
		// Same search over observers, returning null when the ID is absent.
		for (int i = 0; i < m_listRoomObserver.Count; i++)
		{
			if (m_listRoomObserver[i].GetCharId() == iCharId)
			{
				return m_listRoomObserver[i];
			}
		}

		return null;
	}

	long GetCharIdFromPlayerUIObject(GameObject Obj)
	{
		for (int i = 0; i < m_listRoomPlayer.Count; i++)
		{
			if (m_listRoomPlayer[i].GetUIObject() == Obj)
			{
				return m_listRoomPlayer[i].GetCharId();
			}
		}
		
		// Returns 0 when no player row owns the object, so callers treat 0 as not found.
		return 0;
	}
}
