/*
 * Sets the inherited loop time from Param0, or from Param1 when Param0 yields 0, and logs whether
 * it runs in the editor.
 */
using UnityEngine;

public class PhotoSingleKeyLoopFrame : AnimKeyFrameBase
{
    public override void Play(AnimationKeyFrame frame)
    {
        		if(AnimKeyFrameEventHandler.isInEditor)
				{		
					ClientLog.Instance.LogEx("in Editor__"+frame.Style.ToString());
				}
				else
				{
					ClientLog.Instance.LogEx("not in Editor__" + frame.Style.ToString());
				}
				
				float value = StringToFloat(frame.Param0, 0);
				 if(value == 0)
				 {
				 	value = StringToFloat(frame.Param1, 0);
				 }

				 m_frameLoopTime = value;
    }
}
