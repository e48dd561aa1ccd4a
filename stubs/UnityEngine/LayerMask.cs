// Part of the stand-in for the Unity engine: layer names and masks. Layers get numbers as their names are
// first asked for, after Unity's built-in ones.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct LayerMask
	{
		static readonly List<string> s_Names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

		public int value { get; set; }

		public static int NameToLayer(string layerName)
		{
			int i = s_Names.IndexOf(layerName);
			if (i < 0 && !string.IsNullOrEmpty(layerName) && s_Names.Count < 32)
			{
				s_Names.Add(layerName);
				i = s_Names.Count - 1;
			}
			return i;
		}

		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			foreach (string n in layerNames)
			{
				int layer = NameToLayer(n);
				if (layer >= 0)
					mask |= 1 << layer;
			}
			return mask;
		}

		public static implicit operator int(LayerMask mask)
		{
			return mask.value;
		}
	}
}
