/*
 * Collects textures into an upload batch, JPEG-encodes each one as it is added and tries to cache
 * it to disk, then uploads the batch's pictures from LateUpdate and reports state and progress
 * through a callback. Callers must call BeginProcessTexture, then processTexture once per
 * sub-type, then EndProcessTexture, and only one batch can be open at a time. LateUpdate starts
 * each Ready picture, polls its upload object, retries failures while tries remain, and drops the
 * batch on full success or final failure. A finished-upload event renames a picture to its
 * server-side name and renames its cached file. The cache directory is pruned by last access time
 * once it holds more than 500 files.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using UnityEngine;

[AddComponentMenu("rrmusic/PhotoPicker/UserPicUploaderTools")]
public class UserPicUploaderTools : MonoBehaviour
{
    ////! 上传图片完成后的回调进来再分开
    public delegate void UploadUserPicCallBack(EUploadSubPicType subType, string fileName, bool bSuccess);
    /// <summary>
    /// Batch state handed to the caller's callback; this component writes the public fields
    /// directly, and callers read them through the overridden properties.
    /// </summary>
    public class UploadPicParamImpl : UploadPicParam
    {
        public EUploadPicState          currState = EUploadPicState.Ready;
        public float                    progress  = 0.0f;
        public EUploadPicType           uploadType;
        /// <summary>
        /// Maps each sub-type to the name given to processTexture, and after a successful upload to
        /// the renamed server-side name. Each sub-type appears at most once per batch.
        /// </summary>
        public Dictionary<EUploadSubPicType, string> srvFileNameDict = new Dictionary<EUploadSubPicType, string>();

        public override EUploadPicType UploadType
        {
            get { return uploadType; }
        }

        public override EUploadPicState CurrState
        {
            get { return currState; }
        }

        public override float Progress
        {
            get { return progress; }
        }

        /// <summary>
        /// Returns null for a sub-type not yet added, which is how processTexture tells a first
        /// picture of a sub-type from a repeat.
        /// </summary>
        public override string GetSrvFileName(EUploadSubPicType subType)
        {
            if (false == srvFileNameDict.ContainsKey(subType))  return null;
            return srvFileNameDict[subType];
        }
    }


    /// <summary>
    /// One queued batch, not a Unity coroutine. The counter is compared against the picture count
    /// to decide when the whole batch has succeeded.
    /// </summary>
    private class UploadCoroutine
    {
        public int                          uploadSuccessCounter = 0;
        public UploadPicParamImpl           uploadParam;
        public List<UserPicData>            listUserPicData;
        public PhotoPickerMgr.UserPicUploadCallBack callBack;
    }

    #region Data
    /// <summary>
    /// The batch being built between BeginProcessTexture and EndProcessTexture; non-null means a
    /// batch is open.
    /// </summary>
    private UploadCoroutine tempAddUploadCoroutine = null;    // 单线程运行在同一帧

    /// <summary>
    /// Batches waiting for or in upload, in the order EndProcessTexture queued them; LateUpdate
    /// works through them front to back.
    /// </summary>
    private List<UploadCoroutine> listUploadCoroutine = new List<UploadCoroutine>();

    Jpeg JpegProcessor = new Jpeg();
    #endregion

    /// <summary>
    /// Posts the picture bytes as a multipart form field named PictureData to the configured upload
    /// URL and stores the WWW in the picture's upload object so LateUpdate can poll its progress
    /// and errors.
    /// </summary>
    private System.Collections.IEnumerator UploadToServer(UserPicData uploadData)
    {
        WWWForm form = new WWWForm();
        form.AddBinaryData("PictureData", uploadData.data, uploadData.name + ".bytes", "UserPicture");

        WWW w = new WWW(ConfigUpdate.Instance.GetPicUploadURLServer(), form);
        uploadData.UploadWWW.SetWWW(w);

        yield return uploadData.UploadWWW.GetWWW();
    }
    
    #region Mono Base Functions
    void Start()
    {
        // Lets OnUploadPicFinished receive finished-upload results from the file-picker HTTP path.
        EventMgr.Instance.RegisterEvent(EEventType.UserPic_UploadPicFinished, OnUploadPicFinished);
    }

    void OnDestroy()
    {
        // Paired with the registration in Start.
        EventMgr.Instance.UnRegisterEvent(EEventType.UserPic_UploadPicFinished, OnUploadPicFinished);
    }
    #endregion

    #region Api
    /// <summary>
    /// Opens a new batch; a second call before EndProcessTexture is rejected and logged, leaving
    /// the open batch untouched.
    /// </summary>
    public void BeginProcessTexture(EUploadPicType type, PhotoPickerMgr.UserPicUploadCallBack callback)
    {
        if (tempAddUploadCoroutine != null)
        {
            ClientLog.Instance.LogErrorEx("UserPicUploaderTools Invalid Function Call.");
            return;
        }

        UploadPicParamImpl param = new UploadPicParamImpl();
        param.currState = EUploadPicState.Ready;
        param.progress = 0;
        param.uploadType = type;

        tempAddUploadCoroutine              = new UploadCoroutine();
        tempAddUploadCoroutine.uploadParam  = param;
        tempAddUploadCoroutine.listUserPicData = new List<UserPicData>();
        tempAddUploadCoroutine.callBack     = callback;

    }

    /// <summary>
    /// Queues the open batch for LateUpdate, tells the caller it is Ready, and closes it so another
    /// batch can begin.
    /// </summary>
    public void EndProcessTexture()
    {
        if (tempAddUploadCoroutine == null)
        {
            ClientLog.Instance.LogErrorEx("UserPicUploaderTools Invalid Function Call.");
            return;
        }

        listUploadCoroutine.Add(tempAddUploadCoroutine);
        tempAddUploadCoroutine.uploadParam.currState = EUploadPicState.Ready;
        tempAddUploadCoroutine.uploadParam.progress = 0f;
        
        if (tempAddUploadCoroutine.callBack != null)
        {
            DispathCallBack(tempAddUploadCoroutine.callBack, tempAddUploadCoroutine.uploadParam);
        }

        tempAddUploadCoroutine = null;
    }

    /// <summary>
    /// Adds one picture to the open batch; the JPEG encoding and disk caching happen here on the
    /// calling frame, and only the upload is deferred to LateUpdate.
    /// </summary>
    public void processTexture(EUploadSubPicType type, string fileName, Texture2D texture2D, int quality)
    {
        if (tempAddUploadCoroutine == null)
        {
            ClientLog.Instance.LogErrorEx("UserPicUploaderTools Invalid Function Call.");
            return;
        }
        if (tempAddUploadCoroutine.uploadParam == null)
        {
            ClientLog.Instance.LogErrorEx("UserPicUploaderTools Invalid Function Call.");
            return;
        }
        // A second picture of the same sub-type in one batch is rejected, because the name map
        // holds one entry per sub-type.
        if (!String.IsNullOrEmpty(tempAddUploadCoroutine.uploadParam.GetSrvFileName(type)))
        {
            ClientLog.Instance.LogErrorEx("UserPicUploaderTools Invalid Function Call.");
            return;
        }
        
        UserPicData uploadData    = new UserPicData(type, fileName, null, texture2D, quality);
        tempAddUploadCoroutine.listUserPicData.Add(uploadData);

        SaveTextureCoroutine(uploadData);
        // The name is recorded only after encoding, so a throw during compression leaves the
        // sub-type free to be added again.
        tempAddUploadCoroutine.uploadParam.srvFileNameDict.Add(type, fileName);


        return;
    }
    #endregion
    #region Uploading
    /// <summary>
    /// Encodes the texture at the picture's quality into memory, keeps the bytes on the picture for
    /// upload, and writes them to the cache under the picture's name.
    /// </summary>
    private void SaveTextureCoroutine(UserPicData uploadData)
    {
        MemoryStream uoprocessstream = new MemoryStream();
        JpegProcessor.CompressionParameters.Quality = uploadData.quality;
        JpegProcessor.Compress(uploadData.texture2D, uoprocessstream);

        // ToArray copies only the bytes written to the stream; those bytes are what get cached
        // and uploaded.
        uploadData.data = uoprocessstream.ToArray();
        SaveUserPicToFile(uploadData.name, uploadData.data);
        
    }

    /// <summary>
    /// Starts one picture's upload through one of two paths: the file-picker HTTP helper, whose
    /// result comes back through the finished-upload event, or a WWW coroutine.
    /// </summary>
    private void processTextureImpl(UserPicData uploadData)
    {
        if (uploadData == null)
        {
            return;
        }

        if (CommonDefines.UseZenvalorFilePickerSolution())
        {
            // The timeout is started before handing off so CheckTimeOut in LateUpdate can fail a
            // request that never reports back.
            uploadData.UploadWWW.InitTimeOut();
            HttpZenvalorFilePicker.GetInstance().UploadPicture(uploadData.data, uploadData.name);
        }
        else
        {
           StartCoroutine(UploadToServer(uploadData));
        }
    }

    /// <summary>
    /// Finds the first queued picture whose current name equals the reported name and records the
    /// result on its upload object; LateUpdate then sees done or error on its next poll.
    /// </summary>
    private void OnUploadPicFinished(object objParam)
    {
        ParamData param = (ParamData)objParam;
        if (param == null)
        {
            return;
        }
        
        // A status of 200 counts as success; any other value marks the upload as failed.
        bool bUploadSuccess = (200 == param.iParam);

        for (int i = 0, listCount = listUploadCoroutine.Count; i < listCount; i++)
        {
            UploadCoroutine val = listUploadCoroutine[i];
            if (val == null || val.listUserPicData == null) continue;

            for (int index = 0, count = val.listUserPicData.Count; index < count; index++)
            {
                UserPicData uploadDataTmp = val.listUserPicData[index];
                if (uploadDataTmp == null) continue;

                if (uploadDataTmp.name == param.szParam)
                {
                    // 需要允许客户端重试上传，而不作为协议参数传过去
                    // 保证每次重试上传的名称是不一样的，以便保证cdn等地方正常覆盖
                    if(bUploadSuccess)
                    {
                        // The name is rewritten with the account-id key so each retry uploads
                        // under a different name.
                        uploadDataTmp.name = UserPicMgr.Instance.ReplacePictureNameKey(param.szParam, param.szAssetName, UserPicMgr.PICTURE_NAME_KEY.ACCOUNTID_KEY);
                        if (val.uploadParam != null)
                        {
                            if (val.uploadParam.srvFileNameDict.ContainsKey(uploadDataTmp.subType))
                            {
                                val.uploadParam.srvFileNameDict[uploadDataTmp.subType] = uploadDataTmp.name;
                            }
                        }

                        UserPicRenameInfo renameInfo = new UserPicRenameInfo();
                        renameInfo.szNewName = uploadDataTmp.name;
                        if (uploadDataTmp.subType == EUploadSubPicType.Photo)
                        {
                            renameInfo.bMainPic = true;
                            renameInfo.szMainName = param.szParam;
                        }
                        else
                        {
                            renameInfo.bMainPic = false;
                            // For a non-main picture the main name is the Photo entry in the
                            // batch's map if present, otherwise the reported name.
                            renameInfo.szMainName = val.uploadParam.srvFileNameDict.ContainsKey(EUploadSubPicType.Photo) ? val.uploadParam.srvFileNameDict[EUploadSubPicType.Photo] : param.szParam;
                        }
                        EventMgr.Instance.FireEvent(EEventType.UserPic_HttpUploadRename, renameInfo);

                        string saveDir = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERPIC);
                        // Moves the cached file to the new name so later lookups by the
                        // server-side name find it.
                        FileIO.Instance.RenameFile(saveDir + "/" + param.szParam + ".bytes", saveDir + "/" + uploadDataTmp.name + ".bytes");

                        if (uploadDataTmp.subType == EUploadSubPicType.Photo || uploadDataTmp.subType == EUploadSubPicType.GuildIcon)
                        {
                            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.UPLOAD_PHOTO_REVIEW_TIP, 2.0f);
                        }
                    }
                    // Called on both success and failure, with the flag set when the upload
                    // failed.
                    uploadDataTmp.UploadWWW.OnHttpUploadFinish(!bUploadSuccess);
                    // Stops after the first match, so a name appearing in two queued batches only
                    // updates the earlier one.
                    return;
                }
            }
        }
    }

    // 小于1MB，限制数量
    public static void SaveUserPicToFile(string FileName, byte[] DataBytes)
    {
        // Skips empty names, empty data and anything over 1048576 bytes (1 MiB) without writing.
        if (FileName == null || FileName.Length < 1)
        {
            return;
        }
        if (DataBytes == null || DataBytes.Length <= 0)
        {
            return;
        }
        if (DataBytes.Length > 1048576)
        {
            return;
        }

        try
        {
            // Prunes the cache before the write so it stays near the 500-file limit.
            CheckMaxSaveFile();

            String filePath = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERPIC);

            filePath = filePath + "/" + FileName + ".bytes";

            // An existing cached file with the same name is kept and not overwritten.
            if (System.IO.File.Exists(filePath) == true)
            {
                return;
            }

            FileIO.Instance.WriteToFile(filePath, DataBytes);
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// Deletes the least recently accessed cache files when the count exceeds 500, and removes at
    /// least 20 once pruning starts: 530 files delete 30, and 505 files delete 20.
    /// </summary>
    public static void CheckMaxSaveFile()
    {
        string sPath = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERPIC);
        int fileLength = 0;
  
        // The directory is counted at most once per 30 seconds of game time; on other calls
        // fileLength stays 0 and the method returns without deleting.
        if (Time.time > m_fPicCheckTime)
        {
            m_fPicCheckTime = Time.time + 30.0f;
            string[] aFile = System.IO.Directory.GetFiles(sPath, "*.bytes");
            if (aFile != null)
            {
                fileLength = aFile.Length;
            }
            else
            {
                fileLength = 0;
            }
        }

        if (fileLength <= 500)
        {
            return;
        }

        int iMinLength = Mathf.Max(fileLength - 500, 20);
        DirectoryInfo dirInfo = new DirectoryInfo(sPath);
        FileInfo[] aFileInfo = dirInfo.GetFiles("*.bytes");
        FileInfo[] aNewFileInfo = new FileInfo[iMinLength];

        // Partial selection sort: each pass puts the oldest remaining file in slot i, nulls the
        // source entry, and swaps any older file in so the previous candidate goes back into the
        // pool.
        for (int i = 0; i < iMinLength; ++i)
        {
            for (int j=0, jCount=aFileInfo.Length; j< jCount; ++j)
            {
                if (null == aFileInfo[j])
                {
                    continue;
                }

                if (null == aNewFileInfo[i])
                {
                    aNewFileInfo[i] = aFileInfo[j];
                    aFileInfo[j] = null;
                    continue;
                }

                if (aFileInfo[j].LastAccessTime.Ticks >= aNewFileInfo[i].LastAccessTime.Ticks)
                {
                    continue;
                }

                FileInfo fileTempInfo = aFileInfo[j];
                aFileInfo[j] = aNewFileInfo[i];
                aNewFileInfo[i] = fileTempInfo;
            }
        }

        for (int j = 0; j < iMinLength; ++j)
        {
            if (null != aNewFileInfo[j])
            {
                aNewFileInfo[j].Delete();
            }
        }
    }

    // 上传完成 调用回调接口
    private void DispathCallBack(PhotoPickerMgr.UserPicUploadCallBack callBack, UploadPicParamImpl param)
    {
        // Exceptions from the callback are logged and swallowed so they do not abort the
        // LateUpdate pass that dispatched them.
        if (callBack == null) return;

        try
        {
            callBack(param);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogErrorEx("UserPicUploaderTools callback exception: " + e.Message);
        }
    }
    #endregion

    
    /// <summary>
    /// Advances the upload queue once per frame: it works on the first picture in the first batch
    /// that is Ready, Uploading or Failure, then stops. Batches whose pictures are all Success are
    /// passed over.
    /// </summary>
    void LateUpdate()
    {
        int i = 0;
        UploadCoroutine uploadCoroutine;
        for (; i < listUploadCoroutine.Count; )
        {
            uploadCoroutine = listUploadCoroutine[i];
            i++;
            if (uploadCoroutine == null)
            {
                listUploadCoroutine.RemoveAt(i);
                continue;
            }
            // Batches already marked Failure are skipped.
            if (uploadCoroutine.uploadParam.currState == EUploadPicState.Failure)
            {
                continue;
            }
            bool bUriAssigned = false;

            // Each picture is an equal share of batch progress. With three pictures, picture index
            // 1 at half done gives (1 + 0.5) / 3 = 0.5.
            float percentOfOne = 1f / uploadCoroutine.listUserPicData.Count;

            for (int index = 0; index < uploadCoroutine.listUserPicData.Count; index++)
            {
                UserPicData uploadDataTmp = uploadCoroutine.listUserPicData[index];

                // A Ready picture is started and marked Uploading; later frames poll it in the
                // Uploading branch.
                if (uploadDataTmp.state == EUploadPicState.Ready)
                {
                    uploadDataTmp.state = EUploadPicState.Uploading;
                    processTextureImpl(uploadDataTmp);
                    if (uploadCoroutine.callBack != null)
                    {
                        DispathCallBack(uploadCoroutine.callBack, uploadCoroutine.uploadParam);
                    }
                    bUriAssigned = true;
                    break;
                }
                else if (uploadDataTmp.state == EUploadPicState.Uploading)
                {
                    if (uploadCoroutine.callBack != null)
                    {
                        DispathCallBack(uploadCoroutine.callBack, uploadCoroutine.uploadParam);
                    }

                    // Checking the timeout first lets a stalled request count as an error in this
                    // same poll.
                    uploadDataTmp.UploadWWW.CheckTimeOut();

                    // The error is handled next frame in the Failure branch, which retries or
                    // fails the batch.
                    if (uploadDataTmp.UploadWWW.IsUploadError())
                    {
                        uploadDataTmp.state = EUploadPicState.Failure;
                        uploadCoroutine.uploadParam.currState = EUploadPicState.Uploading;
                    }

                    // Progress is set on every frame a picture is polled: the finished pictures
                    // before it plus this picture's share of its own upload progress.
                    uploadCoroutine.uploadParam.progress = percentOfOne * (index + uploadDataTmp.UploadWWW.GetUploadProgress());

                    #region To Server
                    if (uploadCoroutine.callBack != null)
                    {
                        DispathCallBack(uploadCoroutine.callBack, uploadCoroutine.uploadParam);
                    }
                    // Done without error marks the picture Success; the next frame moves on to the
                    // following Ready picture.
                    if (uploadDataTmp.UploadWWW.IsUploadDone() && !uploadDataTmp.UploadWWW.IsUploadError())
                    {
                        uploadCoroutine.uploadParam.currState = EUploadPicState.Uploading;

                        uploadDataTmp.state = EUploadPicState.Success;

                        uploadCoroutine.uploadSuccessCounter++;

                        // The batch succeeds only when every picture has succeeded, after which it
                        // is removed from the queue.
                        bool bSuccess = (uploadCoroutine.uploadSuccessCounter == uploadCoroutine.listUserPicData.Count);
                        if (bSuccess)
                        {
                            uploadCoroutine.uploadParam.currState = EUploadPicState.Success;
                            if (uploadCoroutine.callBack != null)
                            {
                                DispathCallBack(uploadCoroutine.callBack, uploadCoroutine.uploadParam);
                            }
                            listUploadCoroutine.Remove(uploadCoroutine);
                        }
                    }
                    #endregion
                    bUriAssigned = true;
                    break;
                }
                else if (uploadDataTmp.state == EUploadPicState.Failure)
                {
                    // 在一定时间内如果上传失败则继续尝试，次数用尽则反馈至用户失败
                    if (uploadDataTmp.tryCount > 0)
                    {

                        // Each retry spends one try and sends the picture back to Ready, which is
                        // re-uploaded next frame.
                        uploadDataTmp.tryCount--;
                        uploadDataTmp.state = EUploadPicState.Ready;
                    }
                    else
                    {
                        // 尝试次数上限 判定为失败
                        uploadCoroutine.uploadParam.currState = EUploadPicState.Failure;
                        // With no tries left the whole batch is marked Failure and removed,
                        // reported to the caller once here and once more below.
                        if (uploadCoroutine.callBack != null)
                        {
                            DispathCallBack(uploadCoroutine.callBack, uploadCoroutine.uploadParam);
                        }
                        listUploadCoroutine.Remove(uploadCoroutine);
                    }
                    bUriAssigned = true;

                    if (uploadCoroutine.callBack != null)
                    {
                        DispathCallBack(uploadCoroutine.callBack, uploadCoroutine.uploadParam);
                    }

                    // Releases the finished request's upload object whether a retry follows or
                    // not.
                    uploadDataTmp.UploadWWW.ReleaseWWW();
                    break;
                }
            }
            // Limits the work to one picture per frame across all batches.
            if (bUriAssigned)
            {
                break;
            }
        }
    }
    /// <summary>
    /// Next time CheckMaxSaveFile may recount the cache directory; static so the throttle covers
    /// every instance.
    /// </summary>
    private static float m_fPicCheckTime = 0.0f;
}
