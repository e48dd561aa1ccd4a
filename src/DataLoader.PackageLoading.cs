/*
 * Reads packaged config tables into the DataLoader's in-memory maps, either by
 * Thrift-deserializing a whole file or, for the character conversion table, by decoding fixed-size
 * records by hand. Each Parse method takes a stream, copies all of it into a byte array, closes
 * the stream and fills one or more map fields that other parts of DataLoader share. Some tables
 * are first read into a fresh array object and then handed to a reader's Array2Hash to build
 * lookup maps. LoadAllXmlForPackage drives the whole pass: it opens each file under one directory
 * in a fixed order, calls the matching parser, logs any false result and moves on to the next
 * file.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using IxbeLix;


public partial class DataLoader
{
    #region 加载 炫酷!!
    /// <summary>
    /// NoInlining keeps each parser as its own stack frame, so a failure while loading one table
    /// shows up under that parser's name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool                 ParseThriftGuildTaskData                       (  Stream          stream)
    {
        // The buffer is sized from stream.Length, so the stream must report its length; the
        // MemoryStream returned by LoadXmlFile does.
        byte[] bytes = new byte[stream.Length];

        // The stream is closed right after the single read, so the caller cannot reuse it once
        // this method returns.
        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        // Deserializes into the existing mGuildTaskMap object instead of creating a new one, so
        // that field must already be assigned before this runs.
        ClientThriftSerialize.DeSerialize(mGuildTaskMap, bytes);

        return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool                 ParseThriftNoviceLimitData                       (  Stream          stream)
    {
        // Uses the same read, close and deserialize steps as the guild task parser, with
        // mNoviceLimitMap as the target.
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mNoviceLimitMap, bytes);

        return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool                 ParseThriftNoviceGuideData                       (  Stream          stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mNoviceGuideMap, bytes);

        return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool                 ParseThriftFunctionDirectData                       (  Stream          stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mFunctionDirectMap, bytes);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseMarryThankingCenterData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        // The target here is mMarryThankMap; the method name does not follow the ParseThrift
        // prefix that the other map parsers use.
        ClientThriftSerialize.DeSerialize(mMarryThankMap, bytes);

        return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseMarryFireWorkData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mMarryFireWorkMap, bytes);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftMarriedStageData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mMarriedStageMap, bytes);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftGuildSignData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mGuildSignMap, bytes);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftGuildShopData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mGuildShopMap, bytes);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftGuildExpData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mGuildExpMap, bytes);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftGuildHonorData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        ClientThriftSerialize.DeSerialize(mGuildHonorMap, bytes);

        return true;
    }
    ///////////////////////////////////////////////////////////////////////////
    //Vip特权配置

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftVipPrivilegeData(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        // Fills mVipPrevilegeMap, whose spelling differs from the method name, so search for the
        // field by this exact name.
        ClientThriftSerialize.DeSerialize(mVipPrevilegeMap, bytes);
        
        return true;
    }
    ///////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// 运营活动资源配置
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftActivityResource(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();

        // A new ActivityResourceArray replaces any earlier one, so the deserializer fills an empty
        // object and vActivityResource afterwards holds only this file's rows.
        vActivityResource = new ActivityResourceArray();

        // The cast to Thrift.Protocol.TBase: the table object is filled as a Thrift struct.
        ClientThriftSerialize.DeSerialize(vActivityResource, bytes);

        // Builds the two lookup maps from the filled array; it has to run after DeSerialize
        // because it reads the array. Both maps are passed by ref, so the reader may assign new
        // map objects to the fields.
        ActivityResourceReader.Array2Hash(vActivityResource,
                           ref mapActivityResource,
						   ref mapActivityResource1);

        return true;
    }

    /// <summary>
    /// 星座相生相克关系连
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftConstellationSwapLine(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();

        // A fresh array is created on each call, as in the activity resource parser, before it is
        // filled from the bytes.
        vConstellationSwapLine = new ConstellationSwapLineArray();

        ClientThriftSerialize.DeSerialize(vConstellationSwapLine, bytes);

        // Converts the deserialized array into mapConstellationSwapLine; the ref lets the reader
        // replace the map field itself.
        ConstellationSwapLineReader.Array2Hash(vConstellationSwapLine,
                                              ref mapConstellationSwapLine);

        return true;
    }



     /// <summary>
    /// 副本配置
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftStageCfg(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        // StageCfg deserializes straight into mStageCfgMap, with no intermediate array or
        // Array2Hash step.
        ClientThriftSerialize.DeSerialize(mStageCfgMap, bytes);

        return true;
    }
    

    /// <summary>
    /// 解析刷道
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBaseCourse(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();

        vBaseCourse = new BaseCourseArray();

        ClientThriftSerialize.DeSerialize(vBaseCourse, bytes);

        // One pass over the course array feeds four ref targets: the general course map plus the
        // main, branch and daily task course collections. All four are therefore rebuilt together
        // from the same file.
        BaseCourseReader.Array2Hash(vBaseCourse,
                                    ref mapBaseCourse,
                                    ref MainTaskCourse,
                                    ref BranchTaskCourse,
                                    ref DailyTaskCourse);

        return true;
    }

    /// <summary>
    /// 解析公会数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBaseGuild(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];

        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();

        vBaseGuild = new BaseGuildArray();

        ClientThriftSerialize.DeSerialize(vBaseGuild, bytes);

        // Fills mapBaseGuild from the freshly deserialized vBaseGuild array.
        BaseGuildReader.Array2Hash(vBaseGuild,
                                   ref mapBaseGuild);

        return true;
    }

	/// <summary>
	/// 副本章节
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool ParseThriftTourChpaterMap(Stream stream)
	{
		byte[] bytes = new byte[stream.Length];
		
        stream.Read(bytes, 0, (Int32)stream.Length); stream.Close();
        // Deserializes into m_TourChapterMap; LoadAllXmlForPackage feeds it
        // TourChapter_TxtPKG.bytes.
        ClientThriftSerialize.DeSerialize(m_TourChapterMap, bytes);

		return true;
	}



	/// <summary>
	/// 简体转换繁体Hash表
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool ParseChineseConvertTable(Stream stream)
	{
		byte[] bytes = new byte[stream.Length];
		stream.Read(bytes, 0, (Int32)stream.Length);
		stream.Close();
		// The first two bytes (sizeof(Int16)) are skipped as a header, and records start at offset
		// 2.
		int nStart = sizeof(Int16);
		// Each record is 4 bytes, two UTF-16 chars. Example: a 10-byte file gives nCount 8, which
		// means two records at offsets 2 and 6.
		int nCount = bytes.Length - nStart;
		// A 7-byte file gives nCount 5, and a 2-byte file gives nCount 0. Both are rejected before
		// the table is cleared, so any earlier contents stay in place.
		if(nCount <= 0 || nCount%4 != 0)
		{
			ClientLog.Instance.LogError("Parse ChineseConvert_TxtPKG Error :  empty or count %4 != 0.");
			return true;
		}		
		// Clearing happens only after the size check passes, so a valid file fully replaces the
		// previous table.
		m_dicSTChineseTable.Clear();

		// The two 2-byte scratch buffers are reused for every record instead of being allocated
		// inside the loop.
		byte[] cha = new byte[2];
		byte[] m_ChangeBuffer = new byte[2];
		int nCurPos = nStart;
		// Because nCount is a multiple of 4, the index nCurPos+3 never passes the end of the
		// array.
		while(nCurPos < bytes.Length)
		{
			cha[0] = bytes[nCurPos];
			cha[1] = bytes[nCurPos+1];
			// BitConverter.ToChar reads the two bytes in the machine's byte order, so the file's
			// byte order must match the platform the code runs on.
			char st = BitConverter.ToChar(cha, 0);
			m_ChangeBuffer[0] = bytes[nCurPos+2];
			m_ChangeBuffer[1] = bytes[nCurPos+3];
			

			// The record's second char becomes the dictionary key and its first char the value.
			char ss = BitConverter.ToChar(m_ChangeBuffer, 0);
			// When a key appears more than once, the first record wins and later ones are ignored
			// without any error.
			if (!m_dicSTChineseTable.ContainsKey(ss))
			{
				m_dicSTChineseTable.Add(ss, st);
			}
			nCurPos += 4;
		}
		return true;
	}
	#endregion

    #region 加载 隆重且炫酷啊
    /// <summary>
    /// Loads every packaged table from szDir in the order below. A failed parser is logged and does
    /// not stop the files after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadAllXmlForPackage(string szDir)
    {

        MemoryStream stream;
        bool bRet;

        // File paths are built by plain concatenation, so szDir must end with a separator. For
        // example, "Data/" gives "Data/defaultini_txtpkg.bytes", while "Data" gives
        // "Datadefaultini_txtpkg.bytes".
        stream = LoadXmlFile(szDir + "defaultini_txtpkg.bytes");
        // The default ini goes first, before any of the Thrift tables.
        bRet = ParseDefaultIni_Editor(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: defaultini_txtpkg.bytes!");
        }

		// 动作列表 ActionList_TxtPKG.bytes
        stream = LoadXmlFile( szDir + "ActionList_TxtPKG.bytes");
        // The same pattern repeats for every file: reassign stream, parse it, and log on false.
        // bRet is overwritten each time, so only the current file's result is checked.
        bRet = ParseThriftAnimList( stream );
        if( !bRet )
	        ClientLog.Instance.LogError( "Load xml error: ActionList_TxtPKG.bytes!" );

		stream = LoadXmlFile( szDir + "BaseAvatar_TxtPKG.bytes");
		bRet = ParseThriftBaseAvatar( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: BaseAvatar.bytes!");

		stream = LoadXmlFile( szDir + "BaseCfg_TxtPKG.bytes");
		bRet = ParseThriftBaseCfg( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: BaseCfg_TxtPKG.xml!" );

        stream = LoadXmlFile(szDir + "NewBaseCfg_TxtPKG.bytes");
        bRet = ParseThriftNewBaseCfg(stream);
        if (!bRet)
            ClientLog.Instance.LogError("Load xml error: NewBaseCfg_TxtPKG.xml!");

        //装备
        stream = LoadXmlFile(szDir + "BaseItem_TxtPKG.bytes");
        bRet = ParseThriftBaseItem(stream);
        if (!bRet)
            ClientLog.Instance.LogError("Load xml error: BaseItem_TxtPKG.bytes!");

        stream = LoadXmlFile( szDir + "EffectList_TxtPKG.bytes");
        bRet = ParseThriftEffectList( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: EffectList_TxtPKG.bytes!" );  

		stream = LoadXmlFile( szDir + "HelpUI_TxtPKG.bytes");
		bRet = ParseThriftHelpSetting( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: HelpUI_TxtPKG.bytes!" );

		stream = LoadXmlFile( szDir + "MusicList_TxtPKG.bytes" );
		bRet = ParseThriftMusicList( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: MusicList_TxtPKG.bytes!" );

		// 头像配置表
		stream = LoadXmlFile( szDir + "PlayerIcon_TxtPKG.bytes");
		bRet = ParseThriftPlayerIcon( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: PlayerIcon_TxtPKG.bytes!" );

		// 音效配置表
		stream = LoadXmlFile( szDir + "SoundList_TxtPKG.bytes");
		bRet = ParseThriftSoundList( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: SoundList_TxtPKG.bytes!" );
		
		//UI资源表 UIAssetList_TxtPKG.bytes
		stream = LoadXmlFile( szDir + "UIAssetList_TxtPKG.bytes");
		bRet = ParseThriftUIAssetList( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: UIAssetList_TxtPKG.bytes!" );

		//TutorialLine
		stream = LoadXmlFile( szDir + "Tutorial_TxtPKG.bytes");
		bRet = ParseThriftTutorialLine( stream );
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: Tutorial_TxtPKG.bytes!" );

		stream = LoadXmlFile(szDir + "CameraList_TxtPKG.bytes");  //相机列表
		bRet = ParseThriftCameraList(stream);
		if (!bRet)
			ClientLog.Instance.LogError("Load xml error: CameraList_TxtPKG.bytes!");

		stream = LoadXmlFile(szDir + "StageCfg_TxtPKG.bytes");
		// StageCfg_TxtPKG.bytes goes to ParseThriftStageCfg, which fills mStageCfgMap.
		bRet = ParseThriftStageCfg(stream);
		if (!bRet)
			ClientLog.Instance.LogError("Load xml error: StageCfg_TxtPKG.bytes!");

        stream = LoadXmlFile(szDir + "ActivityResource_TxtPKG.bytes");
        // This replaces vActivityResource and rebuilds both activity resource maps.
        bRet = ParseThriftActivityResource(stream);
        if (!bRet)
            ClientLog.Instance.LogError("Load xml error: ActivityResource_TxtPKG.bytes!");

        //世装数值配置表
        stream = LoadXmlFile(szDir + "avatardiy_txtpkg.bytes");
        bRet = ParseThriftAvatarDIY(stream);
        if (!bRet)
            ClientLog.Instance.LogError("Load xml error: avatardiy_txtpkg.bytes!");


        stream = LoadXmlFile(szDir + "lottery_txtpkg.bytes");  //彩票开奖号码
        bRet = ParseThriftLotteryData(stream);
        if (!bRet)
            ClientLog.Instance.LogError("Load xml error: lottery_txtpkg.bytes!");


        // The four guild tables load back to back, each logging its own file name when its parser
        // returns false.
        stream = LoadXmlFile(szDir + "GuildSign_TxtPKG.bytes");
        bRet = ParseThriftGuildSignData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: GuildSign_TxtPKG.bytes!");
        }

        stream = LoadXmlFile(szDir + "GuildShop_TxtPKG.bytes");
        bRet = ParseThriftGuildShopData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: GuildShop_TxtPKG.bytes!");
        }

        stream = LoadXmlFile(szDir + "GuildExp_TxtPKG.bytes");
        bRet = ParseThriftGuildExpData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: GuildExp_TxtPKG.bytes!");
        }

        stream = LoadXmlFile(szDir + "GuildHonor_TxtPKG.bytes");
        bRet = ParseThriftGuildHonorData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: GuildHonor_TxtPKG.bytes!");
        }

		stream = LoadXmlFile( szDir + "fashioncenter_txtpkg.bytes");  //时装评分加成
        bRet = ParseThriftFashionCenterData(stream);
		if( !bRet )
			ClientLog.Instance.LogError( "Load xml error: fashioncenter_txtpkg.bytes!" );

        stream = LoadXmlFile(szDir + "rechargecurrency_txtpkg.bytes");
        bRet = ParseRechargeCurrencyData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: rechargecurrency_txtpkg.bytes!");
        }

        stream = LoadXmlFile(szDir + "guildtaskpay_txtpkg.bytes");
        bRet = ParseThriftGuildTaskPayData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: guildtaskpay_txtpkg.bytes!");
        }

        stream = LoadXmlFile(szDir + "guildquest_txtpkg.bytes");
        // The file guildquest_txtpkg.bytes is what fills mGuildTaskMap through
        // ParseThriftGuildTaskData.
        bRet = ParseThriftGuildTaskData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: guildquest_txtpkg.bytes!");
        }

		stream = LoadXmlFile( szDir + "noviceguidelimit_txtpkg.bytes");   
		bRet = ParseThriftNoviceLimitData( stream );
		if( !bRet )	
			ClientLog.Instance.LogError( "Load xml error: noviceguidelimit_txtpkg.bytes!" );

		// 新手引导 noviceguide_txtpkg.bytes
		stream = LoadXmlFile( szDir + "noviceguide_txtpkg.bytes");
		bRet = ParseThriftNoviceGuideData( stream );
		// The LogError after the blank line is still the body of this if, because blank lines do
		// not end an if statement.
		if( !bRet )
			
			ClientLog.Instance.LogError( "Load xml error: noviceguide_txtpkg.bytes!" );

		

		// 直接功能入口 functiondirect_txtpkg.bytes
		stream = LoadXmlFile( szDir + "functiondirect_txtpkg.bytes");   
		bRet = ParseThriftFunctionDirectData( stream );
		// As with the novice guide file, the LogError below the blank line belongs to this if.
		if( !bRet )
			
			ClientLog.Instance.LogError( "Load xml error: functiondirect_txtpkg.bytes!" );

        //结婚纪念
        stream = LoadXmlFile( szDir + "marrythanking_txtpkg.bytes");   
        bRet = ParseMarryThankingCenterData( stream );
        if( !bRet )
            
        ClientLog.Instance.LogError( "Load xml error: marrythanking_txtpkg.bytes!" );

        stream = LoadXmlFile(szDir + "marryfirework_txtpkg.bytes");
        bRet = ParseMarryFireWorkData(stream);
        // The blank line does not separate the LogError from this if; it is still the conditional
        // body.
        if (!bRet)

            ClientLog.Instance.LogError("Load xml error: marryfirework_txtpkg.bytes!");

        //marriedstage_txtpkg.bytes
		stream = LoadXmlFile( szDir + "marriedstage_txtpkg.bytes");   
		bRet = ParseThriftMarriedStageData( stream );
		if( !bRet )	
			ClientLog.Instance.LogError( "Load xml error: marriedstage_txtpkg.bytes!" );

        //称号
        stream = LoadXmlFile(szDir + "badge_txtpkg.bytes");
        // The file name is lowercase badge_txtpkg.bytes, while the error message uses
        // Badge_TxtPKG.bytes. Search for both spellings when tracing a load problem.
        bRet = ParseThriftBaseBadge(stream);
        if (!bRet)
            ClientLog.Instance.LogError("Load xml error: Badge_TxtPKG.bytes!");

        //vip
        stream = LoadXmlFile(szDir + "VIPPrivilege_TxtPKG.bytes");
        bRet = ParseThriftVipPrivilegeData(stream);
        if (!bRet)
        {
            ClientLog.Instance.LogError("Load xml error: VIPPrivilege_TxtPKG.bytes!");
        }

        // TourChapter_TxtPKG fills m_TourChapterMap.
        stream = LoadXmlFile(szDir + "TourChapter_TxtPKG.bytes");
        // ParseThriftTourChpaterMap is spelled this way in the method name, and calls must use
        // that spelling.
        bRet = ParseThriftTourChpaterMap(stream);
        if (!bRet)
            ClientLog.Instance.LogError("Load xml error: TourChapter_TxtPKG.bytes!");

        //度假村资源配置
        stream = LoadXmlFile(szDir + "GroundRoomCoordinate_TxtPKG.bytes");  //度假村坐标
		// The resort coordinate table is the last one loaded and the only one that also logs a
		// success message when its parser returns true.
		bRet = ParaseThriftGroundroomCoordArray(stream);
		if(!bRet)
			ClientLog.Instance.LogError("Load xml error: GroundRoomCoordinate_TxtPKG.bytes!");
		else
			ClientLog.Instance.Log("Load xml ok>>>>>>>>>>>>>>>>>>>>>: GroundRoomCoordinate_TxtPKG.bytes!");
    }
    #endregion
}
