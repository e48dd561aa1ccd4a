/*
 * Drives the evolution detail panel. UpdateEvolutionDetail fills the target item from
 * configuration, then takes the effect's cost from a cache or sends a preview request. That
 * request's reply reaches OnUpdateEvoCost through the Synth_Update_EvolutionCost event and
 * rebuilds the material grid. OnStartEvolve confirms with the user, then sends the evolve request.
 * InitView must run first to register the event and bind the UI; Destroy unregisters the event and
 * clears the cache.
 */
using UnityEngine;
using System.Collections.Generic;


public class EvolutionDetailPanel {

	private SynthSystem_UIData m_uiData;

	private bool m_canEvolve = false;
	public bool canEvolve{
		get{ return m_canEvolve;}
		set{ m_canEvolve = value;}
	}
	
	private AvatarItem m_avtItem;
	private IxbeLix.AvatarDiyEquipSpecialEffects m_evoDIYData;

	private List<SynthGridItem> m_itemList = new List<SynthGridItem>();

	/// <summary>
	/// Cost previews keyed by effect id. Every event reply writes here and only Destroy clears it,
	/// so later views of an effect reuse the first reply without a new request.
	/// </summary>
	private Dictionary<int,IxbeLix.SCEvolveCostPreView> m_materialCache = new Dictionary<int,IxbeLix.SCEvolveCostPreView>();


	public SynthGridItem GetClickMaterialItem(GameObject go){
		return m_itemList.Find(item => item.itemGO == go);
	}



	public bool GetVisible(){
		return m_uiData != null && m_uiData.evoDetailPanelGO_Active;

	}

	public void SetVisible(bool  value){
		if (m_uiData != null) {
			m_uiData.evoDetailPanelGO_Active = value;
		}
	}



	void AddEvent(){
		EventMgr.Instance.RegisterEvent (EEventType.Synth_Update_EvolutionCost, OnUpdateEvoCost);
	}

	void RemoveEvent(){
		EventMgr.Instance.UnRegisterEvent (EEventType.Synth_Update_EvolutionCost, OnUpdateEvoCost);
	}

	void OnClickCloseBtn(MonoToScriptBase MonoParam)
	{
		Close();
	}

	void OnUpdateEvoCost(object obj){

		IxbeLix.SCEvolveCostPreView costPreView = (IxbeLix.SCEvolveCostPreView)obj;
		// Stores the reply under its effect id before rebuilding, so reopening the same effect
		// reads it from the cache.
		m_materialCache [costPreView.EffectId] = costPreView;

		SynthGridItem item;
		
		if (costPreView != null) {
			if(m_uiData.evoMaterialCopyGO != null && m_uiData.evoMaterialListGrid != null){
				// Destroys the previous cells so that a reply replaces the list instead of
				// appending to it.
				ClearItemList ();
				
				if (costPreView.CostMaterials != null) {
					for (int i = 0; i < costPreView.CostMaterials.Count; i++) {
						IxbeLix.ItemObject itemcost = costPreView.CostMaterials [i];
						if (itemcost != null) {
							item = new SynthGridItem ();
							item.InitItemUI (m_uiData.evoMaterialCopyGO, m_uiData.evoMaterialListGrid.transform, true);
							item.UpdateEvoMaterialInfo (itemcost, true);
							m_itemList.Add (item);
							// Prefixes the cell's object name with its position in the list,
							// starting at 1 for the first cell.
							item.SetItemObjName ((m_itemList.Count) + item.itemGO.name);
						}
					}
				}
				// All money costs share one extra cell after the materials, added only when the
				// money list is non-empty.
				if (costPreView.CostMoney != null && costPreView.CostMoney.Count > 0) {
					item = new SynthGridItem ();
					item.InitItemUI (m_uiData.evoMaterialCopyGO, m_uiData.evoMaterialListGrid.transform, true);
					item.UpdateEvoMoneyInfo (costPreView.CostMoney);
					m_itemList.Add (item);
					item.SetItemObjName ((m_itemList.Count) + item.itemGO.name);
				}
		
				m_uiData.evoMaterialListGrid_Reposition();
				if(m_uiData.evoMaterialListTabCtrl != null) m_uiData.evoMaterialListTabCtrl.RefreshChild() ;
			}
		}
	}

	public void InitView(SynthSystem_UIData uiData){
		if(uiData == null)return;
		
		AddEvent();
		m_uiData = uiData;
		m_uiData.evoMaterialCopyGO_Active = false;
		SetVisible (false);
	}

