// Part of the stand-in for the Unity engine: a material; it keeps its shader and properties.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		Dictionary<string, object> m_Props = new Dictionary<string, object>();

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			shader = source.shader;
			m_Props = new Dictionary<string, object>(source.m_Props);
			name = source.name;
		}

		public Shader shader { get; set; }

		public int passCount
		{
			get { return 1; }
		}

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		public Vector2 mainTextureOffset
		{
			get { return Get("_MainTex_Offset", Vector2.zero); }
			set { SetTextureOffset("_MainTex", value); }
		}

		public Vector2 mainTextureScale
		{
			get { return Get("_MainTex_Scale", Vector2.one); }
			set { SetTextureScale("_MainTex", value); }
		}

		public Color color
		{
			get { return Get("_Color", Color.white); }
			set { SetColor("_Color", value); }
		}

		T Get<T>(string key, T fallback)
		{
			object v;
			return m_Props.TryGetValue(key, out v) && v is T ? (T)v : fallback;
		}

		public bool HasProperty(string propertyName)
		{
			// Only names set on this material count here, unlike Unity, which checks the
			// properties its shader declares.
			return m_Props.ContainsKey(propertyName) || m_Props.ContainsKey(propertyName + "_Offset") || m_Props.ContainsKey(propertyName + "_Scale");
		}

		public void SetFloat(string propertyName, float value) { m_Props[propertyName] = value; }
		public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
		public void SetColor(string propertyName, Color color) { m_Props[propertyName] = color; }
		public void SetVector(string propertyName, Vector4 vector) { m_Props[propertyName] = vector; }
		public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
		public void SetTexture(string propertyName, Texture texture) { m_Props[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
		public void SetTextureOffset(string propertyName, Vector2 offset) { m_Props[propertyName + "_Offset"] = offset; }
		public void SetTextureScale(string propertyName, Vector2 scale) { m_Props[propertyName + "_Scale"] = scale; }

		/// <summary>
		/// Draws nothing here and always gives true, unlike Unity, which makes the pass current for
		/// GL drawing.
		/// </summary>
		public bool SetPass(int pass)
		{
			return true;
		}

		internal override Object CloneAsset()
		{
			Material copy = (Material)base.CloneAsset();
			copy.m_Props = new Dictionary<string, object>(m_Props);
			return copy;
		}
	}
}
