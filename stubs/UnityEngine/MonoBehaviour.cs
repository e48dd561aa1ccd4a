// Part of the stand-in for the Unity engine: the base of the game's scripts; FrameLoop sends its messages.
using System;
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return FrameLoop.StartCoroutine(this, routine);
		}

		public void Invoke(string methodName, float time)
		{
			FrameLoop.AddInvoke(this, methodName, time, -1f);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			FrameLoop.AddInvoke(this, methodName, time, repeatRate);
		}

		public void CancelInvoke(string methodName)
		{
			FrameLoop.CancelInvoke(this, methodName);
		}

		internal void CallMessage(FrameLoop.Msg msg)
		{
			FrameLoop.CallMessage(this, msg);
		}
	}
}
