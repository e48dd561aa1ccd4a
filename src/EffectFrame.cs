/*
 * Turns a key frame into a spawned effect. Outside the editor it builds an EffLoadParam from the
 * frame's position, Euler rotation and scale, and starts the effect through EffectTools. It then
 * passes the returned id and the frame's lifetime to FrameBindManager, which deletes the effect
 * once that time runs out. In the editor it only logs.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectFrame : AnimKeyFrameBase
{
    public static int effectUID = 0;

    public static Dictionary<double, int> uidDic = new Dictionary<double, int>();
    
    public override void Play( AnimationKeyFrame frame )
    {
		float time =  StringToFloat(frame.Param1, 0);
		float posX = StringToFloat(frame.Param2, 0);
		float posY = StringToFloat(frame.Param3, 0);
		float posZ = StringToFloat(frame.Param4, 0);
		float offsetX = StringToFloat(frame.Param5, 0);
		float offsetY = StringToFloat(frame.Param6, 0);
		float offsetZ = StringToFloat(frame.Param7, 0);
		
		// Depth is on only when Param12 is exactly "1"; null or any other text means off.
		bool useDepth = frame.Param12 == "1";

		string rootName = frame.Param0;
		// A null or empty Param0 makes the child lookup use the parent's own name.
		if (string.IsNullOrEmpty(frame.Param0))
            rootName = parentTrans.name;
		
		Transform rootTrans =  GlobalFunction.FindChild(rootName, parentTrans);

		float scaleX = StringToFloat(frame.Param9, 1);
		float scaleY = StringToFloat(frame.Param10, 1);
		float scaleZ = StringToFloat(frame.Param11, 1);
		if (AnimKeyFrameEventHandler.isInEditor)
		{		
			ClientLog.Instance.LogEx("in Editor__"+frame.Style.ToString());
		}
		else
		{
			ClientLog.Instance.LogEx("not in Editor__" + frame.Style.ToString());
			Quaternion rotation = Quaternion.Euler(new Vector3(offsetX, offsetY, offsetZ));
	
			EffLoadParam param = new EffLoadParam(1000, useDepth, rootTrans, new Vector3(scaleX,scaleY,scaleZ), new Vector3(posX, posY, posZ),  rotation );
			effectUID = EffectTools.Instance.AutoPlayAndDel(frame.Resource, param);
						
			FrameBindManager.getInstance().AddEff(effectUID,time);
	
		}
    }
}
