/// <summary>
/// The Type column of the socialanimation table: close-friend poses (c_friend is the same value) and
/// lover poses, in the order of IxbeLix.RelationType.
/// </summary>
public enum SocialAnimationType
{
	COMMON_FRIEND,
	CLOSE_FRIEND,
	Lover,
	c_friend = CLOSE_FRIEND,
}
