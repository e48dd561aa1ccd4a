// Part of the stand-in for the Unity engine: per-renderer material values that override its materials' own.
using System.Collections.Generic;

namespace UnityEngine
{
	public class MaterialPropertyBlock
	{
		readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();

		public void SetTexture(string name, Texture value) { m_Props[name] = value; }

		internal void CopyFrom(MaterialPropertyBlock source)
		{
			m_Props.Clear();
			foreach (KeyValuePair<string, object> pair in source.m_Props)
				m_Props[pair.Key] = pair.Value;
		}
	}
}
