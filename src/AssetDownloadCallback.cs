/// <summary>
/// Delegate that takes a download-error flag and the caller's ParamData and returns nothing.
/// </summary>
public delegate void AssetDownloadCallback(bool bDownloadError, ParamData Param);
