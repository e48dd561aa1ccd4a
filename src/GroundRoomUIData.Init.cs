/*
 * Fills the cached widget references of GroundRoomUIData from a UI hierarchy in one pass. Init
 * stores the root, activates it, and collects every UIProgramData beneath it. It then walks each
 * one's ExportData entries and compares each entry's VariableName with the class's *_Name values.
 * A match writes one backing field, either with the GameObject that holds the UIProgramData or
 * with the entry's UIComponent cast to the field's type. The backing fields and ObjectRoot keep
 * their values between calls, so a read made before Init, or after a call that bound nothing, sees
 * whatever the field held before.
 */
using UnityEngine;

public partial class GroundRoomUIData
{
	/// <summary>
	/// Keeps Init from being inlined by the JIT, so it always runs as its own call frame.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// The root is stored before the null check, so a null root still replaces the previous
		// one. The bound fields are left as they were.
		ObjectRoot = InRoot;
		
		// A null root binds nothing. Every field keeps its earlier value, which is null if Init
		// has never run.
		if (null == InRoot)
		{
			// Returning before SetActive leaves the null ObjectRoot in place and does not touch
			// the GameObject stored by any earlier call.
			return;
		}
		
		// The root is activated before the scan so the screen is shown. Unity may run Awake and
		// OnEnable on children that have not yet run them, and that happens before any field below
		// is bound.
		InRoot.SetActive(true);
		// Passing true includes inactive children. Widgets under disabled branches are still
		// bound, and the root's own UIProgramData is part of the result.
		var AllProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		
		// If no UIProgramData is found, nothing is bound and the fields are not reset. A screen
		// whose data was removed keeps stale references from an earlier Init.
		if (AllProgramData == null || AllProgramData.Length < 1)
		{
			// The root was already activated above, and this return leaves it active even though
			// no field was bound.
			return;
		}
		
