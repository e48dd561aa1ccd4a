/// <summary>
/// Bone types; the only declared value, Body, is explicitly set to 2.
/// </summary>
public enum EBoneType
{
	Body = 2,
}
