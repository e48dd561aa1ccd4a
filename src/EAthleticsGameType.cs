/// <summary>
/// Athletics game kinds with implicit values: None 0, Privity 1, TouchHeart 2.
/// </summary>
public enum EAthleticsGameType
{
	None,
	Privity,
	TouchHeart
}
