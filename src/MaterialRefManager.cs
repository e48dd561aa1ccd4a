/*
 * Answers texture questions about a named object using the material configuration that
 * ConfigUpdate.Instance.GetMaterialInObject returns. Each public method repeats that lookup, then
 * walks the object's ListMaterialProperty entries and each entry's ListNames. The list methods
 * return null when the object or its property list is missing, and an empty list when nothing
 * matches. The property-name lookup returns string.Empty in both cases instead. The single shared
 * instance keeps no state, so calls can come in any order.
 */
using System.Collections.Generic;
using UnityEngine;

public class MaterialRefManager
{
	private static readonly MaterialRefManager s_Instance = new MaterialRefManager();

	public static MaterialRefManager Instance => s_Instance;

	/// <summary>
	/// Builds one flat list in which each material name is followed by its texture names. The
	/// duplicate check looks at the whole list, texture names included, so a material whose name
	/// matches an earlier texture is skipped. Texture names are appended without that check.
	/// Example: material A with t1, t2 and material B with t1 yields A, t1, t2, B, t1.
	/// </summary>
	public List<string> GetObjectAllMaterialTexture(string szObjName)
	{
		MaterialInObject materialInObject = ConfigUpdate.Instance.GetMaterialInObject(szObjName);
		if (materialInObject == null || materialInObject.ListMaterialProperty == null)
		{
			return null;
		}
		List<string> list = new List<string>();
		int count = materialInObject.ListMaterialProperty.Count;
		for (int i = 0; i < count; i++)
		{
			MaterialPropertyList materialPropertyList = materialInObject.ListMaterialProperty[i];
			if (string.IsNullOrEmpty(materialPropertyList.SzMaterialName) || list.Contains(materialPropertyList.SzMaterialName))
			{
				continue;
			}
			list.Add(materialPropertyList.SzMaterialName);
			if (materialPropertyList.ListNames != null && materialPropertyList.ListNames.Count > 0)
			{
				int count2 = materialPropertyList.ListNames.Count;
				for (int j = 0; j < count2; j++)
				{
					list.Add(materialPropertyList.ListNames[j].SzTextureName);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Collects distinct, non-empty texture names across all materials in first-seen order. Null
	/// entries and entries without textures are passed over. Example: A with t1, t2 and B with t1,
	/// "" yields t1, t2.
	/// </summary>
	public List<string> GetObjectAllTextures(string szObjName)
	{
		MaterialInObject materialInObject = ConfigUpdate.Instance.GetMaterialInObject(szObjName);
		if (materialInObject == null || materialInObject.ListMaterialProperty == null)
		{
			return null;
		}
		List<string> list = new List<string>();
		int count = materialInObject.ListMaterialProperty.Count;
		for (int i = 0; i < count; i++)
		{
			MaterialPropertyList materialPropertyList = materialInObject.ListMaterialProperty[i];
			if (materialPropertyList == null || materialPropertyList.ListNames == null || materialPropertyList.ListNames.Count <= 0)
			{
				continue;
			}
			int count2 = materialPropertyList.ListNames.Count;
			for (int j = 0; j < count2; j++)
			{
				if (!string.IsNullOrEmpty(materialPropertyList.ListNames[j].SzTextureName) && !list.Contains(materialPropertyList.ListNames[j].SzTextureName))
				{
					list.Add(materialPropertyList.ListNames[j].SzTextureName);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Returns the first entry whose material name equals szMatName by ordinal comparison. A null
	/// szMatName therefore matches an entry whose name is null.
	/// </summary>
	public MaterialPropertyList GetObjectMaterialTexture(string szObjName, string szMatName)
	{
		MaterialInObject materialInObject = ConfigUpdate.Instance.GetMaterialInObject(szObjName);
		if (materialInObject == null || materialInObject.ListMaterialProperty == null)
		{
			return null;
		}
		int count = materialInObject.ListMaterialProperty.Count;
		for (int i = 0; i < count; i++)
		{
			MaterialPropertyList materialPropertyList = materialInObject.ListMaterialProperty[i];
			if (string.Equals(materialPropertyList.SzMaterialName, szMatName))
			{
				return materialPropertyList;
			}
		}
		return null;
	}

	/// <summary>
	/// Searches every entry with the matching material name, not just the first. It returns the
	/// property name paired with the first texture name equal to szTexName.
	/// </summary>
	public string GetObjectMaterialPropertyName(string szObjName, string szMatName, string szTexName)
	{
		MaterialInObject materialInObject = ConfigUpdate.Instance.GetMaterialInObject(szObjName);
		if (materialInObject == null || materialInObject.ListMaterialProperty == null)
		{
			return string.Empty;
		}
		int count = materialInObject.ListMaterialProperty.Count;
		for (int i = 0; i < count; i++)
		{
			MaterialPropertyList materialPropertyList = materialInObject.ListMaterialProperty[i];
			if (!string.Equals(szMatName, materialPropertyList.SzMaterialName) || materialPropertyList.ListNames == null || materialPropertyList.ListNames.Count <= 0)
			{
				continue;
			}
			int count2 = materialPropertyList.ListNames.Count;
			for (int j = 0; j < count2; j++)
			{
				if (string.Equals(szTexName, materialPropertyList.ListNames[j].SzTextureName))
				{
					return materialPropertyList.ListNames[j].SzPropertyName;
				}
			}
		}
		return string.Empty;
	}
}
