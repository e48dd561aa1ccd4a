/*
 * Holds serialized references to GameObjects and UI components and exposes each one through a
 * read-only property that never hands back an unbound slot as is. Each private field is set in the
 * Unity inspector. Its property returns that field, but if the field compares equal to null it
 * first asks DefaultUIData.GetDefaultObject for a fallback and stores it in the same field.
 * GameObject fields use the plain form of that call and component fields the generic form. Each
 * property reads and writes only its own field, so the properties share no state and need no call
 * order. Members are sorted by name with case ignored, so related widgets are not always next to
 * each other.
 */
namespace UI.DataBinding {
	using UnityEngine;

	public partial class SynthSystem_UIData : MonoBehaviour {
		/// <summary>
		/// Set by assigning an object in the inspector. Unity stores the value under the field name
		/// _composeTipsBtn, so renaming this field without a migration attribute drops the
		/// assignment in every scene or prefab that uses it. Renaming the property has no such
		/// effect.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _composeTipsBtn;

		/// <summary>
		/// The property has no setter. Apart from Unity's deserialization, the getter's fallback
		/// assignment is the only write to _composeTipsBtn among these members.
		/// </summary>
		public UnityEngine.GameObject composeTipsBtn {
			// Keeps the JIT from inlining the getter, so every read of composeTipsBtn is a real
			// call into this accessor. The same attribute is on every getter in the class.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				// Comparing a GameObject with null uses Unity's overloaded equality. That test is
				// true both when nothing was assigned and when the assigned object has since been
				// destroyed, so a destroyed button is replaced by the fallback rather than
				// returned.
				if (null == _composeTipsBtn) {
					// The plain overload is used because the field is a GameObject. The result is
					// written back so later reads skip the lookup. If this call itself yields
					// null, nothing useful is cached and the next read asks again.
					_composeTipsBtn = DefaultUIData.GetDefaultObject();
				}
				// Returns either the inspector-assigned object or the cached fallback. A non-null
				// result does not show that the real widget was bound, because both cases look
				// alike to the caller.
				return _composeTipsBtn;
			}
		}

		/// <summary>
		/// Text shown through this slot comes only from callers. The field just holds the label
		/// reference and never reads or formats any value itself.
		/// </summary>
		[UnityEngine.SerializeField]
		UILabel _costPatternNum_Label;

