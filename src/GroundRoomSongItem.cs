/*
 * Shows one entry in a ground-room song list. InitOtherUI builds the UI data holder from the
 * item's GameObject and hides the top button and the playing tag. Update then fills the entry from
 * a NetGroundMusic record: it looks up the song name by music id, shows the requester's title, and
 * sets tag and button visibility from the grid index m_index. SetItemIndex sets the number label
 * and the object name.
 */
using IxbeLix;
using System.Runtime.CompilerServices;
using UnityEngine;

public class GroundRoomSongItem : UIGridItem
{
	/// <summary>
	/// Zero until an Update gets past the music table lookup; a later Update that fails the lookup
	/// keeps the old id.
	/// </summary>
	private long m_songInstanceId;

	private GroundRoomSongItem_UIData m_uiData = new GroundRoomSongItem_UIData();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GroundRoomSongItem()
	{
	}

	public long SongInstanceId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_songInstanceId;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void InitOtherUI()
	{
		m_uiData = new GroundRoomSongItem_UIData();

		m_uiData.Init(m_itemGO);

		m_uiData.songTopBtn_Active = false;

		m_uiData.playingTag_Active = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Update(NetGroundMusic songData)
	{
		if (m_uiData == null)
		{
			return;
		}
		if (songData == null)
		{
			return;
		}
		// The button gets the song record as its parameter before any early return, so this
		// happens even when the lookup below fails.
		if (m_uiData.songTopBtn_ParamEvt != null)
		{
			m_uiData.songTopBtn_ParamEvt.SetProgramParam1(songData);
		}
		MusicListTabLine musicList = DataLoader.GetInstance().GetMusicList(songData.MusicId);
		// With no table row for the music id, the id, name, title, tag and button all keep their
		// previous state.
		if (musicList == null)
		{
			return;
		}
		m_songInstanceId = songData.MusiceInstanceId;
		m_uiData.songItemName_Text = musicList.M_szName;
		if (songData.PlayerBase == null)
		{
			return;
		}
		if (m_uiData.songItemPlayerTitle != null)
		{
			m_uiData.songItemPlayerTitle.ResetInfo(songData.PlayerBase.Name, songData.PlayerBase.Sex, songData.PlayerBase.VipLevel, songData.PlayerBase.TagId, songData.PlayerBase.GuildName, -1);
		}
		bool visible;
		// The playing tag shows only in slot 1 while the song's status is PLAY.
		if (m_index == 1)
		{
			visible = songData.Status == NetGroundMusicStatus.PLAY;
		}
		else
		{
			visible = false;
		}
		SetPlayingTagVisible(visible);
		bool num = songData.PlayerBase.CharId == PlayerControl.GetInstance().GetControlPlayerCharId();
		// The top button shows only for the controlling player's own song, at index 3 or later,
		// and only while it is not playing. For example, your waiting song at index 3 shows it,
		// but the same song at index 2 does not.
		bool value = num && m_index > 2 && songData.Status != NetGroundMusicStatus.PLAY;
		SetTopBtnVisible(value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetTopBtnVisible(bool value)
	{
		if (m_uiData != null)
		{
			m_uiData.songTopBtn_Active = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPlayingTagVisible(bool value)
	{
		if (m_uiData != null)
		{
			m_uiData.playingTag_Active = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void SetItemIndex(int index)
	{
		base.SetItemIndex(index);
		if (m_uiData != null)
		{
			// Index 3 gives the label "3.".
			m_uiData.songItemNO_Label_Text = index + ".";
		}
		// Pads to four digits, so index 3 names the object "0003".
		SetItemObjName(index.ToString("D4"));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Destroy()
	{
		base.Destroy();
	}
}
