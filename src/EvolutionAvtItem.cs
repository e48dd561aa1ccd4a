/*
 * Grid cell that shows one avatar item in the evolution list. InitOtherUI builds the cell's UI
 * bindings with the can-evolve marker hidden. Update fills them from an item, ClearData blanks
 * them, and Destroy drops the bindings before the base teardown.
 */
using UnityEngine;

public class EvolutionAvtItem : UIGridItem{

	private AvatarItem m_avtItem;
	public AvatarItem avtItem{
		get {return m_avtItem;}
	}

	private EvoAvtItem_UIData m_uiData = new EvoAvtItem_UIData();
	//显示或隐藏可进化红点
	public void SetInfoTagVisible(bool isVisible){
		if(m_uiData != null)
			m_uiData.canEvoTag_Active = isVisible;
	}

	protected override void InitOtherUI (){
		m_uiData = new EvoAvtItem_UIData ();
		m_uiData.Init (m_itemGO);
		m_uiData.canEvoTag_Active = false;
	}

	public void Update(AvatarItem avtItem){
		// Ignores null items, and does nothing once Destroy has cleared the UI bindings.
		if (avtItem != null && m_uiData != null) {
			m_avtItem = avtItem;
			if(m_uiData.evoAvtItemParamEvt != null)
				m_uiData.evoAvtItemParamEvt.SetProgramParam1(avtItem.ID);

			string countLabStr ;
			// A count of 1 or less shows an empty label. For example, a Count of 3 shows "3".
			if(avtItem.Count > 1)
				countLabStr = avtItem.Count.ToString() ;
			else
				countLabStr = string.Empty;

			if(m_uiData.evoAvtItemContent != null)
				m_uiData.evoAvtItemContent.Init (avtItem.ItemTableID,countLabStr,IxbeLix.PrizeTypeBase.ITEMPRIZE);
		}
	}

	public void ClearData(){
		m_avtItem = null;
		if (m_uiData.evoAvtItemParamEvt != null)
			m_uiData.evoAvtItemParamEvt.SetProgramParam1 (0);

		if (m_uiData.evoAvtItemContent != null) {
			m_uiData.evoAvtItemContent.SetItemIcon (string.Empty);
			m_uiData.evoAvtItemContent.SetItemName (string.Empty);
			m_uiData.evoAvtItemContent.SetItemCount (string.Empty);
		}
	}

	public override void Destroy (){
		m_uiData = null;
		m_avtItem = null;
		base.Destroy ();
	}
}
