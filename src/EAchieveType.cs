/// <summary>
/// Achievement categories numbered explicitly from 1; MAX is 6, one past OTHER.
/// </summary>
public enum EAchieveType
{
	STAR = 1,
	COMPETE = 2,
	AVATAR = 3,
	SOCIAL = 4,
	OTHER = 5,
	MAX = 6
}
