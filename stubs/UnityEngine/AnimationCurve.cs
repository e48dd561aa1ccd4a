// Part of the stand-in for the Unity engine: an animation curve.
using System;

namespace UnityEngine
{
	[Serializable]
	public class AnimationCurve
	{
	}
}
