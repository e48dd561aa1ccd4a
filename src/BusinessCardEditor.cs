/*
 * Lets the user edit a business card: a card record is copied into private fields and on-screen
 * widgets, and edited values are read back from those widgets. Awake finds child widgets by fixed
 * hierarchy paths and subscribes three event-bus handlers for head icon clipping, picker
 * visibility and tag selection; OnDestroy unsubscribes the same three. InitBusinessCardInfo should
 * run after Awake, because its property setters update a widget only if Awake found it. OnEditDone
 * pulls the detected city, birthday, constellation and mood text back into fields. A static
 * instance reference lets the upload callback reach the live editor.
 */
using UnityEngine;
using System;

[AddComponentMenu("rrmusic/BusinessCard/BusinessCardEditor")]
public class BusinessCardEditor : MonoBehaviour
{
    private IxbeLix.BusinessCardInfo origBusinessCardInfo;
    /// <summary>
    /// Holds whether the card is public; KeepSecret reads and writes its inverse, so open true
    /// means the secret checkbox is unchecked.
    /// </summary>
    bool open;
    string location;
    double latitude;
    double longitude;
    string headIconId;
    /// <summary>
    /// Starts empty rather than null, so reading Birthday before InitBusinessCardInfo yields an
    /// empty string.
    /// </summary>
    string birthday = string.Empty;
    byte constellationId;
    string moodMessage;
    string voiceMessage;
    /// <summary>
    /// Written through TagID so the four tag widgets are refreshed together with the value.
    /// </summary>
    short tagid;

    //标签
    UILabel TagTitle;
    UISlicedSprite TagBack;

    //两态标签
    UILabel SmallTagTitle;
    UISlicedSprite SmallTagBack;

    UITexture photoTexture;
    UserHeadIconWidget headIconWidget;
    UILabel txtCity;
    UICheckbox chkKeepSecret;
    BirthdayCtrl cboBirthday;
    UIInput cboTextMoodInput;
    UIVoiceCtrl cboVoiceMood;
    CityEditorCtrl cboCityEditorCtrl;
    PlayerTagSelectPanel cboPlayerTagSelectPanel;

