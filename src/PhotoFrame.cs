using UnityEngine;

public class PhotoFrame : AnimKeyFrameBase
{
    public CameraFrame cameraFrame;

    public override void Play( AnimationKeyFrame frame )
    {
#if UNITY_STANDALONE

        if (AnimKeyFrameEventHandler.isInEditor)
        {
            FrameBindManager.getInstance().PlayPhotoFrameInEditor(cameraFrame);
            return;
        }

        if (null != dancePlayer)
        {
            if (dancePlayer.IsControlPlayer())
            {
                PhotoModeLogic.GetInstance().PlayPhotoFrame(cameraFrame, frame.Param1);
            }
        }
#endif
    }
}
