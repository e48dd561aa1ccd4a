/*
 * Drives the ground room's song-choosing UI: a queue of chosen songs shown in m_songItemList, and
 * a scrolling pick panel that reuses a fixed pool of 16 item views held in m_chooseSongItemList.
 * InitChooseSongUI wires the drag panel's move, drag-finished and spring-finished callbacks.
 * InitChooseSongListPanel builds the pool for one music type. OnChooseSongPanelMove then moves
 * pool items row by row as the view scrolls and resets them, and OnChooseSongPanelMoveFinished
 * fills the reset items with song data. UpdateCurPlayingMusic applies the playing track to shared
 * GroundRoom state, playback, dance animations and a notice. DestroyChooseSongData tears
 * everything down.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGroundRoom : GUIBase
{
	/// <summary>
	/// 初始化选歌板块UI
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void InitChooseSongUI()
	{
		m_UIData.songName_Text = string.Empty;
		m_UIData.songItemGO_Active = false;
		m_UIData.songListPanelGO_Active = false;
		m_UIData.chooseSongItemGO_Active = false;
		m_UIData.chooseSongPanelGO_Active = false;
		m_UIData.chooseSongPanelLoading_Active = false;
		// The tab control refresh happens even when the drag panel is missing; the early return
		// below skips only the callback wiring and grid setup.
		if (m_UIData.chooseSongChannel_TabCtrl != null)
		{
			m_UIData.chooseSongChannel_TabCtrl.RefreshChild();
		}
		if (m_UIData.chooseSongList_dragPanel == null)
		{
			return;
		}
		// Bounds are set by hand because InitChooseSongListPanel computes them from the full song
		// count, while only 16 item views exist.
		m_UIData.chooseSongList_dragPanel.SetBoundsCalcManual(true);
		m_UIData.chooseSongList_dragPanel.onPanelMove = OnChooseSongPanelMove;
		// Drag end and spring end share one handler, so the items are refilled whenever scrolling
		// comes to rest either way.
		m_UIData.chooseSongList_dragPanel.onDragFinished = OnChooseSongPanelMoveFinished;
		m_UIData.chooseSongList_dragPanel.onSpringFinished = OnChooseSongPanelMoveFinished;
		SpringPanel springPanel = m_UIData.chooseSongList_dragPanel.gameObject.GetComponent<SpringPanel>();
		// The onFinished handler is subscribed only when this call adds the SpringPanel, so
		// running init again does not subscribe twice to the same component.
		if (springPanel == null)
		{
			springPanel = m_UIData.chooseSongList_dragPanel.gameObject.AddComponent<SpringPanel>();
			springPanel.onFinished += OnChooseSongPanelMoveFinished;
		}
		if (null != m_UIData.chooseSongListGrid)
		{
			m_UIData.chooseSongListGrid.SetChildAlwaysShowInView(true);
		}
	}

	/// <summary>
	/// 初始化选歌板块UI资源数据
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void InitChooseSongUIResources()
	{
		// Only the PlayMusic entry of the chosen list is used here; the queue entries are handled
		// by InitChoosedSongList.
		IxbeLix.NetGroundMusicList netGroundMusicList = GroundRoom.GetInstance().GetChoosedSongList();
		if (netGroundMusicList == null)
		{
			return;
		}
		if (netGroundMusicList.PlayMusic != null)
		{
			UpdateCurPlayingMusic(netGroundMusicList.PlayMusic);
		}
	}

	/// <summary>
	/// 更新当前播放的音乐
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void UpdateCurPlayingMusic(IxbeLix.NetGroundMusicPlay playingSongData)
	{
		if (playingSongData == null)
		{
			return;
		}
		GroundRoom instance = GroundRoom.GetInstance();
		// A positive instance id marks a track that a player chose; zero or less leaves the bonus
		// tag and haveChoosedSong false and skips the animation loading and the notice below.
		bool flag = playingSongData.MusiceInstanceId > 0;
		int musicId = playingSongData.MusicId;
		// The id is narrowed to short, so values outside the short range would wrap.
		instance.CurSongId = (short)musicId;
		MusicListTabLine musicListTabLine = DataLoader.GetInstance().GetMusicList(musicId);
		if (musicListTabLine == null)
		{
			return;
		}
		EventMgr.Instance.FireEvent(EEventType.Ground_UpdateMusicName, musicListTabLine.M_szName);
		// While the choose panel is open, the track is not started here.
		if (!m_UIData.chooseSongPanelGO_Active)
		{
			MusicMgr.Instance.PlaySelectedMusic(musicListTabLine.M_wId, playingSongData.DancedTime, false);
		}
		m_UIData.danceAreaExpBonusTag_Active = flag;
		instance.haveChoosedSong = flag;
		if (!flag)
		{
			return;
		}
		LoadChooseSongAnimData(musicListTabLine.M_wId, musicListTabLine.M_szName);
		// The queue entry is found by instance id and marked PLAY; if it is missing, the list
		// items and the notice are left untouched.
		IxbeLix.NetGroundMusic netGroundMusic = instance.GetChoosedSong(playingSongData.MusiceInstanceId);
		if (netGroundMusic == null)
		{
			return;
		}
		netGroundMusic.Status = IxbeLix.NetGroundMusicStatus.PLAY;
		// List items are updated only while the list panel is shown; the first item with a
		// matching instance id hides its top button and shows its playing tag.
		if (m_UIData.songListPanelGO_Active)
		{
			for (int i = 0; i < m_songItemList.Count; i++)
			{
				GroundRoomSongItem groundRoomSongItem = m_songItemList[i];
				if (groundRoomSongItem == null || groundRoomSongItem.SongInstanceId != netGroundMusic.MusiceInstanceId)
				{
					continue;
				}
				groundRoomSongItem.SetTopBtnVisible(false);
				groundRoomSongItem.SetPlayingTagVisible(true);
				break;
			}
		}
		string text = string.Empty;
		// A set ToPlayerBase selects the gift wording, which names both sender and receiver.
		if (netGroundMusic.ToPlayerBase != null)
		{
			text = StringFormat.Format(MESSAGE_ID.Ground_ChoosePresentSong_GameNotice, netGroundMusic.PlayerBase.Name, netGroundMusic.ToPlayerBase.Name, musicListTabLine.M_szName);
		}
		else
		{
			text = StringFormat.Format(MESSAGE_ID.Ground_ChooseSong_GameNotice, netGroundMusic.PlayerBase.Name, musicListTabLine.M_szName);
		}
		if (!string.IsNullOrEmpty(text))
		{
			TopSystemNoticeFormatData topSystemNoticeFormatData = new TopSystemNoticeFormatData();
			topSystemNoticeFormatData.Notice = text;
			// The notice is posted with a repeat count of one.
			topSystemNoticeFormatData.repetCount = 1;
			EventMgr.Instance.FireEvent(EEventType.PublicUI_GameNotice, topSystemNoticeFormatData);
		}
	}

	/// <summary>
	/// 更新选歌赠送信息
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void UpdateChoosedSongPresentInfo(long charId)
	{
		// Nothing is shown without a character id or a previously chosen song id; an empty member
		// name or a missing song row also ends the call without output.
		if (charId == 0)
		{
			return;
		}
		if (m_lastChooseSongId == 0)
		{
			return;
		}
		string text = string.Empty;
		IxbeLix.RoomMemberInfo roomMemberInfo = m_groundMgr.GetRoomMemberInfo(charId);
		if (roomMemberInfo != null && roomMemberInfo.PlayerBaseInfo != null)
		{
			text = roomMemberInfo.PlayerBaseInfo.Name;
		}
		MusicListTabLine musicListTabLine = DataLoader.GetInstance().GetMusicList(m_lastChooseSongId);
		if (musicListTabLine == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		string data = StringFormat.Format(MESSAGE_ID.Ground_ChoosePresentSongPanelInfo, text, musicListTabLine.M_szName);
		SetChooseSongPresentInfo(data);
	}

	/// <summary>
	/// 初始化点歌列表
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void InitChoosedSongList()
	{
		if (m_UIData == null)
		{
			return;
		}
		if (m_UIData.songListGrid == null)
		{
			return;
		}
		if (m_UIData.songItemGO == null)
		{
			return;
		}
		IxbeLix.NetGroundMusicList netGroundMusicList = GroundRoom.GetInstance().GetChoosedSongList();
		// Items are appended; existing entries in m_songItemList are not cleared here, so their
		// indices continue from the current count.
		if (netGroundMusicList == null || netGroundMusicList.MusicList == null || netGroundMusicList.MusicList.Count == 0)
		{
			return;
		}
		for (int i = 0; i < netGroundMusicList.MusicList.Count; i++)
		{
			IxbeLix.NetGroundMusic netGroundMusic = netGroundMusicList.MusicList[i];
			if (netGroundMusic == null)
			{
				continue;
			}
			CreateNewChoosedSongItem(netGroundMusic);
		}
		// The grid is repositioned once after all items are added.
		m_UIData.songListGrid_Reposition();
	}

	/// <summary>
	/// 点歌列表增加一个点歌项
	/// </summary>
	/// <param name="songData"></param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void CreateNewChoosedSongItem(IxbeLix.NetGroundMusic songData)
	{
		if (m_UIData == null)
		{
			return;
		}
		if (m_UIData.songListGrid == null || m_UIData.songItemGO == null)
		{
			return;
		}
		GroundRoomSongItem groundRoomSongItem = new GroundRoomSongItem();
		groundRoomSongItem.InitUI(m_UIData.songItemGO, m_UIData.songListGrid.gameObject, true);
		// The index is 1-based and taken before the add, so the first item in an empty list gets
		// 1.
		groundRoomSongItem.SetItemIndex(m_songItemList.Count + 1);
		groundRoomSongItem.Update(songData);
		m_songItemList.Add(groundRoomSongItem);
	}

	/// <summary>
	/// 根据点歌类型显示不同的歌曲
	/// </summary>
	/// <param name="musicType"></param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void InitChooseSongListPanel(EMusicType musicType)
	{
		if (m_UIData == null)
		{
			return;
		}
		if (null == m_UIData.chooseSongItemGO || null == m_UIData.chooseSongListGrid)
		{
			return;
		}
		// Any running list-loading tick is stopped and the old pool destroyed before the new pool
		// is built.
		SelectMuscMgr.Instance.EndLoadingMusicLstTick(false);
		ClearChooseSongItemList();
		List<MusicListTabLine> musicDataLst = SelectMuscMgr.Instance.GetMusicDataLst(musicType);
		if (musicDataLst == null)
		{
			return;
		}
		if (musicDataLst.Count == 0)
		{
			return;
		}
		// The current type changes only when the new list has songs, so an empty type keeps the
		// previous type for the scroll handlers.
		m_curMusicType = musicType;
		// The pool always has 16 views. With fewer songs, extra slots hold the first song as a
		// placeholder and are hidden; for example, 5 songs leave slots 5 to 15 hidden.
		for (int index = 0; index < 16; index++)
		{
			bool isValid = true;
			MusicListTabLine musicListTabLine = null;
			if (index < musicDataLst.Count)
			{
				musicListTabLine = musicDataLst[index];
			}
			else
			{
				musicListTabLine = musicDataLst[0];
				isValid = false;
			}
			GroundRoomChooseSongItem groundRoomChooseSongItem = new GroundRoomChooseSongItem();
			groundRoomChooseSongItem.InitUI(m_UIData.chooseSongItemGO, m_UIData.chooseSongListGrid.gameObject, true);
			groundRoomChooseSongItem.SetIndexNameForGridSort(index);
			groundRoomChooseSongItem.SetMusicData(musicListTabLine, EMusicType.All);
			m_chooseSongItemList.Add(groundRoomChooseSongItem);
			if (!isValid)
			{
				groundRoomChooseSongItem.SetVisible(false);
			}
			// This block sits inside the loop, so the reset, bounds and reposition run on each of
			// the 16 slots with the same values.
			if (null != m_UIData.chooseSongList_dragPanel && null != m_UIData.chooseSongListGrid)
			{
				m_UIData.chooseSongList_dragPanel.ResetPositionToInit();
				int musicCount = musicDataLst.Count;
				m_UIData.chooseSongListGrid.SetChildShowInViewLeftCount(musicCount, 2);
				Vector3 minVirtualBounds;
				Vector3 maxVirtualBounds;
				// The virtual bounds span all musicCount entries, so the scroll range covers the
				// whole list though only 16 views exist.
				m_UIData.chooseSongListGrid.CalculateVirtualBounds(musicCount, 1, out minVirtualBounds, out maxVirtualBounds, null);
				m_UIData.chooseSongList_dragPanel.SetBoundsManual(minVirtualBounds, maxVirtualBounds);
			}
			m_UIData.chooseSongListGrid_Reposition();
			if (null != m_UIData.chooseSongList_TabCtrl)
			{
				m_UIData.chooseSongList_TabCtrl.RefreshChild();
			}
		}
	}

	/// <summary>
	/// 滑动面板时观察子项位置
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnChooseSongPanelMove(ref Vector3 offset, int nflag)
	{
		if (m_chooseSongItemList.Count < 1)
		{
			return;
		}
		if (null == m_UIData.chooseSongListGrid)
		{
			return;
		}
		// When the grid's first visible index equals the first pool item's index, the pool already
		// lines up and nothing moves.
		int firstDisplayIndex = m_UIData.chooseSongListGrid.GetFirstDisplayIndex(true);
		int firstListIndex = m_chooseSongItemList[0].GetListIndex();
		if (firstDisplayIndex == firstListIndex)
		{
			return;
		}
		List<MusicListTabLine> musicDataLst = SelectMuscMgr.Instance.GetMusicDataLst(m_curMusicType);
		if (musicDataLst == null)
		{
			return;
		}
		int musicCount = musicDataLst.Count;
		// With fewer than 16 songs the pool covers every song. The move is also skipped when the
		// window would pass the end by more than 2: for 40 songs, a first index of 27 gives 43 >
		// 42 and returns, while 26 gives 42 and continues.
		if (musicCount < 16 || firstDisplayIndex + 16 > musicCount + 2)
		{
			return;
		}
		// The last index to show; for example, 40 songs with first index 20 gives min(40, 36) - 1
		// = 35.
		int maxListIndex = Mathf.Min(musicCount, firstDisplayIndex + 16) - 1;
		bool moveForward = firstDisplayIndex > firstListIndex;
		int maxPerLine = m_UIData.chooseSongListGrid.maxPerLine;
		int moved = 0;
		// The loop is bounded by the pool size, so one call moves the pool through at most one
		// full pass.
		while (moved < m_chooseSongItemList.Count)
		{
			if (moveForward)
			{
				// Scrolling forward takes items from the front and relabels them after the last
				// index; with 4 per line and last index 15, they become 16 to 19.
				int lastIndex = m_chooseSongItemList[m_chooseSongItemList.Count - 1].GetListIndex();
				if (lastIndex >= maxListIndex)
				{
					break;
				}
				for (int i = 0; i < maxPerLine; i++)
				{
					int newIndex = lastIndex + i + 1;
					GroundRoomChooseSongItem groundRoomChooseSongItem = m_chooseSongItemList[0];
					groundRoomChooseSongItem.SetVisible(true);
					groundRoomChooseSongItem.SetIndexNameForGridSort(newIndex);
					m_chooseSongItemList.RemoveAt(0);
					m_chooseSongItemList.Add(groundRoomChooseSongItem);
					// ClearToInit marks the item so OnChooseSongPanelMoveFinished refills its
					// content; only its index changes here.
					groundRoomChooseSongItem.ClearToInit();
					// Indices past the last song row are hidden rather than filled.
					if (newIndex > maxListIndex)
					{
						groundRoomChooseSongItem.SetVisible(false);
					}
				}
			}
			else
			{
				int firstIndex = m_chooseSongItemList[0].GetListIndex();
				// Scrolling back stops once the pool starts at or before the visible index, or
				// within the first row, which keeps new indices from going below zero.
				if (firstIndex <= firstDisplayIndex || firstIndex <= maxPerLine - 1)
				{
					break;
				}
				for (int i = 0; i < maxPerLine; i++)
				{
					GroundRoomChooseSongItem groundRoomChooseSongItem = m_chooseSongItemList[m_chooseSongItemList.Count - 1];
					groundRoomChooseSongItem.SetVisible(true);
					// Items from the end move to the front with indices counting down; with 4 per
					// line and first index 8, they become 7, 6, 5 and 4.
					groundRoomChooseSongItem.SetIndexNameForGridSort(firstIndex - i - 1);
					m_chooseSongItemList.RemoveAt(m_chooseSongItemList.Count - 1);
					m_chooseSongItemList.Insert(0, groundRoomChooseSongItem);
					groundRoomChooseSongItem.ClearToInit();
				}
			}
			moved += maxPerLine;
		}
		// The grid is repositioned only when at least one row moved.
		if (moved != 0)
		{
			m_UIData.chooseSongListGrid_Reposition();
		}
	}

	/// <summary>
	/// 滑动面板结束后对子项内容赋值
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnChooseSongPanelMoveFinished()
	{
		if (m_chooseSongItemList.Count < 1)
		{
			return;
		}
		if (null == m_UIData.chooseSongListGrid)
		{
			return;
		}
		List<MusicListTabLine> list = SelectMuscMgr.Instance.GetMusicDataLst(m_curMusicType);
		if (list == null)
		{
			return;
		}
		int musicCount = list.Count;
		if (musicCount < 16)
		{
			return;
		}
		Vector3 offset = Vector3.zero;
		// A zero-offset move first finishes any pending row moves, so refilling sees final
		// indices.
		OnChooseSongPanelMove(ref offset, 0);
		int itemCount = m_chooseSongItemList.Count;
		for (int i = 0; i < itemCount; i++)
		{
			GroundRoomChooseSongItem groundRoomChooseSongItem = m_chooseSongItemList[i];
			// Only items reset by a move are refilled; items that kept their data are skipped.
			if (!groundRoomChooseSongItem.IsInitState())
			{
				continue;
			}
			int listIndex = groundRoomChooseSongItem.GetListIndex();
			// Indices outside the song list are hidden and lose their selection background.
			if (listIndex < 0 || listIndex >= musicCount)
			{
				groundRoomChooseSongItem.SetSelectBgEnabled(false);
				groundRoomChooseSongItem.SetVisible(false);
				continue;
			}
			MusicListTabLine musicListTabLine = list[listIndex];
			if (musicListTabLine == null)
			{
				continue;
			}
			groundRoomChooseSongItem.SetMusicData(musicListTabLine, m_curMusicType);
			// The selection background follows the last chosen song id, so it moves with the data
			// as views are reused.
			groundRoomChooseSongItem.SetSelectBgEnabled(musicListTabLine.M_wId == m_lastChooseSongId);
		}
	}

	/// <summary>
	/// 加载点歌环舞动作数据
	/// </summary>
	/// <param name="musicId"></param>
	/// <param name="musicName"></param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void LoadChooseSongAnimData(short musicId, string musicName)
	{
		GroundRoom groundRoom = GroundRoom.GetInstance();
		List<GroundRoomPlayer> list = groundRoom.GetDanceAreaPlayerList();
		// Each dance-area player with a loaded model gets the song's animation assets with the
		// last argument false; the nude bip player below is loaded with true.
		for (int i = 0; i < list.Count; i++)
		{
			GroundRoomPlayer groundRoomPlayer = list[i];
			if (groundRoomPlayer == null)
			{
				continue;
			}
			if (groundRoomPlayer.GetPlayer() != null)
			{
				groundRoom.LoadChooseSongAnimAsset(groundRoomPlayer.GetPlayer(), musicId, false);
			}
		}
		if (GroundRoom.GetInstance().GetDanceAreaNudeBipPlayer() != null)
		{
			groundRoom.LoadChooseSongAnimAsset(groundRoom.GetDanceAreaNudeBipPlayer(), musicId, true);
		}
	}

	/// <summary>
	/// 获取自己已点歌次数
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private int GetMyChooseSongCount(ref bool hasMyPlayWaitingSong)
	{
		int count = 0;
		IxbeLix.NetGroundMusicList netGroundMusicList = GroundRoom.GetInstance().GetChoosedSongList();
		if (netGroundMusicList == null)
		{
			return 0;
		}
		if (netGroundMusicList.MusicList == null || netGroundMusicList.MusicList.Count == 0)
		{
			return 0;
		}
		// Entries are matched to the locally controlled character by CharId.
		long charId = PlayerControl.GetInstance().GetControlPlayerCharId();
		for (int i = 0; i < netGroundMusicList.MusicList.Count; i++)
		{
			IxbeLix.NetGroundMusic netGroundMusic = netGroundMusicList.MusicList[i];
			if (netGroundMusic != null && netGroundMusic.PlayerBase != null && netGroundMusic.PlayerBase.CharId == charId)
			{
				count++;
			}
		}
		// With 2 or fewer queued songs, or none of them mine, the flag is left at the caller's
		// value.
		if (netGroundMusicList.MusicList.Count <= 2 || count <= 0)
		{
			return count;
		}
		// More than 2 own entries means at least one must sit beyond the first two positions.
		if (count > 2)
		{
			hasMyPlayWaitingSong = true;
			return count;
		}
		IxbeLix.NetGroundMusic firstMusic = netGroundMusicList.MusicList[0];
		IxbeLix.NetGroundMusic secondMusic = netGroundMusicList.MusicList[1];
		bool firstMine = firstMusic != null && firstMusic.PlayerBase != null && firstMusic.PlayerBase.CharId == charId;
		bool secondMine = secondMusic != null && secondMusic.PlayerBase != null && secondMusic.PlayerBase.CharId == charId;
		// Otherwise the flag is true only if the own count exceeds the own entries in the first
		// two positions; for example, count 2 with only the first entry mine gives 2 > 1, so true.
		hasMyPlayWaitingSong = count > (firstMine ? 1 : 0) + (secondMine ? 1 : 0);
		return count;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void ClearSongItemList()
	{
		// Null entries are skipped; the list is cleared after all items are destroyed.
		for (int i = 0; i < m_songItemList.Count; i++)
		{
			GroundRoomSongItem groundRoomSongItem = m_songItemList[i];
			if (groundRoomSongItem != null)
			{
				groundRoomSongItem.Destroy();
			}
		}
		m_songItemList.Clear();
	}

	/// <summary>
	/// 销毁选歌面板内容
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void ClearChooseSongItemList()
	{
		for (int i = 0; i < m_chooseSongItemList.Count; i++)
		{
			GroundRoomChooseSongItem groundRoomChooseSongItem = m_chooseSongItemList[i];
			groundRoomChooseSongItem.Destroy();
		}
		m_chooseSongItemList.Clear();
	}

	/// <summary>
	/// 清除舞区角色动作
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void ClearDanceAreaPlayerAnim()
	{
		List<GroundRoomPlayer> list = GroundRoom.GetInstance().GetDanceAreaPlayerList();
		for (int i = 0; i < list.Count; i++)
		{
			GroundRoomPlayer groundRoomPlayer = list[i];
			if (groundRoomPlayer == null)
			{
				continue;
			}
			if (groundRoomPlayer.GetPlayer() != null)
			{
				groundRoomPlayer.GetPlayer().DeleteGroundRoomAllDanceAnim();
			}
		}
	}

	/// <summary>
	/// 销毁点歌
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void DestroyChooseSongData()
	{
		// Both item lists, the dance animations and the SelectMuscMgr data are released before the
		// selection fields are reset, so a later rebuild starts with no chosen song.
		ClearSongItemList();
		ClearChooseSongItemList();
		ClearDanceAreaPlayerAnim();
		SelectMuscMgr.Instance.DestoryData();
		m_lastChooseSongItem = null;
		m_lastChooseSongData = null;
		m_lastChooseSongId = 0;
	}
}