		// Fields are never cleared before this loop. A name that is absent on this call keeps
		// whatever an earlier call assigned.
		for (int i = 0; i < AllProgramData.Length; ++i)
		{
			// CacheProgramData stays fixed for the whole inner loop, so every GameObject-typed
			// match among this holder's entries stores the same object.
			UIProgramData CacheProgramData = AllProgramData[i];
			
			// A UIProgramData with no exported entries contributes nothing.
			if (CacheProgramData.ExportData != null && CacheProgramData.ExportData.Length > 0)
			{
				// Example: if one holder's ExportData has entries named as ChatBtn_Name and
				// GameBtn_Name, then _ChatBtn and _GameBtn both receive that holder's GameObject.
				// Only component entries from a single holder can point at different objects.
				for (int j = 0; j < CacheProgramData.ExportData.Length; ++j)
				{
					// Each entry is matched by its VariableName alone. Its position in the array
					// and the UIProgramData it sits on do not affect which field it fills.
					UIExportData T = CacheProgramData.ExportData[j];
					
					// Null slots in ExportData are skipped rather than ending the inner loop.
					if (T == null)
					{
						// Only VariableName and UIComponent are read from an entry, and both are
						// read after this check, so a null slot never reaches them.
						continue;
					}
					
					// String == is an ordinal, case-sensitive comparison, so a name that differs
					// only in case matches no field and is ignored. The chain stops at the first
					// match, so one entry fills at most one field. If two entries carry the same
					// name, whichever comes later in the scan order overwrites the earlier one.
					// That holds across different UIProgramData objects too.
					if (ActBtn_Name == T.VariableName)
					{
						// GameObject fields take the gameObject of the UIProgramData that holds
						// the entry, not T.UIComponent. The component set on such an entry is not
						// used, so the widget must carry its own UIProgramData.
						this._ActBtn = CacheProgramData.gameObject;
					}
					else if (actionBtnsGrid_Name == T.VariableName)
					{
						// Component fields use an as-cast. A wrong component type on a matching
						// entry stores null and overwrites any earlier value without an error, so
						// a later type mismatch shows up as a null reference when the field is
						// used.
						this._actionBtnsGrid = T.UIComponent as UIGrid;
					}
					else if (ActivityBtn_Name == T.VariableName)
					{
						// _ActivityBtn and _ActivityTips are both GameObjects. If both names are
						// exported from one UIProgramData, the two fields hold the same object, so
						// each needs a holder on its own object to stay distinct.
						this._ActivityBtn = CacheProgramData.gameObject;
					}
					else if (ActivityTips_Name == T.VariableName)
					{
						this._ActivityTips = CacheProgramData.gameObject;
					}
					else if (ActLabelState_Name == T.VariableName)
					{
						// If the matching entry's UIComponent is null, the as-cast yields null
						// without throwing, so _ActLabelState is cleared rather than kept.
						this._ActLabelState = T.UIComponent as UIStateContents;
					}
					else if (AddFriendBtn_Name == T.VariableName)
					{
						this._AddFriendBtn = CacheProgramData.gameObject;
					}
					else if (AddFriendLabelState_Name == T.VariableName)
					{
						this._AddFriendLabelState = T.UIComponent as UIStateContents;
					}
					else if (BillboradBtn_Name == T.VariableName)
					{
						// The match uses the string held in BillboradBtn_Name, not the field's
						// name, so the exported VariableName has to equal that value exactly.
						this._BillboradBtn = CacheProgramData.gameObject;
					}
					else if (CardBtn_Name == T.VariableName)
					{
						this._CardBtn = CacheProgramData.gameObject;
					}
					else if (CardLabelState_Name == T.VariableName)
					{
						this._CardLabelState = T.UIComponent as UIStateContents;
					}
					else if (ChatBtn_Name == T.VariableName)
					{
						this._ChatBtn = CacheProgramData.gameObject;
					}
					else if (ChatLabelState_Name == T.VariableName)
					{
						this._ChatLabelState = T.UIComponent as UIStateContents;
					}
					else if (chooseSongChannel_TabCtrl_Name == T.VariableName)
					{
						// UITabCrtl is spelled as the type declares it. The same type backs the
						// other tab controls, fwBar_UITabCtrl and PlayerGridTab.
						this._chooseSongChannel_TabCtrl = T.UIComponent as UITabCrtl;
					}
					else if (chooseSongItemGO_Name == T.VariableName)
					{
						// The holder may sit under an inactive branch, because inactive children
						// are included in the search. Binding does not activate it, so
						// _chooseSongItemGO can be stored while it is still inactive.
						this._chooseSongItemGO = CacheProgramData.gameObject;
					}
					else if (chooseSongList_dragPanel_Name == T.VariableName)
					{
						// _chooseSongList_dragPanel and _DJMusicList_dragPanel share the
						// UIDraggablePanel type but have separate names, so one exported panel
						// fills only the field whose name it carries.
						this._chooseSongList_dragPanel = T.UIComponent as UIDraggablePanel;
					}
					else if (chooseSongList_TabCtrl_Name == T.VariableName)
					{
						this._chooseSongList_TabCtrl = T.UIComponent as UITabCrtl;
					}
					else if (chooseSongListGrid_Name == T.VariableName)
					{
						this._chooseSongListGrid = T.UIComponent as UIGrid;
					}
					else if (chooseSongPanelGO_Name == T.VariableName)
					{
						// _chooseSongPanelGO and _chooseSongPanelLoading are independent
						// GameObject fields. Nothing here relates them or checks that one lies
						// under the other.
						this._chooseSongPanelGO = CacheProgramData.gameObject;
					}
					else if (chooseSongPanelLoading_Name == T.VariableName)
					{
						this._chooseSongPanelLoading = CacheProgramData.gameObject;
					}
					else if (chooseSongPresentInfo_Name == T.VariableName)
					{
						// UILabel fields such as _chooseSongPresentInfo need the entry's
						// UIComponent itself to be a UILabel. A matching entry that points at some
						// other widget leaves the field null, even if the holder also carries a
						// UILabel.
						this._chooseSongPresentInfo = T.UIComponent as UILabel;
					}
					else if (danceAreaExpBonusTag_Name == T.VariableName)
					{
						this._danceAreaExpBonusTag = CacheProgramData.gameObject;
					}
					else if (danceMoneyGO_Name == T.VariableName)
					{
						this._danceMoneyGO = CacheProgramData.gameObject;
					}
					else if (danceMoneyLabel_Name == T.VariableName)
					{
						// _danceMoneyGO and _danceMoneyLabel come from different sources: the
						// GameObject from the holder and the label from the entry's component. One
						// holder can export both names, and both fields then bind.
						this._danceMoneyLabel = T.UIComponent as UILabel;
					}
					else if (danceTimeLabel_Name == T.VariableName)
					{
						this._danceTimeLabel = T.UIComponent as UILabel;
					}
					else if (descLabel_Name == T.VariableName)
					{
						this._descLabel = T.UIComponent as UILabel;
					}
					else if (DJMusicList_dragPanel_Name == T.VariableName)
					{
						this._DJMusicList_dragPanel = T.UIComponent as UIDraggablePanel;
					}
					else if (DoubleActCopyObject_Name == T.VariableName)
					{
						this._DoubleActCopyObject = CacheProgramData.gameObject;
					}
					else if (DoubleActGroupGrid_Name == T.VariableName)
					{
						// _DoubleActGroupGrid is cast to UIGrid, the same type as the other grid
						// fields. Which grid field an entry fills is decided only by the name it
						// carries.
						this._DoubleActGroupGrid = T.UIComponent as UIGrid;
					}
					else if (DoubleActIcon_Name == T.VariableName)
					{
						this._DoubleActIcon = T.UIComponent as UISprite;
					}
					else if (DoubleActInviteInfo_Name == T.VariableName)
					{
						this._DoubleActInviteInfo = T.UIComponent as UILabel;
					}
					else if (DoubleActLabelName_Name == T.VariableName)
					{
						this._DoubleActLabelName = T.UIComponent as UILabel;
					}
					else if (DoubleActLock_Name == T.VariableName)
					{
						this._DoubleActLock = CacheProgramData.gameObject;
					}
					else if (DoubleActMonoEvent_Name == T.VariableName)
					{
						// DoubleActMonoEvent and DoubleActMonoEvent2 are separate names, so both
						// can be bound from different entries. The same applies to the SingleAct
						// pair.
						this._DoubleActMonoEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (DoubleActMonoEvent2_Name == T.VariableName)
					{
						this._DoubleActMonoEvent2 = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (DoubleActPanel_Name == T.VariableName)
					{
						// _DoubleActPanel and _SingleActPanel are bound by separate branches of
						// the same shape. Both panels can come from one hierarchy without clashing
						// as long as their exported names differ.
						this._DoubleActPanel = CacheProgramData.gameObject;
					}
					else if (EnterActionEvent_Name == T.VariableName)
					{
						// _EnterActionEvent holds an event component, while _EnterSceneAction
						// holds a GameObject taken from its own holder. Each name is matched on
						// its own, so binding one never fills the other.
						this._EnterActionEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (EnterSceneAction_Name == T.VariableName)
					{
						this._EnterSceneAction = CacheProgramData.gameObject;
					}
					else if (FingerGuessFadeoutEvent_Name == T.VariableName)
					{
						this._FingerGuessFadeoutEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (FingerGuessLoseAnim_Name == T.VariableName)
					{
						// The lose and win animations are both bound as UIMoneySpin. A different
						// component type on either entry leaves that field null.
						this._FingerGuessLoseAnim = T.UIComponent as UIMoneySpin;
					}
					else if (FingerGuessWinAnim_Name == T.VariableName)
					{
						this._FingerGuessWinAnim = T.UIComponent as UIMoneySpin;
					}
					else if (fireworkDetailGO_Name == T.VariableName)
					{
						this._fireworkDetailGO = CacheProgramData.gameObject;
					}
					else if (FireworksBarGO_Name == T.VariableName)
					{
						this._FireworksBarGO = CacheProgramData.gameObject;
					}
					else if (fireworksFireBtn_Name == T.VariableName)
					{
						this._fireworksFireBtn = CacheProgramData.gameObject;
					}
					else if (fireworksFireCDSprite_Name == T.VariableName)
					{
						// _fireworksFireCDSprite, _MusicCopyDownProgress and _springStateCDSprite
						// are the three fields cast to UIFilledSprite. An entry for any of them
						// must point at that type.
						this._fireworksFireCDSprite = T.UIComponent as UIFilledSprite;
					}
					else if (FollowBtn_Name == T.VariableName)
					{
						this._FollowBtn = CacheProgramData.gameObject;
					}
					else if (FollowLabelState_Name == T.VariableName)
					{
						this._FollowLabelState = T.UIComponent as UIStateContents;
					}
					else if (fwBar_UITabCtrl_Name == T.VariableName)
					{
						this._fwBar_UITabCtrl = T.UIComponent as UITabCrtl;
					}
					else if (fwBarGrid_Name == T.VariableName)
					{
						this._fwBarGrid = T.UIComponent as UIGrid;
					}
					else if (fwBarItemGO_Name == T.VariableName)
					{
						this._fwBarItemGO = CacheProgramData.gameObject;
					}
					else if (fwBarItemIcon_Name == T.VariableName)
					{
						this._fwBarItemIcon = T.UIComponent as UISprite;
					}
					else if (fwIcon_Name == T.VariableName)
					{
						// _fwIcon takes a UITexture while _fwBarItemIcon takes a UISprite. An
						// entry exported under the wrong one of these two names binds null instead
						// of an icon.
						this._fwIcon = T.UIComponent as UITexture;
					}
					else if (fwMoneyCount_Name == T.VariableName)
					{
						this._fwMoneyCount = T.UIComponent as UILabel;
					}
					else if (fwMoneyIcon_Name == T.VariableName)
					{
						// _fwMoneyIcon is one of four fields cast to UISlicedSprite, together with
						// _InviteBack, _PerformanceBack and _springStateIcon.
						this._fwMoneyIcon = T.UIComponent as UISlicedSprite;
					}
					else if (fwName_Name == T.VariableName)
					{
						this._fwName = T.UIComponent as UILabel;
					}
					else if (GameBtn_Name == T.VariableName)
					{
						this._GameBtn = CacheProgramData.gameObject;
					}
					else if (GameLabel_Name == T.VariableName)
					{
						// _GameLabel (UILabel) and _GameLabelState (UIStateContents) use separate
						// names and separate types, so the state component cannot be reached
						// through the label field.
						this._GameLabel = T.UIComponent as UILabel;
					}
					else if (GameLabelState_Name == T.VariableName)
					{
						this._GameLabelState = T.UIComponent as UIStateContents;
					}
					else if (guildBtn_Name == T.VariableName)
					{
						this._guildBtn = CacheProgramData.gameObject;
					}
					else if (GuildRedTips_Name == T.VariableName)
					{
						this._GuildRedTips = CacheProgramData.gameObject;
					}
					else if (GuildTaskTimeDown_Name == T.VariableName)
					{
						// _GuildTaskTimeDown is a label component and _GuildTaskTimer is a
						// GameObject. Both can be exported from one holder, because only the
						// GameObject field uses the holder itself.
						this._GuildTaskTimeDown = T.UIComponent as UILabel;
					}
					else if (GuildTaskTimer_Name == T.VariableName)
					{
						this._GuildTaskTimer = CacheProgramData.gameObject;
					}
					else if (helpFairyBtn_Name == T.VariableName)
					{
						this._helpFairyBtn = CacheProgramData.gameObject;
					}
					else if (hideSideBarBtn_Name == T.VariableName)
					{
						// The hide-side-bar button is bound as a GameObject. Its content,
						// _HideSideBarTabContent, comes from a separate entry matched in the next
						// branch.
						this._hideSideBarBtn = CacheProgramData.gameObject;
					}
					else if (HideSideBarTabContent_Name == T.VariableName)
					{
						// HideSideBarTabContent is cast to UITabcrtlContents, which is a different
						// type from UITabCrtl. An entry pointing at a tab controller therefore
						// binds null here.
						this._HideSideBarTabContent = T.UIComponent as UITabcrtlContents;
					}
					else if (inputWords_Name == T.VariableName)
					{
						// _inputWords is the only field cast to UIInput, so the matching entry
						// must point at a UIInput component.
						this._inputWords = T.UIComponent as UIInput;
					}
					else if (InviteBack_Name == T.VariableName)
					{
						this._InviteBack = T.UIComponent as UISlicedSprite;
					}
					else if (JoystickMoveArea_Name == T.VariableName)
					{
						// The four joystick fields are all GameObjects taken from their holders.
						// If two joystick names share a holder, both fields point to one object,
						// so each part needs its own UIProgramData to be told apart.
						this._JoystickMoveArea = CacheProgramData.gameObject;
					}
					else if (JoystickMoveCenter_Name == T.VariableName)
					{
						this._JoystickMoveCenter = CacheProgramData.gameObject;
					}
					else if (JoystickMoveTouch_Name == T.VariableName)
					{
						this._JoystickMoveTouch = CacheProgramData.gameObject;
					}
					else if (JoystickObject_Name == T.VariableName)
					{
						this._JoystickObject = CacheProgramData.gameObject;
					}
					else if (KickAction_Name == T.VariableName)
					{
						this._KickAction = CacheProgramData.gameObject;
					}
					else if (KickActionEvent_Name == T.VariableName)
					{
						this._KickActionEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (LeaderIcon_Name == T.VariableName)
					{
						// _LeaderIcon is a UISprite taken from the entry and does not depend on
						// any GameObject field bound elsewhere in this chain.
						this._LeaderIcon = T.UIComponent as UISprite;
					}
					else if (LeaveActionEvent_Name == T.VariableName)
					{
						this._LeaveActionEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (LeaveSceneAction_Name == T.VariableName)
					{
						// _LeaveSceneAction and _EnterSceneAction are matched by separate names.
						// If both are exported from the same holder, they hold the same
						// GameObject.
						this._LeaveSceneAction = CacheProgramData.gameObject;
					}
					else if (LineID_Name == T.VariableName)
					{
						this._LineID = T.UIComponent as UILabel;
					}
					else if (moneyIconGO_Name == T.VariableName)
					{
						this._moneyIconGO = CacheProgramData.gameObject;
					}
					else if (MorraActionGroup_Name == T.VariableName)
					{
						// _MorraActionGroup and _MorraActionGroupAnim can come from one holder.
						// The first takes the holder's GameObject, and the second takes whatever
						// component the entry's UIComponent refers to.
						this._MorraActionGroup = CacheProgramData.gameObject;
					}
					else if (MorraActionGroupAnim_Name == T.VariableName)
					{
						this._MorraActionGroupAnim = T.UIComponent as UIAnimation;
					}
					else if (MorraActionGroupFemaleSoundParam_Name == T.VariableName)
					{
						// The female and male sound parameters are both UIParams and are told
						// apart only by name. Swapping the two names on the entries swaps the
						// fields without any error.
						this._MorraActionGroupFemaleSoundParam = T.UIComponent as UIParams;
					}
					else if (MorraActionGroupMaleSoundParam_Name == T.VariableName)
					{
						this._MorraActionGroupMaleSoundParam = T.UIComponent as UIParams;
					}
					else if (MorraCountdown_Name == T.VariableName)
					{
						this._MorraCountdown = T.UIComponent as UILabel;
					}
					else if (MorraDiceEffectRoot_Name == T.VariableName)
					{
						this._MorraDiceEffectRoot = CacheProgramData.gameObject;
					}
					else if (MorraDiceFont_Name == T.VariableName)
					{
						this._MorraDiceFont = T.UIComponent as UISprite;
					}
					else if (MorraDiceObject_Name == T.VariableName)
					{
						this._MorraDiceObject = CacheProgramData.gameObject;
					}
					else if (MorraDraw_Name == T.VariableName)
					{
						this._MorraDraw = CacheProgramData.gameObject;
					}
					else if (MorraDrawAnim_Name == T.VariableName)
					{
						this._MorraDrawAnim = T.UIComponent as UIAnimation;
					}
					else if (MorraGroup_Name == T.VariableName)
					{
						this._MorraGroup = CacheProgramData.gameObject;
					}
					else if (MorraLose_Name == T.VariableName)
					{
						this._MorraLose = CacheProgramData.gameObject;
					}
					else if (MorraLoseAnim_Name == T.VariableName)
					{
						this._MorraLoseAnim = T.UIComponent as UIAnimation;
					}
					else if (MorraOtherFingerSprite_Name == T.VariableName)
					{
						this._MorraOtherFingerSprite = T.UIComponent as UISprite;
					}
					else if (MorraOtherTween_Name == T.VariableName)
					{
						this._MorraOtherTween = T.UIComponent as TweenRotation;
					}
					else if (MorraResultCloseAnim_Name == T.VariableName)
					{
						this._MorraResultCloseAnim = T.UIComponent as UIAnimation;
					}
					else if (MorraResultGroup_Name == T.VariableName)
					{
						this._MorraResultGroup = CacheProgramData.gameObject;
					}
					else if (MorraSelectMask_Name == T.VariableName)
					{
						this._MorraSelectMask = CacheProgramData.gameObject;
					}
					else if (MorraSelfFingerSprite_Name == T.VariableName)
					{
						this._MorraSelfFingerSprite = T.UIComponent as UISprite;
					}
					else if (MorraSelfTween_Name == T.VariableName)
					{
						this._MorraSelfTween = T.UIComponent as TweenRotation;
					}
					else if (MorraStartAnim_Name == T.VariableName)
					{
						this._MorraStartAnim = T.UIComponent as UIAnimation;
					}
					else if (MorraStartCountdown_Name == T.VariableName)
					{
						// _MorraStartCountdown is a GameObject, whereas _MorraCountdown is a
						// UILabel. The two names are distinct, and neither branch fills the other.
						this._MorraStartCountdown = CacheProgramData.gameObject;
					}
					else if (MorraWin_Name == T.VariableName)
					{
						this._MorraWin = CacheProgramData.gameObject;
					}
					else if (MorraWinAnim_Name == T.VariableName)
					{
						this._MorraWinAnim = T.UIComponent as UIAnimation;
					}
					else if (mTaskButtionWarningSign_Name == T.VariableName)
					{
						this._mTaskButtionWarningSign = CacheProgramData.gameObject;
					}
					else if (MusicCopyClickObject_Name == T.VariableName)
					{
						// The MusicCopy fields mix GameObjects, labels, sprites, a texture, a
						// filled sprite and event components. Each is matched on its own name, so
						// one music item needs a correctly typed entry for every field it should
						// fill.
						this._MusicCopyClickObject = CacheProgramData.gameObject;
					}
					else if (MusicCopyCover_Name == T.VariableName)
					{
						this._MusicCopyCover = T.UIComponent as UITexture;
					}
					else if (MusicCopyDownGroup_Name == T.VariableName)
					{
						this._MusicCopyDownGroup = CacheProgramData.gameObject;
					}
					else if (MusicCopyDownLabel_Name == T.VariableName)
					{
						this._MusicCopyDownLabel = T.UIComponent as UILabel;
					}
					else if (MusicCopyDownloadEvent_Name == T.VariableName)
					{
						// _MusicCopyDownloadEvent, _MusicCopyEvent and _MusicCopyFavoriteEvent are
						// all MonoToScriptNoParamEvent. Which event lands in which field depends
						// only on the names exported.
						this._MusicCopyDownloadEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (MusicCopyDownProgress_Name == T.VariableName)
					{
						this._MusicCopyDownProgress = T.UIComponent as UIFilledSprite;
					}
					else if (MusicCopyDownTag_Name == T.VariableName)
					{
						this._MusicCopyDownTag = T.UIComponent as UISprite;
					}
					else if (MusicCopyEvent_Name == T.VariableName)
					{
						this._MusicCopyEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (MusicCopyFavorite_Name == T.VariableName)
					{
						this._MusicCopyFavorite = T.UIComponent as UISprite;
					}
					else if (MusicCopyFavoriteEvent_Name == T.VariableName)
					{
						this._MusicCopyFavoriteEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (MusicCopyInfoBack_Name == T.VariableName)
					{
						this._MusicCopyInfoBack = CacheProgramData.gameObject;
					}
					else if (MusicCopyLoading_Name == T.VariableName)
					{
						this._MusicCopyLoading = CacheProgramData.gameObject;
					}
					else if (MusicCopyMusicBPM_Name == T.VariableName)
					{
						this._MusicCopyMusicBPM = T.UIComponent as UILabel;
					}
					else if (MusicCopyMusicName_Name == T.VariableName)
					{
						this._MusicCopyMusicName = T.UIComponent as UILabel;
					}
					else if (MusicCopyTag_Name == T.VariableName)
					{
						this._MusicCopyTag = T.UIComponent as UISprite;
					}
					else if (MusicSelectBackCtrl_Name == T.VariableName)
					{
						// A component that is not a TabSelectedBack leaves MusicSelectBackCtrl
						// null.
						this._MusicSelectBackCtrl = T.UIComponent as TabSelectedBack;
					}
					else if (myChooseSongInfoLabel_Name == T.VariableName)
					{
						this._myChooseSongInfoLabel = T.UIComponent as UILabel;
					}
					else if (myChooseSongTag_Name == T.VariableName)
					{
						this._myChooseSongTag = CacheProgramData.gameObject;
					}
					else if (noMySongTag_Name == T.VariableName)
					{
						this._noMySongTag = CacheProgramData.gameObject;
					}
					else if (OperateMenu_Name == T.VariableName)
					{
						this._OperateMenu = CacheProgramData.gameObject;
					}
					else if (OperateRideLabel_Name == T.VariableName)
					{
						this._OperateRideLabel = T.UIComponent as UILabel;
					}
					else if (paramEvt_Name == T.VariableName)
					{
						// _paramEvt is bound as a MonoToScriptNoParamEvent, like
						// _songTopBtn_ParamEvt further down. An entry carrying a component of
						// another type leaves it null.
						this._paramEvt = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (PerformanceBack_Name == T.VariableName)
					{
						this._PerformanceBack = T.UIComponent as UISlicedSprite;
					}
					else if (PlayerClickEvent_Name == T.VariableName)
					{
						this._PlayerClickEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (PlayerCopy_Name == T.VariableName)
					{
						this._PlayerCopy = CacheProgramData.gameObject;
					}
					else if (playerCountLabel_Name == T.VariableName)
					{
						this._playerCountLabel = T.UIComponent as UILabel;
					}
					else if (playerCountTag_Name == T.VariableName)
					{
						this._playerCountTag = CacheProgramData.gameObject;
					}
					else if (PlayerGrid_Name == T.VariableName)
					{
						// _PlayerGrid is a UIGrid and _PlayerGridTab is a UITabCrtl, so two
						// separate entries are needed if both are to be bound.
						this._PlayerGrid = T.UIComponent as UIGrid;
					}
					else if (PlayerGridTab_Name == T.VariableName)
					{
						this._PlayerGridTab = T.UIComponent as UITabCrtl;
					}
					else if (PlayerListArrowAnim_Name == T.VariableName)
					{
						this._PlayerListArrowAnim = T.UIComponent as UIAnimation;
					}
					else if (playerListGroupTweener_Name == T.VariableName)
					{
						// playerListGroupTweener and PlayerListTweener differ in case, so each
						// needs its own exactly spelled entry. The ordinal match never treats one
						// as the other.
						this._playerListGroupTweener = T.UIComponent as TweenPosition;
					}
					else if (PlayerListTweener_Name == T.VariableName)
					{
						this._PlayerListTweener = T.UIComponent as TweenPosition;
					}
					else if (PlayerState_Name == T.VariableName)
					{
						this._PlayerState = T.UIComponent as UISprite;
					}
					else if (PlayerTitle_Name == T.VariableName)
					{
						// _PlayerTitle and _songItemPlayerTitle both take a UIPlayerTitle, and
						// each is matched by its own name.
						this._PlayerTitle = T.UIComponent as UIPlayerTitle;
					}
					else if (playingTag_Name == T.VariableName)
					{
						this._playingTag = CacheProgramData.gameObject;
					}
					else if (PresentBtn_Name == T.VariableName)
					{
						this._PresentBtn = CacheProgramData.gameObject;
					}
					else if (PresentLabelState_Name == T.VariableName)
					{
						this._PresentLabelState = T.UIComponent as UIStateContents;
					}
					else if (priceLabel_Name == T.VariableName)
					{
						this._priceLabel = T.UIComponent as UILabel;
					}
					else if (RedBtnObj_Name == T.VariableName)
					{
						this._RedBtnObj = CacheProgramData.gameObject;
					}
					else if (RideBtn_Name == T.VariableName)
					{
						this._RideBtn = CacheProgramData.gameObject;
					}
					else if (RideLabelState_Name == T.VariableName)
					{
						this._RideLabelState = T.UIComponent as UIStateContents;
					}
					else if (rightBtnGroupGrid_Name == T.VariableName)
					{
						this._rightBtnGroupGrid = T.UIComponent as UIGrid;
					}
					else if (RoomName_Name == T.VariableName)
					{
						this._RoomName = T.UIComponent as UILabel;
					}
					else if (RoomPlayerCount_Name == T.VariableName)
					{
						this._RoomPlayerCount = T.UIComponent as UILabel;
					}
					else if (ScaleBtnMover_Name == T.VariableName)
					{
						// _ScaleBtnMover is the only field cast to UIMovePanelContents.
						this._ScaleBtnMover = T.UIComponent as UIMovePanelContents;
					}
					else if (ScaleBtnTipsGroup_Name == T.VariableName)
					{
						this._ScaleBtnTipsGroup = CacheProgramData.gameObject;
					}
					else if (ScaleBtnTipsGroupAnim_Name == T.VariableName)
					{
						this._ScaleBtnTipsGroupAnim = T.UIComponent as UIAnimation;
					}
					else if (ScaleBtnWardrobe_Name == T.VariableName)
					{
						// This is the only button bound as a UIButtonMessage component. The other
						// buttons are bound as GameObjects taken from their UIProgramData.
						this._ScaleBtnWardrobe = T.UIComponent as UIButtonMessage;
					}
					else if (ScaleMailBtn_Name == T.VariableName)
					{
						// _ScaleMailBtn, _ScaleNoticeBtn and _ScaleRedPacket are GameObjects,
						// unlike _ScaleBtnWardrobe just above. The GameObject path never reads
						// UIComponent, so their entries need no particular component.
						this._ScaleMailBtn = CacheProgramData.gameObject;
					}
					else if (ScaleNoticeBtn_Name == T.VariableName)
					{
						this._ScaleNoticeBtn = CacheProgramData.gameObject;
					}
					else if (ScaleRedPacket_Name == T.VariableName)
					{
						this._ScaleRedPacket = CacheProgramData.gameObject;
					}
					else if (shareBtnNew_Name == T.VariableName)
					{
						this._shareBtnNew = CacheProgramData.gameObject;
					}
					else if (shopBtnBtn_Name == T.VariableName)
					{
						this._shopBtnBtn = CacheProgramData.gameObject;
					}
					else if (SingleActCopyObject_Name == T.VariableName)
					{
						this._SingleActCopyObject = CacheProgramData.gameObject;
					}
					else if (SingleActGroupGrid_Name == T.VariableName)
					{
						this._SingleActGroupGrid = T.UIComponent as UIGrid;
					}
					else if (SingleActIcon_Name == T.VariableName)
					{
						this._SingleActIcon = T.UIComponent as UISprite;
					}
					else if (SingleActLabelName_Name == T.VariableName)
					{
						this._SingleActLabelName = T.UIComponent as UILabel;
					}
					else if (SingleActLock_Name == T.VariableName)
					{
						this._SingleActLock = CacheProgramData.gameObject;
					}
					else if (SingleActMonoEvent_Name == T.VariableName)
					{
						this._SingleActMonoEvent = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (SingleActMonoEvent2_Name == T.VariableName)
					{
						this._SingleActMonoEvent2 = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (SingleActPanel_Name == T.VariableName)
					{
						this._SingleActPanel = CacheProgramData.gameObject;
					}
					else if (songItemGO_Name == T.VariableName)
					{
						this._songItemGO = CacheProgramData.gameObject;
					}
					else if (songItemName_Name == T.VariableName)
					{
						// _songItemName and _songItemNO_Label are both UILabel. The song item's
						// own object, _songItemGO, is bound separately under its own name.
						this._songItemName = T.UIComponent as UILabel;
					}
					else if (songItemNO_Label_Name == T.VariableName)
					{
						this._songItemNO_Label = T.UIComponent as UILabel;
					}
					else if (songItemPlayerTitle_Name == T.VariableName)
					{
						this._songItemPlayerTitle = T.UIComponent as UIPlayerTitle;
					}
					else if (songListGrid_Name == T.VariableName)
					{
						this._songListGrid = T.UIComponent as UIGrid;
					}
					else if (songListPanelGO_Name == T.VariableName)
					{
						this._songListPanelGO = CacheProgramData.gameObject;
					}
					else if (songName_Name == T.VariableName)
					{
						this._songName = T.UIComponent as UILabel;
					}
					else if (songTopBtn_Name == T.VariableName)
					{
						this._songTopBtn = CacheProgramData.gameObject;
					}
					else if (songTopBtn_ParamEvt_Name == T.VariableName)
					{
						this._songTopBtn_ParamEvt = T.UIComponent as MonoToScriptNoParamEvent;
					}
					else if (springActionBar_UIAnim_Name == T.VariableName)
					{
						// The spring action bar exports three names: a UIAnimation, a UIGrid and
						// the GameObject springActionBarGO. An entry typed for one of the two
						// component fields cannot fill the other.
						this._springActionBar_UIAnim = T.UIComponent as UIAnimation;
					}
					else if (springActionBar_UIGrid_Name == T.VariableName)
					{
						this._springActionBar_UIGrid = T.UIComponent as UIGrid;
					}
					else if (springActionBarGO_Name == T.VariableName)
					{
						this._springActionBarGO = CacheProgramData.gameObject;
					}
					else if (springActionIcon_Name == T.VariableName)
					{
						this._springActionIcon = T.UIComponent as UISprite;
					}
					else if (springActionItemGO_Name == T.VariableName)
					{
						this._springActionItemGO = CacheProgramData.gameObject;
					}
					else if (SpringExp_Name == T.VariableName)
					{
						this._SpringExp = CacheProgramData.gameObject;
					}
					else if (springExpBonusTag_Name == T.VariableName)
					{
						this._springExpBonusTag = CacheProgramData.gameObject;
					}
					else if (SpringExpLabel_Name == T.VariableName)
					{
						this._SpringExpLabel = T.UIComponent as UILabel;
					}
					else if (springStateBtn_Name == T.VariableName)
					{
						this._springStateBtn = CacheProgramData.gameObject;
					}
					else if (springStateCDSprite_Name == T.VariableName)
					{
						// _springStateCDSprite and _springStateIcon take different sprite types,
						// UIFilledSprite and UISlicedSprite, so each needs an entry pointing at
						// the matching type.
						this._springStateCDSprite = T.UIComponent as UIFilledSprite;
					}
					else if (springStateIcon_Name == T.VariableName)
					{
						this._springStateIcon = T.UIComponent as UISlicedSprite;
					}
					else if (SpringTimeLabel_Name == T.VariableName)
					{
						this._SpringTimeLabel = T.UIComponent as UILabel;
					}
					else if (StageFunctionGroup_Name == T.VariableName)
					{
						this._StageFunctionGroup = CacheProgramData.gameObject;
					}
					else if (SweetTimeLabel_Name == T.VariableName)
					{
						this._SweetTimeLabel = T.UIComponent as UILabel;
					}
					else if (SweetValue_Name == T.VariableName)
					{
						// _SweetValue is the holder's GameObject, while _SweetValueLabel is a
						// label taken from an entry. Both can come from one holder without
						// overwriting each other, because they are different fields.
						this._SweetValue = CacheProgramData.gameObject;
					}
					else if (sweetValueBonusTag_Name == T.VariableName)
					{
						this._sweetValueBonusTag = CacheProgramData.gameObject;
					}
					else if (SweetValueLabel_Name == T.VariableName)
					{
						this._SweetValueLabel = T.UIComponent as UILabel;
					}
					else if (SysSettingRedTips_Name == T.VariableName)
					{
						this._SysSettingRedTips = CacheProgramData.gameObject;
					}
					else if (systemSettingBtn_Name == T.VariableName)
					{
						this._systemSettingBtn = CacheProgramData.gameObject;
					}
					else if (TaskBtn_Name == T.VariableName)
					{
						// An entry reaches this comparison only after every branch above has
						// failed. Each entry walks the chain from the top until it matches or
						// passes the end unmatched.
						this._TaskBtn = CacheProgramData.gameObject;
					}
					else if (TopSystemInfo_Name == T.VariableName)
					{
						// A name that matches none of the branches above is silently ignored.
						// Adding a field means adding its branch here as well, or the field stays
						// unbound.
						this._TopSystemInfo = CacheProgramData.gameObject;
					}
				}
			}
		}
	}
}
