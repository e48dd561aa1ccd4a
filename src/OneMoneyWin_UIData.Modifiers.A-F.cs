public partial class OneMoneyWin_UIData
{
	/// <summary>
	/// AwardItemTemplate is used as a GameObject, so the flag is read and set on the object itself.
	/// The getter returns false both when the reference is missing and when the object is switched
	/// off, and callers cannot tell these apart. The setter does nothing when the reference is
	/// missing and throws no exception. activeSelf is only the object's own flag: it can be true
	/// while a parent is inactive and nothing shows on screen.
	/// </summary>
	public bool AwardItemTemplate_Active
	{
		// NoInlining keeps each accessor a separate method call that the JIT will not fold into
		// its callers. Every accessor in this class carries the same attribute.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return AwardItemTemplate != null && AwardItemTemplate.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (AwardItemTemplate != null) AwardItemTemplate.SetActive(value); }
	}

	/// <summary>
	/// Same shape as AwardItemTemplate_Active. Unity's overloaded equality treats a destroyed
	/// GameObject as null. Once awardNowGO is destroyed, the getter returns false and the setter
	/// does nothing, even though the field still holds a reference.
	/// </summary>
	public bool awardNowGO_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return awardNowGO != null && awardNowGO.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (awardNowGO != null) awardNowGO.SetActive(value); }
	}

	/// <summary>
	/// awardProgressSprite is a component, so visibility is switched through its gameObject.
	/// Turning it off deactivates the whole object, including every child under it, which goes
	/// further than awardProgressSprite_enabled.
	/// </summary>
	public bool awardProgressSprite_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return awardProgressSprite != null && awardProgressSprite.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (awardProgressSprite != null) awardProgressSprite.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Only the component is switched here; its GameObject stays active, so other components and
	/// children on that object keep running. This flag and awardProgressSprite_Active are
	/// independent, and setting one never changes the other.
	/// </summary>
	public bool awardProgressSprite_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return awardProgressSprite != null && awardProgressSprite.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (awardProgressSprite != null) awardProgressSprite.enabled = value; }
	}

	/// <summary>
	/// A missing sprite reads as string.Empty, the same as a sprite whose name really is empty.
	/// Check awardProgressSprite for null when the difference matters. The setter passes the value
	/// through unchanged, null included.
	/// </summary>
	public string awardProgressSprite_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return awardProgressSprite != null ? awardProgressSprite.spriteName : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (awardProgressSprite != null) awardProgressSprite.spriteName = value; }
	}

	/// <summary>
	/// A missing sprite reads as 0f. Take a caller that reads the value, adds a step and writes it
	/// back, expecting 0.25 to become 0.5: on a missing sprite it starts from 0, and the write is
	/// then dropped. Nothing here clamps the value, so the component's own rules decide what is
	/// accepted.
	/// </summary>
	public float awardProgressSprite_fillAmount
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return awardProgressSprite != null ? awardProgressSprite.fillAmount : 0f; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (awardProgressSprite != null) awardProgressSprite.fillAmount = value; }
	}

	/// <summary>
	/// Wraps a GameObject field directly, with the false-or-ignore behaviour described for
	/// AwardItemTemplate_Active.
	/// </summary>
	public bool awardTipGo_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return awardTipGo != null && awardTipGo.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (awardTipGo != null) awardTipGo.SetActive(value); }
	}

	/// <summary>
	/// Another GameObject wrapper. Reading false does not mean the field is assigned.
	/// </summary>
	public bool awardTotalGO_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return awardTotalGO != null && awardTotalGO.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (awardTotalGO != null) awardTotalGO.SetActive(value); }
	}

	/// <summary>
	/// betDetailDesc has four wrappers: _Active, _enabled, _Text and _MsgId. Each one checks for
	/// null on its own, so a missing label makes every read return its default and every write be
	/// ignored.
	/// </summary>
	public bool betDetailDesc_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return betDetailDesc != null && betDetailDesc.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (betDetailDesc != null) betDetailDesc.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switches the label component without deactivating its GameObject. It is independent of
	/// betDetailDesc_Active.
	/// </summary>
	public bool betDetailDesc_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return betDetailDesc != null && betDetailDesc.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (betDetailDesc != null) betDetailDesc.enabled = value; }
	}

	/// <summary>
	/// The getter falls back to string.Empty. A write to a missing label is dropped, so after
	/// setting "x" a later read returns string.Empty rather than "x".
	/// </summary>
	public string betDetailDesc_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return betDetailDesc != null ? betDetailDesc.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (betDetailDesc != null) betDetailDesc.text = value; }
	}

	/// <summary>
	/// The fallback is 0, so a label whose MsgId really is 0 and a missing label read the same.
	/// Text and MsgId are separate calls that this wrapper does not link; any effect one has on the
	/// other comes from the component itself.
	/// </summary>
	public int betDetailDesc_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return betDetailDesc != null ? betDetailDesc.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (betDetailDesc != null) betDetailDesc.MsgId = value; }
	}

	/// <summary>
	/// BetnowTxt follows the same four-property pattern as betDetailDesc: object activation,
	/// component enable, text and MsgId.
	/// </summary>
	public bool BetnowTxt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnowTxt != null && BetnowTxt.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnowTxt != null) BetnowTxt.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Only the component is switched; the GameObject keeps its active state.
	/// </summary>
	public bool BetnowTxt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnowTxt != null && BetnowTxt.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnowTxt != null) BetnowTxt.enabled = value; }
	}

	/// <summary>
	/// Returns string.Empty when BetnowTxt is missing, and the setter ignores the value in that
	/// case.
	/// </summary>
	public string BetnowTxt_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnowTxt != null ? BetnowTxt.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnowTxt != null) BetnowTxt.text = value; }
	}

	/// <summary>
	/// Returns 0 when BetnowTxt is missing.
	/// </summary>
	public int BetnowTxt_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnowTxt != null ? BetnowTxt.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnowTxt != null) BetnowTxt.MsgId = value; }
	}

	/// <summary>
	/// BetnumTxt uses the same four wrappers. Activation goes through gameObject because the field
	/// is a component.
	/// </summary>
	public bool BetnumTxt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnumTxt != null && BetnumTxt.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnumTxt != null) BetnumTxt.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Independent of BetnumTxt_Active. Setting both to false is needed if the caller relies on
	/// both flags reading false.
	/// </summary>
	public bool BetnumTxt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnumTxt != null && BetnumTxt.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnumTxt != null) BetnumTxt.enabled = value; }
	}

	/// <summary>
	/// The value is stored as given, without formatting or conversion. Callers must turn numbers
	/// into a string themselves.
	/// </summary>
	public string BetnumTxt_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnumTxt != null ? BetnumTxt.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnumTxt != null) BetnumTxt.text = value; }
	}

	/// <summary>
	/// 0 is the fallback for a missing label as well as a real id of 0.
	/// </summary>
	public int BetnumTxt_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BetnumTxt != null ? BetnumTxt.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BetnumTxt != null) BetnumTxt.MsgId = value; }
	}

	/// <summary>
	/// BettotalTxt uses the same four wrappers, each guarding null separately.
	/// </summary>
	public bool BettotalTxt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BettotalTxt != null && BettotalTxt.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BettotalTxt != null) BettotalTxt.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switches only the component, not its GameObject.
	/// </summary>
	public bool BettotalTxt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BettotalTxt != null && BettotalTxt.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BettotalTxt != null) BettotalTxt.enabled = value; }
	}

	/// <summary>
	/// Reads string.Empty and drops writes when BettotalTxt is missing.
	/// </summary>
	public string BettotalTxt_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BettotalTxt != null ? BettotalTxt.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BettotalTxt != null) BettotalTxt.text = value; }
	}

	/// <summary>
	/// Reads 0 and drops writes when BettotalTxt is missing.
	/// </summary>
	public int BettotalTxt_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return BettotalTxt != null ? BettotalTxt.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (BettotalTxt != null) BettotalTxt.MsgId = value; }
	}

	/// <summary>
	/// buyPanelItem has only Active and enabled wrappers, with no text or MsgId. Anything else on
	/// it must be reached through the field directly, which needs its own null check.
	/// </summary>
	public bool buyPanelItem_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return buyPanelItem != null && buyPanelItem.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (buyPanelItem != null) buyPanelItem.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switches the buyPanelItem component while leaving its GameObject and children as they are.
	/// </summary>
	public bool buyPanelItem_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return buyPanelItem != null && buyPanelItem.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (buyPanelItem != null) buyPanelItem.enabled = value; }
	}

	/// <summary>
	/// buyPriceLabel has all four wrappers. Deactivating its GameObject here also hides any
	/// children under the label.
	/// </summary>
	public bool buyPriceLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return buyPriceLabel != null && buyPriceLabel.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (buyPriceLabel != null) buyPriceLabel.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Independent of buyPriceLabel_Active; each flag keeps its own value.
	/// </summary>
	public bool buyPriceLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return buyPriceLabel != null && buyPriceLabel.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (buyPriceLabel != null) buyPriceLabel.enabled = value; }
	}

	/// <summary>
	/// A missing label reads as string.Empty, so an empty price string and a missing label look
	/// alike to callers.
	/// </summary>
	public string buyPriceLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return buyPriceLabel != null ? buyPriceLabel.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (buyPriceLabel != null) buyPriceLabel.text = value; }
	}

	/// <summary>
	/// A missing label reads 0 and ignores writes.
	/// </summary>
	public int buyPriceLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return buyPriceLabel != null ? buyPriceLabel.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (buyPriceLabel != null) buyPriceLabel.MsgId = value; }
	}

	/// <summary>
	/// dateLabel has all four wrappers. Any date formatting happens before the call, because the
	/// Text setter assigns the string as given.
	/// </summary>
	public bool dateLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dateLabel != null && dateLabel.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dateLabel != null) dateLabel.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switches only the component; the GameObject stays as it was.
	/// </summary>
	public bool dateLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dateLabel != null && dateLabel.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dateLabel != null) dateLabel.enabled = value; }
	}

	/// <summary>
	/// Returns string.Empty when dateLabel is missing.
	/// </summary>
	public string dateLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dateLabel != null ? dateLabel.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dateLabel != null) dateLabel.text = value; }
	}

	/// <summary>
	/// Returns 0 when dateLabel is missing.
	/// </summary>
	public int dateLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dateLabel != null ? dateLabel.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dateLabel != null) dateLabel.MsgId = value; }
	}

	/// <summary>
	/// detailItemTemplate is a GameObject. Its flag is read and set directly, with false returned
	/// and writes ignored when it is missing or destroyed.
	/// </summary>
	public bool detailItemTemplate_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return detailItemTemplate != null && detailItemTemplate.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (detailItemTemplate != null) detailItemTemplate.SetActive(value); }
	}

	/// <summary>
	/// detailPanel is a GameObject. Deactivating it hides everything beneath it, but the child
	/// wrappers read activeSelf, so they keep reporting their own flags and may still read true
	/// while the panel is off.
	/// </summary>
	public bool detailPanel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return detailPanel != null && detailPanel.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (detailPanel != null) detailPanel.SetActive(value); }
	}

	/// <summary>
	/// diamondStatusTxt has the same four-property pattern, with separate null checks.
	/// </summary>
	public bool diamondStatusTxt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondStatusTxt != null && diamondStatusTxt.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondStatusTxt != null) diamondStatusTxt.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Independent of diamondStatusTxt_Active.
	/// </summary>
	public bool diamondStatusTxt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondStatusTxt != null && diamondStatusTxt.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondStatusTxt != null) diamondStatusTxt.enabled = value; }
	}

	/// <summary>
	/// Returns string.Empty when diamondStatusTxt is missing, and writes are dropped.
	/// </summary>
	public string diamondStatusTxt_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondStatusTxt != null ? diamondStatusTxt.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondStatusTxt != null) diamondStatusTxt.text = value; }
	}

	/// <summary>
	/// Returns 0 when diamondStatusTxt is missing.
	/// </summary>
	public int diamondStatusTxt_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondStatusTxt != null ? diamondStatusTxt.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondStatusTxt != null) diamondStatusTxt.MsgId = value; }
	}

	/// <summary>
	/// diamondTxt is a separate field from diamondStatusTxt, with its own four wrappers; changing
	/// one never touches the other.
	/// </summary>
	public bool diamondTxt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondTxt != null && diamondTxt.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondTxt != null) diamondTxt.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switches only the diamondTxt component, not its GameObject.
	/// </summary>
	public bool diamondTxt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondTxt != null && diamondTxt.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondTxt != null) diamondTxt.enabled = value; }
	}

	/// <summary>
	/// The value is stored as given, and string.Empty is read back when the label is missing.
	/// </summary>
	public string diamondTxt_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondTxt != null ? diamondTxt.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondTxt != null) diamondTxt.text = value; }
	}

	/// <summary>
	/// 0 is read back when the label is missing.
	/// </summary>
	public int diamondTxt_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return diamondTxt != null ? diamondTxt.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (diamondTxt != null) diamondTxt.MsgId = value; }
	}

	/// <summary>
	/// dragPanel_helpBook has only Active and enabled wrappers. Deactivating its GameObject also
	/// turns off everything parented under it.
	/// </summary>
	public bool dragPanel_helpBook_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dragPanel_helpBook != null && dragPanel_helpBook.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dragPanel_helpBook != null) dragPanel_helpBook.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switching the component leaves the GameObject and its children active, unlike
	/// dragPanel_helpBook_Active.
	/// </summary>
	public bool dragPanel_helpBook_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dragPanel_helpBook != null && dragPanel_helpBook.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dragPanel_helpBook != null) dragPanel_helpBook.enabled = value; }
	}

	/// <summary>
	/// dragPanelRank has the same two wrappers as dragPanel_helpBook, each guarding null on its
	/// own.
	/// </summary>
	public bool dragPanelRank_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dragPanelRank != null && dragPanelRank.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dragPanelRank != null) dragPanelRank.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switches only the dragPanelRank component; it is independent of dragPanelRank_Active.
	/// </summary>
	public bool dragPanelRank_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return dragPanelRank != null && dragPanelRank.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (dragPanelRank != null) dragPanelRank.enabled = value; }
	}

	/// <summary>
	/// finishGroup is a GameObject. The getter reports only its own flag, and the setter is ignored
	/// when the field is missing or destroyed.
	/// </summary>
	public bool finishGroup_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return finishGroup != null && finishGroup.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (finishGroup != null) finishGroup.SetActive(value); }
	}
}
