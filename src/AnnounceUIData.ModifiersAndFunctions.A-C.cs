/*
 * Wraps UI references (text labels, state components, two grids, an animation component and
 * several bare GameObjects) in properties and methods that check for null before every access.
 * Callers can show or hide an element, toggle a component, read or write its text or message id,
 * replay the animation or re-lay a grid without testing each reference themselves. When a
 * reference is missing, getters fall back to false, string.Empty or 0, and setters and methods do
 * nothing, so no call here throws for an unassigned element. The wrappers share no state beyond
 * the referenced objects, and no call order is required between them.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class AnnounceUIData {
   /// <summary>
   /// Reads the object's own activeSelf flag, not activeInHierarchy, so this can report true while
   /// a parent object is inactive and the element is not on screen.
   /// </summary>
   public bool AnnounceShopDetailPanelAni_Active {
      // Every accessor and method in this file carries NoInlining, so the JIT keeps each one as a
      // separate call instead of folding its body into the caller.
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         // The && short-circuits, so .gameObject is only touched after the null test passes; a
         // missing reference reads as false, the same as a hidden one.
         return (null != AnnounceShopDetailPanelAni && AnnounceShopDetailPanelAni.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         // With a null reference the value is dropped without error; reading Active afterwards
         // returns false whatever was written.
         if (null != AnnounceShopDetailPanelAni) {
            AnnounceShopDetailPanelAni.gameObject.SetActive(value);
         }
      }
   }

   /// <summary>
   /// The enabled flag toggles only this component, while _Active toggles the whole GameObject; the
   /// two are independent, so setting one to true does not undo a false in the other.
   /// </summary>
   public bool AnnounceShopDetailPanelAni_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != AnnounceShopDetailPanelAni && AnnounceShopDetailPanelAni.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceShopDetailPanelAni) {
            AnnounceShopDetailPanelAni.enabled = value;
         }
      }
   }

   /// <summary>
   /// Forwards the direction flag unchanged; nothing happens and nothing is reported when the
   /// animation reference is null.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public void AnnounceShopDetailPanelAni_PlayAndReset(bool forward) {
      if (null != AnnounceShopDetailPanelAni) {
         AnnounceShopDetailPanelAni.PlayAndReset(forward);
      }
   }

   [MethodImpl(MethodImplOptions.NoInlining)]
   public void AnnounceShopDetailPanelAni_ResetToInit(bool forward) {
      // The second argument to ResetToInit is fixed at false, so callers of this wrapper cannot
      // choose it and must call the component directly if they need the other value.
      if (null != AnnounceShopDetailPanelAni) {
         AnnounceShopDetailPanelAni.ResetToInit(forward, false);
      }
   }

   public bool AnnounceShopItemDetailInfoContent_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         // Same pattern as the panel above: a missing content reference and a hidden content
         // object both read as false.
         return (null != AnnounceShopItemDetailInfoContent && AnnounceShopItemDetailInfoContent.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceShopItemDetailInfoContent) {
            AnnounceShopItemDetailInfoContent.gameObject.SetActive(value);
         }
      }
   }

   public bool AnnounceShopItemDetailInfoContent_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != AnnounceShopItemDetailInfoContent && AnnounceShopItemDetailInfoContent.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceShopItemDetailInfoContent) {
            AnnounceShopItemDetailInfoContent.enabled = value;
         }
      }
   }

   /// <summary>
   /// string.Empty is returned both when the content reference is missing and when it really holds
   /// empty text, so an empty result does not prove the element exists.
   /// </summary>
   public string AnnounceShopItemDetailInfoContent_Text {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != AnnounceShopItemDetailInfoContent) { 
            return AnnounceShopItemDetailInfoContent.text;
         }
         return string.Empty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceShopItemDetailInfoContent) { 
            AnnounceShopItemDetailInfoContent.text = value;
         }
      }
   }

   /// <summary>
   /// 0 is the fallback for a missing reference, so a result of 0 cannot tell a missing content
   /// element from one whose MsgId is really 0.
   /// </summary>
   public int AnnounceShopItemDetailInfoContent_MsgId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != AnnounceShopItemDetailInfoContent) { 
            return AnnounceShopItemDetailInfoContent.MsgId;
         }
         return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         // Text and MsgId are written through separate setters; this wrapper does not coordinate
         // them, and any effect one has on the other comes from the content object itself.
         if (null != AnnounceShopItemDetailInfoContent) { 
            AnnounceShopItemDetailInfoContent.MsgId = value;
         }
      }
   }

   /// <summary>
   /// The template is used directly with activeSelf and SetActive, with no .gameObject step, so the
   /// field is the GameObject itself and only the Active wrapper exists for it.
   /// </summary>
   public bool AnnounceShopItemDetailInfoTemplate_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != AnnounceShopItemDetailInfoTemplate && AnnounceShopItemDetailInfoTemplate.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceShopItemDetailInfoTemplate) {
            AnnounceShopItemDetailInfoTemplate.SetActive(value);
         }
      }
   }

   /// <summary>
   /// Same four-wrapper set as the other labels (Active, enabled, Text, MsgId), with the field's
   /// lowercase name kept as it stands.
   /// </summary>
   public bool announceSymbolLabel_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != announceSymbolLabel && announceSymbolLabel.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != announceSymbolLabel) {
            announceSymbolLabel.gameObject.SetActive(value);
         }
      }
   }

   public bool announceSymbolLabel_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != announceSymbolLabel && announceSymbolLabel.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != announceSymbolLabel) {
            announceSymbolLabel.enabled = value;
         }
      }
   }

   public string announceSymbolLabel_Text {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != announceSymbolLabel) { 
            return announceSymbolLabel.text;
         }
         // Example: with announceSymbolLabel unassigned, setting the text to "abc" is ignored, and
         // this getter then returns string.Empty.
         return string.Empty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != announceSymbolLabel) { 
            announceSymbolLabel.text = value;
         }
      }
   }

   public int announceSymbolLabel_MsgId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != announceSymbolLabel) { 
            return announceSymbolLabel.MsgId;
         }
         return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != announceSymbolLabel) { 
            announceSymbolLabel.MsgId = value;
         }
      }
   }

   /// <summary>
   /// The symbol state exposes only Active and enabled; it has no text or message id wrappers.
   /// </summary>
   public bool announceSymbolState_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != announceSymbolState && announceSymbolState.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != announceSymbolState) {
            announceSymbolState.gameObject.SetActive(value);
         }
      }
   }

   public bool announceSymbolState_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != announceSymbolState && announceSymbolState.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != announceSymbolState) {
            announceSymbolState.enabled = value;
         }
      }
   }

   /// <summary>
   /// The tips label follows the same guard-and-fallback rules as the other labels: false,
   /// string.Empty and 0 when it is missing.
   /// </summary>
   public bool AnnounceTips_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != AnnounceTips && AnnounceTips.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceTips) {
            AnnounceTips.gameObject.SetActive(value);
         }
      }
   }

   public bool AnnounceTips_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != AnnounceTips && AnnounceTips.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceTips) {
            AnnounceTips.enabled = value;
         }
      }
   }

   public string AnnounceTips_Text {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != AnnounceTips) { 
            return AnnounceTips.text;
         }
         return string.Empty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceTips) { 
            AnnounceTips.text = value;
         }
      }
   }

   public int AnnounceTips_MsgId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != AnnounceTips) { 
            return AnnounceTips.MsgId;
         }
         return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnnounceTips) { 
            AnnounceTips.MsgId = value;
         }
      }
   }

   /// <summary>
   /// The wrapper names keep the field's spelling AnouncePreviewItemGrid, so callers must use that
   /// spelling too.
   /// </summary>
   public bool AnouncePreviewItemGrid_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != AnouncePreviewItemGrid && AnouncePreviewItemGrid.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnouncePreviewItemGrid) {
            AnouncePreviewItemGrid.gameObject.SetActive(value);
         }
      }
   }

   public bool AnouncePreviewItemGrid_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != AnouncePreviewItemGrid && AnouncePreviewItemGrid.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != AnouncePreviewItemGrid) {
            AnouncePreviewItemGrid.enabled = value;
         }
      }
   }

   /// <summary>
   /// Calls Reposition whenever the reference exists, without checking whether the grid object or
   /// component is active.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public void AnouncePreviewItemGrid_Reposition() {
      if (null != AnouncePreviewItemGrid) {
         AnouncePreviewItemGrid.Reposition();
      }
   }

   /// <summary>
   /// Award item content gets Active and enabled wrappers only.
   /// </summary>
   public bool awardItemContent_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != awardItemContent && awardItemContent.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardItemContent) {
            awardItemContent.gameObject.SetActive(value);
         }
      }
   }

   public bool awardItemContent_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != awardItemContent && awardItemContent.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardItemContent) {
            awardItemContent.enabled = value;
         }
      }
   }

   /// <summary>
   /// awardItemCopy is a GameObject used directly, like the template above, so activeSelf and
   /// SetActive are called on it without .gameObject.
   /// </summary>
   public bool awardItemCopy_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != awardItemCopy && awardItemCopy.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardItemCopy) {
            awardItemCopy.SetActive(value);
         }
      }
   }

   public bool awardPerLabel_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != awardPerLabel && awardPerLabel.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardPerLabel) {
            awardPerLabel.gameObject.SetActive(value);
         }
      }
   }

   public bool awardPerLabel_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != awardPerLabel && awardPerLabel.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardPerLabel) {
            awardPerLabel.enabled = value;
         }
      }
   }

   /// <summary>
   /// Same text rules as the other labels: string.Empty on read and a silent no-op on write when
   /// the reference is missing.
   /// </summary>
   public string awardPerLabel_Text {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != awardPerLabel) { 
            return awardPerLabel.text;
         }
         return string.Empty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardPerLabel) { 
            awardPerLabel.text = value;
         }
      }
   }

   /// <summary>
   /// A result of 0 is ambiguous here as well; it covers both a missing awardPerLabel and a real
   /// MsgId of 0.
   /// </summary>
   public int awardPerLabel_MsgId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != awardPerLabel) { 
            return awardPerLabel.MsgId;
         }
         return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardPerLabel) { 
            awardPerLabel.MsgId = value;
         }
      }
   }

   /// <summary>
   /// The award state exposes the same Active and enabled pair as the symbol state.
   /// </summary>
   public bool awardPerState_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != awardPerState && awardPerState.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardPerState) {
            awardPerState.gameObject.SetActive(value);
         }
      }
   }

   public bool awardPerState_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != awardPerState && awardPerState.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardPerState) {
            awardPerState.enabled = value;
         }
      }
   }

   public bool awardsGrid_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != awardsGrid && awardsGrid.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardsGrid) {
            awardsGrid.gameObject.SetActive(value);
         }
      }
   }

   public bool awardsGrid_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != awardsGrid && awardsGrid.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != awardsGrid) {
            awardsGrid.enabled = value;
         }
      }
   }

   /// <summary>
   /// Forwards to the awards grid; like the preview grid wrapper, this does nothing when the
   /// reference is null and does not check visibility first.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public void awardsGrid_Reposition() {
      if (null != awardsGrid) {
         awardsGrid.Reposition();
      }
   }

   /// <summary>
   /// bonusTag, BossSkillDesc, BossSkillPanel and CDTag are bare GameObjects, so each has only an
   /// Active wrapper built on activeSelf and SetActive.
   /// </summary>
   public bool bonusTag_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != bonusTag && bonusTag.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != bonusTag) {
            bonusTag.SetActive(value);
         }
      }
   }

   public bool BossSkillDesc_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != BossSkillDesc && BossSkillDesc.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != BossSkillDesc) {
            BossSkillDesc.SetActive(value);
         }
      }
   }

   public bool BossSkillPanel_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != BossSkillPanel && BossSkillPanel.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != BossSkillPanel) {
            BossSkillPanel.SetActive(value);
         }
      }
   }

   /// <summary>
   /// CDTag and cdTimeLabel are separate references; hiding one through its wrapper does not change
   /// the other's active flag.
   /// </summary>
   public bool CDTag_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != CDTag && CDTag.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CDTag) {
            CDTag.SetActive(value);
         }
      }
   }

   public bool cdTimeLabel_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != cdTimeLabel && cdTimeLabel.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != cdTimeLabel) {
            cdTimeLabel.gameObject.SetActive(value);
         }
      }
   }

   public bool cdTimeLabel_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != cdTimeLabel && cdTimeLabel.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != cdTimeLabel) {
            cdTimeLabel.enabled = value;
         }
      }
   }

   /// <summary>
   /// The countdown label's text is read and written as given; no formatting or conversion happens
   /// in this wrapper.
   /// </summary>
   public string cdTimeLabel_Text {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != cdTimeLabel) { 
            return cdTimeLabel.text;
         }
         return string.Empty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != cdTimeLabel) { 
            cdTimeLabel.text = value;
         }
      }
   }

   /// <summary>
   /// Same MsgId fallback as the other labels: 0 when cdTimeLabel is missing, and the value is
   /// discarded on write.
   /// </summary>
   public int cdTimeLabel_MsgId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != cdTimeLabel) { 
            return cdTimeLabel.MsgId;
         }
         return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != cdTimeLabel) { 
            cdTimeLabel.MsgId = value;
         }
      }
   }

   /// <summary>
   /// CurrentBossSkill is a bare GameObject with only an Active wrapper.
   /// </summary>
   public bool CurrentBossSkill_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != CurrentBossSkill && CurrentBossSkill.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CurrentBossSkill) {
            CurrentBossSkill.SetActive(value);
         }
      }
   }

   /// <summary>
   /// CurrentSkill0, CurrentSkill1 and CurrentSkill2 are separate fields with separate wrappers,
   /// and there is no indexed accessor, so a caller working from a slot number must pick the
   /// matching property itself.
   /// </summary>
   public bool CurrentSkill0_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != CurrentSkill0 && CurrentSkill0.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CurrentSkill0) {
            CurrentSkill0.SetActive(value);
         }
      }
   }

   public bool CurrentSkill1_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != CurrentSkill1 && CurrentSkill1.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CurrentSkill1) {
            CurrentSkill1.SetActive(value);
         }
      }
   }

   public bool CurrentSkill2_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != CurrentSkill2 && CurrentSkill2.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CurrentSkill2) {
            CurrentSkill2.SetActive(value);
         }
      }
   }

   /// <summary>
   /// Only slot 0 has a skill-name label wrapped here, with the usual Active, enabled and Text set.
   /// </summary>
   public bool CurrentSkillName0_Active {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return (null != CurrentSkillName0 && CurrentSkillName0.gameObject.activeSelf);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CurrentSkillName0) {
            CurrentSkillName0.gameObject.SetActive(value);
         }
      }
   }

   public bool CurrentSkillName0_enabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         return null != CurrentSkillName0 && CurrentSkillName0.enabled;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CurrentSkillName0) {
            CurrentSkillName0.enabled = value;
         }
      }
   }

   /// <summary>
   /// The last wrapper in the file behaves like the other label Text properties: string.Empty on
   /// read and no effect on write when CurrentSkillName0 is missing.
   /// </summary>
   public string CurrentSkillName0_Text {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
         if (null != CurrentSkillName0) { 
            return CurrentSkillName0.text;
         }
         return string.Empty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
         if (null != CurrentSkillName0) { 
            CurrentSkillName0.text = value;
         }
      }
   }
}
