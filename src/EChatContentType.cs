/// <summary>
/// Chat content kinds with implicit values: EChatText 0 and EChatVoice 1.
/// </summary>
public enum EChatContentType
{
	EChatText,
	EChatVoice
}