		/// <summary>
		/// Works the same way as composeTipsBtn, but the value is typed. If the label is unbound,
		/// text set through this property goes to whatever UILabel DefaultUIData supplies, instead
		/// of throwing a NullReferenceException at the call site.
		/// </summary>
		public UILabel costPatternNum_Label {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _costPatternNum_Label) {
					// If the field type ever changes, keep this type argument equal to it, so the
					// fallback and the inspector value stay the same kind of component.
					_costPatternNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _costPatternNum_Label;
			}
		}

		/// <summary>
		/// Unlike its neighbours, both this field and its property start with an upper-case letter.
		/// The serialized key is exactly _CostPatternSpriteNameParams, case included.
		/// </summary>
		[UnityEngine.SerializeField]
		UIParams _CostPatternSpriteNameParams;

		/// <summary>
		/// The null test below follows Unity's destroyed-object rule only if UIParams derives from
		/// UnityEngine.Object. Otherwise it is a plain reference comparison.
		/// </summary>
		public UIParams CostPatternSpriteNameParams {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _CostPatternSpriteNameParams) {
					_CostPatternSpriteNameParams = DefaultUIData.GetDefaultObject<UIParams>();
				}
				return _CostPatternSpriteNameParams;
			}
		}

		/// <summary>
		/// An empty slot on the prefab raises no error at load time. The gap only takes effect when
		/// this getter first runs and swaps in the fallback.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _dailyTopRedGo;

		public UnityEngine.GameObject dailyTopRedGo {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _dailyTopRedGo) {
					_dailyTopRedGo = DefaultUIData.GetDefaultObject();
				}
				return _dailyTopRedGo;
			}
		}

		/// <summary>
		/// First of four UIAnimation slots: blue, green, pattern and red. Each has its own field
		/// and getter, so one missing animation falls back on its own while the others keep their
		/// inspector references.
		/// </summary>
		[UnityEngine.SerializeField]
		UIAnimation _detailCostBlueBallUIAnim;

		public UIAnimation detailCostBlueBallUIAnim {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _detailCostBlueBallUIAnim) {
					_detailCostBlueBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
				}
				return _detailCostBlueBallUIAnim;
			}
		}

		[UnityEngine.SerializeField]
		UIAnimation _detailCostGreenBallUIAnim;

		public UIAnimation detailCostGreenBallUIAnim {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _detailCostGreenBallUIAnim) {
					_detailCostGreenBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
				}
				return _detailCostGreenBallUIAnim;
			}
		}

		/// <summary>
		/// Whether two unbound animation slots end up sharing one object depends on what
		/// DefaultUIData.GetDefaultObject&lt;UIAnimation&gt; returns on repeated calls. Nothing in
		/// this class keeps them apart or ties them together.
		/// </summary>
		[UnityEngine.SerializeField]
		UIAnimation _detailCostPatternUIAnim;

		public UIAnimation detailCostPatternUIAnim {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _detailCostPatternUIAnim) {
					_detailCostPatternUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
				}
				return _detailCostPatternUIAnim;
			}
		}

		[UnityEngine.SerializeField]
		UIAnimation _detailCostRedBallUIAnim;

		public UIAnimation detailCostRedBallUIAnim {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _detailCostRedBallUIAnim) {
					_detailCostRedBallUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
				}
				return _detailCostRedBallUIAnim;
			}
		}

		/// <summary>
		/// The serialized key is _DIYBtn_GO, upper-case prefix and all. Sorting with case ignored
		/// places it between the detailCost members and diyItemName.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _DIYBtn_GO;

		public UnityEngine.GameObject DIYBtn_GO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _DIYBtn_GO) {
					_DIYBtn_GO = DefaultUIData.GetDefaultObject();
				}
				return _DIYBtn_GO;
			}
		}

		[UnityEngine.SerializeField]
		UILabel _diyItemName;

		public UILabel diyItemName {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _diyItemName) {
					_diyItemName = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _diyItemName;
			}
		}

		/// <summary>
		/// Sorting by name puts this reset button ahead of every evo member, away from the other
		/// reset slots further down.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _eovResetGoBtn;

		public UnityEngine.GameObject eovResetGoBtn {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _eovResetGoBtn) {
					_eovResetGoBtn = DefaultUIData.GetDefaultObject();
				}
				return _eovResetGoBtn;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoArrowGO;

		public UnityEngine.GameObject evoArrowGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoArrowGO) {
					_evoArrowGO = DefaultUIData.GetDefaultObject();
				}
				return _evoArrowGO;
			}
		}

		/// <summary>
		/// Starts the evoAvt set: an item-content component, a copy GameObject, a no-parameter
		/// event, a drag panel, a grid, a panel GameObject and a tab control. Each has its own
		/// getter, so reading one never forces a lookup for the others.
		/// </summary>
		[UnityEngine.SerializeField]
		UIItemContent _evoAvtItemContent;

		public UIItemContent evoAvtItemContent {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoAvtItemContent) {
					_evoAvtItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
				}
				return _evoAvtItemContent;
			}
		}

		/// <summary>
		/// The getter returns the stored object itself and does not instantiate anything. Any
		/// duplication of this object must happen in the caller.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoAvtItemCopyGO;

		public UnityEngine.GameObject evoAvtItemCopyGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoAvtItemCopyGO) {
					_evoAvtItemCopyGO = DefaultUIData.GetDefaultObject();
				}
				return _evoAvtItemCopyGO;
			}
		}

		/// <summary>
		/// An event component resolved like the others. If DefaultUIData returns a shared object,
		/// handlers registered through an unbound slot would attach to that fallback rather than to
		/// a widget of this UI.
		/// </summary>
		[UnityEngine.SerializeField]
		MonoToScriptNoParamEvent _evoAvtItemParamEvt;

		public MonoToScriptNoParamEvent evoAvtItemParamEvt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoAvtItemParamEvt) {
					_evoAvtItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _evoAvtItemParamEvt;
			}
		}

		/// <summary>
		/// Held apart from evoAvtListGrid. Nothing here checks that the panel and the grid set in
		/// the inspector belong to the same list, so a mismatched pair goes unnoticed by this
		/// class.
		/// </summary>
		[UnityEngine.SerializeField]
		UIDraggablePanel _evoAvtList_DragPanel;

		public UIDraggablePanel evoAvtList_DragPanel {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoAvtList_DragPanel) {
					_evoAvtList_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
				}
				return _evoAvtList_DragPanel;
			}
		}

		[UnityEngine.SerializeField]
		UIGrid _evoAvtListGrid;

		public UIGrid evoAvtListGrid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoAvtListGrid) {
					_evoAvtListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
				}
				return _evoAvtListGrid;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoAvtListPanelGO;

		public UnityEngine.GameObject evoAvtListPanelGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoAvtListPanelGO) {
					_evoAvtListPanelGO = DefaultUIData.GetDefaultObject();
				}
				return _evoAvtListPanelGO;
			}
		}

		/// <summary>
		/// One of five UIGrid and UITabCrtl pairs, for evoAvt, evoEffect, evoLvPreview, evoMaterial
		/// and evoResetItem. Within each pair the grid and the tab control fall back independently.
		/// </summary>
		[UnityEngine.SerializeField]
		UITabCrtl _evoAvtListTabCtrl;

		public UITabCrtl evoAvtListTabCtrl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoAvtListTabCtrl) {
					_evoAvtListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
				}
				return _evoAvtListTabCtrl;
			}
		}

		/// <summary>
		/// One of three UISlider slots: brightness, hue and saturation. Name sorting places
		/// evoHueSlider and evoSaturationSlider far from this one.
		/// </summary>
		[UnityEngine.SerializeField]
		UISlider _evoBrightnessSlider;

		public UISlider evoBrightnessSlider {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoBrightnessSlider) {
					_evoBrightnessSlider = DefaultUIData.GetDefaultObject<UISlider>();
				}
				return _evoBrightnessSlider;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoChannelTab1;

		public UnityEngine.GameObject evoChannelTab1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoChannelTab1) {
					_evoChannelTab1 = DefaultUIData.GetDefaultObject();
				}
				return _evoChannelTab1;
			}
		}

		/// <summary>
		/// This tab control has no UIGrid partner among these members, unlike the five list tab
		/// controls. Beside it only evoChannelTab1 carries the channel name.
		/// </summary>
		[UnityEngine.SerializeField]
		UITabCrtl _evoChannelTabCtrl;

		public UITabCrtl evoChannelTabCtrl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoChannelTabCtrl) {
					_evoChannelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
				}
				return _evoChannelTabCtrl;
			}
		}

		[UnityEngine.SerializeField]
		UILabel _evoDetailInfoLabel;

		public UILabel evoDetailInfoLabel {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoDetailInfoLabel) {
					_evoDetailInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _evoDetailInfoLabel;
			}
		}

		/// <summary>
		/// The detail panel and evoDetailInfoLabel above are separate slots. Text set on the label
		/// still lands on the real label while this panel is unbound, and the reverse also holds.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoDetailPanelGO;

		public UnityEngine.GameObject evoDetailPanelGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoDetailPanelGO) {
					_evoDetailPanelGO = DefaultUIData.GetDefaultObject();
				}
				return _evoDetailPanelGO;
			}
		}

		/// <summary>
		/// Spelled in lower case, so the case-ignoring order puts it before evoEffectItemCopy. The
		/// serialized key keeps this exact casing.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoeffectitem_newTag;

		public UnityEngine.GameObject evoeffectitem_newTag {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoeffectitem_newTag) {
					_evoeffectitem_newTag = DefaultUIData.GetDefaultObject();
				}
				return _evoeffectitem_newTag;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoEffectItemCopy;

		public UnityEngine.GameObject evoEffectItemCopy {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectItemCopy) {
					_evoEffectItemCopy = DefaultUIData.GetDefaultObject();
				}
				return _evoEffectItemCopy;
			}
		}

		/// <summary>
		/// Typed as UITexture rather than GameObject, so the fallback comes from the generic lookup
		/// and callers get the component itself with no further component search.
		/// </summary>
		[UnityEngine.SerializeField]
		UITexture _evoEffectItemIcon;

		public UITexture evoEffectItemIcon {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectItemIcon) {
					_evoEffectItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
				}
				return _evoEffectItemIcon;
			}
		}

		[UnityEngine.SerializeField]
		UILabel _evoEffectItemNameLabel;

		public UILabel evoEffectItemNameLabel {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectItemNameLabel) {
					_evoEffectItemNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _evoEffectItemNameLabel;
			}
		}

		[UnityEngine.SerializeField]
		MonoToScriptNoParamEvent _evoEffectItemParamEvt;

		public MonoToScriptNoParamEvent evoEffectItemParamEvt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectItemParamEvt) {
					_evoEffectItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _evoEffectItemParamEvt;
			}
		}

		/// <summary>
		/// Second of the two UIDraggablePanel slots, after evoAvtList_DragPanel. Both fall back
		/// through the same generic call.
		/// </summary>
		[UnityEngine.SerializeField]
		UIDraggablePanel _evoEffectList_DragPanel;

		public UIDraggablePanel evoEffectList_DragPanel {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectList_DragPanel) {
					_evoEffectList_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
				}
				return _evoEffectList_DragPanel;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoEffectListGO;

		public UnityEngine.GameObject evoEffectListGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectListGO) {
					_evoEffectListGO = DefaultUIData.GetDefaultObject();
				}
				return _evoEffectListGO;
			}
		}

		/// <summary>
		/// The evoEffect set spreads over item copy, icon, name label, event, drag panel, list
		/// GameObject, grid, tab control and evoEffectUpgradeGO. A missing one does not stop the
		/// others from returning their inspector values.
		/// </summary>
		[UnityEngine.SerializeField]
		UIGrid _evoEffectListGrid;

		public UIGrid evoEffectListGrid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectListGrid) {
					_evoEffectListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
				}
				return _evoEffectListGrid;
			}
		}

		[UnityEngine.SerializeField]
		UITabCrtl _evoEffectListTabCtrl;

		public UITabCrtl evoEffectListTabCtrl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectListTabCtrl) {
					_evoEffectListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
				}
				return _evoEffectListTabCtrl;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoEffectUpgradeGO;

		public UnityEngine.GameObject evoEffectUpgradeGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoEffectUpgradeGO) {
					_evoEffectUpgradeGO = DefaultUIData.GetDefaultObject();
				}
				return _evoEffectUpgradeGO;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoGoBtn;

		public UnityEngine.GameObject evoGoBtn {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoGoBtn) {
					_evoGoBtn = DefaultUIData.GetDefaultObject();
				}
				return _evoGoBtn;
			}
		}

		[UnityEngine.SerializeField]
		UISlider _evoHueSlider;

		public UISlider evoHueSlider {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoHueSlider) {
					_evoHueSlider = DefaultUIData.GetDefaultObject<UISlider>();
				}
				return _evoHueSlider;
			}
		}

		/// <summary>
		/// If this slot is unbound, any change made through the property, such as activation, acts
		/// on the fallback object and leaves the real panel as it was.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evolutionMainGO;

		public UnityEngine.GameObject evolutionMainGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evolutionMainGO) {
					_evolutionMainGO = DefaultUIData.GetDefaultObject();
				}
				return _evolutionMainGO;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evolutionNewBtn;

		public UnityEngine.GameObject evolutionNewBtn {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evolutionNewBtn) {
					_evolutionNewBtn = DefaultUIData.GetDefaultObject();
				}
				return _evolutionNewBtn;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evolutionPanel_GO;

		public UnityEngine.GameObject evolutionPanel_GO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evolutionPanel_GO) {
					_evolutionPanel_GO = DefaultUIData.GetDefaultObject();
				}
				return _evolutionPanel_GO;
			}
		}

		/// <summary>
		/// First of nine numbered button slots, 0 through 8, held as separate fields rather than an
		/// array. Code that picks a button by number must map the number to the matching property,
		/// and a tenth button needs its own field and getter.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn0;

		public UnityEngine.GameObject evoLvPreviewBtn0 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn0) {
					_evoLvPreviewBtn0 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn0;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn1;

		public UnityEngine.GameObject evoLvPreviewBtn1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn1) {
					_evoLvPreviewBtn1 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn1;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn2;

		public UnityEngine.GameObject evoLvPreviewBtn2 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn2) {
					_evoLvPreviewBtn2 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn2;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn3;

		public UnityEngine.GameObject evoLvPreviewBtn3 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn3) {
					_evoLvPreviewBtn3 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn3;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn4;

		public UnityEngine.GameObject evoLvPreviewBtn4 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn4) {
					_evoLvPreviewBtn4 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn4;
			}
		}

		/// <summary>
		/// Each numbered button falls back independently. A prefab with, say, only buttons 0 to 4
		/// bound still yields non-null objects for 5 to 8.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn5;

		public UnityEngine.GameObject evoLvPreviewBtn5 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn5) {
					_evoLvPreviewBtn5 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn5;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn6;

		public UnityEngine.GameObject evoLvPreviewBtn6 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn6) {
					_evoLvPreviewBtn6 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn6;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn7;

		public UnityEngine.GameObject evoLvPreviewBtn7 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn7) {
					_evoLvPreviewBtn7 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn7;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewBtn8;

		public UnityEngine.GameObject evoLvPreviewBtn8 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtn8) {
					_evoLvPreviewBtn8 = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewBtn8;
			}
		}

		/// <summary>
		/// The grid is a separate slot from the nine buttons. Nothing here checks that those
		/// buttons are its children.
		/// </summary>
		[UnityEngine.SerializeField]
		UIGrid _evoLvPreviewBtnGrid;

		public UIGrid evoLvPreviewBtnGrid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewBtnGrid) {
					_evoLvPreviewBtnGrid = DefaultUIData.GetDefaultObject<UIGrid>();
				}
				return _evoLvPreviewBtnGrid;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoLvPreviewGO;

		public UnityEngine.GameObject evoLvPreviewGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewGO) {
					_evoLvPreviewGO = DefaultUIData.GetDefaultObject();
				}
				return _evoLvPreviewGO;
			}
		}

		[UnityEngine.SerializeField]
		UITabCrtl _evoLvPreviewTabCtrl;

		public UITabCrtl evoLvPreviewTabCtrl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoLvPreviewTabCtrl) {
					_evoLvPreviewTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
				}
				return _evoLvPreviewTabCtrl;
			}
		}

		/// <summary>
		/// Like evoAvtItemCopyGO, this returns the stored object itself, so its fallback is just as
		/// likely to be handed to code that duplicates it.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoMaterialCopyGO;

		public UnityEngine.GameObject evoMaterialCopyGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoMaterialCopyGO) {
					_evoMaterialCopyGO = DefaultUIData.GetDefaultObject();
				}
				return _evoMaterialCopyGO;
			}
		}

		[UnityEngine.SerializeField]
		UIItemContent _evoMaterialItemContent;

		public UIItemContent evoMaterialItemContent {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoMaterialItemContent) {
					_evoMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
				}
				return _evoMaterialItemContent;
			}
		}

		[UnityEngine.SerializeField]
		UIGrid _evoMaterialListGrid;

		public UIGrid evoMaterialListGrid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoMaterialListGrid) {
					_evoMaterialListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
				}
				return _evoMaterialListGrid;
			}
		}

		[UnityEngine.SerializeField]
		UITabCrtl _evoMaterialListTabCtrl;

		public UITabCrtl evoMaterialListTabCtrl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoMaterialListTabCtrl) {
					_evoMaterialListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
				}
				return _evoMaterialListTabCtrl;
			}
		}

		/// <summary>
		/// One of the UILabel slots in this class. Each resolves its own fallback, so an unbound
		/// tip label does not affect the info labels.
		/// </summary>
		[UnityEngine.SerializeField]
		UILabel _evoMaxLvTips;

		public UILabel evoMaxLvTips {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoMaxLvTips) {
					_evoMaxLvTips = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _evoMaxLvTips;
			}
		}

		/// <summary>
		/// Third of four UIItemContent slots, for evoAvt, evoMaterial, evoReset and evoTarget. All
		/// are resolved through the same generic fallback.
		/// </summary>
		[UnityEngine.SerializeField]
		UIItemContent _evoResetItemContent;

		public UIItemContent evoResetItemContent {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoResetItemContent) {
					_evoResetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
				}
				return _evoResetItemContent;
			}
		}

		[UnityEngine.SerializeField]
		GameObject _evoResetItemCopyGO;

		public UnityEngine.GameObject evoResetItemCopyGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoResetItemCopyGO) {
					_evoResetItemCopyGO = DefaultUIData.GetDefaultObject();
				}
				return _evoResetItemCopyGO;
			}
		}

		[UnityEngine.SerializeField]
		UIGrid _evoResetItemListGrid;

		public UIGrid evoResetItemListGrid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoResetItemListGrid) {
					_evoResetItemListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
				}
				return _evoResetItemListGrid;
			}
		}

		[UnityEngine.SerializeField]
		UITabCrtl _evoResetItemTabCtrl;

		public UITabCrtl evoResetItemTabCtrl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoResetItemTabCtrl) {
					_evoResetItemTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
				}
				return _evoResetItemTabCtrl;
			}
		}

		/// <summary>
		/// The reset set is this panel, its info label, the item content, the copy GameObject, the
		/// grid, the tab control and eovResetGoBtn declared far above.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoResetPanelGO;

		public UnityEngine.GameObject evoResetPanelGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoResetPanelGO) {
					_evoResetPanelGO = DefaultUIData.GetDefaultObject();
				}
				return _evoResetPanelGO;
			}
		}

		[UnityEngine.SerializeField]
		UILabel _evoResetPanelInfoLabel;

		public UILabel evoResetPanelInfoLabel {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoResetPanelInfoLabel) {
					_evoResetPanelInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _evoResetPanelInfoLabel;
			}
		}

		/// <summary>
		/// Completes the three sliders. Each getter resolves only its own slider, so reading hue
		/// and brightness never triggers a lookup for this one.
		/// </summary>
		[UnityEngine.SerializeField]
		UISlider _evoSaturationSlider;

		public UISlider evoSaturationSlider {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoSaturationSlider) {
					_evoSaturationSlider = DefaultUIData.GetDefaultObject<UISlider>();
				}
				return _evoSaturationSlider;
			}
		}

		[UnityEngine.SerializeField]
		UIItemContent _evoTargetItemContent;

		public UIItemContent evoTargetItemContent {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoTargetItemContent) {
					_evoTargetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
				}
				return _evoTargetItemContent;
			}
		}

		/// <summary>
		/// Target item GameObject next to evoTargetItemContent and evoTargetItemParamEvt. The three
		/// are bound one by one in the inspector and can point at unrelated objects.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoTargetItemGO;

		public UnityEngine.GameObject evoTargetItemGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoTargetItemGO) {
					_evoTargetItemGO = DefaultUIData.GetDefaultObject();
				}
				return _evoTargetItemGO;
			}
		}

		/// <summary>
		/// Last of three MonoToScriptNoParamEvent slots, with evoAvtItemParamEvt and
		/// evoEffectItemParamEvt. Each caches its own fallback separately.
		/// </summary>
		[UnityEngine.SerializeField]
		MonoToScriptNoParamEvent _evoTargetItemParamEvt;

		public MonoToScriptNoParamEvent evoTargetItemParamEvt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoTargetItemParamEvt) {
					_evoTargetItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
				}
				return _evoTargetItemParamEvt;
			}
		}

		/// <summary>
		/// A different slot from evoEffectUpgradeGO despite the similar name. Each falls back on
		/// its own.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _evoUpgradeListGO;

		public UnityEngine.GameObject evoUpgradeListGO {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _evoUpgradeListGO) {
					_evoUpgradeListGO = DefaultUIData.GetDefaultObject();
				}
				return _evoUpgradeListGO;
			}
		}

		/// <summary>
		/// The green-ball members are a cost label, two textures and a count label. They are
		/// independent slots, so binding one does not fill the others.
		/// </summary>
		[UnityEngine.SerializeField]
		UILabel _greenBallCost_Label;

		public UILabel greenBallCost_Label {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _greenBallCost_Label) {
					_greenBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _greenBallCost_Label;
			}
		}

		[UnityEngine.SerializeField]
		UITexture _greenBallIcon;

		public UITexture greenBallIcon {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _greenBallIcon) {
					_greenBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
				}
				return _greenBallIcon;
			}
		}

		/// <summary>
		/// A second texture slot beside greenBallIcon. Assigning one in the inspector does not fill
		/// this one, and each can hold its own fallback.
		/// </summary>
		[UnityEngine.SerializeField]
		UITexture _greenBallIcon_detail;

		public UITexture greenBallIcon_detail {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _greenBallIcon_detail) {
					_greenBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
				}
				return _greenBallIcon_detail;
			}
		}

		[UnityEngine.SerializeField]
		UILabel _greenBallNum_Label;

		public UILabel greenBallNum_Label {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _greenBallNum_Label) {
					_greenBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
				}
				return _greenBallNum_Label;
			}
		}

		/// <summary>
		/// Last field of the class, and stored under the key _itemRedTips. Like dailyTopRedGo, it
		/// is a plain GameObject handled by the non-generic lookup.
		/// </summary>
		[UnityEngine.SerializeField]
		GameObject _itemRedTips;

		public UnityEngine.GameObject itemRedTips {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (null == _itemRedTips) {
					_itemRedTips = DefaultUIData.GetDefaultObject();
				}
				// After the first call the cached value is returned here directly, unless Unity
				// has since destroyed it. In that case the check above runs the lookup again.
				return _itemRedTips;
			}
		}
	}
}
