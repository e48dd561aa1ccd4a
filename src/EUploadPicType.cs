///<summary>
/// 图片类型
///</summary>
public enum EUploadPicType
{
    /// <summary>
    /// Values are implicit from 0 in this order.
    /// </summary>
    HeadIcon,
    Photo,
    Guild,
}
