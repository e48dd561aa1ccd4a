/*
 * Shows one evolution effect in a grid. Update reads a NewEvolve entry, looks up the item for the
 * last id in its EffectAvatar list, and fills the icon and name. It also stores the entry's ID as
 * the click parameter and toggles the new marker. An entry that is null or has no EffectAvatar ids
 * leaves the previous state as it was. Destroy releases the bound UI data.
 */
using UnityEngine;


public class EvolutionEffectItem : UIGridItem
{
    NewEvolve m_evoConf;
    public NewEvolve evoConf { get { return m_evoConf; } }

    EvoEffectItem_UIData m_uiData = new EvoEffectItem_UIData();

    protected override void InitOtherUI()
    {
        m_uiData.Init(m_itemGO);
    }

    public void Update(NewEvolve evoConf)
    {
        if (evoConf == null) return;
        if (evoConf.EffectAvatar == null || evoConf.EffectAvatar.Count == 0) return;
        m_evoConf = evoConf;
        // Only the last id is shown, so an EffectAvatar list of [501, 502, 503] displays item 503.
        int id = evoConf.EffectAvatar[evoConf.EffectAvatar.Count - 1];

        string name = string.Empty, icon = string.Empty;
        string desc = string.Empty;

        Item.GetItemInfo(id, out name, out desc, out icon);
        if (null != m_uiData.IconDisplay)
        {
            m_uiData.IconDisplay.SetIcon(icon);
        }

        m_uiData.evoEffectItemNameLabel_Text = name;
        if (m_uiData.evoEffectItemParamEvt != null)
        {
            m_uiData.evoEffectItemParamEvt.SetProgramParam1(evoConf.ID);
        }

        if (m_uiData != null)
        {
            m_uiData.evoeffectitem_newTag_Active = evoConf.NewFlatState(false);
        }
    }

    public override void Destroy()
    {
        m_uiData.Delete();
        m_evoConf = null;
        base.Destroy();
    }
}
