/// <summary>
/// The result of a voice upload (Chat_UploadSoundFinished): the local record name and the key the
/// voice server gave it.
/// </summary>
public class SoundUploadInfo
{
	public string szSoundName;

	public string szSoundKey;
}
