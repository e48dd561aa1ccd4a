///<summary>
/// UploadSave上传图片时状态状态
///</summary>
public enum EUploadPicState
{
    /// <summary>
    /// Ready is 0, so an unset state starts as Ready.
    /// </summary>
    Ready,
    Uploading,
    Success,
    Failure,
}
