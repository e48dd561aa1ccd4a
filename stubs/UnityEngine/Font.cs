// Part of the stand-in for the Unity engine: a dynamic font; it has no glyphs to give.
using System;

namespace UnityEngine
{
	public sealed class Font : Object
	{
		public Material material { get; set; }

		public Action textureRebuildCallback { get; set; }

		public void RequestCharactersInTexture(string characters, int size, FontStyle style)
		{
		}

		public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
		{
			info = default(CharacterInfo);
			return false;
		}
	}

	public struct CharacterInfo
	{
		public Rect uv;
		public Rect vert;
		public float width;
		public bool flipped;
	}
}
