/// <summary>
/// Delegate that receives a UnityEngine WWW request, a ParamData and a download flag.
/// </summary>
public delegate void AssetLoadCallback2(global::UnityEngine.WWW www, ParamData Param, bool bDownload);