	public void UpdateEvolutionDetail(AvatarItem avtItem, IxbeLix.AvatarDiyEquipSpecialEffects evoDIYData){
		if (avtItem == null || avtItem.evoDiyData == null || evoDIYData == null || m_uiData == null) {
			return;
		}
		m_avtItem = avtItem;
		m_evoDIYData = evoDIYData;
		NewEvolve evoNewConf = DataLoader.GetInstance().GetEvoConf(evoDIYData.EffectId);
		// Returns before showing anything if the effect has no configuration or an empty avatar
		// list.
		if (evoNewConf == null || evoNewConf.EffectAvatar == null || evoNewConf.EffectAvatar.Count == 0)
			return;

		string detailInfo = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Synth_Evo_DetailInfo);
		// The detail text shows the level stored on the item, not the edited level in evoDIYData.
		m_uiData.evoDetailInfoLabel_Text = StringFormat.Format(detailInfo,m_avtItem.evoDiyData.EvoLv);

		// The last entry of the effect's avatar list is the item shown as the evolution target.
		int itemId = evoNewConf.EffectAvatar [evoNewConf.EffectAvatar.Count - 1];

		string detailStr = string.Empty;
		string equipIconName = string.Empty;
		string specEffectIconName = string.Empty;
		Item.GetItemInfo (itemId, out detailStr, out specEffectIconName, out equipIconName);

		if (m_uiData.evoTargetItemContent != null) {
			m_uiData.evoTargetItemContent.SetItemIcon (equipIconName);
			m_uiData.evoTargetItemContent.SetItemName (detailStr);
		}

		if (m_uiData.evoTargetItemParamEvt != null) {
			IxbeLix.ItemPrize param = new IxbeLix.ItemPrize();
			param.ItemId = itemId;
			param.Count = 0;
			param.ValidTimeType = 99;		//标识按等级显示effect，非具体限制时间显示
			m_uiData.evoTargetItemParamEvt.SetProgramParam1(param);
		}

		SetVisible (true);

		// Uses the cached cost for this effect if one exists; otherwise the request's reply comes
		// back later through OnUpdateEvoCost.
		if (m_avtItem != null && m_evoDIYData != null) {
			if(!m_materialCache.ContainsKey(m_evoDIYData.EffectId))
				EvolutionMgr.GetInstance().Send_CSEvolveCostPreView(m_avtItem.ID,m_evoDIYData.EffectId);
			else
				OnUpdateEvoCost(m_materialCache[m_evoDIYData.EffectId]);
		}
	}


	public void OnStartEvolve(){
		if(m_avtItem == null || m_avtItem.AvatarBase == null)return;
		
		string tp = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString (MESSAGE_ID.SYNTH_EVOLUTION_CONFIRM_INFO);
		string text1 = StringFormat.Format (tp, m_avtItem.AvatarBase.szName);
		// A BindState of 0 puts the binding tip, followed by a blank line, in front of the
		// confirmation text.
		if (m_avtItem.BindState == 0) {
			string text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Synth_Evo_Binding_Tips);
			text1 = text + "\n\n" + text1;

		}
		// During a novice guide the dialog is skipped and the request is sent as if it had been
		// confirmed.
		if(!NoviceGuideMgr.instance.IsPlayingGuide())
			MessageBox.Instance.CreateMsgBox (text1, ReqEvolveItemCall, null, MessageBox.MessageBoxType.None);
		else
			ReqEvolveItemCall(true, null);
	}


	void ReqEvolveItemCall(bool bOK ,object param)
	{
		// Sends the edited data from the last UpdateEvolutionDetail call. A cancel sends nothing.
		if(m_avtItem == null || m_evoDIYData == null)return;
		
		if(bOK)
		{
			EvolutionMgr.GetInstance().Send_CSReqEvolveItem(m_avtItem.ID,m_evoDIYData);
		}
	}


	void ClearItemList(){
		if (m_itemList != null) {
			foreach(var c in m_itemList){
				c.Destroy() ;
			}
			m_itemList.Clear();
		}
	}


	public void Close(){
		if (!GetVisible ()) return;
		ClearItemList ();
		if (m_uiData != null) {
			if (m_uiData.evoMaterialListTabCtrl != null)
				m_uiData.evoMaterialListTabCtrl.Reset(true);
		}
		SetVisible (false);
	}

	public void Destroy(){
		RemoveEvent ();
		// Close clears the cells only while the panel is visible, but the cache below is dropped
		// in either case.
		Close() ;
		m_materialCache.Clear() ;
		m_uiData = null ;
		m_avtItem = null ;
		m_evoDIYData = null ;
	}
}
