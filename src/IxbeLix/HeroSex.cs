namespace IxbeLix
{
	/// <summary>
	/// The sex value a chat line carries when the system, not a player, sent it.
	/// </summary>
	public enum HeroSex
	{
		System,
	}
}
