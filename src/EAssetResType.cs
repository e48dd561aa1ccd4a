/// <summary>
/// Asset resource kinds from AnimClip 0 to Prefab 6; Max is 7.
/// </summary>
public enum EAssetResType
{
	AnimClip,
	Material,
	Texture,
	AudioClip,
	TextAsset,
	Font,
	Prefab,
	Max
}
