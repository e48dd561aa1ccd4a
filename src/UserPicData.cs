using UnityEngine;

/// <summary>
/// Upload state for one picture, including its retry count.
/// </summary>
public class UserPicData
{
	public int tryCount;

	public EUploadPicState state;

	public EUploadSubPicType subType;

	public string name;

	public byte[] data;

	public int quality;

	public Texture2D texture2D;

	public PictureUploadWWW UploadWWW;
}
