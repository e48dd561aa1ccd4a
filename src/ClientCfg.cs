/*
 * Holds the client's per-module configuration objects and fills them from a Thrift protocol
 * stream. Read walks the incoming fields and matches each numeric field ID to one of the twelve
 * sub-objects. For a match it creates a fresh instance and lets that instance read its own
 * contents; anything unrecognised is skipped. Every assignment goes through a property setter,
 * which also raises the matching flag in __isset, so after Read the flags show which sub-objects
 * arrived. GetUrlList turns the web page link data into IxbeLix.URLInfo objects, and Write sends
 * nothing.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using IxbeLix;

//模块配置 
[Serializable]
public class ClientCfg : TBase
{
    /// <summary>
    /// Backing fields, one per Thrift field ID from 1 to 12 in declaration order. Read assigns them
    /// only through the matching property setters, which keep __isset in step.
    /// </summary>
    private MainUIStage _mainUIStage;
    private ChatOption _chatOption;
    private CreateObjAct _createObjAct;
    private TutorialConfig _tutorialConfig;
    private ColorConfig _colorConfig;
    private OfflineRobot _robot;
    private ConstellationClient _constellation;
    private StagePointClient _stagePoint;
    private TimeSetting _timeSetting;
    private ClientCourseEffect _clientCourseEffect;
    private PlayerTagCfg _playerTagCfg;
    private WebPageUrl _webPageUrl;

    /// <summary>
    /// One flag per backing field, all false by default because this is a struct. A setter turns
    /// its flag on even when the value assigned is null, and nothing here turns a flag off again.
    /// </summary>
    [Serializable]
    public struct Isset
    {
        public bool mainUIStage;
        public bool chatOption;
        public bool createObjAct;
        public bool tutorialConfig;
        public bool colorConfig;
        public bool robot;
        public bool constellation;
        public bool stagePoint;
        public bool timeSetting;
        public bool clientCourseEffect;
        public bool playerTagCfg;
        public bool webPageUrl;
    }

    /// <summary>
    /// Because this is a public field of struct type, the setters change its flags in place. A copy
    /// taken out of it is a snapshot that does not follow later changes.
    /// </summary>
    public Isset __isset;


    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        // Each pass reads one field header. A Stop type marks the end of the struct and leaves the
        // loop before ReadFieldEnd, since a Stop header has no field body to close.
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
                break;
            }
            // Cases are keyed by the Thrift field ID, so their order here does not matter; the ID
            // alone decides which property is filled.
            switch (field.ID)
            {
                // Field 6 fills Robot. As in every case, a new object replaces any previous one
                // and reads its own nested fields. A field with this ID but a non-struct type is
                // skipped by type, so the stream stays aligned on the next field header.
                case 6:
                    if (field.Type == TType.Struct) {
                        // Assigning through the property sets __isset.robot before the nested read
                        // runs, so the flag is already on even if Robot.Read throws part way
                        // through.
                        this.Robot = new OfflineRobot();
                        Robot.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 7:
                    if (field.Type == TType.Struct) {
                        this.Constellation = new ConstellationClient();
                        this.Constellation.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 8:
                    if (field.Type == TType.Struct) {
                        this.StagePoint = new StagePointClient();
                        this.StagePoint.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 3:
                    if (field.Type == TType.Struct) {
                        this.CreateObjAct = new CreateObjAct();
                        this.CreateObjAct.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 4:
                    if (field.Type == TType.Struct)
                    {
                        this.TutorialConfig = new TutorialConfig();
                        this.TutorialConfig.Read(iprot);
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 5:
                    if (field.Type == TType.Struct)
                    {
                        this.ColorConfig = new ColorConfig();
                        this.ColorConfig.Read(iprot);
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 9:
                    if (field.Type == TType.Struct)
                    {
                        this.TimeSetting = new TimeSetting();
                        this.TimeSetting.Read(iprot);
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 10:
                    if (field.Type == TType.Struct)
                    {
                        this.ClientCourseEffect = new ClientCourseEffect();
                        this.ClientCourseEffect.Read(iprot);
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 11:
                    if (field.Type == TType.Struct)
                    {
                        this.PlayerTagCfg = new PlayerTagCfg();
                        this.PlayerTagCfg.Read(iprot);
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 12:
                    if (field.Type == TType.Struct)
                    {
                        this.WebPageUrl = new WebPageUrl();
                        this.WebPageUrl.Read(iprot);
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 1:
                    if (field.Type == TType.Struct) {
                        this.MainUIStage = new MainUIStage();
                        this.MainUIStage.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == TType.Struct) {
                        this.ChatOption = new ChatOption();
                        this.ChatOption.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // Unknown IDs, such as 0 or 13, are skipped according to their type, so reading
                // continues with the next field instead of failing.
                default: 
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Runs after every handled or skipped field, and only after a non-Stop header, to
            // close the field as the protocol expects.
            iprot.ReadFieldEnd();
        }
        // Closes the struct. Fields that never appeared in the stream keep whatever values and
        // flags they had before Read was called.
        iprot.ReadStructEnd();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");     
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public List<IxbeLix.URLInfo> GetUrlList()
    {
        List<IxbeLix.URLInfo> list = new List<IxbeLix.URLInfo>();
        if (WebPageUrl != null && null != WebPageUrl.UrlInfoList)
        {
            foreach (var urlInfoItem in WebPageUrl.UrlInfoList)
            {
                IxbeLix.URLInfo url = new IxbeLix.URLInfo();
                // If Id holds a value above 255, the cast keeps only its low 8 bits in an
                // unchecked context; for example, 300 becomes 44.
                url.Id = (byte)urlInfoItem.Id;
                url.Title = urlInfoItem.Title;
                url.Url = urlInfoItem.Url;
                list.Add(url);
            }
        }
        return list;
    }

    /// <summary>
    /// Field 1 in Read. Each property returns its backing field, and each setter raises the
    /// matching __isset flag before storing the value, including when the value is null.
    /// </summary>
    public MainUIStage MainUIStage
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return _mainUIStage;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            __isset.mainUIStage = true;
            this._mainUIStage = value;
        }
    }

    /// <summary>
    /// Field 2 in Read.
    /// </summary>
    public ChatOption ChatOption
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return _chatOption;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            __isset.chatOption = true;
            this._chatOption = value;
        }
    }

    /// <summary>
    /// Field 3 in Read.
    /// </summary>
    public CreateObjAct CreateObjAct
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return _createObjAct;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            __isset.createObjAct = true;
            this._createObjAct = value;
        }
    }

    /// <summary>
    /// Field 4 in Read.
    /// </summary>
    public TutorialConfig TutorialConfig
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _tutorialConfig;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.tutorialConfig = true;
            this._tutorialConfig = value;
        }
    }

    /// <summary>
    /// Field 5 in Read.
    /// </summary>
    public ColorConfig ColorConfig
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _colorConfig;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.colorConfig = true;
            this._colorConfig = value;
        }
    }
    /// <summary>
    /// Field 6 in Read.
    /// </summary>
    public OfflineRobot Robot
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _robot;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.robot = true;
            this._robot = value;
        }
    }
    /// <summary>
    /// Field 7 in Read.
    /// </summary>
    public ConstellationClient Constellation
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _constellation;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.constellation = true;
            this._constellation = value;
        }
    }
    /// <summary>
    /// Field 8 in Read.
    /// </summary>
    public StagePointClient StagePoint
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _stagePoint;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.stagePoint = true;
            this._stagePoint = value;
        }
    }
    /// <summary>
    /// Field 9 in Read.
    /// </summary>
    public TimeSetting TimeSetting
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _timeSetting;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.timeSetting = true;
            this._timeSetting = value;
        }
    }
    /// <summary>
    /// Field 10 in Read.
    /// </summary>
    public ClientCourseEffect ClientCourseEffect
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _clientCourseEffect;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.clientCourseEffect = true;
            this._clientCourseEffect = value;
        }
    }

    /// <summary>
    /// Field 11 in Read.
    /// </summary>
    public PlayerTagCfg PlayerTagCfg
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _playerTagCfg;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.playerTagCfg = true;
            this._playerTagCfg = value;
        }
    }

    /// <summary>
    /// Field 12 in Read, and the only source GetUrlList reads from.
    /// </summary>
    public WebPageUrl WebPageUrl
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _webPageUrl;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            __isset.webPageUrl = true;
            this._webPageUrl = value;
        }
    }
}
