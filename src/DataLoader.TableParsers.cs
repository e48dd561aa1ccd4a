/*
 * Loads client configuration tables from Streams into fields of the shared DataLoader instance.
 * Most tables have two entry points. One hands the stream to a table-specific reader class. The
 * other reads the whole stream into a byte array, closes it, and deserializes into a fresh
 * container through IxbeLix.ClientThriftSerialize. Tables looked up by key then pass the new array
 * and its map field by reference to the matching Array2Hash, so the map is rebuilt from the array
 * just loaded; single-object configs skip that step, and four Thrift tables deserialize straight
 * into existing map fields.
 */
using System.IO;
using System.Collections;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class DataLoader
{
	/// <summary>
	/// Sorts each dynamic input entry into the hashtable for its music level, keyed by music ID,
	/// using nLevel directly as the index into mapInput. A null mapInput makes this a no-op, and
	/// the caller owns and sizes the array. For example, with three buckets an entry of level 1 and
	/// ID 100 goes into mapInput[1] under key 100, while an entry of level 4 is dropped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public static void DynInputDataReaderArray2Hash(DynInputDataArray vInput, ref Hashtable[] mapInput)
    {
        if (mapInput == null)
            return;

        foreach (var v1 in vInput.vDynInputData)
        {
            // 有些用户下载的music.ini可能不是最新的，因此会有nLevel>=3的情况
            int nLevel = v1.sMusicInfo.nLevel;
            // Levels past the end of the array are ignored rather than indexed, so a table with
            // more levels than buckets loses those entries instead of throwing.
            if ( nLevel < mapInput.Length )
            {
                var ht = mapInput[nLevel];

                // A bucket left null is skipped. The first entry for an ID within a level wins and
                // later duplicates are dropped, because Hashtable.Add throws on an existing key.
                if (ht != null && !ht.ContainsKey(v1.sMusicInfo.nID))
                    ht.Add(v1.sMusicInfo.nID, v1);
            }
        }
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ParseBtlInputData(Stream stream, bool bIsLovers)
    {
        // The flag picks which array and map pair receives the result; the other pair is left
        // untouched, so loading one kind does not disturb the other.
        if (bIsLovers)
        {
            vBtlLvsInputData = BtlInputDataReader.ParseBtlInputData(stream);
            // Runs after the array field is assigned so the map is built from the data just
            // parsed; the map is passed by ref so Array2Hash may fill it or replace it.
            BtlInputDataReader.Array2Hash(vBtlLvsInputData, ref mapBtlLvsInputData);
        }
        else
        {
            vBtlInputData = BtlInputDataReader.ParseBtlInputData(stream);
            BtlInputDataReader.Array2Hash(vBtlInputData, ref mapBtlInputData);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseVosInputData(Stream stream)
    {
        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseBaseItem(Stream stream)
    {
        // Reader path: the table reader consumes the stream and returns the whole array, which
        // replaces any earlier vBaseItem.
        vBaseItem = BaseItemReader.ParseBaseItem(stream);
        // Must run after vBaseItem is set, since the map is derived from that array.
        BaseItemReader.Array2Hash(vBaseItem, ref mapBaseItem);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBaseItem(Stream stream)
    {
        // Reading Stream.Length requires a seekable stream; the buffer is sized to the full length
        // so the whole table sits in memory before deserializing.
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        // The stream is closed here, so a caller must not use it after this call returns.
        stream.Close();

        // A new container is created before deserializing, so the result never mixes with an array
        // loaded earlier.
        vBaseItem = new BaseItemArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vBaseItem, btye);
        // Both load paths end with the same Array2Hash call, so building mapBaseItem does not
        // depend on which path loaded the table.
        BaseItemReader.Array2Hash(vBaseItem, ref mapBaseItem);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseBaseAvatar(Stream stream)
    {
        // Same reader-then-map sequence as ParseBaseItem, applied to the avatar array and map.
        vBaseAvatar = BaseAvatarReader.ParseBaseAvatar(stream);
        BaseAvatarReader.Array2Hash(vBaseAvatar, ref mapBaseAvatar);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBaseAvatar(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Same read, close, deserialize and rebuild sequence as ParseThriftBaseItem, for avatars.
        vBaseAvatar = new BaseAvatarArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vBaseAvatar, btye);
        BaseAvatarReader.Array2Hash(vBaseAvatar, ref mapBaseAvatar);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseLimitDataGroup(Stream stream)
    {
        // Limit data groups follow the reader path; the map is rebuilt from the new array.
        vLimitDataGroup = LimitDataGroupReader.ParseLimitDataGroup(stream);
        LimitDataGroupReader.Array2Hash(vLimitDataGroup, ref mapLimitDataGroup);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftLimitDataGroup(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for limit data groups; the stream is already closed at this point.
        vLimitDataGroup = new LimitDataGroupArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vLimitDataGroup, btye);
        LimitDataGroupReader.Array2Hash(vLimitDataGroup, ref mapLimitDataGroup);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseFuncDataGroup(Stream stream)
    {
        // Function data groups follow the reader path, rebuilding mapFuncDataGroup from the new
        // array.
        vFuncDataGroup = FuncDataGroupReader.ParseFuncDataGroup(stream);
        FuncDataGroupReader.Array2Hash(vFuncDataGroup, ref mapFuncDataGroup);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftFuncDataGroup(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Fresh container for the Thrift path so no older function groups remain.
        vFuncDataGroup = new FuncDataGroupArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vFuncDataGroup, btye);
        FuncDataGroupReader.Array2Hash(vFuncDataGroup, ref mapFuncDataGroup);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseAnimList(Stream stream)
    {
        // Reader path for animation lists; the Thrift path stores a CommonAnimListArray in the
        // same vAnimList field.
        vAnimList = AnimListReader.ParseAnimList( stream );
        AnimListReader.Array2Hash( vAnimList, ref mapAnimList );

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftAnimList(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Both animation paths end by rebuilding mapAnimList from vAnimList.
        vAnimList = new CommonAnimListArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vAnimList, btye);
        AnimListReader.Array2Hash(vAnimList, ref mapAnimList);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftMusicList(Stream stream)
    {
        // The music list has only this Thrift loader here; the result replaces vMusicList and
        // mapMusicList is rebuilt from it.
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        vMusicList = new MusicListTabLineArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vMusicList, btye);
        MusicListReader.Array2Hash(vMusicList, ref mapMusicList);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseSoundList(Stream stream)
    {
        // Reader path for the sound list, rebuilding mapSoundList afterward.
        vSoundList = SoundListReader.ParseSoundList( stream );
        SoundListReader.Array2Hash( vSoundList, ref mapSoundList );

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftSoundList(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for sounds, storing into the same fields as ParseSoundList.
        vSoundList = new SoundListArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vSoundList, btye);
        SoundListReader.Array2Hash(vSoundList, ref mapSoundList);

        return true;
    }

    // 将序列化了的数据还原成数组
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseUIAssetList(Stream stream)
    {
        // UI asset lists are stored in vAssetList and keyed in mapAssetList.
        vAssetList = UIAssetListReader.ParseUIAssetList(stream);
        UIAssetListReader.Array2Hash(vAssetList, ref mapAssetList);

        return true;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftUIAssetList(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for UI assets, feeding the same Array2Hash as the reader path.
        vAssetList = new UIAssetListTabLineArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vAssetList, btye);
        UIAssetListReader.Array2Hash(vAssetList, ref mapAssetList);

        return true;
    }

    /// <summary>
    /// Score options are a single object rather than a keyed table, so no map step follows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseScoreOption( Stream stream )
    {
        scoreOption = ScoreOptionReader.ParseScoreOption( stream );

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftScoreOption(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // A new ScoreOption replaces the old one before the bytes are deserialized into it.
        scoreOption = new ScoreOption();
        IxbeLix.ClientThriftSerialize.DeSerialize(scoreOption, btye);

        return true;
    }

    /// <summary>
    /// Passes the asset's text to m_iniReader; TxtAsset must not be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ParseDefaultIni(TextAsset TxtAsset)
    {
        m_iniReader.Parse(TxtAsset.text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseBaseCfg(Stream stream)
    {
        // The base config is a single object, so only the field is replaced.
        baseCfg = BaseCfgReader.ParseBaseCfg(stream);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBaseCfg(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for the base config, deserialized into a fresh BaseCfg.
        baseCfg = new BaseCfg();
        IxbeLix.ClientThriftSerialize.DeSerialize(baseCfg, btye);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftNewBaseCfg(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // newBaseCfg is a separate field from baseCfg, so loading one does not replace the other.
        newBaseCfg = new NewBaseCfg();
        IxbeLix.ClientThriftSerialize.DeSerialize(newBaseCfg, btye);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseRobotOfflineName(Stream stream)
    {
        // Single object holding offline robot names; no map is built.
        robotOfflineName = RobotOfflineNameReader.ParseRobotOfflineName(stream);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftRobotOfflineName(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for offline robot names into a fresh object.
        robotOfflineName = new RobotOfflineName();
        IxbeLix.ClientThriftSerialize.DeSerialize(robotOfflineName, btye);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseClientCfg(Stream stream)
    {
        // Client config is a single object, replaced wholesale.
        clientCfg = ClientCfgReader.ParseClientCfg(stream);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftClientCfg(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for the client config into a fresh ClientCfg.
        clientCfg = new ClientCfg();
        IxbeLix.ClientThriftSerialize.DeSerialize(clientCfg, btye);

        return true;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool ParseBtlNoteLib( Stream stream )
	{		
		// Reader path for the battle note library; mapBtlNoteLib is rebuilt right after.
		vBtlNoteLib = BtlNoteLibReader.ParseBtlNoteLib( stream );		
		BtlNoteLibReader.Array2Hash( vBtlNoteLib, ref mapBtlNoteLib );

		return true;
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBtlNoteLib(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for the note library, ending in the same map rebuild.
        vBtlNoteLib = new BtlNoteLibArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vBtlNoteLib, btye);
        BtlNoteLibReader.Array2Hash(vBtlNoteLib, ref mapBtlNoteLib);

        return true;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseBadWord(Stream stream)
    {
        // Bad words are kept only as an array; no map is built, so lookups have to scan vBadWord.
        vBadWord = BadWordReader.ParseBadWord(stream);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBadWord(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for bad words into a fresh BadWordArray.
        vBadWord = new BadWordArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vBadWord, btye);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseBadName(Stream stream)
    {
        // Bad names use the same reader and BadWordArray type as bad words but go into their own
        // field, vBadName.
        vBadName = BadWordReader.ParseBadWord(stream);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftBadName(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for bad names, sharing the bad word container type.
        vBadName = new BadWordArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vBadName, btye);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public bool ParseTutorialLine( Stream stream )
	{		
		// Reader path for tutorial lines, rebuilding mapTutorialLine after the array is set.
		vTutorialLine = TutorialLineReader.ParseTutorialLine( stream );		
		TutorialLineReader.Array2Hash( vTutorialLine, ref mapTutorialLine );

		return true;
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftTutorialLine(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Thrift path for tutorial lines into a fresh TutorialLineArray.
        vTutorialLine = new TutorialLineArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vTutorialLine, btye);
        TutorialLineReader.Array2Hash(vTutorialLine, ref mapTutorialLine);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftLevel(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // The level table loads only through Thrift; mapLevel is rebuilt from the new vLevel.
        vLevel = new LevelArray();
        IxbeLix.ClientThriftSerialize.DeSerialize(vLevel, btye);
        LevelReader.Array2Hash(vLevel, ref mapLevel);

        return true;
    }

    // 抽奖配置
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftLotteryData(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // No new object is created: DeSerialize is given the existing mLotteryDataMap, so the
        // field must already hold an instance before this runs.
        IxbeLix.ClientThriftSerialize.DeSerialize( mLotteryDataMap, btye);

        return true;
    }

    // 加载时装馆配置文件
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftFashionCenterData(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Deserializes into the existing mFashionCenterMap, so that field must be set beforehand.
        IxbeLix.ClientThriftSerialize.DeSerialize(mFashionCenterMap, btye);

        return true;
    }

    // 首冲奖励配置加载
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseRechargeCurrencyData(Stream stream)
    {
        byte[] btye = new byte[stream.Length];
        stream.Read(btye, 0, (int)stream.Length);
        stream.Close();

        // Deserializes into the existing mRechargeCurrencyMap; unlike the other loaders this one
        // has no reader path.
        IxbeLix.ClientThriftSerialize.DeSerialize(mRechargeCurrencyMap, btye);

        return true;
    }

    // 公会任务奖励数据加载
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ParseThriftGuildTaskPayData( Stream stream )
    {
        byte[] btye = new byte[stream.Length];
        stream.Read( btye, 0, (int) stream.Length );
        stream.Close();

        // Deserializes into the existing mGuildTaskPayMap, which must already hold an instance.
        IxbeLix.ClientThriftSerialize.DeSerialize( mGuildTaskPayMap, btye );

        return true;
    }
}
