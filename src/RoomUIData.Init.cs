/*
 * Binds the reference fields of RoomUIData to objects and components found under a UI root. Init
 * stores the root and activates it. It then gathers every UIProgramData on the root and its
 * descendants, including inactive ones, and walks each one's ExportData entries. Each entry's
 * VariableName is tested against the class's _Name members in one else-if chain. A match stores
 * either the GameObject hosting that UIProgramData or the entry's UIComponent cast to the field's
 * type. Fields are written only when their name is found; none is cleared here, so a field whose
 * name never matches keeps its earlier or default value.
 */
using UnityEngine;

/// <summary>
/// 此脚本给设计师导出对象时用的,请不要编辑此模块!
/// </summary>
public partial class RoomUIData
{
	/// <summary>
	/// Fills ObjectRoot and the named reference fields from the given root. Passing null still sets
	/// ObjectRoot to null and then returns, leaving every other field as it was. Calling Init again
	/// with another root reassigns only the fields whose names are exported under that root; the
	/// rest keep values from the earlier root.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// Assigned before the null test, so ObjectRoot always matches the latest argument, even
		// when the rest of Init is skipped.
		ObjectRoot = InRoot;

		// A null root ends the call here: nothing is activated and nothing is searched.
		if (null == InRoot)
			return;
		
		// The root is activated before the search. The search below also passes true, so inactive
		// descendants are included either way.
		InRoot.SetActive(true);//开启的时候需要激活
		
		// With includeInactive set to true, GetComponentsInChildren returns UIProgramData
		// components on InRoot itself and on all its descendants, active or not. The order of this
		// array decides which entry wins when two entries export the same name, because a later
		// assignment overwrites an earlier one.
		var uiProgramDateArray=InRoot.GetComponentsInChildren<UIProgramData>(true);
		
		//防止第二次进入不能获取的问题
		if(uiProgramDateArray == null || uiProgramDateArray.Length<1)
			return;

