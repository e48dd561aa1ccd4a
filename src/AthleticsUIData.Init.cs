/*
 * Finds named UI pieces under a given root object and stores them in fields of AthleticsUIData in
 * one pass. Init activates the root and collects every UIProgramData on it and below it, inactive
 * ones included. It then walks each holder's ExportData entries and matches each entry's
 * VariableName against a long chain of name members. On a match it stores either the GameObject
 * carrying that UIProgramData or the entry's UIComponent cast with as to the field's type. Init
 * never clears these shared fields, so a field whose name finds no entry keeps whatever it held
 * before the call.
 */
using UnityEngine;
public partial class AthleticsUIData
{
    /// <summary>
    /// Fills the UI fields from the hierarchy under InRoot and returns nothing. It reports no
    /// failure: a null root, a missing ExportData array, null entries, unmatched names and failed
    /// casts are all passed over or leave a null field. If Init runs twice with different roots,
    /// the second call overwrites only the fields its own entries match, and every other field
    /// still points into the first root. Within one call, if two entries carry the same
    /// VariableName, the one scanned later wins, because every match is a plain assignment with no
    /// check for an earlier value.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // ObjectRoot is assigned before the null test, so a null InRoot still replaces a
        // previously stored root with null. The bound fields stay unchanged in that case, which
        // can leave ObjectRoot null while those fields still refer to objects under an older root.
        // If this assignment moved below the return, a null call would keep the old root instead.
        // Code that reads ObjectRoot after Init therefore sees exactly the argument of the most
        // recent call, whatever that argument was.
        ObjectRoot = InRoot;
        // A null root ends Init here, before any activation or search. The result is the same as
        // an empty hierarchy except that ObjectRoot is now null. No field is reset, so earlier
        // bindings survive this early return.
        if (InRoot == null)
            return;

