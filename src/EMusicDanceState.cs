public enum EMusicDanceState
{
	MUSIC_ATHLETICS_STATE_COUNTDOWN,
}
