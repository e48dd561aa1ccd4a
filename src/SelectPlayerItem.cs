/*
 * Grid item that shows a room member's head icon and title. It also stores the member's character
 * ID as the click parameter of the item's event widget. Each widget is null-checked, so a prefab
 * that lacks one still updates the rest.
 */
using UnityEngine;


public class SelectPlayerItem : UIGridItem
{
	SelectTargetItem_UIData m_uiData = new SelectTargetItem_UIData();
	protected override void InitOtherUI()
	{
		m_uiData.Init(m_itemGO);
		// The offline mask is hidden once at init, and Update never shows it.
		m_uiData.offlineMask_Active = false;
	}
	public void Update( IxbeLix.RoomMemberInfo mInfo )
	{
		// Returns without touching any widget, so the previous member's display stays.
		if( mInfo == null || mInfo.PlayerBaseInfo == null )
			return;
		if( m_uiData.IconDisplay != null )
			m_uiData.IconDisplay.SetIcon( mInfo.PlayerBaseInfo.HeadIcon );
		if( m_uiData.playerTitle != null )
			m_uiData.playerTitle.ResetInfo( mInfo.PlayerBaseInfo );
		if( m_uiData.itemEvtParam != null )
		{
			// A fresh info object is built on every update, with only charID filled in.
			SelectTargetPlayerInfo info = new SelectTargetPlayerInfo();
			info.charID = mInfo.PlayerBaseInfo.CharId;
			m_uiData.itemEvtParam.SetProgramParam1(info);
		}
	}

	public override void Destroy()
	{
		base.Destroy();
	}

}
