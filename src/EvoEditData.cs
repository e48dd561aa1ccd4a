/*
 * Holds an editable copy of an avatar item's evolution customization, so edits can be previewed
 * without changing the item. The constructor and InitEvoDiyData copy the item's values in, and
 * SaveEvoData copies the edited values back. Both reset the preview effect and level to the values
 * stored on the item.
 */
using UnityEngine;

public class EvoEditData {
	public int previewEffectId;			//预览的专属效果Id
	public int previewLv;				//预览的进化等级

	public IxbeLix.AvatarDiyEquipSpecialEffects evoDIYData;

	private AvatarItem m_avtItem;

	public EvoEditData(AvatarItem avtItem){
		m_avtItem = avtItem;
		evoDIYData = new IxbeLix.AvatarDiyEquipSpecialEffects ();
		InitEvoDiyData();
	}

	public void InitEvoDiyData(){
		// Gives the item an empty record if it has none, so the field copies below always have a
		// source.
		if(m_avtItem.evoDiyData == null)
			m_avtItem.evoDiyData = new IxbeLix.AvatarDiyEquipSpecialEffects ();

		evoDIYData.Brightness = m_avtItem.evoDiyData.Brightness;
		evoDIYData.EffectId = m_avtItem.evoDiyData.EffectId;
		evoDIYData.EvoLv = m_avtItem.evoDiyData.EvoLv;
		evoDIYData.Hue = m_avtItem.evoDiyData.Hue;
		evoDIYData.Saturation = m_avtItem.evoDiyData.Saturation;
	
		previewEffectId = m_avtItem.evoDiyData.EffectId;
		previewLv = m_avtItem.evoDiyData.EvoLv;
	}

	public void SaveEvoData(){
		if(m_avtItem != null){
			if(m_avtItem.evoDiyData == null)
				m_avtItem.evoDiyData = new IxbeLix.AvatarDiyEquipSpecialEffects ();
		
			m_avtItem.evoDiyData.EvoLv = evoDIYData.EvoLv;
			m_avtItem.evoDiyData.EffectId = evoDIYData.EffectId;
			m_avtItem.evoDiyData.Hue = evoDIYData.Hue;
			m_avtItem.evoDiyData.Saturation = evoDIYData.Saturation;
			m_avtItem.evoDiyData.Brightness = evoDIYData.Brightness;
		
			previewEffectId = m_avtItem.evoDiyData.EffectId;
			previewLv = m_avtItem.evoDiyData.EvoLv;
		}
	}

	public void Destroy(){
		m_avtItem = null;
	}
}
