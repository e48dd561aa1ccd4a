/// <summary>
/// The objects loaded out of one asset bundle, and whether that load is done.
/// </summary>
public class AssetBundleRequestX
{
    public UnityEngine.Object[] allAssets;
    public bool isDone;
}
