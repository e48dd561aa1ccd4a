/*
 * Binds the named UI pieces of one prefab instance to typed fields and exposes them through
 * accessors that tolerate a missing piece. Init walks every UIProgramData under a given root,
 * inactive ones included, and compares each exported entry's VariableName with a fixed set of key
 * strings. A match stores either the entry's UIComponent, cast to the field's type, or the
 * GameObject that carries that UIProgramData. The public properties return those fields and fill
 * any that are still null from DefaultUIData.GetDefaultObject, keeping the result. Call Init
 * before the first property read: a read before Init caches the default, and Init replaces only
 * the fields whose keys it finds.
 */
using UnityEngine;
/// <summary>
/// 由工具自动生成Poker.prefab的数据表,不可手动修改
/// </summary>
public class PokerUIData
{
	/// <summary>
	/// Holds the root passed to the most recent Init call. Init assigns it before testing for null,
	/// so after Init(null) it is null. It is public and writable, but writing it does not rebind
	/// any field; only Init does that.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Each line pairs a lookup key with its backing reference. Init compares the key with
	/// UIExportData.VariableName using C# string ==, which is ordinal and case-sensitive. If the
	/// key and the exported variable name differ in any character, the field stays unbound. The
	/// backing reference starts null and is written only by Init or by the property's fallback.
	/// This field takes the entry's UIComponent cast to UICountdown.
	/// </summary>
	private string mPokerCountdown_Name = "mPokerCountdown"; private UICountdown _mPokerCountdown = null;
	/// <summary>
	/// Unlike the field above, this one does not take UIComponent. It takes the GameObject that
	/// owns the matching UIProgramData. If "mPokerCountdown" and "mPokerCountdownObj" are exported
	/// from different objects, this can differ from mPokerCountdown.gameObject.
	/// </summary>
	private string mPokerCountdownObj_Name = "mPokerCountdownObj"; private GameObject _mPokerCountdownObj = null;
	/// <summary>
	/// Keys PokerItem0 to PokerItem4 bind MonoToScriptNoParamEvent components through an "as" cast.
	/// If the exported UIComponent is some other type, the cast yields null, the field stays null,
	/// and the first property read substitutes the default object.
	/// </summary>
	private string PokerItem0_Name = "PokerItem0"; private MonoToScriptNoParamEvent _PokerItem0 = null;
	private string PokerItem1_Name = "PokerItem1"; private MonoToScriptNoParamEvent _PokerItem1 = null;
	private string PokerItem2_Name = "PokerItem2"; private MonoToScriptNoParamEvent _PokerItem2 = null;
	private string PokerItem3_Name = "PokerItem3"; private MonoToScriptNoParamEvent _PokerItem3 = null;
	private string PokerItem4_Name = "PokerItem4"; private MonoToScriptNoParamEvent _PokerItem4 = null;
	/// <summary>
	/// The ten Back keys bind the GameObject that owns the matching UIProgramData. Init does not
	/// read the entry's UIComponent for these. The digits in each key matter only as part of the
	/// whole string: Init does not parse them as indices.
	/// </summary>
	private string PokerItemBack01_Name = "PokerItemBack01"; private GameObject _PokerItemBack01 = null;
	private string PokerItemBack02_Name = "PokerItemBack02"; private GameObject _PokerItemBack02 = null;
	private string PokerItemBack11_Name = "PokerItemBack11"; private GameObject _PokerItemBack11 = null;
	private string PokerItemBack12_Name = "PokerItemBack12"; private GameObject _PokerItemBack12 = null;
	private string PokerItemBack21_Name = "PokerItemBack21"; private GameObject _PokerItemBack21 = null;
	private string PokerItemBack22_Name = "PokerItemBack22"; private GameObject _PokerItemBack22 = null;
	private string PokerItemBack31_Name = "PokerItemBack31"; private GameObject _PokerItemBack31 = null;
	private string PokerItemBack32_Name = "PokerItemBack32"; private GameObject _PokerItemBack32 = null;
	private string PokerItemBack41_Name = "PokerItemBack41"; private GameObject _PokerItemBack41 = null;
	private string PokerItemBack42_Name = "PokerItemBack42"; private GameObject _PokerItemBack42 = null;
	/// <summary>
	/// Eleven UIAnimation keys in the BGAni family. Each binds the entry's UIComponent cast to
	/// UIAnimation, so an entry whose component is not a UIAnimation leaves its field null.
	/// </summary>
	private string PokerItemBGAni01_Name = "PokerItemBGAni01"; private UIAnimation _PokerItemBGAni01 = null;
	private string PokerItemBGAni02_Name = "PokerItemBGAni02"; private UIAnimation _PokerItemBGAni02 = null;
	/// <summary>
	/// "PokerItemBGAni1" and "PokerItemBGAni11" are separate keys. Init compares whole strings, so
	/// an entry named "PokerItemBGAni11" can never bind this field, and the reverse holds too.
	/// </summary>
	private string PokerItemBGAni1_Name = "PokerItemBGAni1"; private UIAnimation _PokerItemBGAni1 = null;
	private string PokerItemBGAni11_Name = "PokerItemBGAni11"; private UIAnimation _PokerItemBGAni11 = null;
	private string PokerItemBGAni12_Name = "PokerItemBGAni12"; private UIAnimation _PokerItemBGAni12 = null;
	private string PokerItemBGAni21_Name = "PokerItemBGAni21"; private UIAnimation _PokerItemBGAni21 = null;
	private string PokerItemBGAni22_Name = "PokerItemBGAni22"; private UIAnimation _PokerItemBGAni22 = null;
	private string PokerItemBGAni31_Name = "PokerItemBGAni31"; private UIAnimation _PokerItemBGAni31 = null;
	private string PokerItemBGAni32_Name = "PokerItemBGAni32"; private UIAnimation _PokerItemBGAni32 = null;
	private string PokerItemBGAni41_Name = "PokerItemBGAni41"; private UIAnimation _PokerItemBGAni41 = null;
	private string PokerItemBGAni42_Name = "PokerItemBGAni42"; private UIAnimation _PokerItemBGAni42 = null;
	/// <summary>
	/// Copy0 to Copy4 bind UIItemContent components. Like every component-typed field here, they
	/// depend on the exported UIComponent actually being of that type.
	/// </summary>
	private string PokerItemCopy0_Name = "PokerItemCopy0"; private UIItemContent _PokerItemCopy0 = null;
	private string PokerItemCopy1_Name = "PokerItemCopy1"; private UIItemContent _PokerItemCopy1 = null;
	private string PokerItemCopy2_Name = "PokerItemCopy2"; private UIItemContent _PokerItemCopy2 = null;
	private string PokerItemCopy3_Name = "PokerItemCopy3"; private UIItemContent _PokerItemCopy3 = null;
	private string PokerItemCopy4_Name = "PokerItemCopy4"; private UIItemContent _PokerItemCopy4 = null;
	/// <summary>
	/// Fifteen CopyAni keys follow, three per digit group from 0 to 4. Each binds a UIAnimation, so
	/// each has its own Play, PlaySprite and flag wrappers in the region below.
	/// </summary>
	private string PokerItemCopyAni01_Name = "PokerItemCopyAni01"; private UIAnimation _PokerItemCopyAni01 = null;
	private string PokerItemCopyAni02_Name = "PokerItemCopyAni02"; private UIAnimation _PokerItemCopyAni02 = null;
	private string PokerItemCopyAni03_Name = "PokerItemCopyAni03"; private UIAnimation _PokerItemCopyAni03 = null;
	private string PokerItemCopyAni11_Name = "PokerItemCopyAni11"; private UIAnimation _PokerItemCopyAni11 = null;
	private string PokerItemCopyAni12_Name = "PokerItemCopyAni12"; private UIAnimation _PokerItemCopyAni12 = null;
	private string PokerItemCopyAni13_Name = "PokerItemCopyAni13"; private UIAnimation _PokerItemCopyAni13 = null;
	private string PokerItemCopyAni21_Name = "PokerItemCopyAni21"; private UIAnimation _PokerItemCopyAni21 = null;
	private string PokerItemCopyAni22_Name = "PokerItemCopyAni22"; private UIAnimation _PokerItemCopyAni22 = null;
	private string PokerItemCopyAni23_Name = "PokerItemCopyAni23"; private UIAnimation _PokerItemCopyAni23 = null;
	private string PokerItemCopyAni31_Name = "PokerItemCopyAni31"; private UIAnimation _PokerItemCopyAni31 = null;
	private string PokerItemCopyAni32_Name = "PokerItemCopyAni32"; private UIAnimation _PokerItemCopyAni32 = null;
	private string PokerItemCopyAni33_Name = "PokerItemCopyAni33"; private UIAnimation _PokerItemCopyAni33 = null;
	private string PokerItemCopyAni41_Name = "PokerItemCopyAni41"; private UIAnimation _PokerItemCopyAni41 = null;
	private string PokerItemCopyAni42_Name = "PokerItemCopyAni42"; private UIAnimation _PokerItemCopyAni42 = null;
	private string PokerItemCopyAni43_Name = "PokerItemCopyAni43"; private UIAnimation _PokerItemCopyAni43 = null;
	/// <summary>
	/// Obj0 to Obj4 bind the owning GameObject of the matching UIProgramData, as the Back keys do.
	/// They have only an _Active wrapper below, because a bare GameObject has no enabled flag.
	/// </summary>
	private string PokerItemObj0_Name = "PokerItemObj0"; private GameObject _PokerItemObj0 = null;
	private string PokerItemObj1_Name = "PokerItemObj1"; private GameObject _PokerItemObj1 = null;
	private string PokerItemObj2_Name = "PokerItemObj2"; private GameObject _PokerItemObj2 = null;
	private string PokerItemObj3_Name = "PokerItemObj3"; private GameObject _PokerItemObj3 = null;
	private string PokerItemObj4_Name = "PokerItemObj4"; private GameObject _PokerItemObj4 = null;
	/// <summary>
	/// The two UILabel fields are the only ones with _Text and _MsgId wrappers. If either label is
	/// unbound, those wrappers read as string.Empty and 0.
	/// </summary>
	private string TimesTitle_Name = "TimesTitle"; private UILabel _TimesTitle = null;
	private string TimesValue_Name = "TimesValue"; private UILabel _TimesValue = null;
	/// <summary>
	/// The lazy getter returns the backing field. When the field is null, it stores
	/// DefaultUIData.GetDefaultObject&lt;UICountdown&gt;() into the field and returns that. Because
	/// the result is kept, later reads return the same default until Init overwrites the field.
	/// There is no setter, so callers cannot rebind the field directly.
	/// </summary>
	public UICountdown mPokerCountdown { get { if (null == _mPokerCountdown) { _mPokerCountdown = DefaultUIData.GetDefaultObject<UICountdown>(); } return _mPokerCountdown; } }
	/// <summary>
	/// The non-generic GetDefaultObject supplies the GameObject fallback. GameObject uses Unity's
	/// overloaded equality, so a bound object that has since been destroyed compares equal to null
	/// here. The getter then replaces the dead reference with the default instead of returning it.
	/// </summary>
	public GameObject mPokerCountdownObj { get { if (null == _mPokerCountdownObj) { _mPokerCountdownObj = DefaultUIData.GetDefaultObject(); } return _mPokerCountdownObj; } }
	/// <summary>
	/// The five PokerItem getters share this shape. Nothing in them checks that the fallback is
	/// non-null, which is why every wrapper in the region below still tests the property for null
	/// before touching it.
	/// </summary>
	public MonoToScriptNoParamEvent PokerItem0 { get { if (null == _PokerItem0) { _PokerItem0 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); } return _PokerItem0; } }
	public MonoToScriptNoParamEvent PokerItem1 { get { if (null == _PokerItem1) { _PokerItem1 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); } return _PokerItem1; } }
	public MonoToScriptNoParamEvent PokerItem2 { get { if (null == _PokerItem2) { _PokerItem2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); } return _PokerItem2; } }
	public MonoToScriptNoParamEvent PokerItem3 { get { if (null == _PokerItem3) { _PokerItem3 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); } return _PokerItem3; } }
	public MonoToScriptNoParamEvent PokerItem4 { get { if (null == _PokerItem4) { _PokerItem4 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); } return _PokerItem4; } }
	/// <summary>
	/// The Back getters fall back to the non-generic default GameObject. If several Back fields are
	/// unbound, each receives whatever that call returns at its own first read.
	/// </summary>
	public GameObject PokerItemBack01 { get { if (null == _PokerItemBack01) { _PokerItemBack01 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack01; } }
	public GameObject PokerItemBack02 { get { if (null == _PokerItemBack02) { _PokerItemBack02 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack02; } }
	public GameObject PokerItemBack11 { get { if (null == _PokerItemBack11) { _PokerItemBack11 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack11; } }
	public GameObject PokerItemBack12 { get { if (null == _PokerItemBack12) { _PokerItemBack12 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack12; } }
	public GameObject PokerItemBack21 { get { if (null == _PokerItemBack21) { _PokerItemBack21 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack21; } }
	public GameObject PokerItemBack22 { get { if (null == _PokerItemBack22) { _PokerItemBack22 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack22; } }
	public GameObject PokerItemBack31 { get { if (null == _PokerItemBack31) { _PokerItemBack31 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack31; } }
	public GameObject PokerItemBack32 { get { if (null == _PokerItemBack32) { _PokerItemBack32 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack32; } }
	public GameObject PokerItemBack41 { get { if (null == _PokerItemBack41) { _PokerItemBack41 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack41; } }
	public GameObject PokerItemBack42 { get { if (null == _PokerItemBack42) { _PokerItemBack42 = DefaultUIData.GetDefaultObject(); } return _PokerItemBack42; } }
	/// <summary>
	/// The BGAni getters fall back to DefaultUIData.GetDefaultObject&lt;UIAnimation&gt;(). A Play
	/// wrapper reached through an unbound key therefore acts on that default rather than doing
	/// nothing, unless the default is itself null.
	/// </summary>
	public UIAnimation PokerItemBGAni01 { get { if (null == _PokerItemBGAni01) { _PokerItemBGAni01 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni01; } }
	public UIAnimation PokerItemBGAni02 { get { if (null == _PokerItemBGAni02) { _PokerItemBGAni02 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni02; } }
	/// <summary>
	/// This getter is independent of PokerItemBGAni11 below, since each reads and caches only its
	/// own backing field.
	/// </summary>
	public UIAnimation PokerItemBGAni1 { get { if (null == _PokerItemBGAni1) { _PokerItemBGAni1 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni1; } }
	public UIAnimation PokerItemBGAni11 { get { if (null == _PokerItemBGAni11) { _PokerItemBGAni11 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni11; } }
	public UIAnimation PokerItemBGAni12 { get { if (null == _PokerItemBGAni12) { _PokerItemBGAni12 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni12; } }
	public UIAnimation PokerItemBGAni21 { get { if (null == _PokerItemBGAni21) { _PokerItemBGAni21 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni21; } }
	public UIAnimation PokerItemBGAni22 { get { if (null == _PokerItemBGAni22) { _PokerItemBGAni22 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni22; } }
	public UIAnimation PokerItemBGAni31 { get { if (null == _PokerItemBGAni31) { _PokerItemBGAni31 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni31; } }
	public UIAnimation PokerItemBGAni32 { get { if (null == _PokerItemBGAni32) { _PokerItemBGAni32 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni32; } }
	public UIAnimation PokerItemBGAni41 { get { if (null == _PokerItemBGAni41) { _PokerItemBGAni41 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni41; } }
	public UIAnimation PokerItemBGAni42 { get { if (null == _PokerItemBGAni42) { _PokerItemBGAni42 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemBGAni42; } }
	/// <summary>
	/// The Copy getters return UIItemContent. Only _Active and _enabled wrappers exist for them
	/// below; other UIItemContent members must be reached through these properties.
	/// </summary>
	public UIItemContent PokerItemCopy0 { get { if (null == _PokerItemCopy0) { _PokerItemCopy0 = DefaultUIData.GetDefaultObject<UIItemContent>(); } return _PokerItemCopy0; } }
	public UIItemContent PokerItemCopy1 { get { if (null == _PokerItemCopy1) { _PokerItemCopy1 = DefaultUIData.GetDefaultObject<UIItemContent>(); } return _PokerItemCopy1; } }
	public UIItemContent PokerItemCopy2 { get { if (null == _PokerItemCopy2) { _PokerItemCopy2 = DefaultUIData.GetDefaultObject<UIItemContent>(); } return _PokerItemCopy2; } }
	public UIItemContent PokerItemCopy3 { get { if (null == _PokerItemCopy3) { _PokerItemCopy3 = DefaultUIData.GetDefaultObject<UIItemContent>(); } return _PokerItemCopy3; } }
	public UIItemContent PokerItemCopy4 { get { if (null == _PokerItemCopy4) { _PokerItemCopy4 = DefaultUIData.GetDefaultObject<UIItemContent>(); } return _PokerItemCopy4; } }
	/// <summary>
	/// CopyAni getters take the same UIAnimation fallback as the BGAni ones. The first read of any
	/// unbound one caches the default into that field alone.
	/// </summary>
	public UIAnimation PokerItemCopyAni01 { get { if (null == _PokerItemCopyAni01) { _PokerItemCopyAni01 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni01; } }
	public UIAnimation PokerItemCopyAni02 { get { if (null == _PokerItemCopyAni02) { _PokerItemCopyAni02 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni02; } }
	public UIAnimation PokerItemCopyAni03 { get { if (null == _PokerItemCopyAni03) { _PokerItemCopyAni03 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni03; } }
	public UIAnimation PokerItemCopyAni11 { get { if (null == _PokerItemCopyAni11) { _PokerItemCopyAni11 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni11; } }
	public UIAnimation PokerItemCopyAni12 { get { if (null == _PokerItemCopyAni12) { _PokerItemCopyAni12 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni12; } }
	public UIAnimation PokerItemCopyAni13 { get { if (null == _PokerItemCopyAni13) { _PokerItemCopyAni13 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni13; } }
	public UIAnimation PokerItemCopyAni21 { get { if (null == _PokerItemCopyAni21) { _PokerItemCopyAni21 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni21; } }
	public UIAnimation PokerItemCopyAni22 { get { if (null == _PokerItemCopyAni22) { _PokerItemCopyAni22 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni22; } }
	public UIAnimation PokerItemCopyAni23 { get { if (null == _PokerItemCopyAni23) { _PokerItemCopyAni23 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni23; } }
	public UIAnimation PokerItemCopyAni31 { get { if (null == _PokerItemCopyAni31) { _PokerItemCopyAni31 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni31; } }
	public UIAnimation PokerItemCopyAni32 { get { if (null == _PokerItemCopyAni32) { _PokerItemCopyAni32 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni32; } }
	public UIAnimation PokerItemCopyAni33 { get { if (null == _PokerItemCopyAni33) { _PokerItemCopyAni33 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni33; } }
	public UIAnimation PokerItemCopyAni41 { get { if (null == _PokerItemCopyAni41) { _PokerItemCopyAni41 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni41; } }
	public UIAnimation PokerItemCopyAni42 { get { if (null == _PokerItemCopyAni42) { _PokerItemCopyAni42 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni42; } }
	public UIAnimation PokerItemCopyAni43 { get { if (null == _PokerItemCopyAni43) { _PokerItemCopyAni43 = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _PokerItemCopyAni43; } }
	/// <summary>
	/// The Obj getters fall back to the non-generic default GameObject, as the Back getters do.
	/// </summary>
	public GameObject PokerItemObj0 { get { if (null == _PokerItemObj0) { _PokerItemObj0 = DefaultUIData.GetDefaultObject(); } return _PokerItemObj0; } }
	public GameObject PokerItemObj1 { get { if (null == _PokerItemObj1) { _PokerItemObj1 = DefaultUIData.GetDefaultObject(); } return _PokerItemObj1; } }
	public GameObject PokerItemObj2 { get { if (null == _PokerItemObj2) { _PokerItemObj2 = DefaultUIData.GetDefaultObject(); } return _PokerItemObj2; } }
	public GameObject PokerItemObj3 { get { if (null == _PokerItemObj3) { _PokerItemObj3 = DefaultUIData.GetDefaultObject(); } return _PokerItemObj3; } }
	public GameObject PokerItemObj4 { get { if (null == _PokerItemObj4) { _PokerItemObj4 = DefaultUIData.GetDefaultObject(); } return _PokerItemObj4; } }
	/// <summary>
	/// The label getters fall back to GetDefaultObject&lt;UILabel&gt;(). The _Text and _MsgId
	/// wrappers reach the labels only through these getters, so they too can end up acting on the
	/// default label.
	/// </summary>
	public UILabel TimesTitle { get { if (null == _TimesTitle) { _TimesTitle = DefaultUIData.GetDefaultObject<UILabel>(); } return _TimesTitle; } }
	/// <summary>
	/// Same lazy fallback for the value label. Once it is bound by Init, reads return the prefab's
	/// label.
	/// </summary>
	public UILabel TimesValue { get { if (null == _TimesValue) { _TimesValue = DefaultUIData.GetDefaultObject<UILabel>(); } return _TimesValue; } }
	/// <summary>
	/// Binds fields from the hierarchy under InRoot. It records the root, activates it, collects
	/// every UIProgramData including inactive ones, and matches each non-null export entry by name.
	/// A second call on another root rebinds only the keys found there. Fields not found keep their
	/// earlier references, whether those came from a previous root or from a cached default. There
	/// is no reset step, so stale bindings can survive a call on a root that lacks some keys.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// The working variables are declared once and reused across both loops. None of them
		// outlive the call.
		UIProgramData[] Components = null;
		int ComIdx = 0;
		UIProgramData Component = null;
		int ProgramIdx = 0;
		UIExportData Property = null;

		// Assigned before the null test, so ObjectRoot always reflects the argument of the latest
		// call, even when that argument is null and nothing else happens.
		ObjectRoot = InRoot;

		// 检测Window是否是Active.
		if (null == InRoot)
			return;

		// The root is left active after Init returns. Unity runs the usual activation callbacks on
		// components that become active here. A caller that wants the window hidden must
		// deactivate it after Init.
		InRoot.SetActive(true);
		// The true argument includes inactive descendants. Unity's GetComponentsInChildren also
		// returns components on the root object itself. The array comes back in Unity's hierarchy
		// order, and that order decides which entry wins when a name is duplicated.
		Components = InRoot.GetComponentsInChildren<UIProgramData>(true);

		// 检测是否有为UIProgramData的绑定数据.
		if (null == Components || Components.Length < 1)
			return;

		// The outer loop covers every UIProgramData found. One GameObject can supply several
		// bindings, since each component may export many entries.
		for(ComIdx = 0; ComIdx < Components.Length; ComIdx++)
		{
			// Component stays set for the whole inner loop, because GameObject-typed keys bind
			// Component.gameObject instead of anything stored in the entry.
			Component = Components[ComIdx];
			// A UIProgramData without an ExportData array contributes nothing and is skipped
			// rather than dereferenced.
			if (null == Component.ExportData)
				continue;

			// The inner loop walks this component's entries in array order. A later entry with the
			// same name overwrites the binding made by an earlier one.
			for(ProgramIdx = 0; ProgramIdx < Component.ExportData.Length; ProgramIdx++)
			{
				// Entries can be null inside a non-null ExportData array, so each one is checked
				// before its VariableName is read.
				Property = Component.ExportData[ProgramIdx];
				if (null == Property)
					continue;

				// The chain tests the entry's name against each key in turn, and at most one
				// branch runs per entry. A name with no key is ignored silently. With duplicates,
				// the last match in traversal order wins. For example, if two UIProgramData both
				// export "PokerItemObj2", the one Unity lists second supplies _PokerItemObj2.
				// Component keys assign an "as" cast, which yields null on a type mismatch and so
				// can overwrite an earlier good binding with null.
				if ( mPokerCountdown_Name == Property.VariableName )
					_mPokerCountdown = Property.UIComponent as UICountdown;
				else if ( mPokerCountdownObj_Name == Property.VariableName )
					_mPokerCountdownObj = Component.gameObject;
				else if ( PokerItem0_Name == Property.VariableName )
					_PokerItem0 = Property.UIComponent as MonoToScriptNoParamEvent;
				else if ( PokerItem1_Name == Property.VariableName )
					_PokerItem1 = Property.UIComponent as MonoToScriptNoParamEvent;
				else if ( PokerItem2_Name == Property.VariableName )
					_PokerItem2 = Property.UIComponent as MonoToScriptNoParamEvent;
				else if ( PokerItem3_Name == Property.VariableName )
					_PokerItem3 = Property.UIComponent as MonoToScriptNoParamEvent;
				else if ( PokerItem4_Name == Property.VariableName )
					_PokerItem4 = Property.UIComponent as MonoToScriptNoParamEvent;
				else if ( PokerItemBack01_Name == Property.VariableName )
					_PokerItemBack01 = Component.gameObject;
				else if ( PokerItemBack02_Name == Property.VariableName )
					_PokerItemBack02 = Component.gameObject;
				else if ( PokerItemBack11_Name == Property.VariableName )
					_PokerItemBack11 = Component.gameObject;
				else if ( PokerItemBack12_Name == Property.VariableName )
					_PokerItemBack12 = Component.gameObject;
				else if ( PokerItemBack21_Name == Property.VariableName )
					_PokerItemBack21 = Component.gameObject;
				else if ( PokerItemBack22_Name == Property.VariableName )
					_PokerItemBack22 = Component.gameObject;
				else if ( PokerItemBack31_Name == Property.VariableName )
					_PokerItemBack31 = Component.gameObject;
				else if ( PokerItemBack32_Name == Property.VariableName )
					_PokerItemBack32 = Component.gameObject;
				else if ( PokerItemBack41_Name == Property.VariableName )
					_PokerItemBack41 = Component.gameObject;
				else if ( PokerItemBack42_Name == Property.VariableName )
					_PokerItemBack42 = Component.gameObject;
				else if ( PokerItemBGAni01_Name == Property.VariableName )
					_PokerItemBGAni01 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni02_Name == Property.VariableName )
					_PokerItemBGAni02 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni1_Name == Property.VariableName )
					_PokerItemBGAni1 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni11_Name == Property.VariableName )
					_PokerItemBGAni11 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni12_Name == Property.VariableName )
					_PokerItemBGAni12 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni21_Name == Property.VariableName )
					_PokerItemBGAni21 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni22_Name == Property.VariableName )
					_PokerItemBGAni22 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni31_Name == Property.VariableName )
					_PokerItemBGAni31 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni32_Name == Property.VariableName )
					_PokerItemBGAni32 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni41_Name == Property.VariableName )
					_PokerItemBGAni41 = Property.UIComponent as UIAnimation;
				else if ( PokerItemBGAni42_Name == Property.VariableName )
					_PokerItemBGAni42 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopy0_Name == Property.VariableName )
					_PokerItemCopy0 = Property.UIComponent as UIItemContent;
				else if ( PokerItemCopy1_Name == Property.VariableName )
					_PokerItemCopy1 = Property.UIComponent as UIItemContent;
				else if ( PokerItemCopy2_Name == Property.VariableName )
					_PokerItemCopy2 = Property.UIComponent as UIItemContent;
				else if ( PokerItemCopy3_Name == Property.VariableName )
					_PokerItemCopy3 = Property.UIComponent as UIItemContent;
				else if ( PokerItemCopy4_Name == Property.VariableName )
					_PokerItemCopy4 = Property.UIComponent as UIItemContent;
				else if ( PokerItemCopyAni01_Name == Property.VariableName )
					_PokerItemCopyAni01 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni02_Name == Property.VariableName )
					_PokerItemCopyAni02 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni03_Name == Property.VariableName )
					_PokerItemCopyAni03 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni11_Name == Property.VariableName )
					_PokerItemCopyAni11 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni12_Name == Property.VariableName )
					_PokerItemCopyAni12 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni13_Name == Property.VariableName )
					_PokerItemCopyAni13 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni21_Name == Property.VariableName )
					_PokerItemCopyAni21 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni22_Name == Property.VariableName )
					_PokerItemCopyAni22 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni23_Name == Property.VariableName )
					_PokerItemCopyAni23 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni31_Name == Property.VariableName )
					_PokerItemCopyAni31 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni32_Name == Property.VariableName )
					_PokerItemCopyAni32 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni33_Name == Property.VariableName )
					_PokerItemCopyAni33 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni41_Name == Property.VariableName )
					_PokerItemCopyAni41 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni42_Name == Property.VariableName )
					_PokerItemCopyAni42 = Property.UIComponent as UIAnimation;
				else if ( PokerItemCopyAni43_Name == Property.VariableName )
					_PokerItemCopyAni43 = Property.UIComponent as UIAnimation;
				else if ( PokerItemObj0_Name == Property.VariableName )
					_PokerItemObj0 = Component.gameObject;
				else if ( PokerItemObj1_Name == Property.VariableName )
					_PokerItemObj1 = Component.gameObject;
				else if ( PokerItemObj2_Name == Property.VariableName )
					_PokerItemObj2 = Component.gameObject;
				else if ( PokerItemObj3_Name == Property.VariableName )
					_PokerItemObj3 = Component.gameObject;
				else if ( PokerItemObj4_Name == Property.VariableName )
					_PokerItemObj4 = Component.gameObject;
				else if ( TimesTitle_Name == Property.VariableName )
					_TimesTitle = Property.UIComponent as UILabel;
				else if ( TimesValue_Name == Property.VariableName )
					_TimesValue = Property.UIComponent as UILabel;
			}
		}

	}

	#region 默认成员操作接口
	/// <summary>
	/// Each wrapper goes through the property, not the backing field, so the first call may cache
	/// the default object. _Active reports activeSelf, the object's own flag: it can read true
	/// while a parent is inactive and the object is not shown. With no reference, the getter
	/// returns false and the setter does nothing.
	/// </summary>
	public bool mPokerCountdown_Active { get { return null != mPokerCountdown && mPokerCountdown.gameObject.activeSelf; } set { if (null != mPokerCountdown) mPokerCountdown.gameObject.SetActive(value); } }
	/// <summary>
	/// _enabled toggles only the component's enabled flag and leaves its GameObject active. It
	/// differs from _Active, which switches the whole object together with its children and every
	/// other component on it.
	/// </summary>
	public bool mPokerCountdown_enabled { get { return null != mPokerCountdown && mPokerCountdown.enabled; } set { if (null != mPokerCountdown) mPokerCountdown.enabled = value; } }
	/// <summary>
	/// This acts on the separately bound countdown object. Hiding it hides the countdown component
	/// only when that component lives on this object or beneath it.
	/// </summary>
	public bool mPokerCountdownObj_Active { get { return null != mPokerCountdownObj && mPokerCountdownObj.activeSelf; } set { if (null != mPokerCountdownObj) mPokerCountdownObj.SetActive(value); } }
	/// <summary>
	/// The PokerItem _Active wrappers switch the GameObject holding the MonoToScriptNoParamEvent,
	/// so every other component on that object is switched with it.
	/// </summary>
	public bool PokerItem0_Active { get { return null != PokerItem0 && PokerItem0.gameObject.activeSelf; } set { if (null != PokerItem0) PokerItem0.gameObject.SetActive(value); } }
	/// <summary>
	/// This disables only the MonoToScriptNoParamEvent component, while the object stays visible.
	/// </summary>
	public bool PokerItem0_enabled { get { return null != PokerItem0 && PokerItem0.enabled; } set { if (null != PokerItem0) PokerItem0.enabled = value; } }
	/// <summary>
	/// Same pair for PokerItem1. It acts only on the reference bound under the key "PokerItem1".
	/// </summary>
	public bool PokerItem1_Active { get { return null != PokerItem1 && PokerItem1.gameObject.activeSelf; } set { if (null != PokerItem1) PokerItem1.gameObject.SetActive(value); } }
	public bool PokerItem1_enabled { get { return null != PokerItem1 && PokerItem1.enabled; } set { if (null != PokerItem1) PokerItem1.enabled = value; } }
	/// <summary>
	/// PokerItem2 pair. With nothing bound, the getter returns false and the setter does nothing.
	/// </summary>
	public bool PokerItem2_Active { get { return null != PokerItem2 && PokerItem2.gameObject.activeSelf; } set { if (null != PokerItem2) PokerItem2.gameObject.SetActive(value); } }
	public bool PokerItem2_enabled { get { return null != PokerItem2 && PokerItem2.enabled; } set { if (null != PokerItem2) PokerItem2.enabled = value; } }
	/// <summary>
	/// PokerItem3 pair. The first call can cache the default object in the field.
	/// </summary>
	public bool PokerItem3_Active { get { return null != PokerItem3 && PokerItem3.gameObject.activeSelf; } set { if (null != PokerItem3) PokerItem3.gameObject.SetActive(value); } }
	public bool PokerItem3_enabled { get { return null != PokerItem3 && PokerItem3.enabled; } set { if (null != PokerItem3) PokerItem3.enabled = value; } }
	/// <summary>
	/// PokerItem4 pair, the last of the five item event components.
	/// </summary>
	public bool PokerItem4_Active { get { return null != PokerItem4 && PokerItem4.gameObject.activeSelf; } set { if (null != PokerItem4) PokerItem4.gameObject.SetActive(value); } }
	public bool PokerItem4_enabled { get { return null != PokerItem4 && PokerItem4.enabled; } set { if (null != PokerItem4) PokerItem4.enabled = value; } }
	/// <summary>
	/// The Back wrappers use the GameObject directly, so they need no .gameObject hop. Each can
	/// reach the default GameObject when its key was not exported.
	/// </summary>
	public bool PokerItemBack01_Active { get { return null != PokerItemBack01 && PokerItemBack01.activeSelf; } set { if (null != PokerItemBack01) PokerItemBack01.SetActive(value); } }
	public bool PokerItemBack02_Active { get { return null != PokerItemBack02 && PokerItemBack02.activeSelf; } set { if (null != PokerItemBack02) PokerItemBack02.SetActive(value); } }
	public bool PokerItemBack11_Active { get { return null != PokerItemBack11 && PokerItemBack11.activeSelf; } set { if (null != PokerItemBack11) PokerItemBack11.SetActive(value); } }
	public bool PokerItemBack12_Active { get { return null != PokerItemBack12 && PokerItemBack12.activeSelf; } set { if (null != PokerItemBack12) PokerItemBack12.SetActive(value); } }
	public bool PokerItemBack21_Active { get { return null != PokerItemBack21 && PokerItemBack21.activeSelf; } set { if (null != PokerItemBack21) PokerItemBack21.SetActive(value); } }
	/// <summary>
	/// Back fields for digit group 2. If these are unbound they share the same fallback path as
	/// every other Back field, so toggling one may toggle whatever default the getter cached.
	/// </summary>
	public bool PokerItemBack22_Active { get { return null != PokerItemBack22 && PokerItemBack22.activeSelf; } set { if (null != PokerItemBack22) PokerItemBack22.SetActive(value); } }
	public bool PokerItemBack31_Active { get { return null != PokerItemBack31 && PokerItemBack31.activeSelf; } set { if (null != PokerItemBack31) PokerItemBack31.SetActive(value); } }
	public bool PokerItemBack32_Active { get { return null != PokerItemBack32 && PokerItemBack32.activeSelf; } set { if (null != PokerItemBack32) PokerItemBack32.SetActive(value); } }
	public bool PokerItemBack41_Active { get { return null != PokerItemBack41 && PokerItemBack41.activeSelf; } set { if (null != PokerItemBack41) PokerItemBack41.SetActive(value); } }
	public bool PokerItemBack42_Active { get { return null != PokerItemBack42 && PokerItemBack42.activeSelf; } set { if (null != PokerItemBack42) PokerItemBack42.SetActive(value); } }
	/// <summary>
	/// The BGAni01 group exposes activation, the enable flag, three Play overloads and PlaySprite.
	/// Each call returns without effect when the property yields null.
	/// </summary>
	public bool PokerItemBGAni01_Active { get { return null != PokerItemBGAni01 && PokerItemBGAni01.gameObject.activeSelf; } set { if (null != PokerItemBGAni01) PokerItemBGAni01.gameObject.SetActive(value); } }
	/// <summary>
	/// Disabling the UIAnimation component leaves its GameObject active.
	/// </summary>
	public bool PokerItemBGAni01_enabled { get { return null != PokerItemBGAni01 && PokerItemBGAni01.enabled; } set { if (null != PokerItemBGAni01) PokerItemBGAni01.enabled = value; } }
	/// <summary>
	/// Forwards bForward unchanged to UIAnimation.Play. What the flag means is decided inside
	/// UIAnimation, and this wrapper adds no extra step.
	/// </summary>
	public void PokerItemBGAni01_Play(bool bForward) { if (null != PokerItemBGAni01) PokerItemBGAni01.Play(bForward); }
	/// <summary>
	/// PlaySprite is a distinct UIAnimation method, not a Play overload. The wrapper only forwards
	/// the direction flag.
	/// </summary>
	public void PokerItemBGAni01_PlaySprite(bool bForward) { if (null != PokerItemBGAni01) PokerItemBGAni01.PlaySprite(bForward); }
	/// <summary>
	/// The three-value overload passes bFinishNotActive and fTempDelay through in the same order
	/// and adds no range or sign check on the delay.
	/// </summary>
	public void PokerItemBGAni01_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni01) PokerItemBGAni01.Play(bForward, bFinishNotActive, fTempDelay); }
	/// <summary>
	/// The four-value overload places bInitFromTo before the delay, matching UIAnimation.Play.
	/// Argument order must stay aligned with that method if either side changes.
	/// </summary>
	public void PokerItemBGAni01_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni01) PokerItemBGAni01.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni02 controls follow the same pattern. Calling any of them before Init acts on the
	/// default object cached by the getter.
	/// </summary>
	public bool PokerItemBGAni02_Active { get { return null != PokerItemBGAni02 && PokerItemBGAni02.gameObject.activeSelf; } set { if (null != PokerItemBGAni02) PokerItemBGAni02.gameObject.SetActive(value); } }
	public bool PokerItemBGAni02_enabled { get { return null != PokerItemBGAni02 && PokerItemBGAni02.enabled; } set { if (null != PokerItemBGAni02) PokerItemBGAni02.enabled = value; } }
	public void PokerItemBGAni02_Play(bool bForward) { if (null != PokerItemBGAni02) PokerItemBGAni02.Play(bForward); }
	public void PokerItemBGAni02_PlaySprite(bool bForward) { if (null != PokerItemBGAni02) PokerItemBGAni02.PlaySprite(bForward); }
	public void PokerItemBGAni02_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni02) PokerItemBGAni02.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni02_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni02) PokerItemBGAni02.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni1 controls act only on the field bound under "PokerItemBGAni1" and do not affect
	/// BGAni11.
	/// </summary>
	public bool PokerItemBGAni1_Active { get { return null != PokerItemBGAni1 && PokerItemBGAni1.gameObject.activeSelf; } set { if (null != PokerItemBGAni1) PokerItemBGAni1.gameObject.SetActive(value); } }
	public bool PokerItemBGAni1_enabled { get { return null != PokerItemBGAni1 && PokerItemBGAni1.enabled; } set { if (null != PokerItemBGAni1) PokerItemBGAni1.enabled = value; } }
	public void PokerItemBGAni1_Play(bool bForward) { if (null != PokerItemBGAni1) PokerItemBGAni1.Play(bForward); }
	public void PokerItemBGAni1_PlaySprite(bool bForward) { if (null != PokerItemBGAni1) PokerItemBGAni1.PlaySprite(bForward); }
	public void PokerItemBGAni1_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni1) PokerItemBGAni1.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni1_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni1) PokerItemBGAni1.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni11 group. It is separate from BGAni1 above because keys are compared as whole strings.
	/// </summary>
	public bool PokerItemBGAni11_Active { get { return null != PokerItemBGAni11 && PokerItemBGAni11.gameObject.activeSelf; } set { if (null != PokerItemBGAni11) PokerItemBGAni11.gameObject.SetActive(value); } }
	public bool PokerItemBGAni11_enabled { get { return null != PokerItemBGAni11 && PokerItemBGAni11.enabled; } set { if (null != PokerItemBGAni11) PokerItemBGAni11.enabled = value; } }
	public void PokerItemBGAni11_Play(bool bForward) { if (null != PokerItemBGAni11) PokerItemBGAni11.Play(bForward); }
	public void PokerItemBGAni11_PlaySprite(bool bForward) { if (null != PokerItemBGAni11) PokerItemBGAni11.PlaySprite(bForward); }
	public void PokerItemBGAni11_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni11) PokerItemBGAni11.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni11_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni11) PokerItemBGAni11.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni12 group: activation, enable flag and playback wrappers, each guarded by the same null
	/// test.
	/// </summary>
	public bool PokerItemBGAni12_Active { get { return null != PokerItemBGAni12 && PokerItemBGAni12.gameObject.activeSelf; } set { if (null != PokerItemBGAni12) PokerItemBGAni12.gameObject.SetActive(value); } }
	public bool PokerItemBGAni12_enabled { get { return null != PokerItemBGAni12 && PokerItemBGAni12.enabled; } set { if (null != PokerItemBGAni12) PokerItemBGAni12.enabled = value; } }
	public void PokerItemBGAni12_Play(bool bForward) { if (null != PokerItemBGAni12) PokerItemBGAni12.Play(bForward); }
	public void PokerItemBGAni12_PlaySprite(bool bForward) { if (null != PokerItemBGAni12) PokerItemBGAni12.PlaySprite(bForward); }
	public void PokerItemBGAni12_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni12) PokerItemBGAni12.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni12_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni12) PokerItemBGAni12.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni21 group. A type mismatch at Init leaves this field null, so these calls fall through
	/// to the default animation, if one exists.
	/// </summary>
	public bool PokerItemBGAni21_Active { get { return null != PokerItemBGAni21 && PokerItemBGAni21.gameObject.activeSelf; } set { if (null != PokerItemBGAni21) PokerItemBGAni21.gameObject.SetActive(value); } }
	public bool PokerItemBGAni21_enabled { get { return null != PokerItemBGAni21 && PokerItemBGAni21.enabled; } set { if (null != PokerItemBGAni21) PokerItemBGAni21.enabled = value; } }
	public void PokerItemBGAni21_Play(bool bForward) { if (null != PokerItemBGAni21) PokerItemBGAni21.Play(bForward); }
	public void PokerItemBGAni21_PlaySprite(bool bForward) { if (null != PokerItemBGAni21) PokerItemBGAni21.PlaySprite(bForward); }
	public void PokerItemBGAni21_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni21) PokerItemBGAni21.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni21_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni21) PokerItemBGAni21.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni22 group. Here _Active toggles the GameObject, while _enabled only pauses or resumes
	/// the component's own flag.
	/// </summary>
	public bool PokerItemBGAni22_Active { get { return null != PokerItemBGAni22 && PokerItemBGAni22.gameObject.activeSelf; } set { if (null != PokerItemBGAni22) PokerItemBGAni22.gameObject.SetActive(value); } }
	public bool PokerItemBGAni22_enabled { get { return null != PokerItemBGAni22 && PokerItemBGAni22.enabled; } set { if (null != PokerItemBGAni22) PokerItemBGAni22.enabled = value; } }
	public void PokerItemBGAni22_Play(bool bForward) { if (null != PokerItemBGAni22) PokerItemBGAni22.Play(bForward); }
	public void PokerItemBGAni22_PlaySprite(bool bForward) { if (null != PokerItemBGAni22) PokerItemBGAni22.PlaySprite(bForward); }
	public void PokerItemBGAni22_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni22) PokerItemBGAni22.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni22_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni22) PokerItemBGAni22.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni31 group with the identical guard and forwarding shape.
	/// </summary>
	public bool PokerItemBGAni31_Active { get { return null != PokerItemBGAni31 && PokerItemBGAni31.gameObject.activeSelf; } set { if (null != PokerItemBGAni31) PokerItemBGAni31.gameObject.SetActive(value); } }
	public bool PokerItemBGAni31_enabled { get { return null != PokerItemBGAni31 && PokerItemBGAni31.enabled; } set { if (null != PokerItemBGAni31) PokerItemBGAni31.enabled = value; } }
	public void PokerItemBGAni31_Play(bool bForward) { if (null != PokerItemBGAni31) PokerItemBGAni31.Play(bForward); }
	public void PokerItemBGAni31_PlaySprite(bool bForward) { if (null != PokerItemBGAni31) PokerItemBGAni31.PlaySprite(bForward); }
	public void PokerItemBGAni31_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni31) PokerItemBGAni31.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni31_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni31) PokerItemBGAni31.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni32 group. Playback arguments pass through untouched.
	/// </summary>
	public bool PokerItemBGAni32_Active { get { return null != PokerItemBGAni32 && PokerItemBGAni32.gameObject.activeSelf; } set { if (null != PokerItemBGAni32) PokerItemBGAni32.gameObject.SetActive(value); } }
	public bool PokerItemBGAni32_enabled { get { return null != PokerItemBGAni32 && PokerItemBGAni32.enabled; } set { if (null != PokerItemBGAni32) PokerItemBGAni32.enabled = value; } }
	public void PokerItemBGAni32_Play(bool bForward) { if (null != PokerItemBGAni32) PokerItemBGAni32.Play(bForward); }
	public void PokerItemBGAni32_PlaySprite(bool bForward) { if (null != PokerItemBGAni32) PokerItemBGAni32.PlaySprite(bForward); }
	public void PokerItemBGAni32_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni32) PokerItemBGAni32.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni32_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni32) PokerItemBGAni32.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni41 group. If "PokerItemBGAni41" was exported twice, these act on the last binding Init
	/// made.
	/// </summary>
	public bool PokerItemBGAni41_Active { get { return null != PokerItemBGAni41 && PokerItemBGAni41.gameObject.activeSelf; } set { if (null != PokerItemBGAni41) PokerItemBGAni41.gameObject.SetActive(value); } }
	public bool PokerItemBGAni41_enabled { get { return null != PokerItemBGAni41 && PokerItemBGAni41.enabled; } set { if (null != PokerItemBGAni41) PokerItemBGAni41.enabled = value; } }
	public void PokerItemBGAni41_Play(bool bForward) { if (null != PokerItemBGAni41) PokerItemBGAni41.Play(bForward); }
	public void PokerItemBGAni41_PlaySprite(bool bForward) { if (null != PokerItemBGAni41) PokerItemBGAni41.PlaySprite(bForward); }
	public void PokerItemBGAni41_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni41) PokerItemBGAni41.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemBGAni41_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni41) PokerItemBGAni41.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// BGAni42 group, the last of the eleven BGAni bindings.
	/// </summary>
	public bool PokerItemBGAni42_Active { get { return null != PokerItemBGAni42 && PokerItemBGAni42.gameObject.activeSelf; } set { if (null != PokerItemBGAni42) PokerItemBGAni42.gameObject.SetActive(value); } }
	public bool PokerItemBGAni42_enabled { get { return null != PokerItemBGAni42 && PokerItemBGAni42.enabled; } set { if (null != PokerItemBGAni42) PokerItemBGAni42.enabled = value; } }
	public void PokerItemBGAni42_Play(bool bForward) { if (null != PokerItemBGAni42) PokerItemBGAni42.Play(bForward); }
	public void PokerItemBGAni42_PlaySprite(bool bForward) { if (null != PokerItemBGAni42) PokerItemBGAni42.PlaySprite(bForward); }
	public void PokerItemBGAni42_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemBGAni42) PokerItemBGAni42.Play(bForward, bFinishNotActive, fTempDelay); }
	/// <summary>
	/// The four-value overload for the last BGAni binding. Like the others, its delay is forwarded
	/// as given.
	/// </summary>
	public void PokerItemBGAni42_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemBGAni42) PokerItemBGAni42.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// The Copy wrappers offer only activation and the enable flag. Content operations on
	/// UIItemContent must go through the PokerItemCopy properties.
	/// </summary>
	public bool PokerItemCopy0_Active { get { return null != PokerItemCopy0 && PokerItemCopy0.gameObject.activeSelf; } set { if (null != PokerItemCopy0) PokerItemCopy0.gameObject.SetActive(value); } }
	/// <summary>
	/// Disabling UIItemContent leaves its object shown.
	/// </summary>
	public bool PokerItemCopy0_enabled { get { return null != PokerItemCopy0 && PokerItemCopy0.enabled; } set { if (null != PokerItemCopy0) PokerItemCopy0.enabled = value; } }
	/// <summary>
	/// Copy1 pair. It is a no-op when the getter yields null.
	/// </summary>
	public bool PokerItemCopy1_Active { get { return null != PokerItemCopy1 && PokerItemCopy1.gameObject.activeSelf; } set { if (null != PokerItemCopy1) PokerItemCopy1.gameObject.SetActive(value); } }
	public bool PokerItemCopy1_enabled { get { return null != PokerItemCopy1 && PokerItemCopy1.enabled; } set { if (null != PokerItemCopy1) PokerItemCopy1.enabled = value; } }
	/// <summary>
	/// Copy2 pair, bound under "PokerItemCopy2".
	/// </summary>
	public bool PokerItemCopy2_Active { get { return null != PokerItemCopy2 && PokerItemCopy2.gameObject.activeSelf; } set { if (null != PokerItemCopy2) PokerItemCopy2.gameObject.SetActive(value); } }
	public bool PokerItemCopy2_enabled { get { return null != PokerItemCopy2 && PokerItemCopy2.enabled; } set { if (null != PokerItemCopy2) PokerItemCopy2.enabled = value; } }
	/// <summary>
	/// Copy3 pair. The first call may cache the default UIItemContent.
	/// </summary>
	public bool PokerItemCopy3_Active { get { return null != PokerItemCopy3 && PokerItemCopy3.gameObject.activeSelf; } set { if (null != PokerItemCopy3) PokerItemCopy3.gameObject.SetActive(value); } }
	public bool PokerItemCopy3_enabled { get { return null != PokerItemCopy3 && PokerItemCopy3.enabled; } set { if (null != PokerItemCopy3) PokerItemCopy3.enabled = value; } }
	/// <summary>
	/// Copy4 pair, the last of the five Copy bindings.
	/// </summary>
	public bool PokerItemCopy4_Active { get { return null != PokerItemCopy4 && PokerItemCopy4.gameObject.activeSelf; } set { if (null != PokerItemCopy4) PokerItemCopy4.gameObject.SetActive(value); } }
	public bool PokerItemCopy4_enabled { get { return null != PokerItemCopy4 && PokerItemCopy4.enabled; } set { if (null != PokerItemCopy4) PokerItemCopy4.enabled = value; } }
	/// <summary>
	/// The CopyAni01 group mirrors the BGAni groups exactly: the null test, then unchanged
	/// forwarding to UIAnimation.
	/// </summary>
	public bool PokerItemCopyAni01_Active { get { return null != PokerItemCopyAni01 && PokerItemCopyAni01.gameObject.activeSelf; } set { if (null != PokerItemCopyAni01) PokerItemCopyAni01.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni01_enabled { get { return null != PokerItemCopyAni01 && PokerItemCopyAni01.enabled; } set { if (null != PokerItemCopyAni01) PokerItemCopyAni01.enabled = value; } }
	/// <summary>
	/// Direction-only Play for CopyAni01.
	/// </summary>
	public void PokerItemCopyAni01_Play(bool bForward) { if (null != PokerItemCopyAni01) PokerItemCopyAni01.Play(bForward); }
	public void PokerItemCopyAni01_PlaySprite(bool bForward) { if (null != PokerItemCopyAni01) PokerItemCopyAni01.PlaySprite(bForward); }
	/// <summary>
	/// Three-value Play for CopyAni01. The delay passes through without clamping.
	/// </summary>
	public void PokerItemCopyAni01_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni01) PokerItemCopyAni01.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni01_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni01) PokerItemCopyAni01.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni02 group. It reaches the default animation if this key was not exported.
	/// </summary>
	public bool PokerItemCopyAni02_Active { get { return null != PokerItemCopyAni02 && PokerItemCopyAni02.gameObject.activeSelf; } set { if (null != PokerItemCopyAni02) PokerItemCopyAni02.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni02_enabled { get { return null != PokerItemCopyAni02 && PokerItemCopyAni02.enabled; } set { if (null != PokerItemCopyAni02) PokerItemCopyAni02.enabled = value; } }
	public void PokerItemCopyAni02_Play(bool bForward) { if (null != PokerItemCopyAni02) PokerItemCopyAni02.Play(bForward); }
	public void PokerItemCopyAni02_PlaySprite(bool bForward) { if (null != PokerItemCopyAni02) PokerItemCopyAni02.PlaySprite(bForward); }
	public void PokerItemCopyAni02_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni02) PokerItemCopyAni02.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni02_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni02) PokerItemCopyAni02.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni03 group, the third binding of digit group 0.
	/// </summary>
	public bool PokerItemCopyAni03_Active { get { return null != PokerItemCopyAni03 && PokerItemCopyAni03.gameObject.activeSelf; } set { if (null != PokerItemCopyAni03) PokerItemCopyAni03.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni03_enabled { get { return null != PokerItemCopyAni03 && PokerItemCopyAni03.enabled; } set { if (null != PokerItemCopyAni03) PokerItemCopyAni03.enabled = value; } }
	public void PokerItemCopyAni03_Play(bool bForward) { if (null != PokerItemCopyAni03) PokerItemCopyAni03.Play(bForward); }
	public void PokerItemCopyAni03_PlaySprite(bool bForward) { if (null != PokerItemCopyAni03) PokerItemCopyAni03.PlaySprite(bForward); }
	public void PokerItemCopyAni03_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni03) PokerItemCopyAni03.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni03_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni03) PokerItemCopyAni03.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni11 group. It is independent of every BGAni binding with the same digits, since the
	/// keys differ.
	/// </summary>
	public bool PokerItemCopyAni11_Active { get { return null != PokerItemCopyAni11 && PokerItemCopyAni11.gameObject.activeSelf; } set { if (null != PokerItemCopyAni11) PokerItemCopyAni11.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni11_enabled { get { return null != PokerItemCopyAni11 && PokerItemCopyAni11.enabled; } set { if (null != PokerItemCopyAni11) PokerItemCopyAni11.enabled = value; } }
	public void PokerItemCopyAni11_Play(bool bForward) { if (null != PokerItemCopyAni11) PokerItemCopyAni11.Play(bForward); }
	public void PokerItemCopyAni11_PlaySprite(bool bForward) { if (null != PokerItemCopyAni11) PokerItemCopyAni11.PlaySprite(bForward); }
	public void PokerItemCopyAni11_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni11) PokerItemCopyAni11.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni11_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni11) PokerItemCopyAni11.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni12 group, guarded by the same null test.
	/// </summary>
	public bool PokerItemCopyAni12_Active { get { return null != PokerItemCopyAni12 && PokerItemCopyAni12.gameObject.activeSelf; } set { if (null != PokerItemCopyAni12) PokerItemCopyAni12.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni12_enabled { get { return null != PokerItemCopyAni12 && PokerItemCopyAni12.enabled; } set { if (null != PokerItemCopyAni12) PokerItemCopyAni12.enabled = value; } }
	public void PokerItemCopyAni12_Play(bool bForward) { if (null != PokerItemCopyAni12) PokerItemCopyAni12.Play(bForward); }
	public void PokerItemCopyAni12_PlaySprite(bool bForward) { if (null != PokerItemCopyAni12) PokerItemCopyAni12.PlaySprite(bForward); }
	public void PokerItemCopyAni12_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni12) PokerItemCopyAni12.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni12_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni12) PokerItemCopyAni12.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni13 group, the last binding of digit group 1.
	/// </summary>
	public bool PokerItemCopyAni13_Active { get { return null != PokerItemCopyAni13 && PokerItemCopyAni13.gameObject.activeSelf; } set { if (null != PokerItemCopyAni13) PokerItemCopyAni13.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni13_enabled { get { return null != PokerItemCopyAni13 && PokerItemCopyAni13.enabled; } set { if (null != PokerItemCopyAni13) PokerItemCopyAni13.enabled = value; } }
	public void PokerItemCopyAni13_Play(bool bForward) { if (null != PokerItemCopyAni13) PokerItemCopyAni13.Play(bForward); }
	public void PokerItemCopyAni13_PlaySprite(bool bForward) { if (null != PokerItemCopyAni13) PokerItemCopyAni13.PlaySprite(bForward); }
	public void PokerItemCopyAni13_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni13) PokerItemCopyAni13.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni13_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni13) PokerItemCopyAni13.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni21 group. With a type mismatch at Init, calls fall through to the cached default.
	/// </summary>
	public bool PokerItemCopyAni21_Active { get { return null != PokerItemCopyAni21 && PokerItemCopyAni21.gameObject.activeSelf; } set { if (null != PokerItemCopyAni21) PokerItemCopyAni21.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni21_enabled { get { return null != PokerItemCopyAni21 && PokerItemCopyAni21.enabled; } set { if (null != PokerItemCopyAni21) PokerItemCopyAni21.enabled = value; } }
	public void PokerItemCopyAni21_Play(bool bForward) { if (null != PokerItemCopyAni21) PokerItemCopyAni21.Play(bForward); }
	public void PokerItemCopyAni21_PlaySprite(bool bForward) { if (null != PokerItemCopyAni21) PokerItemCopyAni21.PlaySprite(bForward); }
	public void PokerItemCopyAni21_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni21) PokerItemCopyAni21.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni21_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni21) PokerItemCopyAni21.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni22 group with the same activation, enable and playback wrappers.
	/// </summary>
	public bool PokerItemCopyAni22_Active { get { return null != PokerItemCopyAni22 && PokerItemCopyAni22.gameObject.activeSelf; } set { if (null != PokerItemCopyAni22) PokerItemCopyAni22.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni22_enabled { get { return null != PokerItemCopyAni22 && PokerItemCopyAni22.enabled; } set { if (null != PokerItemCopyAni22) PokerItemCopyAni22.enabled = value; } }
	public void PokerItemCopyAni22_Play(bool bForward) { if (null != PokerItemCopyAni22) PokerItemCopyAni22.Play(bForward); }
	public void PokerItemCopyAni22_PlaySprite(bool bForward) { if (null != PokerItemCopyAni22) PokerItemCopyAni22.PlaySprite(bForward); }
	public void PokerItemCopyAni22_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni22) PokerItemCopyAni22.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni22_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni22) PokerItemCopyAni22.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni23 group, the last binding of digit group 2.
	/// </summary>
	public bool PokerItemCopyAni23_Active { get { return null != PokerItemCopyAni23 && PokerItemCopyAni23.gameObject.activeSelf; } set { if (null != PokerItemCopyAni23) PokerItemCopyAni23.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni23_enabled { get { return null != PokerItemCopyAni23 && PokerItemCopyAni23.enabled; } set { if (null != PokerItemCopyAni23) PokerItemCopyAni23.enabled = value; } }
	public void PokerItemCopyAni23_Play(bool bForward) { if (null != PokerItemCopyAni23) PokerItemCopyAni23.Play(bForward); }
	public void PokerItemCopyAni23_PlaySprite(bool bForward) { if (null != PokerItemCopyAni23) PokerItemCopyAni23.PlaySprite(bForward); }
	public void PokerItemCopyAni23_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni23) PokerItemCopyAni23.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni23_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni23) PokerItemCopyAni23.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni31 group. The argument order of the Play overloads matches UIAnimation.Play.
	/// </summary>
	public bool PokerItemCopyAni31_Active { get { return null != PokerItemCopyAni31 && PokerItemCopyAni31.gameObject.activeSelf; } set { if (null != PokerItemCopyAni31) PokerItemCopyAni31.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni31_enabled { get { return null != PokerItemCopyAni31 && PokerItemCopyAni31.enabled; } set { if (null != PokerItemCopyAni31) PokerItemCopyAni31.enabled = value; } }
	public void PokerItemCopyAni31_Play(bool bForward) { if (null != PokerItemCopyAni31) PokerItemCopyAni31.Play(bForward); }
	public void PokerItemCopyAni31_PlaySprite(bool bForward) { if (null != PokerItemCopyAni31) PokerItemCopyAni31.PlaySprite(bForward); }
	public void PokerItemCopyAni31_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni31) PokerItemCopyAni31.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni31_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni31) PokerItemCopyAni31.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni32 group. Disabling leaves the object shown, while deactivating hides it.
	/// </summary>
	public bool PokerItemCopyAni32_Active { get { return null != PokerItemCopyAni32 && PokerItemCopyAni32.gameObject.activeSelf; } set { if (null != PokerItemCopyAni32) PokerItemCopyAni32.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni32_enabled { get { return null != PokerItemCopyAni32 && PokerItemCopyAni32.enabled; } set { if (null != PokerItemCopyAni32) PokerItemCopyAni32.enabled = value; } }
	public void PokerItemCopyAni32_Play(bool bForward) { if (null != PokerItemCopyAni32) PokerItemCopyAni32.Play(bForward); }
	public void PokerItemCopyAni32_PlaySprite(bool bForward) { if (null != PokerItemCopyAni32) PokerItemCopyAni32.PlaySprite(bForward); }
	public void PokerItemCopyAni32_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni32) PokerItemCopyAni32.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni32_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni32) PokerItemCopyAni32.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni33 group, the last binding of digit group 3.
	/// </summary>
	public bool PokerItemCopyAni33_Active { get { return null != PokerItemCopyAni33 && PokerItemCopyAni33.gameObject.activeSelf; } set { if (null != PokerItemCopyAni33) PokerItemCopyAni33.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni33_enabled { get { return null != PokerItemCopyAni33 && PokerItemCopyAni33.enabled; } set { if (null != PokerItemCopyAni33) PokerItemCopyAni33.enabled = value; } }
	public void PokerItemCopyAni33_Play(bool bForward) { if (null != PokerItemCopyAni33) PokerItemCopyAni33.Play(bForward); }
	public void PokerItemCopyAni33_PlaySprite(bool bForward) { if (null != PokerItemCopyAni33) PokerItemCopyAni33.PlaySprite(bForward); }
	public void PokerItemCopyAni33_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni33) PokerItemCopyAni33.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni33_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni33) PokerItemCopyAni33.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni41 group. If this key was exported twice, the last binding from Init wins.
	/// </summary>
	public bool PokerItemCopyAni41_Active { get { return null != PokerItemCopyAni41 && PokerItemCopyAni41.gameObject.activeSelf; } set { if (null != PokerItemCopyAni41) PokerItemCopyAni41.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni41_enabled { get { return null != PokerItemCopyAni41 && PokerItemCopyAni41.enabled; } set { if (null != PokerItemCopyAni41) PokerItemCopyAni41.enabled = value; } }
	public void PokerItemCopyAni41_Play(bool bForward) { if (null != PokerItemCopyAni41) PokerItemCopyAni41.Play(bForward); }
	public void PokerItemCopyAni41_PlaySprite(bool bForward) { if (null != PokerItemCopyAni41) PokerItemCopyAni41.PlaySprite(bForward); }
	public void PokerItemCopyAni41_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni41) PokerItemCopyAni41.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni41_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni41) PokerItemCopyAni41.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni42 group, guarded like the rest.
	/// </summary>
	public bool PokerItemCopyAni42_Active { get { return null != PokerItemCopyAni42 && PokerItemCopyAni42.gameObject.activeSelf; } set { if (null != PokerItemCopyAni42) PokerItemCopyAni42.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni42_enabled { get { return null != PokerItemCopyAni42 && PokerItemCopyAni42.enabled; } set { if (null != PokerItemCopyAni42) PokerItemCopyAni42.enabled = value; } }
	public void PokerItemCopyAni42_Play(bool bForward) { if (null != PokerItemCopyAni42) PokerItemCopyAni42.Play(bForward); }
	public void PokerItemCopyAni42_PlaySprite(bool bForward) { if (null != PokerItemCopyAni42) PokerItemCopyAni42.PlaySprite(bForward); }
	public void PokerItemCopyAni42_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni42) PokerItemCopyAni42.Play(bForward, bFinishNotActive, fTempDelay); }
	public void PokerItemCopyAni42_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni42) PokerItemCopyAni42.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// CopyAni43 group, the fifteenth and last CopyAni binding.
	/// </summary>
	public bool PokerItemCopyAni43_Active { get { return null != PokerItemCopyAni43 && PokerItemCopyAni43.gameObject.activeSelf; } set { if (null != PokerItemCopyAni43) PokerItemCopyAni43.gameObject.SetActive(value); } }
	public bool PokerItemCopyAni43_enabled { get { return null != PokerItemCopyAni43 && PokerItemCopyAni43.enabled; } set { if (null != PokerItemCopyAni43) PokerItemCopyAni43.enabled = value; } }
	public void PokerItemCopyAni43_Play(bool bForward) { if (null != PokerItemCopyAni43) PokerItemCopyAni43.Play(bForward); }
	public void PokerItemCopyAni43_PlaySprite(bool bForward) { if (null != PokerItemCopyAni43) PokerItemCopyAni43.PlaySprite(bForward); }
	public void PokerItemCopyAni43_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != PokerItemCopyAni43) PokerItemCopyAni43.Play(bForward, bFinishNotActive, fTempDelay); }
	/// <summary>
	/// The final playback wrapper. The four values pass through unchanged, and the call does
	/// nothing when the property yields null.
	/// </summary>
	public void PokerItemCopyAni43_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != PokerItemCopyAni43) PokerItemCopyAni43.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	/// <summary>
	/// Obj0 to Obj4 have only _Active, because they are bare GameObjects. Each acts on the object
	/// that owns the UIProgramData exporting its key.
	/// </summary>
	public bool PokerItemObj0_Active { get { return null != PokerItemObj0 && PokerItemObj0.activeSelf; } set { if (null != PokerItemObj0) PokerItemObj0.SetActive(value); } }
	public bool PokerItemObj1_Active { get { return null != PokerItemObj1 && PokerItemObj1.activeSelf; } set { if (null != PokerItemObj1) PokerItemObj1.SetActive(value); } }
	/// <summary>
	/// Obj2 toggles the object bound under "PokerItemObj2". With duplicates, that is the last one
	/// Init visited.
	/// </summary>
	public bool PokerItemObj2_Active { get { return null != PokerItemObj2 && PokerItemObj2.activeSelf; } set { if (null != PokerItemObj2) PokerItemObj2.SetActive(value); } }
	public bool PokerItemObj3_Active { get { return null != PokerItemObj3 && PokerItemObj3.activeSelf; } set { if (null != PokerItemObj3) PokerItemObj3.SetActive(value); } }
	/// <summary>
	/// Obj4, the last of the item objects. It reads false when nothing is bound.
	/// </summary>
	public bool PokerItemObj4_Active { get { return null != PokerItemObj4 && PokerItemObj4.activeSelf; } set { if (null != PokerItemObj4) PokerItemObj4.SetActive(value); } }
	/// <summary>
	/// Label activation. Reading it reports the label's own activeSelf, not whether it is actually
	/// visible in the hierarchy.
	/// </summary>
	public bool TimesTitle_Active { get { return null != TimesTitle && TimesTitle.gameObject.activeSelf; } set { if (null != TimesTitle) TimesTitle.gameObject.SetActive(value); } }
	/// <summary>
	/// Disabling the UILabel component keeps its GameObject active.
	/// </summary>
	public bool TimesTitle_enabled { get { return null != TimesTitle && TimesTitle.enabled; } set { if (null != TimesTitle) TimesTitle.enabled = value; } }
	/// <summary>
	/// Reads return string.Empty when no label is available, so an unbound label and a label
	/// showing empty text read the same. A write to an unbound label is dropped.
	/// </summary>
	public string TimesTitle_Text { get { if (null != TimesTitle) { return TimesTitle.text; } return string.Empty; } set { if (null != TimesTitle) TimesTitle.text = value; } }
	/// <summary>
	/// MsgId reads 0 when no label is available, which cannot be told apart from a label whose
	/// MsgId really is 0. The wrapper sets MsgId and text independently; how UILabel relates the
	/// two is up to UILabel.
	/// </summary>
	public int TimesTitle_MsgId { get { if (null != TimesTitle) { return TimesTitle.MsgId; } return 0; } set { if (null != TimesTitle) TimesTitle.MsgId = value; } }
	/// <summary>
	/// Value label activation, with the same null handling as the title label.
	/// </summary>
	public bool TimesValue_Active { get { return null != TimesValue && TimesValue.gameObject.activeSelf; } set { if (null != TimesValue) TimesValue.gameObject.SetActive(value); } }
	/// <summary>
	/// Enable flag for the value label. Its GameObject stays active.
	/// </summary>
	public bool TimesValue_enabled { get { return null != TimesValue && TimesValue.enabled; } set { if (null != TimesValue) TimesValue.enabled = value; } }
	/// <summary>
	/// Text for the value label. It returns string.Empty when unbound, and writes are dropped in
	/// that case.
	/// </summary>
	public string TimesValue_Text { get { if (null != TimesValue) { return TimesValue.text; } return string.Empty; } set { if (null != TimesValue) TimesValue.text = value; } }
	/// <summary>
	/// MsgId for the value label, read as 0 when unbound. This is the last wrapper, and it goes
	/// through the lazy getter like all the others.
	/// </summary>
	public int TimesValue_MsgId { get { if (null != TimesValue) { return TimesValue.MsgId; } return 0; } set { if (null != TimesValue) TimesValue.MsgId = value; } }
	#endregion

}
