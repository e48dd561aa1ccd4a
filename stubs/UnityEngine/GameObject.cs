// Part of the stand-in for the Unity engine: a named object in the scene tree that holds components.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		// Every live GameObject in creation order; GameObject.Find and FindSceneObjectsOfType search it.
		internal static readonly List<GameObject> s_All = new List<GameObject>();

		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		Transform m_Transform;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			s_All.Add(this);
		}

		// Used by the cloner: a GameObject without the default Transform.
		internal GameObject(Transform transform, string name)
		{
			this.name = name;
			m_Transform = transform;
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			s_All.Add(this);
		}

		// A prefab-like asset (from a bundle): not in the scene, found by no Find, sent no messages.
		internal void MakeAsset()
		{
			s_All.Remove(this);
			m_ActiveSelf = true;
		}

		public Transform transform
		{
			get { return m_Transform; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		/// <summary>
		/// Takes any value in this stub, unlike Unity, which rejects a layer outside 0 to 31 with
		/// an error.
		/// </summary>
		public int layer { get; set; }

		/// <summary>
		/// Accepts any string in this stub, unlike Unity, whose setter throws for a tag that is not
		/// defined in the project.
		/// </summary>
		public string tag { get; set; } = "Untagged";

		public bool activeSelf
		{
			get { return m_ActiveSelf; }
		}

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; t != null; t = t.m_Parent)
					if (!t.m_GameObject.m_ActiveSelf)
						return false;
				return !m_Destroyed;
			}
		}

		public bool active
		{
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value)
				return;
			bool was = activeInHierarchy;
			m_ActiveSelf = value;
			bool now = activeInHierarchy;
			if (was != now)
				ActivationChanged(now);
		}

		public void SetActiveRecursively(bool state)
		{
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.m_GameObject.SetActiveRecursively(state);
			SetActive(state);
		}

		// Sends Awake/OnEnable or OnDisable to the behaviours below whose activeInHierarchy just changed.
		internal void ActivationChanged(bool now, bool root = true)
		{
			if (!root && !m_ActiveSelf)
				return;
			foreach (Component c in m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_Destroyed)
					continue;
				if (now)
				{
					if (!mb.m_Awoken)
					{
						mb.m_Awoken = true;
						mb.CallMessage(FrameLoop.Msg.Awake);
					}
					if (mb.m_Enabled && activeInHierarchy)
						mb.CallMessage(FrameLoop.Msg.OnEnable);
				}
				else if (mb.m_Awoken && mb.m_Enabled)
					mb.CallMessage(FrameLoop.Msg.OnDisable);
			}
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.m_GameObject.ActivationChanged(now, false);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type t in new Type[] { req.m_Type0, req.m_Type1, req.m_Type2 })
					if (t != null && GetComponent(t) == null)
						AddComponent(t);
			Component c = (Component)Activator.CreateInstance(componentType, true);
			Attach(c);
			return c;
		}

		internal void Attach(Component c)
		{
			c.m_GameObject = this;
			m_Components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null)
				return;
			FrameLoop.Register(mb);
			if (activeInHierarchy)
			{
				mb.m_Awoken = true;
				mb.CallMessage(FrameLoop.Msg.Awake);
				if (mb.m_Enabled && !mb.m_Destroyed && activeInHierarchy)
					mb.CallMessage(FrameLoop.Msg.OnEnable);
			}
		}

		internal void RemoveComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && mb.m_Awoken)
			{
				if (mb.m_Enabled && activeInHierarchy)
					mb.CallMessage(FrameLoop.Msg.OnDisable);
				mb.CallMessage(FrameLoop.Msg.OnDestroy);
			}
			m_Components.Remove(c);
			c.m_Destroyed = true;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
				if (c is T && !c.m_Destroyed)
					return (T)(object)c;
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed)
					return c;
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in m_Components)
				if (c is T && !c.m_Destroyed)
					list.Add((T)(object)c);
			return list.ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy)
				return default(T);
			T found = GetComponent<T>();
			if (found != null)
				return found;
			foreach (Transform child in m_Transform.m_Children)
			{
				found = child.m_GameObject.GetComponentInChildren<T>();
				if (found != null)
					return found;
			}
			return default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			CollectInChildren(list, includeInactive);
			return list.ToArray();
		}

		void CollectInChildren<T>(List<T> list, bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy)
				return;
			foreach (Component c in m_Components)
				if (c is T && !c.m_Destroyed)
					list.Add((T)(object)c);
			foreach (Transform child in m_Transform.m_Children)
				child.m_GameObject.CollectInChildren(list, includeInactive);
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, object value)
		{
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			SendMessage(methodName, null, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			bool any = false;
			for (Transform t = m_Transform; t != null; t = t.m_Parent)
				any |= t.m_GameObject.Deliver(methodName, value);
			if (!any && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void BroadcastMessage(string methodName, object parameter)
		{
			BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			if (!Broadcast(methodName, parameter) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		bool Broadcast(string methodName, object parameter)
		{
			if (!activeInHierarchy)
				return false;
			bool any = Deliver(methodName, parameter);
			foreach (Transform child in m_Transform.m_Children.ToArray())
				any |= child.m_GameObject.Broadcast(methodName, parameter);
			return any;
		}

		// Calls the method of that name (public or not, with no parameter or one) on every behaviour of
		// this object; as in Unity, an inactive object gets no message and disabled behaviours do.
		bool Deliver(string methodName, object value)
		{
			bool any = false;
			if (!activeInHierarchy)
				return false;
			foreach (Component c in m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_Destroyed)
					continue;
				MethodInfo m = FrameLoop.FindMessage(mb.GetType(), methodName, value);
				if (m == null)
					continue;
				any = true;
				ParameterInfo[] ps = m.GetParameters();
				FrameLoop.Invoke(mb, m, ps.Length == 0 ? null : new object[] { value });
			}
			return any;
		}

		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			if (name.IndexOf('/') < 0)
			{
				foreach (GameObject go in s_All)
					if (go.name == name && go.activeInHierarchy)
						return go;
				return null;
			}
			string path = name;
			bool rooted = path.StartsWith("/");
			if (rooted)
				path = path.Substring(1);
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			string rest = slash < 0 ? null : path.Substring(slash + 1);
			foreach (GameObject go in s_All)
			{
				if (go.name != first || (rooted && go.m_Transform.m_Parent != null))
					continue;
				Transform t = rest == null ? go.m_Transform : go.m_Transform.Find(rest);
				if (t != null && t.m_GameObject.activeInHierarchy)
					return t.m_GameObject;
			}
			return null;
		}

		internal override void DestroyNow()
		{
			if (m_Destroyed)
				return;
			if (activeInHierarchy)
				ActivationChanged(false);
			m_Transform.SetParentRaw(null);
			DestroyTree();
		}

		void DestroyTree()
		{
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.m_GameObject.DestroyTree();
			foreach (Component c in m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.m_Awoken && !mb.m_Destroyed)
					mb.CallMessage(FrameLoop.Msg.OnDestroy);
				c.m_Destroyed = true;
			}
			m_Destroyed = true;
			s_All.Remove(this);
		}
	}
}
