/// <summary>
/// Key frame style whose Play does nothing for any frame it is given.
/// </summary>
public class BlendFrame : AnimKeyFrameBase
{
    public override void Play(AnimationKeyFrame frame)
    {
    }
}
