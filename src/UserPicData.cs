/*
 * Holds one user picture awaiting upload, with its bytes, texture, quality, state and retry count.
 */
using UnityEngine;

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

	public UserPicData(EUploadSubPicType subType, string name, byte[] data, Texture2D texture2D, int quality)
	{
		this.subType = subType;
		this.name = name;
		this.data = data;
		this.texture2D = texture2D;
		this.quality = quality;
		// Each picture gets its own upload tracker, which carries the same name as the picture.
		UploadWWW = new PictureUploadWWW();
		UploadWWW.SetName(name);
	}
}