		// The method returns nothing; its results exist only in the fields it assigns. An early
		// return above leaves those fields as the previous call left them.
		for (int i = 0; i < uiProgramDateArray.Length;++i)
		{
			// parent is the exporting component. Its gameObject is what every plain GameObject
			// field below receives, not the component in the entry.
			var parent = uiProgramDateArray[i];
			// A UIProgramData whose ExportData is null or empty adds nothing and is skipped
			// without affecting the others in the array.
			if (parent.ExportData == null || parent.ExportData.Length <= 0)
				continue;

			// One UIProgramData may export several entries, so a single GameObject can fill
			// several fields at once, such as one GameObject field plus several component fields.
			for (int index = 0; index < parent.ExportData.Length; ++index)
			{
				UIExportData exportData = parent.ExportData[index];
				// Null slots in ExportData are skipped, so a partly empty export array still fills
				// the entries that are set.
				if (exportData == null)
					continue;

				// VariableName is compared with C# string equality, which is ordinal and
				// case-sensitive, against each _Name member from top to bottom. The first equal
				// member takes the entry and the rest of the chain is not tested. For example, a
				// UIProgramData on object P that exports two entries, named as ActIcon_Name and
				// ActAreaObj_Name, sets _ActIcon to the first entry's UIComponent as a UISprite
				// and sets _ActAreaObj to P.
				if (achievementBtn_Name == exportData.VariableName)
					{
						// Branches that assign parent.gameObject never read the entry's
						// UIComponent. The field receives the object hosting the UIProgramData,
						// whatever component the entry carries, even a null one.
						_achievementBtn = parent.gameObject;
					}
				else if(ActAreaObj_Name == exportData.VariableName)
					{
						_ActAreaObj = parent.gameObject;
					}
				else if(ActAreaPanel_Name == exportData.VariableName)
					{
						_ActAreaPanel = parent.gameObject;
					}
				else if(ActBtnObj_Name == exportData.VariableName)
					{
						_ActBtnObj = parent.gameObject;
					}
				else if(ActCopyObject_Name == exportData.VariableName)
					{
						_ActCopyObject = parent.gameObject;
					}
				else if(ActGroupGrid_Name == exportData.VariableName)
					{
						// Branches that read UIComponent use an as cast. When the exported
						// component is not a UIGrid or derived from it, the field becomes null
						// instead of throwing, and that null replaces any earlier value. For
						// example, an entry with this name whose UIComponent is a UILabel leaves
						// _ActGroupGrid null.
						_ActGroupGrid = exportData.UIComponent as UIGrid;
					}
				else if(ActIcon_Name == exportData.VariableName)
					{
						_ActIcon = exportData.UIComponent as UISprite;
					}
				else if(ActivityBtn_Name == exportData.VariableName)
					{
						_ActivityBtn = parent.gameObject;
					}
				else if(ActivityTips_Name == exportData.VariableName)
					{
						_ActivityTips = parent.gameObject;
					}
				else if(ActLabelName_Name == exportData.VariableName)
					{
						_ActLabelName = exportData.UIComponent as UILabel;
					}
				else if(ActLock_Name == exportData.VariableName)
					{
						_ActLock = parent.gameObject;
					}
				else if(ActMonoEvent_Name == exportData.VariableName)
					{
						// The event component is cast the same way as the widgets, so the field
						// holds the exported MonoToScriptNoParamEvent itself rather than the
						// object it sits on.
						_ActMonoEvent = exportData.UIComponent as MonoToScriptNoParamEvent;
					}
				else if(ActPanelTitle_Name == exportData.VariableName)
					{
						_ActPanelTitle = exportData.UIComponent as UILabel;
					}
				else if(badgeBtn_Name == exportData.VariableName)
					{
						_badgeBtn = parent.gameObject;
					}
				else if(BillboradBtn_Name == exportData.VariableName)
					{
						_BillboradBtn = parent.gameObject;
					}
				else if(BtnGameGroupInfo_Name == exportData.VariableName)
					{
						_BtnGameGroupInfo = parent.gameObject;
					}
				else if(BtnGameGroupScene_Name == exportData.VariableName)
					{
						_BtnGameGroupScene = parent.gameObject;
					}
				else if(CountDownObj_Name == exportData.VariableName)
					{
						_CountDownObj = parent.gameObject;
					}
				else if(DialogBox_Name == exportData.VariableName)
					{
						// _DialogBox keeps the exported component only if it is a UIPanel; any
						// other component type stores null.
						_DialogBox = exportData.UIComponent as UIPanel;
					}
				else if(DialoguePhoto_Name == exportData.VariableName)
					{
						_DialoguePhoto = exportData.UIComponent as UISprite;
					}
				else if(EndDiamondFirer_Name == exportData.VariableName)
					{
						_EndDiamondFirer = parent.gameObject;
					}
				else if(EndDiamondFireSounder_Name == exportData.VariableName)
					{
						// The sound fields here each take a UIPlaySound, while the firer fields
						// beside them take GameObjects. A firer object and its sound are therefore
						// matched independently and may come from different UIProgramData
						// components.
						_EndDiamondFireSounder = exportData.UIComponent as UIPlaySound;
					}
				else if(EndFireSound_Name == exportData.VariableName)
					{
						_EndFireSound = exportData.UIComponent as UIPlaySound;
					}
				else if(EndGoldFirer_Name == exportData.VariableName)
					{
						_EndGoldFirer = parent.gameObject;
					}
				else if(EndGoldFireSound_Name == exportData.VariableName)
					{
						_EndGoldFireSound = exportData.UIComponent as UIPlaySound;
					}
				else if(friendBtn_Name == exportData.VariableName)
					{
						_friendBtn = parent.gameObject;
					}
				else if(guildBtn_Name == exportData.VariableName)
					{
						_guildBtn = parent.gameObject;
					}
				else if(GuildRedTips_Name == exportData.VariableName)
					{
						_GuildRedTips = parent.gameObject;
					}
				else if(helpFariyBtn_Name == exportData.VariableName)
					{
						_helpFariyBtn = parent.gameObject;
					}
				else if(LineID_Name == exportData.VariableName)
					{
						// _LineID takes a UILabel; a non-label component stores null.
						_LineID = exportData.UIComponent as UILabel;
					}
				else if(mailBtn_Name == exportData.VariableName)
					{
						_mailBtn = parent.gameObject;
					}
				else if(mallBtn_Name == exportData.VariableName)
					{
						_mallBtn = parent.gameObject;
					}
				else if(mBossTag_Name == exportData.VariableName)
					{
						_mBossTag = parent.gameObject;
					}
				else if(mChangeRoomNameInput_Name == exportData.VariableName)
					{
						// _mChangeRoomNameInput takes the exported component as a UIInput; any
						// other type stores null.
						_mChangeRoomNameInput = exportData.UIComponent as UIInput;
					}
				else if(mCommonReadyBtn_Name == exportData.VariableName)
					{
						_mCommonReadyBtn = parent.gameObject;
					}
				else if(mCommonSettingBtn_Name == exportData.VariableName)
					{
						_mCommonSettingBtn = parent.gameObject;
					}
				else if(mLeftBtn_Name == exportData.VariableName)
					{
						_mLeftBtn = parent.gameObject;
					}
				else if(mRightBtn_Name == exportData.VariableName)
					{
						_mRightBtn = parent.gameObject;
					}
				else if(mSettingLabel_Name == exportData.VariableName)
					{
						_mSettingLabel = exportData.UIComponent as UILabel;
					}
				else if(mStyleImage_Name == exportData.VariableName)
					{
						// _mStyleImage takes a UITexture. The cast gives null for other widget
						// types, so an exported sprite here leaves the field null.
						_mStyleImage = exportData.UIComponent as UITexture;
					}
				else if(mTaskButtionWarningSign_Name == exportData.VariableName)
					{
						_mTaskButtionWarningSign = parent.gameObject;
					}
				else if(MusicDownInfoGroup_Name == exportData.VariableName)
					{
						_MusicDownInfoGroup = parent.gameObject;
					}
				else if(MusicDownProgress_Name == exportData.VariableName)
					{
						_MusicDownProgress = exportData.UIComponent as UILabel;
					}
				else if(mWeddingEndShareObj_Name == exportData.VariableName)
					{
						_mWeddingEndShareObj = parent.gameObject;
					}
				else if(mWeddingPhotoShareObj_Name == exportData.VariableName)
					{
						_mWeddingPhotoShareObj = parent.gameObject;
					}
				else if(noticeBtn_Name == exportData.VariableName)
					{
						_noticeBtn = parent.gameObject;
					}
				else if(noTimesTag_Name == exportData.VariableName)
					{
						_noTimesTag = parent.gameObject;
					}
				else if(OwnerStartBtn_Name == exportData.VariableName)
					{
						_OwnerStartBtn = parent.gameObject;
					}
				else if(OwnerStartDisableBtn_Name == exportData.VariableName)
					{
						_OwnerStartDisableBtn = parent.gameObject;
					}
				else if(PerformanceBtnObj_Name == exportData.VariableName)
					{
						_PerformanceBtnObj = parent.gameObject;
					}
				else if(PhotoCenterObj_Name == exportData.VariableName)
					{
						_PhotoCenterObj = parent.gameObject;
					}
				else if(PhotoWhiteAni_Name == exportData.VariableName)
					{
						// _PhotoWhiteAni takes a UIAnimation component. _PhotoWhiteObj, next,
						// takes the GameObject of whichever UIProgramData exports that name.
						_PhotoWhiteAni = exportData.UIComponent as UIAnimation;
					}
				else if(PhotoWhiteObj_Name == exportData.VariableName)
					{
						_PhotoWhiteObj = parent.gameObject;
					}
				else if(RedBtnObj_Name == exportData.VariableName)
					{
						_RedBtnObj = parent.gameObject;
					}
				else if(rightBtnGroupGrid_Name == exportData.VariableName)
					{
						// _rightBtnGroupGrid takes a UIGrid by the same as cast used for
						// _ActGroupGrid.
						_rightBtnGroupGrid = exportData.UIComponent as UIGrid;
					}
				else if(RoomID_Name == exportData.VariableName)
					{
						_RoomID = exportData.UIComponent as UILabel;
					}
				else if(RoomName_Name == exportData.VariableName)
					{
						_RoomName = exportData.UIComponent as UILabel;
					}
				else if(RoomPasswordLabel_Name == exportData.VariableName)
					{
						_RoomPasswordLabel = exportData.UIComponent as UILabel;
					}
				else if(RoomPwdObj_Name == exportData.VariableName)
					{
						_RoomPwdObj = parent.gameObject;
					}
				else if(roomNameCopyGO_Name == exportData.VariableName)
					{
						_roomNameCopyGO = parent.gameObject;
					}
				else if(roomNameLabel_Name == exportData.VariableName)
					{
						_roomNameLabel = exportData.UIComponent as UILabel;
					}
				else if(roomNameListBg_Name == exportData.VariableName)
					{
						_roomNameListBg = parent.gameObject;
					}
				else if(roomNameListGO_Name == exportData.VariableName)
					{
						_roomNameListGO = parent.gameObject;
					}
				else if(roomNameListGrid_Name == exportData.VariableName)
					{
						_roomNameListGrid = exportData.UIComponent as UIGrid;
					}
				else if(RoomStyleAnnounce_Name == exportData.VariableName)
					{
						_RoomStyleAnnounce = parent.gameObject;
					}
				else if(RoomStyleBtnObj_Name == exportData.VariableName)
					{
						_RoomStyleBtnObj = parent.gameObject;
					}
				else if(RoomStyleNormal_Name == exportData.VariableName)
					{
						// The RoomStyle names each map to a separate GameObject field, matched
						// independently; one missing export leaves only that field unassigned.
						_RoomStyleNormal = parent.gameObject;
					}
				else if(RoomStyleTour_Name == exportData.VariableName)
					{
						_RoomStyleTour = parent.gameObject;
					}
				else if(RoomStyleWedding_Name == exportData.VariableName)
					{
						_RoomStyleWedding = parent.gameObject;
					}
				else if(ScaleBtnGroupObj_Name == exportData.VariableName)
					{
						_ScaleBtnGroupObj = parent.gameObject;
					}
				else if(ScaleBtnMover_Name == exportData.VariableName)
					{
						// _ScaleBtnMover takes the exported component as a UIMovePanelContents, or
						// null for any other type.
						_ScaleBtnMover = exportData.UIComponent as UIMovePanelContents;
					}
				else if(ScaleBtnTipsGroup_Name == exportData.VariableName)
					{
						_ScaleBtnTipsGroup = parent.gameObject;
					}
				else if(ScaleBtnTipsGroupAnim_Name == exportData.VariableName)
					{
						_ScaleBtnTipsGroupAnim = exportData.UIComponent as UIAnimation;
					}
				else if(ScaleBtnTipsGroupLabel_Name == exportData.VariableName)
					{
						_ScaleBtnTipsGroupLabel = exportData.UIComponent as UILabel;
					}
				else if(ScaleBtnTipsGroupSprite_Name == exportData.VariableName)
					{
						// _ScaleBtnTipsGroupSprite takes a UISlicedSprite; the cast follows that
						// type, not UISprite.
						_ScaleBtnTipsGroupSprite = exportData.UIComponent as UISlicedSprite;
					}
				else if(scaleRedPacket_Name == exportData.VariableName)
					{
						_scaleRedPacket = parent.gameObject;
					}
				else if(SceneIcon_Name == exportData.VariableName)
					{
						_SceneIcon = exportData.UIComponent as UITexture;
					}
				else if(SceneLock_Name == exportData.VariableName)
					{
						_SceneLock = exportData.UIComponent as UISlicedSprite;
					}
				else if(SceneName_Name == exportData.VariableName)
					{
						_SceneName = exportData.UIComponent as UILabel;
					}
				else if(SceneSetupGroupObj_Name == exportData.VariableName)
					{
						_SceneSetupGroupObj = parent.gameObject;
					}
				else if(smallBtnGroupGrid_Name == exportData.VariableName)
					{
						_smallBtnGroupGrid = exportData.UIComponent as UIGrid;
					}
				else if(StepBtnLabel1_Name == exportData.VariableName)
					{
						_StepBtnLabel1 = exportData.UIComponent as UILabel;
					}
				else if(StepBtnLabel2_Name == exportData.VariableName)
					{
						_StepBtnLabel2 = exportData.UIComponent as UILabel;
					}
				else if(StepPhotoObj_Name == exportData.VariableName)
					{
						_StepPhotoObj = parent.gameObject;
					}
				else if(StepStartObj_Name == exportData.VariableName)
					{
						_StepStartObj = parent.gameObject;
					}
				else if(StepStartObjAni_Name == exportData.VariableName)
					{
						_StepStartObjAni = exportData.UIComponent as UIAnimation;
					}
				else if(StepSwearObj_Name == exportData.VariableName)
					{
						_StepSwearObj = parent.gameObject;
					}
				else if(StepThankObj_Name == exportData.VariableName)
					{
						_StepThankObj = parent.gameObject;
					}
				else if(SwearRoleContentLabel_Name == exportData.VariableName)
					{
						_SwearRoleContentLabel = exportData.UIComponent as UILabel;
					}
				else if(SwearRoleNameLabel_Name == exportData.VariableName)
					{
						_SwearRoleNameLabel = exportData.UIComponent as UILabel;
					}
				else if(SysSettingRedTips_Name == exportData.VariableName)
					{
						_SysSettingRedTips = parent.gameObject;
					}
				else if(systemSettingBtn_Name == exportData.VariableName)
					{
						_systemSettingBtn = parent.gameObject;
					}
				else if(TaskBtnObj_Name == exportData.VariableName)
					{
						_TaskBtnObj = parent.gameObject;
					}
				else if(ThankContentLabel_Name == exportData.VariableName)
					{
						// _ThankContentLabel is cast to UIInput. The exported component must
						// therefore be a UIInput for this field to be non-null, while the
						// neighbouring Thank label fields are cast to UILabel.
						_ThankContentLabel = exportData.UIComponent as UIInput;
					}
				else if(ThankCountLabel_Name == exportData.VariableName)
					{
						_ThankCountLabel = exportData.UIComponent as UILabel;
					}
				else if(ThankDiamondAmoutLabel_Name == exportData.VariableName)
					{
						_ThankDiamondAmoutLabel = exportData.UIComponent as UILabel;
					}
				else if(ThankGuestCountLabel_Name == exportData.VariableName)
					{
						_ThankGuestCountLabel = exportData.UIComponent as UILabel;
					}
				else if(ThankItem1_Name == exportData.VariableName)
					{
						// ThankItem1 to ThankItem4 each repeat the same seven names: the item
						// GameObject, Bg and Icon sprites, a UIStateContents, a Cost UILabel, a
						// CostIcon UISprite and a MonoToScriptParam1Event. Each name is matched on
						// its own, so a missing export for one item leaves only that field
						// unassigned.
						_ThankItem1 = parent.gameObject;
					}
				else if(ThankItem1Bg_Name == exportData.VariableName)
					{
						_ThankItem1Bg = exportData.UIComponent as UISprite;
					}
				else if(ThankItem1BgState_Name == exportData.VariableName)
					{
						_ThankItem1BgState = exportData.UIComponent as UIStateContents;
					}
				else if(ThankItem1Cost_Name == exportData.VariableName)
					{
						_ThankItem1Cost = exportData.UIComponent as UILabel;
					}
				else if(ThankItem1CostIcon_Name == exportData.VariableName)
					{
						_ThankItem1CostIcon = exportData.UIComponent as UISprite;
					}
				else if(ThankItem1Evt_Name == exportData.VariableName)
					{
						// The Evt fields take MonoToScriptParam1Event, which is not the
						// no-parameter event type used for _ActMonoEvent; an entry of the other
						// event type stores null.
						_ThankItem1Evt = exportData.UIComponent as MonoToScriptParam1Event;
					}
				else if(ThankItem1Icon_Name == exportData.VariableName)
					{
						_ThankItem1Icon = exportData.UIComponent as UISprite;
					}
				else if(ThankItem2_Name == exportData.VariableName)
					{
						_ThankItem2 = parent.gameObject;
					}
				else if(ThankItem2Bg_Name == exportData.VariableName)
					{
						_ThankItem2Bg = exportData.UIComponent as UISprite;
					}
				else if(ThankItem2BgState_Name == exportData.VariableName)
					{
						_ThankItem2BgState = exportData.UIComponent as UIStateContents;
					}
				else if(ThankItem2Cost_Name == exportData.VariableName)
					{
						_ThankItem2Cost = exportData.UIComponent as UILabel;
					}
				else if(ThankItem2CostIcon_Name == exportData.VariableName)
					{
						_ThankItem2CostIcon = exportData.UIComponent as UISprite;
					}
				else if(ThankItem2Evt_Name == exportData.VariableName)
					{
						_ThankItem2Evt = exportData.UIComponent as MonoToScriptParam1Event;
					}
				else if(ThankItem2Icon_Name == exportData.VariableName)
					{
						_ThankItem2Icon = exportData.UIComponent as UISprite;
					}
				else if(ThankItem3_Name == exportData.VariableName)
					{
						_ThankItem3 = parent.gameObject;
					}
				else if(ThankItem3Bg_Name == exportData.VariableName)
					{
						_ThankItem3Bg = exportData.UIComponent as UISprite;
					}
				else if(ThankItem3BgState_Name == exportData.VariableName)
					{
						_ThankItem3BgState = exportData.UIComponent as UIStateContents;
					}
				else if(ThankItem3Cost_Name == exportData.VariableName)
					{
						_ThankItem3Cost = exportData.UIComponent as UILabel;
					}
				else if(ThankItem3CostIcon_Name == exportData.VariableName)
					{
						_ThankItem3CostIcon = exportData.UIComponent as UISprite;
					}
				else if(ThankItem3Evt_Name == exportData.VariableName)
					{
						_ThankItem3Evt = exportData.UIComponent as MonoToScriptParam1Event;
					}
				else if(ThankItem3Icon_Name == exportData.VariableName)
					{
						_ThankItem3Icon = exportData.UIComponent as UISprite;
					}
				else if(ThankItem4_Name == exportData.VariableName)
					{
						_ThankItem4 = parent.gameObject;
					}
				else if(ThankItem4Bg_Name == exportData.VariableName)
					{
						_ThankItem4Bg = exportData.UIComponent as UISprite;
					}
				else if(ThankItem4BgState_Name == exportData.VariableName)
					{
						_ThankItem4BgState = exportData.UIComponent as UIStateContents;
					}
				else if(ThankItem4Cost_Name == exportData.VariableName)
					{
						_ThankItem4Cost = exportData.UIComponent as UILabel;
					}
				else if(ThankItem4CostIcon_Name == exportData.VariableName)
					{
						_ThankItem4CostIcon = exportData.UIComponent as UISprite;
					}
				else if(ThankItem4Evt_Name == exportData.VariableName)
					{
						_ThankItem4Evt = exportData.UIComponent as MonoToScriptParam1Event;
					}
				else if(ThankItem4Icon_Name == exportData.VariableName)
					{
						_ThankItem4Icon = exportData.UIComponent as UISprite;
					}
				else if(ThankPhoto1Ani_Name == exportData.VariableName)
					{
						// ThankPhoto1 to ThankPhoto4 each pair a TweenPosition field, read from
						// UIComponent, with a GameObject field for the same photo, read from the
						// hosting object.
						_ThankPhoto1Ani = exportData.UIComponent as TweenPosition;
					}
				else if(ThankPhoto1Obj_Name == exportData.VariableName)
					{
						_ThankPhoto1Obj = parent.gameObject;
					}
				else if(ThankPhoto2Ani_Name == exportData.VariableName)
					{
						_ThankPhoto2Ani = exportData.UIComponent as TweenPosition;
					}
				else if(ThankPhoto2Obj_Name == exportData.VariableName)
					{
						_ThankPhoto2Obj = parent.gameObject;
					}
				else if(ThankPhoto3Ani_Name == exportData.VariableName)
					{
						_ThankPhoto3Ani = exportData.UIComponent as TweenPosition;
					}
				else if(ThankPhoto3Obj_Name == exportData.VariableName)
					{
						_ThankPhoto3Obj = parent.gameObject;
					}
				else if(ThankPhoto4Ani_Name == exportData.VariableName)
					{
						_ThankPhoto4Ani = exportData.UIComponent as TweenPosition;
					}
				else if(ThankPhoto4Obj_Name == exportData.VariableName)
					{
						_ThankPhoto4Obj = parent.gameObject;
					}
				else if(ThankTab_Name == exportData.VariableName)
					{
						// _ThankTab takes the exported component as a UITabCrtl.
						_ThankTab = exportData.UIComponent as UITabCrtl;
					}
				else if(TopSystemInfo_Name == exportData.VariableName)
					{
						_TopSystemInfo = parent.gameObject;
					}
				else if(UIFadeOutRootObj_Name == exportData.VariableName)
					{
						_UIFadeOutRootObj = parent.gameObject;
					}
				else if(UnleaderPosObject_Name == exportData.VariableName)
					{
						_UnleaderPosObject = parent.gameObject;
					}
				else if(WaitStoryObj_Name == exportData.VariableName)
					{
						_WaitStoryObj = parent.gameObject;
					}
				else if(wardrobeBtn_Name == exportData.VariableName)
					{
						_wardrobeBtn = parent.gameObject;
					}
				else if(Wedding_SexFemale_Name == exportData.VariableName)
					{
						// The Wedding Sex, Texture and VipHead names come in female and male
						// pairs, each cast separately: UISprite, UITexture and VipHeadIcon.
						_Wedding_SexFemale = exportData.UIComponent as UISprite;
					}
				else if(Wedding_SexMale_Name == exportData.VariableName)
					{
						_Wedding_SexMale = exportData.UIComponent as UISprite;
					}
				else if(Wedding_TextureFemale_Name == exportData.VariableName)
					{
						_Wedding_TextureFemale = exportData.UIComponent as UITexture;
					}
				else if(Wedding_TextureMale_Name == exportData.VariableName)
					{
						_Wedding_TextureMale = exportData.UIComponent as UITexture;
					}
				else if(Wedding_VipHeadFemale_Name == exportData.VariableName)
					{
						_Wedding_VipHeadFemale = exportData.UIComponent as VipHeadIcon;
					}
				else if(Wedding_VipHeadMale_Name == exportData.VariableName)
					{
						_Wedding_VipHeadMale = exportData.UIComponent as VipHeadIcon;
					}
				else if(WeddingBackGround_Name == exportData.VariableName)
					{
						_WeddingBackGround = exportData.UIComponent as UISprite;
					}
				else if(WeddingBlessCountLabel_Name == exportData.VariableName)
					{
						_WeddingBlessCountLabel = exportData.UIComponent as UILabel;
					}
				else if(WeddingBlessDistable_Name == exportData.VariableName)
					{
						// _WeddingBlessDistable takes a UIFilledSprite; other sprite kinds store
						// null unless they derive from it.
						_WeddingBlessDistable = exportData.UIComponent as UIFilledSprite;
					}
				else if(WeddingBlessObj_Name == exportData.VariableName)
					{
						_WeddingBlessObj = parent.gameObject;
					}
				else if(WeddingBlessParticleObj_Name == exportData.VariableName)
					{
						_WeddingBlessParticleObj = parent.gameObject;
					}
				else if(WeddingEffectObj_Name == exportData.VariableName)
					{
						_WeddingEffectObj = parent.gameObject;
					}
				else if(WeddingEndEffect1Obj_Name == exportData.VariableName)
					{
						_WeddingEndEffect1Obj = parent.gameObject;
					}
				else if(WeddingEndEffect2Obj_Name == exportData.VariableName)
					{
						_WeddingEndEffect2Obj = parent.gameObject;
					}
				else if(WeddingEndObj_Name == exportData.VariableName)
					{
						_WeddingEndObj = parent.gameObject;
					}
				else if(WeddingPhoto1_Name == exportData.VariableName)
					{
						// WeddingPhoto1 to WeddingPhoto4 take UITexture components.
						// WeddingPhotoBack1 to WeddingPhotoBack4, below, take UISlicedSprite.
						_WeddingPhoto1 = exportData.UIComponent as UITexture;
					}
				else if(WeddingPhoto2_Name == exportData.VariableName)
					{
						_WeddingPhoto2 = exportData.UIComponent as UITexture;
					}
				else if(WeddingPhoto3_Name == exportData.VariableName)
					{
						_WeddingPhoto3 = exportData.UIComponent as UITexture;
					}
				else if(WeddingPhoto4_Name == exportData.VariableName)
					{
						_WeddingPhoto4 = exportData.UIComponent as UITexture;
					}
				else if(WeddingPhotoAimerBgObj_Name == exportData.VariableName)
					{
						_WeddingPhotoAimerBgObj = parent.gameObject;
					}
				else if(WeddingPhotoAimerObj_Name == exportData.VariableName)
					{
						_WeddingPhotoAimerObj = parent.gameObject;
					}
				else if(WeddingPhotoBack1_Name == exportData.VariableName)
					{
						_WeddingPhotoBack1 = exportData.UIComponent as UISlicedSprite;
					}
				else if(WeddingPhotoBack2_Name == exportData.VariableName)
					{
						_WeddingPhotoBack2 = exportData.UIComponent as UISlicedSprite;
					}
				else if(WeddingPhotoBack3_Name == exportData.VariableName)
					{
						_WeddingPhotoBack3 = exportData.UIComponent as UISlicedSprite;
					}
				else if(WeddingPhotoBack4_Name == exportData.VariableName)
					{
						_WeddingPhotoBack4 = exportData.UIComponent as UISlicedSprite;
					}
				else if(WeddingPhotoBgObj_Name == exportData.VariableName)
					{
						_WeddingPhotoBgObj = parent.gameObject;
					}
				else if(WeddingSwearTitleLabel_Name == exportData.VariableName)
					{
						_WeddingSwearTitleLabel = exportData.UIComponent as UILabel;
					}
				else if(WeddingTimeTitle_Name == exportData.VariableName)
					{
						// _WeddingTimeTitle takes a GameObject, while the neighbouring wait-time
						// and swear-title names take UILabel components.
						_WeddingTimeTitle = parent.gameObject;
					}
				else if(WeddingWaitTimeLabel_Name == exportData.VariableName)
					{
						_WeddingWaitTimeLabel = exportData.UIComponent as UILabel;
					}
				else if(WeddingWaitTimeObj_Name == exportData.VariableName)
					{
						_WeddingWaitTimeObj = parent.gameObject;
					}
				else if(WedFireDiamondGoldCost_Name == exportData.VariableName)
					{
						_WedFireDiamondGoldCost = exportData.UIComponent as UILabel;
					}
				else if(WedFireGoldCost_Name == exportData.VariableName)
					{
						// This is the last branch of the chain. With no final else, an entry whose
						// VariableName matched nothing above changes no field, and the loop moves
						// to the next entry.
						_WedFireGoldCost = exportData.UIComponent as UILabel;
					}
			}
		}
	}
}
