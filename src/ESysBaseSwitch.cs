/// <summary>
/// Indexes of base system switches; Max is 10, their count.
/// </summary>
public enum ESysBaseSwitch
{
    Match_Room = 0,
    Match_Lev,
    Match_Music,
    LBS,
    Dancers,
    FixCamera,
    Power,            //省电模式
    Web,
    Shake_NoUse,
    BatchMusicDownload, // 批量下载音乐开关
    Max,
}
