/*
 * Carries the URL, file name, callback and data for a picture download.
 */
using System.Security.Cryptography;
using UnityEngine;

public class ThirdPicDownParam : BaseLoadParam
{
	public string szUrl;

	public string szFileName;

	public AssetLoadCallback2 Callback;

	public ParamData paramData;
}
