/*
 * Handles the business card UI's events. These cover the card editor's buttons, the
 * location-secrecy checkbox and the mood input, plus actions on the shown player's card: friend,
 * gift, wish, avatar purchase, guild invite, follow and share. Editor handlers read the open card
 * through the businessCard property and return early when the card or its editor is null. Editing
 * actions also require BusinessCardMgr.isSelf. The gift and avatar-purchase handlers choose their
 * target from BusinessCardMgr. When relationCharId is above zero they use the appearance info for
 * that id, and otherwise they use CurrBusinessCardInfo. The component keeps no fields of its own.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[AddComponentMenu("welroro/BusinessCard/BusinessCardEditorEvent")]
public class BusinessCardEditorEvent : MonoBehaviour
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnChangeHeadIcon()
	{
		if (businessCard == null)
			return;
		if (null == businessCard.businessCardEditor)
		{
			return;
		}
		
		// The upload-click message goes to the server only when the UpLoad/issendheadmsg setting
		// equals 1. The head icon picker is shown either way.
		if(DataLoader.GetInstance().GetDefaultIniInt("UpLoad","issendheadmsg",0) == 1)
		{
			IxbeLix.CSClickUploadHeadButtonMsg csClickUploadHeadButtonMsg = new IxbeLix.CSClickUploadHeadButtonMsg();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csClickUploadHeadButtonMsg);
		}
		businessCard.businessCardEditor.showHeadIconPicker = true;

	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void TestCard()
	{
		BusinessCardMgr.Instance.ShowBusinessCard(PlayerControl.GetInstance().GetControlPlayerCharId(),true);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnEditBtnClick()
	{
		// This touch-body check runs before the null checks, so the tip appears even when no card
		// is open.
		if(TouchBodyMgr.GetInstance().isTouchState)
		{
			MessageBox.Instance.CreateTipIdBox (MESSAGE_ID.CANNOT_OPEN_BECAUSE_IN_TOUCHBODY , 2);
			return;
		}
		
		if (businessCard == null)
			return;
		if (!BusinessCardMgr.Instance.isSelf)
			return;
		businessCard.EditBusinessCard();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnEditDoneBtnClick()
	{
		// For another player's card this returns without calling EditBusinessCardDone. For the
		// player's own card, the editor's OnEditDone runs first and then the card's
		// EditBusinessCardDone.
		if (BusinessCardMgr.Instance.isSelf)
		{
			if (businessCard == null || null == businessCard.businessCardEditor)
				return;
			businessCard.businessCardEditor.OnEditDone();
		}
		else
		{
			return;
		}
		
		businessCard.EditBusinessCardDone();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnEditCancelBtnClick()
	{
		if (BusinessCardMgr.Instance.isSelf)
		{
			if (businessCard == null)
				return;
		}
		else
		{
			return;
		}
		
		if (null == businessCard.businessCardEditor)
		{
			return;
		}
		
		// Cancel only turns EditMode off. It calls neither OnEditDone nor EditBusinessCardDone.
		businessCard.EditMode = false;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnVipBtnClick()
	{
	}
	
	/// <summary>
	/// This is fetched from DynamicUI on every access rather than cached, which is why each handler
	/// null-checks it.
	/// </summary>
	GUIBusinessCard businessCard
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return DynamicUI.GetInstance().BusinessCard;
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnActivate(bool isChecked)
	{
		if(businessCard == null)
			return;
		if(null == businessCard.businessCardEditor)
		{
			return;
		}
		
		// Unchecking is always allowed and only checking is gated. When the check is refused,
		// KeepSecret is left unchanged.
		if(isChecked)
		{
			int vipLvl = 0;
			if(PlayerControl.GetInstance().ControlPlayer != null)
			{
				vipLvl = PlayerControl.GetInstance().ControlPlayer.VipLvl;
			}
			
			bool canShow = false;
			int vipTypeMin = DataLoader.GetInstance().NextVipOpenCanCloseLBS();
			// Level 0 depends only on the LBSSecrecyVIP0 flag, which counts as false when the
			// config is missing. Other levels are compared with vipTypeMin. For example, with
			// vipTypeMin 3, level 2 is refused with a tip showing "3", and level 3 is allowed.
			if(vipLvl == 0)
			{
				if(DataLoader.GetInstance().GetNewBaseCfg() != null && DataLoader.GetInstance().GetNewBaseCfg().VIPCfg != null)
				{
					canShow = DataLoader.GetInstance().GetNewBaseCfg().VIPCfg.LBSSecrecyVIP0 != 0;
				}
			}
			else
			{
				canShow = vipLvl >= vipTypeMin;
			}
			
			if(!canShow)
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.BUSINESSCARD_CLOSELBS,2,vipTypeMin.ToString());
				UICheckbox uiCheckBox = this.GetComponent<UICheckbox>();
				// Set(false,false) reverts the checkbox itself. Assigning isChecked afterwards
				// only changes the local parameter.
				if(uiCheckBox != null)uiCheckBox.Set(false,false);//更新单选/多选按钮的状态
				isChecked = false;
				return;
			}
			
			businessCard.businessCardEditor.KeepSecret = isChecked;
		}
		else
		{
			businessCard.businessCardEditor.KeepSecret = isChecked;
		}
	}

	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnSubmitMoodMessage(String text)
	{
		if(businessCard == null)
			return;
		if(null == businessCard.businessCardEditor)
		{
			return;
		}
		
		businessCard.businessCardEditor.SetMoodMessage(text);
		UIInput input = base.gameObject.GetComponent<UIInput>();
		// After the mood text is stored, focus moves to the next input if one is linked.
		if (input && input.nextFocusInput)
		{
			input.nextFocusInput.selected = true;
		}
	}
	
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnAddFriendClick()
	{
		if(businessCard == null)
			return;
		if(null == businessCard.businessCardPanel)
		{
			return;
		}
		
		// The guard checks for the panel, but the request goes to the selected player's id from
		// BusinessCardMgr.
		FriendLogicMain.Instance.Send_CSAddFriendMsg(BusinessCardMgr.Instance.GetSelectedPlayerCharID(),EAddFriendUI.Unused);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnDonateClick(){
		long charID = PlayerControl.GetInstance().GetControlPlayerCharId();
		BusinessCardMgr mgr = BusinessCardMgr.Instance;
		// In both branches the gift UI opens only when the target's CharId differs from the
		// controlled player's, so no gift to oneself.
		if(mgr.relationCharId <= 0)
		{
			IxbeLix.BusinessCardInfo info = BusinessCardMgr.Instance.CurrBusinessCardInfo;
			if(info != null && info.CharId != charID)
				PresentSystem.Instance.ShowBeginSendPresentUI(info);
		}
		else
		{
			IxbeLix.PlayerAppearanceInfo info = mgr.GetPlayerAvtShowInfo(mgr.relationCharId);
			if(null != info){
				if(info.PlayerBaseInfo != null && info.PlayerBaseInfo.CharId != charID)
				{
					PresentSystem.Instance.ShowBeginSendPresentUI(info);
				}
			}
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMakeWishClick()
	{
		IxbeLix.BusinessCardInfo info = BusinessCardMgr.Instance.CurrBusinessCardInfo;
		if(info == null)
			return;
		// The recipient's info is stored in PresentSystem before all UI is destroyed. The mall
		// then opens in wishing mode for the recipient's sex.
		PresentSystem.Instance.SetPresentPlayerInfo(info.CharId,info.GuildId,info.Name,info.Sex,
		                                            info.ModelId,info.HeadIconId,
		                                            AvatarEquip.CreateInstanceByList(info.AvatarList) , null ,
		                                            info.PutOnBadges );
		DynamicUI.GetInstance().DestroyAllUI();

		Mall.Instance.SetMallSex( info.Sex );
		Mall.Instance.OpenMallUI( EShopUsage.Wishing );
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMyWishClick()
	{
		MessageBox.Instance.CreateTipIdBox( MESSAGE_ID.FUNC_IS_NOT_OPEN , 2 );
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMyPresentClick()
	{
		IxbeLix.BusinessCardInfo info = BusinessCardMgr.Instance.CurrBusinessCardInfo;
		if(info == null)
			return;
		
		PresentSystem.Instance.ShowPresentUI( info.CharId );
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMyCompetitionClick()
	{
		IxbeLix.BusinessCardInfo info = BusinessCardMgr.Instance.CurrBusinessCardInfo;
		if(info == null)
			return;
		
		CompetitionMgr.Instance.ShowCompetitionUI(info);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnClickBuyAllAvatarBtn()
	{
		// If no info is found, sex stays 0 and the list stays empty. The sex comparison below
		// still decides whether the query runs.
		byte sex = 0;
		System.Collections.Generic.List<IxbeLix.AvatarInfo> infos = new System.Collections.Generic.List<IxbeLix.AvatarInfo>();
		BusinessCardMgr mgr = BusinessCardMgr.Instance;
		if(mgr.relationCharId > 0 )
		{
			IxbeLix.PlayerAppearanceInfo info = mgr.GetPlayerAvtShowInfo(mgr.relationCharId);
			if(info != null && info.PlayerBaseInfo != null)
			{
				sex = info.PlayerBaseInfo.Sex;
				infos = info.AvatarInfos;
			}
		}
		else
		{
			IxbeLix.BusinessCardInfo info = mgr.CurrBusinessCardInfo;
			if(info != null)
			{
				sex = info.Sex;
				infos = info.AvatarList;
			}
		}
		
		//能否购买，目前屏蔽购买别的性别
		if(sex != PlayerControl.GetInstance().GetControlPlayerSex())
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DIFF_SEX_NOT_BUY , 1);
			return;
		}
		ShoppingCart.Instance.QueryAvatarMallInfos(infos);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnOpenPopularity(){
		if(businessCard == null)
			return;
		if(null == businessCard.businessCardPanel)
		{
			return;
		}
		// The popularity title opens only for the player's own card.
		if(BusinessCardMgr.Instance.isSelf) {
			GUIPopularity.OpenPopularTitle(businessCard.businessCardPanel.BusinessCardInfo);
		}
	}
	
	/// <summary>
	/// 邀请入帮
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickInviteGuild()
	{
		// The recruit button is hidden before the invite is sent.
		BusinessCardMgr.Instance.SetRecruitBtnVisible(false);
		GuildLogicMain.Instance.InviteToGuild(BusinessCardMgr.Instance.GetSelectedPlayerCharID());
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnFollowBtnClick(){
		long charId = BusinessCardMgr.Instance.GetSelectedPlayerCharID();
		FriendLogicMain.Instance.FollowFriendRoom(charId);
	}
	
	/// <summary>
	/// 点击分享
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickShareBtn(){
		// SetCurrentFBShareEntiry runs only for the RALVILOR or VN versions, and the screen
		// capture starts in every version.
		if(CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion()){
		        ShareManager.m_Instance.SetCurrentFBShareEntiry();
		}
		ShareManager.m_Instance.StarCaptureScreen();
	}
}
