// Part of the stand-in for the Unity engine: Instantiate's deep copy of a GameObject tree with its
// components' serialized fields (public or [SerializeField]); references to objects inside the copied
// tree point at their copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Cloner
	{
		const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly object Skip = new object();

		internal static Object Clone(Object original)
		{
			if (Object.IsDead(original))
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			Component comp = original as Component;
			if (go == null && comp != null)
				go = comp.m_GameObject;
			if (go == null)
				return original.CloneAsset();

			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<Component> sources = new List<Component>();
			GameObject copy = CopyTree(go, null, map, sources);
			copy.name = go.name + "(Clone)";
			foreach (Component src in sources)
			{
				CopyFields(src, (Component)map[src], map);
				((Component)map[src]).CopyStateFrom(src);
			}
			foreach (Component src in sources)
			{
				MonoBehaviour mb = map[src] as MonoBehaviour;
				if (mb != null)
					FrameLoop.Register(mb);
			}
			if (copy.activeInHierarchy)
				copy.ActivationChanged(true);
			return comp != null ? map[comp] : copy;
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<Component> sources)
		{
			Transform t = new Transform();
			GameObject copy = new GameObject(t, src.name);
			map[src] = copy;
			map[src.transform] = t;
			copy.m_ActiveSelf = src.m_ActiveSelf;
			copy.layer = src.layer;
			copy.tag = src.tag;
			t.localPosition = src.transform.localPosition;
			t.localRotation = src.transform.localRotation;
			t.localScale = src.transform.localScale;
			t.SetParentRaw(parent);
			foreach (Component c in src.m_Components)
			{
				if (c is Transform || c.m_Destroyed)
					continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.m_GameObject = copy;
				copy.m_Components.Add(cc);
				map[c] = cc;
				sources.Add(c);
			}
			foreach (Transform child in src.transform.m_Children)
				CopyTree(child.m_GameObject, t, map, sources);
			return copy;
		}

		static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
		{
			Assembly engine = typeof(Object).Assembly;
			Behaviour behaviour = src as Behaviour;
			if (behaviour != null)
				((Behaviour)dst).m_Enabled = behaviour.m_Enabled;
			for (Type t = src.GetType(); t != null && t != typeof(Component) && t != typeof(MonoBehaviour) && t != typeof(Behaviour); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(Declared))
				{
					if (f.IsInitOnly || f.IsLiteral)
						continue;
					// The engine's own components keep all their state; scripts keep what Unity serializes.
					if (t.Assembly != engine && !Serialized(f))
						continue;
					object v = CopyValue(f.GetValue(src), map, 0);
					if (v != Skip)
						f.SetValue(dst, v);
				}
			}
		}

		static bool Serialized(FieldInfo f)
		{
			if (f.IsNotSerialized)
				return false;
			return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			// A null field stays null in the copy, whereas Unity's serializer gives a serialized
			// array, list or [Serializable] class field an empty or new value.
			if (v == null)
				return null;
			Object o = v as Object;
			if (o != null)
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			Type type = v.GetType();
			// Any struct is returned as it stands, so all its fields are copied whether serialized
			// or not, and an object reference inside it is not redirected to the copy; Unity
			// serializes only [Serializable] structs and remaps their references into the copied
			// tree.
			if (type.IsPrimitive || type.IsEnum || v is string || type.IsValueType)
				return v;
			if (depth > 7)
				return Skip;
			Array array = v as Array;
			if (array != null)
			{
				Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					object e = CopyValue(array.GetValue(i), map, depth + 1);
					if (e != Skip)
						copy.SetValue(e, i);
				}
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)v)
				{
					object e = CopyValue(item, map, depth + 1);
					list.Add(e == Skip ? null : e);
				}
				return list;
			}
			if (type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(type))
			{
				object copy = type.GetConstructor(Declared & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null) != null
					? Activator.CreateInstance(type, true) : RuntimeHelpers.GetUninitializedObject(type);
				for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(Declared))
					{
						if (f.IsInitOnly || f.IsLiteral || !Serialized(f))
							continue;
						object e = CopyValue(f.GetValue(v), map, depth + 1);
						if (e != Skip)
							f.SetValue(copy, e);
					}
				return copy;
			}
			return Skip;
		}
	}
}
