// Replacement for NGUI's UIAtlas, written from the callers in src: a named list of sprite rectangles over one
// material.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	[System.Serializable]
	public class Sprite
	{
		public string name = "Unity Bug";
		public Rect outer = new Rect(0f, 0f, 1f, 1f);
		public Rect inner = new Rect(0f, 0f, 1f, 1f);
	}

	public enum Coordinates
	{
		Pixels,
		TexCoords,
	}

	public Material spriteMaterial;
	public List<Sprite> spriteList = new List<Sprite>();
	public Coordinates coordinates = Coordinates.Pixels;

	/// <summary>The texture of the atlas material.</summary>
	public Texture MaterialTexture
	{
		get { return spriteMaterial != null ? spriteMaterial.mainTexture : null; }
	}

	public Sprite GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		for (int i = 0; i < spriteList.Count; i++)
			if (spriteList[i] != null && spriteList[i].name == name) return spriteList[i];
		return null;
	}
}
