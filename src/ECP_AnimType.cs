/// <summary>
/// Animation kinds from IDLE 0 to STATIC 3; MAX is 4, their count.
/// </summary>
public enum ECP_AnimType
{
	IDLE,
	SHOW,
	LEISURE,
	STATIC,
	MAX
}
