/// <summary>
/// Key frame handler whose Play ignores the frame and does nothing.
/// </summary>
public class AnimationFrame : AnimKeyFrameBase
{
    public override void Play(AnimationKeyFrame frame)
    {
    }
}
