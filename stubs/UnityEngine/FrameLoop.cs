// Part of the stand-in for the Unity engine: the frame loop. The host calls Step() once a frame (or Run)
// and it sends Start, Update and LateUpdate to every live MonoBehaviour, steps coroutines and invokes,
// and carries out the destroys that are due, in Unity's order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class FrameLoop
	{
		internal enum Msg { Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy }

		sealed class PendingInvoke
		{
			public MonoBehaviour target;
			public string method;
			public float time;
			public float repeat;
		}

		sealed class PendingDestroy
		{
			public Object target;
			public float time;
		}

		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		static readonly List<PendingInvoke> s_Invokes = new List<PendingInvoke>();
		static readonly List<PendingDestroy> s_Destroys = new List<PendingDestroy>();
		static readonly Dictionary<Type, MethodInfo[]> s_Messages = new Dictionary<Type, MethodInfo[]>();
		internal static readonly Stopwatch s_Clock = Stopwatch.StartNew();
		static double s_LastStep = -1;

		// One frame: pending Start, Update, invokes, coroutines, LateUpdate, end-of-frame coroutines, destroys.
		public static void Step()
		{
			double now = s_Clock.Elapsed.TotalSeconds;
			float dt = s_LastStep < 0 ? 0.02f : (float)Math.Min(now - s_LastStep, Time.maximumDeltaTime);
			s_LastStep = now;
			Time.Advance(dt);
			Input.NextFrame();

			s_Behaviours.RemoveAll(mb => mb.m_Destroyed);
			MonoBehaviour[] live = s_Behaviours.ToArray();
			foreach (MonoBehaviour mb in live)
				if (!mb.m_Started && Runs(mb))
				{
					mb.m_Started = true;
					CallMessage(mb, Msg.Start);
				}
			foreach (MonoBehaviour mb in live)
				if (mb.m_Started && Runs(mb))
					CallMessage(mb, Msg.Update);
			RunInvokes();
			RunCoroutines(false);
			Animation.s_Live.RemoveAll(a => a.m_Destroyed);
			foreach (Animation a in Animation.s_Live.ToArray())
				a.Tick(Time.deltaTime);
			AudioSource.s_Live.RemoveAll(a => a.m_Destroyed);
			foreach (AudioSource a in AudioSource.s_Live.ToArray())
				a.Tick(dt);
			foreach (MonoBehaviour mb in live)
				if (mb.m_Started && Runs(mb))
					CallMessage(mb, Msg.LateUpdate);
			RunCoroutines(true);
			RunDestroys();
		}

		// Runs frames, paced to Application.targetFrameRate (30 when unset), until `until` answers true or
		// maxSeconds of real time pass; answers whether `until` came true.
		public static bool Run(Func<bool> until, float maxSeconds)
		{
			double end = s_Clock.Elapsed.TotalSeconds + maxSeconds;
			while (until == null || !until())
			{
				if (hasQuit)
					return false;
				if (s_Clock.Elapsed.TotalSeconds >= end)
					return false;
				double frameStart = s_Clock.Elapsed.TotalSeconds;
				Step();
				double frame = 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
				double left = frameStart + frame - s_Clock.Elapsed.TotalSeconds;
				if (left > 0)
					Thread.Sleep(TimeSpan.FromSeconds(left));
			}
			return true;
		}

		// True once Application.Quit (or the host) has ended the run; Run steps no more frames then.
		public static bool hasQuit { get; private set; }

		// Sends OnApplicationQuit to every live behaviour, once.
		public static void Quit()
		{
			if (hasQuit)
				return;
			hasQuit = true;
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (mb.m_Destroyed)
					continue;
				MethodInfo m = FindMessage(mb.GetType(), "OnApplicationQuit", null);
				if (m != null && m.GetParameters().Length == 0)
					Invoke(mb, m, null);
			}
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.m_Destroyed && mb.m_Awoken && mb.m_Enabled && mb.m_GameObject != null && mb.m_GameObject.activeInHierarchy;
		}

		internal static void Register(MonoBehaviour mb)
		{
			s_Behaviours.Add(mb);
		}

		internal static void CallMessage(MonoBehaviour mb, Msg msg)
		{
			MethodInfo[] table;
			Type type = mb.GetType();
			if (!s_Messages.TryGetValue(type, out table))
			{
				string[] names = Enum.GetNames(typeof(Msg));
				table = new MethodInfo[names.Length];
				for (int i = 0; i < names.Length; i++)
					table[i] = FindMessage(type, names[i], null);
				s_Messages[type] = table;
			}
			MethodInfo m = table[(int)msg];
			if (m == null)
				return;
			object result = Invoke(mb, m, m.GetParameters().Length == 0 ? null : new object[] { null });
			IEnumerator routine = result as IEnumerator;
			if (routine != null)
				StartCoroutine(mb, routine);
		}

		// The method a message of that name reaches: declared on the type or a base below MonoBehaviour,
		// public or not, with no parameter or one that takes the value.
		internal static MethodInfo FindMessage(Type type, string name, object value)
		{
			MethodInfo none = null;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(Any | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition)
						continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[0].ParameterType) != null : ps[0].ParameterType.IsInstanceOfType(value)))
						return m;
					if (ps.Length == 0 && none == null)
						none = m;
				}
				if (none != null)
					return none;
			}
			return none;
		}

		// Calls a script method; an exception is logged and the frame goes on, as in Unity.
		internal static object Invoke(MonoBehaviour target, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
		{
			s_Invokes.Add(new PendingInvoke { target = target, method = method, time = Time.time + time, repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour target, string method)
		{
			s_Invokes.RemoveAll(p => p.target == (object)target && (method == null || p.method == method));
		}

		static void RunInvokes()
		{
			foreach (PendingInvoke p in s_Invokes.ToArray())
			{
				if (!s_Invokes.Contains(p))
					continue;
				if (p.target.m_Destroyed)
				{
					s_Invokes.Remove(p);
					continue;
				}
				if (p.time > Time.time)
					continue;
				if (p.repeat > 0f)
					p.time += p.repeat;
				else
					s_Invokes.Remove(p);
				MethodInfo m = FindMessage(p.target.GetType(), p.method, null);
				if (m == null || m.GetParameters().Length != 0)
					Debug.LogError("Trying to Invoke method: " + p.target.GetType().Name + "." + p.method + " couldn't be called.");
				else
					Invoke(p.target, m, null);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (owner.m_GameObject != null && !owner.m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(owner, routine);
			s_Coroutines.Add(co);
			Advance(co);
			return co;
		}

		// Moves the routine on to its next yield and notes what it waits for.
		static void Advance(Coroutine co)
		{
			bool more;
			try
			{
				more = co.m_Routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				Finish(co);
				return;
			}
			object wait = co.m_Routine.Current;
			co.m_Wait = wait;
			co.m_ResumeFrame = Time.frameCount + 1;
			WaitForSeconds seconds = wait as WaitForSeconds;
			if (seconds != null)
				co.m_ResumeTime = Time.time + seconds.m_Seconds;
			IEnumerator nested = wait as IEnumerator;
			if (nested != null && !(wait is CustomYieldInstruction))
			{
				Coroutine child = StartCoroutine(co.m_Owner, nested);
				co.m_Wait = child;
			}
			Coroutine inner = co.m_Wait as Coroutine;
			if (inner != null)
			{
				if (inner.m_Done)
					Advance(co);
				else
					inner.m_Waiters.Add(co);
			}
		}

		static void Finish(Coroutine co)
		{
			co.m_Done = true;
			s_Coroutines.Remove(co);
			foreach (Coroutine waiter in co.m_Waiters.ToArray())
				if (!waiter.m_Done && waiter.m_Wait == co)
					Advance(waiter);
			co.m_Waiters.Clear();
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in s_Coroutines.ToArray())
			{
				if (co.m_Done)
					continue;
				GameObject go = co.m_Owner.m_GameObject;
				if (co.m_Owner.m_Destroyed || (go != null && !go.activeInHierarchy))
				{
					// Unity stops a script's coroutines when its GameObject is deactivated or destroyed.
					co.m_Done = true;
					s_Coroutines.Remove(co);
					continue;
				}
				if ((co.m_Wait is WaitForEndOfFrame) != endOfFrame)
					continue;
				if (Ready(co))
					Advance(co);
			}
		}

		static bool Ready(Coroutine co)
		{
			object wait = co.m_Wait;
			if (wait is Coroutine)
				return false;
			if (wait is WaitForEndOfFrame)
				return true;
			// Whatever a routine yields, it goes on in a later frame at the earliest.
			if (Time.frameCount < co.m_ResumeFrame)
				return false;
			if (wait is WaitForSeconds)
				return Time.time >= co.m_ResumeTime;
			CustomYieldInstruction custom = wait as CustomYieldInstruction;
			if (custom != null)
				return !custom.keepWaiting;
			AsyncOperation op = wait as AsyncOperation;
			if (op != null)
				return op.isDone;
			return true;
		}

		internal static void ScheduleDestroy(Object target, float delay)
		{
			s_Destroys.Add(new PendingDestroy { target = target, time = Time.time + delay });
		}

		static void RunDestroys()
		{
			foreach (PendingDestroy p in s_Destroys.ToArray())
			{
				if (p.time > Time.time)
					continue;
				s_Destroys.Remove(p);
				if (!p.target.m_Destroyed)
					p.target.DestroyNow();
			}
		}
	}
}
