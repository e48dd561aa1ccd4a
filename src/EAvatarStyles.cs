/// <summary>
/// Avatar style kinds from EAll 0 to EEuro_America 4; EAvatarType_Max is 5.
/// </summary>
public enum EAvatarStyles
{
	EAll,
	ECosplay,
	EStage,
	EJp_Korea,
	EEuro_America,
	EAvatarType_Max
}
