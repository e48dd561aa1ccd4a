/// <summary>
/// Delegate that reports a named item's float progress along with a begin-download flag.
/// </summary>
public delegate void AssetDownloadProgress(string szName, float fProgress, bool bBeginDown);
