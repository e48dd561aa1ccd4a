// Replacement for NGUI's NGUITools (with the game's additions), written from the callers in src: finding children
// and components by path, level or type, adding and cloning children, layers, colour codes, a stable insertion sort
// and the game's registry of extra TrueType fonts.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
	static Dictionary<string, Font> mExtraFonts = new Dictionary<string, Font>();

	/// <summary>The object at a slash-separated path under parent (a path starting with '/' is a full path, as GUIBase.m_strUIRoot gives), or null.</summary>
	public static GameObject FindChild(this GameObject parent, string path)
	{
		if (parent == null || path == null) return null;
		Transform t = path.StartsWith("/") ? GameObject.Find(path)?.transform : parent.transform.Find(path);
		return t != null ? t.gameObject : null;
	}

	/// <summary>The T on the object at a path under parent, or null.</summary>
	public static T FindChildComponent<T>(this GameObject parent, string path) where T : Component
	{
		GameObject go = FindChild(parent, path);
		return go != null ? go.GetComponent<T>() : null;
	}

	/// <summary>The first object named name anywhere under parent (active ones only when activeOnly).</summary>
	public static GameObject FindChildRecursively(GameObject parent, string name, bool activeOnly)
	{
		if (parent == null) return null;
		Transform t = parent.transform;
		for (int i = 0; i < t.childCount; i++)
		{
			GameObject child = t.GetChild(i).gameObject;
			if (activeOnly && !child.activeSelf) continue;
			if (child.name == name) return child;
			GameObject found = FindChildRecursively(child, name, activeOnly);
			if (found != null) return found;
		}
		return null;
	}

	/// <summary>The nearest T on go or above it.</summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.gameObject.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	/// <summary>The T components on go's children down to maxLevel levels below go (go itself not included).</summary>
	public static List<T> FindSpecifiedLevelChildComponents<T>(GameObject go, int maxLevel) where T : Component
	{
		List<T> list = new List<T>();
		if (go != null) CollectLevel(go.transform, 1, maxLevel, list);
		return list;
	}

	static void CollectLevel<T>(Transform t, int level, int maxLevel, List<T> list) where T : Component
	{
		if (level > maxLevel) return;
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			T comp = child.gameObject.GetComponent<T>();
			if (comp != null) list.Add(comp);
			CollectLevel(child, level + 1, maxLevel, list);
		}
	}

	/// <summary>Every T on go and below it, active or not.</summary>
	public static List<T> FindSelfAndChildComponentsRecursively<T>(GameObject go) where T : Component
	{
		List<T> list = new List<T>();
		if (go != null) CollectAll(go.transform, list);
		return list;
	}

	static void CollectAll<T>(Transform t, List<T> list) where T : Component
	{
		foreach (T comp in t.gameObject.GetComponents<T>()) list.Add(comp);
		for (int i = 0; i < t.childCount; i++) CollectAll(t.GetChild(i), list);
	}

	/// <summary>The game's UIAnimation of the given group on go (or below it with includeChildren; inactive ones too
	/// with includeInactive). Found by type name, so that this file builds while the game's UIAnimation does not.</summary>
	public static dynamic GetUIAnimation(GameObject go, int group, bool includeChildren, bool includeInactive)
	{
		if (go == null) return null;
		MonoBehaviour[] comps = includeChildren ? go.GetComponentsInChildren<MonoBehaviour>(includeInactive) : go.GetComponents<MonoBehaviour>();
		foreach (MonoBehaviour comp in comps)
		{
			if (comp == null || comp.GetType().Name != "UIAnimation") continue;
			System.Reflection.FieldInfo field = comp.GetType().GetField("Group");
			if (field != null && (int)field.GetValue(comp) == group) return comp;
		}
		return null;
	}

	public static bool IsChild(Transform parent, Transform child)
	{
		if (parent == null || child == null) return false;
		for (Transform t = child; t != null; t = t.parent)
			if (t == parent) return true;
		return false;
	}

	/// <summary>A new empty object under parent, on parent's layer.</summary>
	public static GameObject AddChild(GameObject parent)
	{
		GameObject go = new GameObject("GameObject");
		Attach(parent, go);
		return go;
	}

	/// <summary>A copy of prefab under parent, on parent's layer.</summary>
	public static GameObject AddChild(GameObject parent, UnityEngine.Object prefab)
	{
		GameObject go = UnityEngine.Object.Instantiate(prefab) as GameObject;
		if (go != null) Attach(parent, go);
		return go;
	}

	static void Attach(GameObject parent, GameObject go)
	{
		if (parent == null) return;
		Transform t = go.transform;
		t.parent = parent.transform;
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	/// <summary>A copy of template under parent, keeping the template's name and local placement; it is made
	/// active when active is set.</summary>
	public static GameObject AddCloneChild(GameObject parent, GameObject template, bool active = true)
	{
		if (template == null) return null;
		GameObject go = UnityEngine.Object.Instantiate(template) as GameObject;
		if (go == null) return null;
		Transform t = go.transform;
		Transform src = template.transform;
		if (parent != null) t.parent = parent.transform;
		t.localPosition = src.localPosition;
		t.localRotation = src.localRotation;
		t.localScale = src.localScale;
		go.name = template.name;
		go.layer = parent != null ? parent.layer : template.layer;
		if (active) go.SetActive(true);
		return go;
	}

	public static T EnsureComponent<T>(GameObject go) where T : Component
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		return comp;
	}

	public static void SetLayer(GameObject go, int layer)
	{
		if (go == null) return;
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0; i < t.childCount; i++) SetLayer(t.GetChild(i).gameObject, layer);
	}

	public static void Destroy(UnityEngine.Object obj)
	{
		if (obj == null) return;
		GameObject go = obj as GameObject;
		if (go != null) go.transform.parent = null;
		UnityEngine.Object.Destroy(obj);
	}

	/// <summary>Every active T in the scene.</summary>
	public static T[] FindActive<T>() where T : Component
	{
		List<T> list = new List<T>();
		foreach (UnityEngine.Object obj in UnityEngine.Object.FindSceneObjectsOfType(typeof(T)))
		{
			T comp = obj as T;
			if (comp != null && comp.gameObject.activeInHierarchy) list.Add(comp);
		}
		return list.ToArray();
	}

	/// <summary>Empties a label, which then shows nothing until it is given text again (its callers, the ranking
	/// summaries' resets, fill the same labels later and never switch them back on).</summary>
	public static void ClearAndDeactiveLabel(UILabel label)
	{
		if (label == null) return;
		label.text = string.Empty;
	}

	/// <summary>Switches the UIButtonMessage components on go and below it on or off (found by type name, so that
	/// this file builds while UIButtonMessage does not).</summary>
	public static void EnableButtonMsgRecursion(GameObject go, bool enable)
	{
		if (go == null) return;
		foreach (MonoBehaviour comp in go.GetComponentsInChildren<MonoBehaviour>(true))
			if (comp != null && comp.GetType().Name == "UIButtonMessage") comp.enabled = enable;
	}

	/// <summary>A colour from six hex digits at offset ("ff8000" → orange); alpha is 1.</summary>
	public static Color ParseColor(string text, int offset)
	{
		int r = (HexToDecimal(text[offset]) << 4) | HexToDecimal(text[offset + 1]);
		int g = (HexToDecimal(text[offset + 2]) << 4) | HexToDecimal(text[offset + 3]);
		int b = (HexToDecimal(text[offset + 4]) << 4) | HexToDecimal(text[offset + 5]);
		float f = 1f / 255f;
		return new Color(f * r, f * g, f * b);
	}

	static int HexToDecimal(char ch)
	{
		if (ch >= '0' && ch <= '9') return ch - '0';
		if (ch >= 'a' && ch <= 'f') return ch - 'a' + 10;
		if (ch >= 'A' && ch <= 'F') return ch - 'A' + 10;
		return 0xF;
	}

	/// <summary>Six hex digits for a colour (the form of a label's [rrggbb] code).</summary>
	public static string EncodeColor(Color c)
	{
		int r = Mathf.RoundToInt(Mathf.Clamp01(c.r) * 255f);
		int g = Mathf.RoundToInt(Mathf.Clamp01(c.g) * 255f);
		int b = Mathf.RoundToInt(Mathf.Clamp01(c.b) * 255f);
		return ((r << 16) | (g << 8) | b).ToString("X6");
	}

	/// <summary>Stable in-place sort.</summary>
	public static void InsertionSort<T>(this IList<T> list, Comparison<T> comparer)
	{
		if (list == null) return;
		for (int i = 1; i < list.Count; i++)
		{
			T item = list[i];
			int j = i - 1;
			while (j >= 0 && comparer(list[j], item) > 0)
			{
				list[j + 1] = list[j];
				j--;
			}
			list[j + 1] = item;
		}
	}

	/// <summary>Registers a TrueType font under a name.</summary>
	public static void AddExtraFont(string name, Font font)
	{
		if (string.IsNullOrEmpty(name) || font == null) return;
		mExtraFonts[name] = font;
	}

	/// <summary>The font registered under name, or null.</summary>
	public static Font FindTTFFont(string name)
	{
		Font font;
		if (name != null && mExtraFonts.TryGetValue(name, out font)) return font;
		return null;
	}

	/// <summary>Puts sprites into an atlas, replacing those of the same name.</summary>
	public static void AddSpriteListToAtlas(List<UIAtlas.Sprite> sprites, UIAtlas atlas)
	{
		if (sprites == null || atlas == null) return;
		foreach (UIAtlas.Sprite sp in sprites)
		{
			if (sp == null) continue;
			UIAtlas.Sprite old = atlas.GetSprite(sp.name);
			if (old != null) atlas.spriteList.Remove(old);
			atlas.spriteList.Add(sp);
		}
	}
}
