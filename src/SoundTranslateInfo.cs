/// <summary>
/// The result of a voice-to-text request (Chat_SoundToText): the voice key and its text.
/// </summary>
public class SoundTranslateInfo
{
	public string szSoundKey;

	public string szTranslate;
}
