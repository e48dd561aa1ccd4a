/// <summary>
/// Delegate that is handed a loaded AssetInfo together with the caller's ParamData.
/// </summary>
public delegate void AssetLoadCallback(AssetInfo pInfo, ParamData Param);
