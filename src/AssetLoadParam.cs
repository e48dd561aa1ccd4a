/// <summary>
/// The callbacks of one AssetLoader request and the caller's parameter: CallBack for a bundle,
/// CallBack2 for a raw (WWW) load, the download progress and the progress while waiting.
/// </summary>
public class AssetLoadParam
{
    public AssetLoadCallback CallBack;
    public AssetLoadCallback2 CallBack2;
    public AssetDownloadProgress DownProgress;
    public AssetDownloadProgress ProgressForWaiting;
    public ParamData Param;
}
