///<summary>
/// 图片子类型
///</summary>
public enum EUploadSubPicType
{
    HeadIcon,
    HeadIconTopOne,
    HeadIconSecond,
    Photo,
    /// <summary>
    /// PhotoThumbnail takes 4 implicitly; GuildIcon, the last, is 5.
    /// </summary>
    PhotoThumbnail,
    GuildIcon,
}
