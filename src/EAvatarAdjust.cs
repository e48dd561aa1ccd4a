/// <summary>
/// Eight avatar adjust slots from Head 0 to LegWeight 7; Max is 8.
/// </summary>
public enum EAvatarAdjust
{
	EAvatarAdjust_Head,
	EAvatarAdjust_Shoulder,
	EAvatarAdjust_Arm,
	EAvatarAdjust_Chest,
	EAvatarAdjust_Waist,
	EAvatarAdjust_Hip,
	EAvatarAdjust_LegLen,
	EAvatarAdjust_LegWeight,
	EAvatarAdjust_Max
}