    /// <summary>
    /// Any path lookup below may return null, which is why every setter checks its widget before
    /// using it.
    /// </summary>
    void Awake()
    {
        This = this;

        //修改头像
        objPrePhotoPicker = NGUITools.FindChild(this.gameObject, "PrePhotoPickerCtrl");
        if (objPrePhotoPicker != null)
        {
            objPrePhotoPicker.SetActive(false);
        }
        if (null != objPrePhotoPicker
            && !objPrePhotoPicker.activeSelf)
        {
            // GetComponentsInChildren without includeInactive skips inactive objects, so the
            // picker is activated before collecting its event components.
            objPrePhotoPicker.SetActive(true);
            PrePhotoPickerEvent[] comp = objPrePhotoPicker.GetComponentsInChildren<PrePhotoPickerEvent>();
            if (comp != null)
            {
                foreach (PrePhotoPickerEvent e in comp)
                {
                    // Upload results from the picker reach OnUploadHeadIconCallBack, which handles
                    // both head icon and album photo uploads.
                    e.callBack = OnUploadHeadIconCallBack;
                }
            }
        }

        this.photoTexture = NGUITools.FindChildComponent<UITexture>(this.gameObject, "BaseInfo/Photo/PhotoTex");
        this.cboCityEditorCtrl = NGUITools.FindChildComponent<CityEditorCtrl>(this.gameObject, "BaseInfo/EditDetail/Edit1/Input");
        this.txtCity = NGUITools.FindChildComponent<UILabel>(this.gameObject, "BaseInfo/EditDetail/Edit1/Input/CoreLocation");
        this.chkKeepSecret = NGUITools.FindChildComponent<UICheckbox>(this.gameObject, "BaseInfo/EditDetail/Edit1/Checkbox");
        this.cboBirthday = NGUITools.FindChildComponent<BirthdayCtrl>(this.gameObject, "BaseInfo/EditDetail/Edit2");
        this.cboTextMoodInput = NGUITools.FindChildComponent<UIInput>(this.gameObject, "EditMood/SignName/Input");
        this.cboVoiceMood = NGUITools.FindChildComponent<UIVoiceCtrl>(this.gameObject, "EditMood/Voice/VoiceCtrl");
        if (this.cboVoiceMood != null)
        {
            this.cboVoiceMood.AutoSize = false;
            // The voice control stays hidden until VoiceMessage receives a non-empty value.
            this.cboVoiceMood.gameObject.SetActive(false);
        }
        this.TagTitle = NGUITools.FindChildComponent<UILabel>(this.gameObject, "EditMood/Tag/MyTagGroup/MyTagCenter/Label");
        this.TagBack = NGUITools.FindChildComponent<UISlicedSprite>(this.gameObject, "EditMood/Tag/MyTagGroup/MyTagCenter/MyTagBack");
        this.SmallTagTitle = NGUITools.FindChildComponent<UILabel>(this.gameObject, "EditMood/Tag/MyTagGroup/MyTagLeft/Label");
        this.SmallTagBack = NGUITools.FindChildComponent<UISlicedSprite>(this.gameObject, "EditMood/Tag/MyTagGroup/MyTagLeft/MyTagBack");
        this.cboPlayerTagSelectPanel = NGUITools.FindChildComponent<PlayerTagSelectPanel>(this.gameObject, "EditMood/Tag/FriendTagPanel");

        if (null != this.cboTextMoodInput)
        {
            this.cboTextMoodInput.ignoreDrag = false;
        }

        // OnDestroy unregisters these with the same method groups; a handler added here without a
        // matching removal there would outlive the component.
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_HeadIconClipOK, OnHeadIconClipOK);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_ShowPrePickerCtrl, OnPrePickerShow);
        EventMgr.Instance.RegisterEvent(EEventType.PlayerTagSelectTag, UpdateTagID);
    }

    /// <summary>
    /// Most values go through property setters so the city label, checkbox, tag widgets, head icon
    /// and mood input update; latitude and longitude have no setters and are written to fields
    /// directly.
    /// </summary>
    public void InitBusinessCardInfo(IxbeLix.BusinessCardInfo info)
    {
        this.origBusinessCardInfo = info;

        this.Location = info.Location;
        this.latitude = info.Latitude;
        this.longitude = info.Longitude;
        // Inverted: a card with Open true gives KeepSecret false and an unchecked checkbox.
        this.KeepSecret = !info.Open;
        this.TagID = info.TagId;
        this.HeadIconId = info.HeadIconId;
        this.Birthday = info.Birthday;
        this.ConstellationId = info.ConstellationId;
        this.MoodMessage = info.MoodMessage;
        this.VoiceMessage = info.MoodMessageByVoice;
        if (null != this.cboBirthday)
        {
            this.cboBirthday.InitBirthday(this.Birthday);
        }

        //设置性别，过滤标签
        if (null != cboPlayerTagSelectPanel)
        {
            // FilterSex is set before InitTagPanel so the panel is built with the sex filter
            // already applied.
            cboPlayerTagSelectPanel.FilterSex = info.Sex;
        }
        // 刷新tag box(过滤标签)
        if (null != cboPlayerTagSelectPanel)
        {
            cboPlayerTagSelectPanel.InitTagPanel();
        }

        if (null != this.cboCityEditorCtrl)
        {
            // Location results are read later from CityEditorCtrl's static members in OnEditDone.
            this.cboCityEditorCtrl.ManualStartUpdatingLocation();
        }
    }

    /// <summary>
    /// Write-only; shows or hides the large and small tag labels and backgrounds together.
    /// </summary>
    bool VisiableTag
    {
        set
        {
            if (null != this.TagTitle) this.TagTitle.gameObject.SetActive(value);
            if (null != this.TagBack) this.TagBack.gameObject.SetActive(value);
            if (null != this.SmallTagTitle) this.SmallTagTitle.gameObject.SetActive(value);
            if (null != this.SmallTagBack) this.SmallTagBack.gameObject.SetActive(value);
        }
    }

    void UpdateTagID(object obj)
    {
        if (obj == null)
        {
            return;
        }
        // The payload must be a boxed int, otherwise the unboxing cast throws; in an unchecked
        // context values outside short range wrap, so 40000 becomes -25536.
        int tagID = (int)obj;
        TagID = (short)tagID;
    }

    public short TagID
    {
        get { return this.tagid; }
        // The id is stored even when no tag matches; an unknown id just hides the tag widgets. The
        // large label shows the tag's Title and the small one its Word, and text or colors are
        // applied only when the matching color string is non-null.
        set
        {
            this.tagid = value;
            PlayerTag tag = DataLoader.GetInstance().GetPlayerTag(tagid);
            if (null == tag)
            {
                this.VisiableTag = false;
                return;
            }
            this.VisiableTag = true;
            if (null != this.TagTitle && null != tag.FontColor)
            {
                this.TagTitle.text = tag.Title;
                this.TagTitle.color = NGUITools.ParseColor(tag.FontColor, 0);
            }
            if (null != this.TagBack && null != tag.BgColor)
            {
                this.TagBack.color = NGUITools.ParseColor(tag.BgColor, 0);
            }
            if (null != this.SmallTagTitle && null != tag.FontColor)
            {
                this.SmallTagTitle.text = tag.Word;
                this.SmallTagTitle.color = NGUITools.ParseColor(tag.FontColor, 0);
            }
            if (null != this.SmallTagBack && null != tag.BgColor)
            {
                this.SmallTagBack.color = NGUITools.ParseColor(tag.BgColor, 0);
            }
        }
    }
    public string Location
    {
        get { return this.location; }
        set
        {
            location = value;
            if (null != this.txtCity)
            {
                this.txtCity.text = location;
            }
        }
    }
    public bool KeepSecret
    {
        // Inverted storage: KeepSecret true means open is false.
        get { return !this.open; }
        set
        {
            open = !value;
            if (null != this.chkKeepSecret)
            {
                this.chkKeepSecret.isChecked = value;
            }
        }
    }
    public string Birthday
    {
        get { return this.birthday; }
        set { this.birthday = value; }
    }
    public byte ConstellationId
    {
        get { return this.constellationId; }
        set { this.constellationId = value; }
    }
    public double Latitude
    {
        get { return this.latitude; }
    }
    public double Longitude
    {
        get { return this.longitude; }
    }
    public string HeadIconId
    {
        get { return this.headIconId; }
        set
        {
            this.headIconId = value;
            // The returned widget replaces the previous one and is released in OnDestroy.
            this.headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(
                this.headIconWidget, value, this.photoTexture);
        }
    }
    public string MoodMessage
    {
        get { return this.moodMessage; }
        set
        {
            if (null != this.cboTextMoodInput)
            {
                this.cboTextMoodInput.text = this.moodMessage = value;
            }
            // Repeated so the field is set even when the mood input was not found.
            moodMessage = value;
        }
    }

    public string VoiceMessage
    {
        get { return voiceMessage; }
        set
        {
            voiceMessage = value;
            if (null != this.cboVoiceMood)
            {
                // The control is shown for a non-empty message but never hidden here; speaker data
                // is rebuilt on every set, including empty values.
                if (this.cboVoiceMood != null && !string.IsNullOrEmpty(value))
                {
                    this.cboVoiceMood.gameObject.SetActive(true);
                }
                this.cboVoiceMood.AutoSize = false;
                this.cboVoiceMood.speakerData = new SpeakerData(voiceMessage, ESpeakerType.Other);
                this.cboVoiceMood.played = true;
            }
        }
    }

    public void SetBirthday(DateTime birth)
    {
        // DateTime.ToString uses the current culture's format, so the stored string depends on the
        // device locale.
        this.Birthday = birth.ToString();
    }

    public void SetMoodMessage(string text)
    {
        this.MoodMessage = text;
    }

    //修改头像
    public bool showHeadIconPicker
    {
        get
        {
            // Uses activeInHierarchy, so it reports false while any parent is inactive even if the
            // picker itself is active.
            return objPrePhotoPicker == null ? false : objPrePhotoPicker.activeInHierarchy;
        }
        set
        {
            if (null != objPrePhotoPicker)
            {
                objPrePhotoPicker.SetActive(value);
            }
        }
    }

    public void OnEditDone()
    {
        // Without a detected city the values from InitBusinessCardInfo are kept.
        if (CityEditorCtrl.isDetect)
        {
            this.Location = CityEditorCtrl.City;
            this.latitude = CityEditorCtrl.Latitude;
            this.longitude = CityEditorCtrl.Longitude;
        }

        if (null != this.cboBirthday)
        {
            // Called before reading constellation and birthday so both come from the checked date.
            this.cboBirthday.CheckBirthday();
            this.ConstellationId = (byte)this.cboBirthday.GetConstellation();
            this.SetBirthday(this.cboBirthday.GetBirthday());
        }
        if (null != this.cboTextMoodInput)
        {
            this.SetMoodMessage(this.cboTextMoodInput.text);
        }
    }

    void OnDestroy()
    {
        // Cleared so the upload callback stops forwarding to a destroyed editor.
        This = null;

        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_HeadIconClipOK, OnHeadIconClipOK);
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_ShowPrePickerCtrl, OnPrePickerShow);
        EventMgr.Instance.UnRegisterEvent(EEventType.PlayerTagSelectTag, UpdateTagID);

        //取消头像加载状态
        UserHeadIconWidget.ReleaseUserHeadIconWidget(this.headIconWidget);
    }

    void OnHeadIconClipOK(object param)
    {
        if (this.gameObject.activeInHierarchy == false)
        {
            return;
        }

        // An exact type match is required; a subclass of HeadIconClipResult is ignored.
        if (param.GetType() != typeof(HeadIconClipResult))
        {
            return;
        }

        HeadIconClipResult result = (HeadIconClipResult)param;

        if (null != photoTexture)
        {
            photoTexture.mainTexture = result.texTempHeadIcon;
            // Toggling the object off and on puts the widget through disable and enable with the
            // new texture.
            photoTexture.gameObject.SetActive(false);
            photoTexture.gameObject.SetActive(true);
        }
        // Written to the field, not HeadIconId, so the head icon widget is not replaced and the
        // clipped texture stays shown.
        this.headIconId = result.fileName;
        PhotoPickerMgr.Instance.HideUI();
    }

    void OnPrePickerShow(object param)
    {
        this.showHeadIconPicker = (bool)param;
    }

    /// <summary>
    /// 头像上传中的处理
    /// </summary>
    /// <param name="param"></param>
    public void OnUploadHeadIconProcess(UploadPicParam param)
    {
        if (gameObject.activeInHierarchy == false)
        {
            return;
        }
        if (param == null)
            return;
        // Only a failed head icon upload acts here, by leaving edit mode and clearing the head
        // icon change flag on the business card UI.
        if (param.UploadType == EUploadPicType.HeadIcon
            && param.CurrState == EUploadPicState.Failure)
        {
            //上传失败，界面返回原始状态
            DynamicUI.GetInstance().BusinessCard.EditMode = false;
            DynamicUI.GetInstance().BusinessCard.isHeadIconIdChange = false;
            return;
        }
    }

    /// <summary>
    /// 头像上传完成回调
    /// </summary>
    /// <param name="param"></param>
    void OnUploadHeadIconCallBack(UploadPicParam param)
    {
        if (param == null)
            return;
        // Reached as a picker callback, so failures are forwarded through the static This rather
        // than this.
        if (param.UploadType == EUploadPicType.HeadIcon)
        {
            if (param.CurrState == EUploadPicState.Failure)
            {
                if (null != This)
                {
                    This.OnUploadHeadIconProcess(param);
                }
                // Shows the failure tip for 3 seconds and closes the picker after the editor state
                // is reset.
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.UPLOAD_HEAD_ICON_FAILED, 3.0f);
                PhotoPickerMgr.Instance.CloseUI();
            }
            else if (param.CurrState == EUploadPicState.Success)
            {
                string file = param.GetSrvFileName(EUploadSubPicType.HeadIcon);
                // The picker closes even when no server file name came back, but the log and head
                // icon reset are sent only with a name.
                if (!string.IsNullOrEmpty(file))
                {
                    ZenvalorLog.instance.Send_UpPhoto(file, EUploadPicType.HeadIcon);
                    BusinessCardMgr.Instance.SendResetHeadIcon(file);
                }
                PhotoPickerMgr.Instance.CloseUI();
            }
        }
        else if (param.UploadType == EUploadPicType.Photo
                  && param.CurrState == EUploadPicState.Success)
        {
            string file_photo = param.GetSrvFileName(EUploadSubPicType.Photo);
            string file_photo_thumbnail = param.GetSrvFileName(EUploadSubPicType.PhotoThumbnail);
            // An album photo is added only when both the full image and thumbnail names are
            // present.
            if (string.IsNullOrEmpty(file_photo))
            {
                return;
            }
            if (string.IsNullOrEmpty(file_photo_thumbnail))
            {
                return;
            }
            PhotoAlbumMgr.Instance.UploadPhoto(file_photo, file_photo_thumbnail);
        }
    }

    private GameObject objPrePhotoPicker;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; with two editors the latest Awake wins and the first
    /// one destroyed clears it.
    /// </summary>
    private static BusinessCardEditor This = null;
}
