// Replacement for NGUI's AnimationOrTween namespace: the direction a tween runs in (UITweener.direction).
namespace AnimationOrTween
{
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
