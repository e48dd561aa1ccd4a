/// <summary>
/// facebook is an alias of fb: both are 0; zalo is 1.
/// </summary>
public enum SocialType
{
	fb = 0,
	zalo = 1,
	facebook = fb,
}
