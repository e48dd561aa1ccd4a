/*
 * Unity UI event component whose handlers each forward one button action to the SelectMuscMgr or
 * RandSelectMusic singleton. The data each handler needs comes from fields on this component:
 * mFilter and mLevel are public, and the music row is set through MusicData. The random-pick level
 * handlers share InverseSelectLev, which toggles a difficulty level in the random selection but
 * never lets the last selected level be removed.
 */
using UnityEngine;

public class SelectMusicEvent : MonoBehaviour
{
	//value or script param
	public EMusicType mFilter;
	public EMusicLevel mLevel;
	/// <summary>
	/// Set from outside through MusicData, and passed as-is to SelectMusic and AddDelFavorite, so a
	/// row must be assigned before those buttons fire.
	/// </summary>
	MusicListTabLine mMusicData;
	public MusicListTabLine MusicData { get { return mMusicData; } set { mMusicData = value; } }
	//Methods
	void OnSelectMusic()
	{
		SelectMuscMgr.Instance.SelectMusic( mMusicData, true );
	}

	void OnSelectRandomMusic()
	{

	}

	void OnFilter()
	{
		SelectMuscMgr.Instance.SetMusicFilter( mFilter );
	}

	/// <summary>
	/// Makes the same manager call as OnFilter, so the filter value set on the button decides the
	/// behaviour.
	/// </summary>
	void OnRankFilter()
	{
		//点击排行类型按钮
		SelectMuscMgr.Instance.SetMusicFilter( mFilter );
	}

	void OnStartAndDownload()
	{
		//点击开始按钮
		SelectMuscMgr.Instance.Start();
	}

	void OnSelectDifficulty()
	{
		SelectMuscMgr.Instance.SelectDifficulty( mLevel );
	}

	void OnAddDelFavorite()
	{
		SelectMuscMgr.Instance.AddDelFavorite( mMusicData );
	}

	/// <summary>
	/// The left and right handlers share one manager method and differ only in the flag: true for
	/// left, false for right.
	/// </summary>
	void OnMoveMusicListLeft()
	{
		SelectMuscMgr.Instance.OnMoveMusicList( true );
	}

	void OnMoveMusicListRight()
	{
		SelectMuscMgr.Instance.OnMoveMusicList( false );
	}

	/// <summary>
	/// The up and down handlers likewise share OnMoveFilterUp, with true for up and false for down.
	/// </summary>
	void OnMoveFilterUp()
	{
		SelectMuscMgr.Instance.OnMoveFilterUp( true );
	}

	void OnMoveFilterDown()
	{
		SelectMuscMgr.Instance.OnMoveFilterUp( false );
	}

	void OnRand()
	{
		RandSelectMusic.Instance.ShowUI( true );
	}

	void OnRandSure()
	{
	}

	void OnCloseRandMusic()
	{
	}

	/// <summary>
	/// Flips whether eLev is in the random-pick level set. Removing the only remaining level is
	/// refused with a tip shown for 2 seconds. For example, with only Easy selected, pressing Easy
	/// shows the tip; with Easy and Hard selected, pressing Easy removes Easy.
	/// </summary>
	void InverseSelectLev( EMusicLevel eLev )
	{
		bool bIsCon = RandSelectMusic.Instance.IsContainLev( eLev );
		if( bIsCon && RandSelectMusic.Instance.IsOnlyContainsLev( eLev ) )
		{
			MessageBox.Instance.CreateTipIdBox( MESSAGE_ID.SELECT_MUSIC_RAND_CHECK, 2f );
			return;
		}
		RandSelectMusic.Instance.SetContainLev( eLev, !bIsCon );
	}

	void OnSelectEasy()
	{
		InverseSelectLev( EMusicLevel.EMusicLevel_Easy );
	}

	void OnSelectNormal()
	{
		InverseSelectLev( EMusicLevel.EMusicLevel_Normal );
	}

	void OnSelectHard()
	{
		InverseSelectLev( EMusicLevel.EMusicLevel_Hard );
	}

	/// <summary>
	/// Each press inverts the flag, so two presses restore the original setting.
	/// </summary>
	void OnContainDownload()
	{
		RandSelectMusic.Instance.IsContainNeedDownload = !RandSelectMusic.Instance.IsContainNeedDownload;
	}
	void OnScrollEnd()
	{
	}
}
