// Part of the stand-in for the Unity engine: a running coroutine; FrameLoop steps it each frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal bool m_Done;
		// What the routine last yielded, and when it may go on.
		internal object m_Wait;
		internal int m_ResumeFrame;
		internal float m_ResumeTime;
		internal readonly List<Coroutine> m_Waiters = new List<Coroutine>();

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Routine = routine;
		}
	}
}
