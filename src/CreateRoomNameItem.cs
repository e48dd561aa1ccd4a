/*
 * Grid item that shows one RoomFilter entry: the name goes into a child label, and the name and ID
 * go to the item's event component as its two parameters.
 */
using UnityEngine;

public class CreateRoomNameItem : UIGridItem
{
	UILabel m_nameLabel = null;

    private MonoToScriptNoParamEvent m_paramEvt = null;

	public CreateRoomNameItem()
	{
	}

	string GetName()
	{
		if(m_nameLabel != null)
		{
			return m_nameLabel.text;
		}
		
		return string.Empty;
	}
	
	void SetNameLabel(string value)
	{
		if(m_nameLabel != null)
		{
			m_nameLabel.text = value;
		}
	}
	
	protected override void InitItemOtherUI()
	{
		m_nameLabel = NGUITools.FindChildComponent<UILabel>(m_itemGO, "Label");

        m_paramEvt = m_itemGO.GetComponent<MonoToScriptNoParamEvent>();
	}
	
	/// <summary>
	/// InitItemOtherUI must run first, because until then both lookups are null and each part is
	/// skipped; a null filter changes nothing.
	/// </summary>
	public void Update(RoomFilter conf)
	{
		if (conf == null)
			return;
		
		SetNameLabel(conf.KeyName);

        if (m_paramEvt != null)
        {
            m_paramEvt.SetProgramParam1(conf.KeyName);

            m_paramEvt.SetProgramParam2(conf.ID);
        }
	}
	
	public override void Destroy()
	{
		m_nameLabel = null;
		
		base.Destroy ();
	}
	
}
