/*
 * Plays the frame's sound resource outside the editor, using Param0 as volume and looping when
 * Param1 is "1".
 */
using UnityEngine;

public class SoundFrame : AnimKeyFrameBase
{
    public override void Play( AnimationKeyFrame frame )
    {
		float Volume = StringToFloat( frame.Param0, 1 );
		bool loop = frame.Param1 == "1";

       	if (AnimKeyFrameEventHandler.isInEditor)
		{		
		}
		else
		{
			SoundTools.PlaySound(frame.Resource, Volume, loop);
		}
    }
}