        // The root is switched on and stays on after Init returns. Apart from the field
        // assignments, this is the only change Init makes to the scene objects. The search below
        // passes true for inactive objects, so descendants that are themselves inactive are still
        // found and bound even though only the root is activated here. Callers that want the root
        // hidden after binding must deactivate it themselves after Init.
        InRoot.SetActive(true);
        // GetComponentsInChildren with includeInactive set to true returns every UIProgramData on
        // the root itself and on all its descendants, whether active or not. Each UIProgramData is
        // a holder whose ExportData lists named entries. A single GameObject can therefore supply
        // several fields when its holder exports several names: one GameObject field and any
        // number of component fields, or several GameObject fields that all point at the same
        // object.
        UIProgramData[] tUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // Guards the loops against a null or empty result. When no UIProgramData is found, Init
        // ends with only ObjectRoot set and the root activated, and every field keeps its previous
        // value.
        if ((tUIProgramData != null) && (tUIProgramData.Length > 0))
        {
            // Visits holders in the order the returned array lists them. Later assignments replace
            // earlier ones, so this order decides which object a field ends on when two holders
            // export the same name. Example: holders A and then B both have an entry whose
            // VariableName equals SelfPlayerTitle_Name. A's pass sets _SelfPlayerTitle to A's
            // component, and B's pass then replaces it with B's component, which is what remains
            // after the loop. Reordering the hierarchy can change such results without any code
            // change.
            for (int i = 0; i < tUIProgramData.Length; ++i )
            {
                // tLocalUIProgramData is the holder whose gameObject is stored by every branch
                // that fills a GameObject field, such as _MotionItemObj or _TourThumb. The
                // branches that fill component fields ignore the holder and read only the entry's
                // UIComponent. The kind of the target field, not anything in the entry, decides
                // which of the two values is taken. An entry can never make a GameObject field
                // point anywhere other than its own holder's object.
                UIProgramData tLocalUIProgramData = tUIProgramData[i];
                // A holder without an ExportData array is skipped entirely. It binds nothing, and
                // scanning moves on to the next holder with no effect on fields matched so far.
                if (tLocalUIProgramData.ExportData == null)
                    continue;

                // Checks each entry of the current holder on its own, so a holder with n entries
                // can fill up to n fields. Example: a holder whose two entries are named as
                // MotionItemObj_Name and MotionItemMark_Name. The first entry sets _MotionItemObj
                // to the holder's GameObject. The second sets _MotionItemMark to that entry's
                // UIComponent cast to UIFilledSprite. Both come from the same holder in one pass
                // of this loop. If ExportData is empty, the loop body never runs and the holder
                // binds nothing.
                for (int j = 0; j < tLocalUIProgramData.ExportData.Length; ++j)
                {
                    // tUIExportData is one named entry of the holder. Only its VariableName and
                    // UIComponent are read. VariableName alone decides which field is written.
                    // UIComponent matters only when the matched field has a component type, and in
                    // that case the field's type decides the cast applied to it. An entry whose
                    // UIComponent is set but whose name selects a GameObject field contributes the
                    // holder's object and never its component.
                    UIExportData tUIExportData = tLocalUIProgramData.ExportData[j];
                    // Skips null slots inside ExportData so the VariableName reads in the chain
                    // below never dereference null. A null slot neither fills nor clears any
                    // field, and the other entries of the same holder are still processed.
                    if (tUIExportData == null)
                        continue;

                    // Compares VariableName with one name member per branch using string equality,
                    // so a match needs exactly the same characters, with case counted. The first
                    // matching branch assigns and then ends this entry through continue. A name
                    // matching no branch changes nothing. Each branch either stores the holder's
                    // gameObject or casts UIComponent with as to the field's type, such as UIGrid,
                    // UILabel, UISlider, UIAnimation or TweenPosition. A failed cast yields null
                    // without throwing: an entry named as MotionGrid_Name whose UIComponent is a
                    // UILabel sets _MotionGrid to null, erasing any earlier match.
                    if (tUIExportData.VariableName == AthleticsCamreaBtn_Name) { _AthleticsCamreaBtn = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == AthleticsPerformanceBtn_Name) { _AthleticsPerformanceBtn = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == SelfMotionGroup_Name) { _SelfMotionGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == RedBtnObj_Name) { _RedBtnObj = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == MotionBtnObj_Name) { _MotionBtnObj = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == ObjLoverModeTips_Name) { _ObjLoverModeTips = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == AnnounceMotionGroup_Name) { _AnnounceMotionGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == AnnounceMotionPlayerTitle_Name) { _AnnounceMotionPlayerTitle = tUIExportData.UIComponent as UIPlayerTitle; continue; }

                    
                    else if (tUIExportData.VariableName == MotionBG_Name) { _MotionBG = tUIExportData.UIComponent as UISlicedSprite; continue; }
                    else if (tUIExportData.VariableName == MotionGrid_Name) { _MotionGrid = tUIExportData.UIComponent as UIGrid; continue; }
                    else if (tUIExportData.VariableName == MotionItem_Name) { _MotionItem = tUIExportData.UIComponent as MonoToScriptNoParamEvent; continue; }
                    else if (tUIExportData.VariableName == MotionItemObj_Name) { _MotionItemObj = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == MotionItemMark_Name) { _MotionItemMark = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == MotionPanel_Name) { _MotionPanel = tUIExportData.UIComponent as UIAnimation; continue; }

                    else if (tUIExportData.VariableName == SelfSkillEffectParent_Name) { _SelfSkillEffectParent = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == SelfPlayerTitle_Name) { _SelfPlayerTitle = tUIExportData.UIComponent as UIPlayerTitle; continue; }

                    else if (tUIExportData.VariableName == BurstHeartAniGroup_1_Name) { _BurstHeartAniGroup_1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == BurstHeartAniGroup_2_Name) { _BurstHeartAniGroup_2 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == BurstHeartBarSlider_1_Name) { _BurstHeartBarSlider_1 = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == BurstHeartBarSlider_2_Name) { _BurstHeartBarSlider_2 = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == BurstHeartFilled_1_Name) { _BurstHeartFilled_1 = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == BurstHeartFilled_2_Name) { _BurstHeartFilled_2 = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == SkillPlayEffect_Name) { _SkillPlayEffect = tLocalUIProgramData.gameObject; continue; }
                    
                    
                    else if (tUIExportData.VariableName == LoverModeBrustHeartBack_Name) { _LoverModeBrustHeartBack = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverModeEffectRoot_Name) { _LoverModeEffectRoot = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverMotionPos1_1_Name) { _LoverMotionPos1_1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverMotionPos1_2_Name) { _LoverMotionPos1_2 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverMotionPos2_1_Name) { _LoverMotionPos2_1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverMotionPos2_2_Name) { _LoverMotionPos2_2 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverListTeam1_Name) { _LoverListTeam1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverListTeam2_Name) { _LoverListTeam2 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoIconTeam1_1_Name) { _LoverListInfoIconTeam1_1 = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoIconTeam1_2_Name) { _LoverListInfoIconTeam1_2 = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoIconTeam2_1_Name) { _LoverListInfoIconTeam2_1 = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoIconTeam2_2_Name) { _LoverListInfoIconTeam2_2 = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoNameTeam1_1_Name) { _LoverListInfoNameTeam1_1 = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoNameTeam1_2_Name) { _LoverListInfoNameTeam1_2 = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoNameTeam2_1_Name) { _LoverListInfoNameTeam2_1 = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoNameTeam2_2_Name) { _LoverListInfoNameTeam2_2 = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoScoreTeam1_Name) { _LoverListInfoScoreTeam1 = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverListInfoScoreTeam2_Name) { _LoverListInfoScoreTeam2 = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverMusicInfoMusicName_Name) { _LoverMusicInfoMusicName = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverMusicInfoSingerName_Name) { _LoverMusicInfoSingerName = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverMusicInfoBPM_Name) { _LoverMusicInfoBPM = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverMusicInfoDifficultyLabel_Name) { _LoverMusicInfoDifficultyLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LoverMusicInfoDifficultSlider_Name) { _LoverMusicInfoDifficultSlider = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == LoverMusicInfoTweenPosition_Name) { _LoverMusicInfoTweenPosition = tUIExportData.UIComponent as TweenPosition; continue; }

                    else if (tUIExportData.VariableName == mActionFont_Name) { _mActionFont = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mProgressBar_Name) { _mProgressBar = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == mActionGroup_Name) { _mActionGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mActionParPkg_Name) { _mActionParPkg = tLocalUIProgramData.gameObject; continue; }

                    else if (tUIExportData.VariableName == mThumb_Name) { _mThumb = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mUIParams_Name) { _mUIParams = tUIExportData.UIComponent as UIParams; continue; }
                    else if (tUIExportData.VariableName == musicInfoDifficultSlider_Name) { _musicInfoDifficultSlider = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == mTakePhotoGroup_Name) { _mTakePhotoGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mAnnounceThumb_Name) { _mAnnounceThumb = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == ThumbPartical_1_Name) { _ThumbPartical_1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == ThumbPartical_2_Name) { _ThumbPartical_2 = tLocalUIProgramData.gameObject; continue; }

                    else if (tUIExportData.VariableName == mBeatButton_Name) { _mBeatButton = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mCameraShutter_Name) { _mCameraShutter = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mFlashWhiteLight_Name) { _mFlashWhiteLight = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mWeekFlashWhiteLight_Name) { _mWeekFlashWhiteLight = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenTexture_Name) { _mPrintScreenTexture = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenSign_Name) { _mPrintScreenSign = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenSignCenter_Name) { _mPrintScreenSignCenter = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenSignTimeLabel_Name) { _mPrintScreenSignTimeLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenGroup_Name) { _mPrintScreenGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenInfoLabel_Name) { _mPrintScreenInfoLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenCenterAlphaAnim_Name) { _mPrintScreenCenterAlphaAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mPrintScreenCenterMoveAnim_Name) { _mPrintScreenCenterMoveAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mRoundLabel_Name) { _mRoundLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mSongTime_Name) { _mSongTime = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mSongTimeLabel_Name) { _mSongTimeLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mFontSpin_Name) { _mFontSpin = tUIExportData.UIComponent as UIMoneySpin; continue; }
                    else if (tUIExportData.VariableName == mPercentLabel_Name) { _mPercentLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mPlayerInfoAnim_Name) { _mPlayerInfoAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mPlayerInfoParams_Name) { _mPlayerInfoParams = tUIExportData.UIComponent as UIParams; continue; }
                    else if (tUIExportData.VariableName == mPlayerInfoGrid_Name) { _mPlayerInfoGrid = tUIExportData.UIComponent as UIGrid; continue; }
                    else if (tUIExportData.VariableName == mWeekLight01_Name) { _mWeekLight01 = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mWeekLight02_Name) { _mWeekLight02 = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mWeekLight03_Name) { _mWeekLight03 = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mWeekLight04_Name) { _mWeekLight04 = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mWeekLight05_Name) { _mWeekLight05 = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mWeekLight06_Name) { _mWeekLight06 = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mWeekLight07_Name) { _mWeekLight07 = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mWeekLight08_Name) { _mWeekLight08 = tUIExportData.UIComponent as UIAnimation; continue; }

                    else if (tUIExportData.VariableName == mAnnounceBarFullBack_Name) { _mAnnounceBarFullBack = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mAnnounceBarWarningBack_Name) { _mAnnounceBarWarningBack = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mAnnounceForeGround_Name) { _mAnnounceForeGround = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == mAnnounceGroupAnim_Name) { _mAnnounceGroupAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mAnnounceLimitAutoBar_Name) { _mAnnounceLimitAutoBar = tUIExportData.UIComponent as UIAutoProgressBar; continue; }
                    else if (tUIExportData.VariableName == mAnnounceLimitGroup_Name) { _mAnnounceLimitGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mAnnounceProgress_Name) { _mAnnounceProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == mAnnounceProgressShake_Name) { _mAnnounceProgressShake = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mAnnounceThumbAnim_Name) { _mAnnounceThumbAnim = tUIExportData.UIComponent as UIAnimation; continue; }

                    else if (tUIExportData.VariableName == mBattleInfo_Name) { _mBattleInfo = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == BattleInfoOtherIcon_Name) { _BattleInfoOtherIcon = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == BattleInfoOtherName_Name) { _BattleInfoOtherName = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == BattleInfoOtherPlayerTitle_Name) { _BattleInfoOtherPlayerTitle = tUIExportData.UIComponent as UIPlayerTitle; continue; }
                    else if (tUIExportData.VariableName == BattleInfoSelfIcon_Name) { _BattleInfoSelfIcon = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == BattleInfoSelfName_Name) { _BattleInfoSelfName = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == BattleInfoSelfPlayerTitle_Name) { _BattleInfoSelfPlayerTitle = tUIExportData.UIComponent as UIPlayerTitle; continue; }
                    else if (tUIExportData.VariableName == BattleInfoVSEffect_Name) { _BattleInfoVSEffect = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == BattleInfoVSUIAnim_Name) { _BattleInfoVSUIAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == BossProgressShake_Name) { _BossProgressShake = tUIExportData.UIComponent as TweenPosition; continue; }
                    else if (tUIExportData.VariableName == BossSkillEffectParent_Name) { _BossSkillEffectParent = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == SkillWarningTween_Name) { _SkillWarningTween = tUIExportData.UIComponent as TweenColor; continue; }

                    else if (tUIExportData.VariableName == mMusicInfoAnnounceDifficultyForeground_Name)
                    { _mMusicInfoAnnounceDifficultyForeground = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceDifficultyProgress_Name)
                    { _mMusicInfoAnnounceDifficultyProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceIcon_Name)
                    { _mMusicInfoAnnounceIcon = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceInfo_Name)
                    { _mMusicInfoAnnounceInfo = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceName_Name)
                    { _mMusicInfoAnnounceName = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceOccupationLabel_Name)
                    { _mMusicInfoAnnounceOccupationLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceLevelLabel_Name)
                    { _mMusicInfoAnnounceLevelLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceGroup_Name)
                    { _mMusicInfoAnnounceGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoAnnounceTweenPosition_Name)
                    { _mMusicInfoAnnounceTweenPosition = tUIExportData.UIComponent as TweenPosition; continue; }

                    else if (tUIExportData.VariableName == mMusicInfoBPM_Name)
                    { _mMusicInfoBPM = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoDifficultyLabel_Name)
                    { _mMusicInfoDifficultyLabel = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoDifficultyProgress_Name)
                    { _mMusicInfoDifficultyProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoInfo_Name)
                    { _mMusicInfoInfo = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoGroup_Name)
                    { _mMusicInfoGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoMusicName_Name)
                    { _mMusicInfoMusicName = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoSingerName_Name)
                    { _mMusicInfoSingerName = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoTourInfo_Name)
                    { _mMusicInfoTourInfo = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mMusicInfoTweenPosition_Name)
                    { _mMusicInfoTweenPosition = tUIExportData.UIComponent as TweenPosition; continue; }

                    else if (tUIExportData.VariableName == LoverInfoRankBG_1_Name)
                    { _LoverInfoRankBG_1 = tUIExportData.UIComponent as UIStateContents; continue; }
                    else if (tUIExportData.VariableName == LoverInfoRankBG_2_Name)
                    { _LoverInfoRankBG_2 = tUIExportData.UIComponent as UIStateContents; continue; }
                    else if (tUIExportData.VariableName == AniLoverModeTips_Name)
                    { _AniLoverModeTips = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == LabLoverModeTipsValue_Name)
                    { _LabLoverModeTipsValue = tUIExportData.UIComponent as UILabel; continue; }
                    else if (tUIExportData.VariableName == LabAutoCountDown_Name)
                    { _LabAutoCountDown = tUIExportData.UIComponent as UICountdown; continue; }
                    else if (tUIExportData.VariableName == SwHaveLoverTips_Name)
                    { _SwHaveLoverTips = tUIExportData.UIComponent as UISwitch; continue; }
                    else if (tUIExportData.VariableName == SprLoverModeTipsBG_Name)
                    { _SprLoverModeTipsBG = tUIExportData.UIComponent as UISlicedSprite; continue; }

                    else if (tUIExportData.VariableName == MusicInfoEffRoot_Name)
                    { _MusicInfoEffRoot = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mLeftGroupAnim_Name)
                    { _mLeftGroupAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == mLeftUpConrner_Name)
                    { _mLeftUpConrner = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mRightDownCorner_Name)
                    { _mRightDownCorner = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == mRightGroupAnim_Name)
                    { _mRightGroupAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == LoverListAni_Name)
                    { _LoverListAni = tUIExportData.UIComponent as UIAnimation; continue; }


                    else if (tUIExportData.VariableName == TourBarFullBack_Name)
                    { _TourBarFullBack = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourBarWarningBack_Name)
                    { _TourBarWarningBack = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourBossGroupAnim_Name)
                    { _TourBossGroupAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == TourBossHeadEffect1_Name)
                    { _TourBossHeadEffect1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourBossHeadIcon1_Name)
                    { _TourBossHeadIcon1 = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == TourBossLimitAutoBar_Name)
                    { _TourBossLimitAutoBar = tUIExportData.UIComponent as UIAutoProgressBar; continue; }
                    else if (tUIExportData.VariableName == TourBossLimitGroup_Name)
                    { _TourBossLimitGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourBossPlayerTitle_Name)
                    { _TourBossPlayerTitle = tUIExportData.UIComponent as UIPlayerTitle; continue; }
                    else if (tUIExportData.VariableName == TourBossPowerProgress_Name)
                    { _TourBossPowerProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == TourBossPowerTwinkle_Name)
                    { _TourBossPowerTwinkle = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourBossProgress_Name)
                    { _TourBossProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == TourBossProgressFore_Name)
                    { _TourBossProgressFore = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == TourBossSkillGroup_Name)
                    { _TourBossSkillGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourBossSkillIcon_Name)
                    { _TourBossSkillIcon = tUIExportData.UIComponent as UISprite; continue; }
                    else if (tUIExportData.VariableName == TourBossThumb_Name)
                    { _TourBossThumb = tLocalUIProgramData.gameObject; continue; }

                    else if (tUIExportData.VariableName == TourGroupAnim_Name)
                    { _TourGroupAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == TourLimitAutoBar_Name)
                    { _TourLimitAutoBar = tUIExportData.UIComponent as UIAutoProgressBar; continue; }
                    else if (tUIExportData.VariableName == TourLimitGroup_Name)
                    { _TourLimitGroup = tLocalUIProgramData.gameObject; continue; }

                    else if (tUIExportData.VariableName == TourMotionGroup_Name)
                    { _TourMotionGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourMotionPlayerTitle_Name)
                    { _TourMotionPlayerTitle = tUIExportData.UIComponent as UIPlayerTitle; continue; }
                    else if (tUIExportData.VariableName == TourNormalGroup_Name)
                    { _TourNormalGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourProgress_Name)
                    { _TourProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == TourProgressFore_Name)
                    { _TourProgressFore = tUIExportData.UIComponent as UIFilledSprite; continue; } 
                    else if (tUIExportData.VariableName == TourProgressShake_Name)
                    { _TourProgressShake = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == TourSelfBarFullBack_Name)
                    { _TourSelfBarFullBack = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourSelfBarWarningBack_Name)
                    { _TourSelfBarWarningBack = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourSelfHeadEffect1_Name)
                    { _TourSelfHeadEffect1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourSelfHeadIcon1_Name)
                    { _TourSelfHeadIcon1 = tUIExportData.UIComponent as UITexture; continue; }
                    else if (tUIExportData.VariableName == TourSelfLimitAutoBar_Name)
                    { _TourSelfLimitAutoBar = tUIExportData.UIComponent as UIAutoProgressBar; continue; }
                    else if (tUIExportData.VariableName == TourSelfLimitGroup_Name)
                    { _TourSelfLimitGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourSelfPlayerTitle_Name)
                    { _TourSelfPlayerTitle = tUIExportData.UIComponent as UIPlayerTitle; continue; }
                    else if (tUIExportData.VariableName == TourSelfPowerProgress_Name)
                    { _TourSelfPowerProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == TourSelfProgress_Name)
                    { _TourSelfProgress = tUIExportData.UIComponent as UISlider; continue; }
                    else if (tUIExportData.VariableName == TourSelfProgressFore_Name)
                    { _TourSelfProgressFore = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == TourSelfProgressShake_Name)
                    { _TourSelfProgressShake = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == TourSelfSkillGroup_Name)
                    { _TourSelfSkillGroup = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourSelfThumb_Name)
                    { _TourSelfThumb = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourSelfThumbAnim_Name)
                    { _TourSelfThumbAnim = tUIExportData.UIComponent as UIAnimation; continue; }
                    else if (tUIExportData.VariableName == TourSkillProgressFore_Name)
                    { _TourSkillProgressFore = tUIExportData.UIComponent as UIFilledSprite; continue; }
                    else if (tUIExportData.VariableName == TourThumb_Name)
                    { _TourThumb = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == TourThumbAnim_Name)
                    { _TourThumbAnim = tUIExportData.UIComponent as UIAnimation; continue; }

                    else if (tUIExportData.VariableName == WingAniGroup_1_Name)
                    { _WingAniGroup_1 = tLocalUIProgramData.gameObject; continue; }
                    else if (tUIExportData.VariableName == WingAniGroup_2_Name)
                    { _WingAniGroup_2 = tLocalUIProgramData.gameObject; continue; }

                    else if (tUIExportData.VariableName == SongTimeProgressBar_Name)
                    { _SongTimeProgressBar = tUIExportData.UIComponent as UISlider; continue; }
                }
            }
        }
    }
}
