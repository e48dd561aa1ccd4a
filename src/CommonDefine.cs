/// <summary>
/// Builds, parses and rewrites underscore-separated voice keys laid out as
/// date_time_charId_type_serverId_length, and pairs one key with a speaker type. SplitNameKey is
/// the shared path: the SoundNameKey setter, ParseSoundNameKey and ReplaceSoundNameKey all split
/// through it, and it keeps a small static cache of recent splits. Setting SoundNameKey also reads
/// the length field into TimeLen, so a key from MakeSoundNameKey gives its recorded duration back.
/// </summary>
public class NameSplitData
{
	public string[] Splits;
	public string szName = string.Empty;
}

public class SpeakerData : System.IEquatable<SpeakerData>
{
	private string sndKey;
	private float timeLen;

    public float TimeLen
    {
        get { return timeLen; }
        set { timeLen = value; }
    }

    private string m_szSoundName;

    private ESpeakerType speakerType;

    public ESpeakerType SpeakerType
    {
        get { return speakerType; }
        set { speakerType = value; }
    }

    private static System.Collections.Generic.List<NameSplitData> m_SplitNames;
    public string SoundNameKey
    {
        get { return m_szSoundName; }
        set
        {
            m_szSoundName = value;
            // An empty key leaves TimeLen at its previous value.
            if (string.IsNullOrEmpty(m_szSoundName)) return;
            string[] Splits = SplitNameKey(m_szSoundName);
            // Only keys with at least six fields carry a length; if that field doesn't parse,
            // TryParse sets timeLen to 0.
            if (Splits.Length > (int)SOUND_NAME_KEY.LENGTH)
                float.TryParse(Splits[(int)SOUND_NAME_KEY.LENGTH], out timeLen);
        }
    }
	/// <summary>
	/// Values are field positions in a split key; COUNT_MAX (6) is the field count of a complete
	/// key.
	/// </summary>
	public enum SOUND_NAME_KEY
	{
		DATE,
        TIME,
		ACCOUNTID_KEY,
		TYPE,
        SERVERID,
		LENGTH,
		COUNT_MAX,
	}
	private static readonly char[] SOUND_FILE_INFO_SPLITTER = { '_', };

    static SpeakerData() { m_SplitNames = new System.Collections.Generic.List<NameSplitData>(); }

    public SpeakerData(string szSoundNameKey, ESpeakerType eSpeakerType)
    {
        SoundNameKey = szSoundNameKey;
        speakerType = eSpeakerType;
    }
    static int MAX_NAME_KEY = 20;

    public static string MakeSoundNameKey(float fTimeLen, CommonHeader.EVOICE_TYPE VoiceType)
	{
		string szLength = StringFormat.Format("{0:F2}", fTimeLen);
		string szSplits = new string(SOUND_FILE_INFO_SPLITTER);
		System.DateTime dtNow = GlobalValue.ServerSysDateTime;

		// Fields are joined in SOUND_NAME_KEY order so the parsers can index them back by enum
		// value; the voice type is written as its numeric byte value.
		string snd_date =
		dtNow.ToString("yyyyMMdd") +
		szSplits +
		dtNow.ToString("HHmmss") +
		szSplits +
		PlayerControl.GetInstance().GetControlPlayerCharId() +
		szSplits +
		(byte)VoiceType +
		szSplits +
		GlobalValue.VoiceUploadServerId +
		szSplits +
		szLength
		;

		return snd_date;
	}
    //分离名字,临时用过就抛,看看保存几个，可以扩边的现实几个
    public static string[] SplitNameKey(string szName)
    {
        NameSplitData Data;

        // Empty input gives a one-element array holding an empty string, so index 0 can still be
        // read.
        if (string.IsNullOrEmpty(szName))
            return new string[1] { string.Empty };

        // A hit returns the cached array object itself, so callers must not modify it.
        int i = 0, max = m_SplitNames.Count;
        for (; i < max; i++)
        {
            if (m_SplitNames[i].szName == szName)
                return m_SplitNames[i].Splits;
        }

        // Eviction of the oldest entry happens only when more than 20 are held, so the cache peaks
        // at 21: at 21 one is removed and the new entry brings it back to 21.
        if (m_SplitNames.Count > MAX_NAME_KEY)
            m_SplitNames.RemoveAt(0);

        Data = new NameSplitData();
        Data.szName = szName;
        Data.Splits = szName.Split(SOUND_FILE_INFO_SPLITTER);
        m_SplitNames.Add(Data);

        return Data.Splits;
    }


    public static string ParseSoundNameKey(string szSoundName, SOUND_NAME_KEY Key)
	{
		if (string.IsNullOrEmpty(szSoundName))
		{
			return string.Empty;
		}

		string[] sndSplits = SplitNameKey(szSoundName);

		// Too few fields returns the whole name, not an empty string; e.g. "test" asked for TYPE
		// returns "test".
		if ((int)Key < sndSplits.Length)
		{
			return sndSplits[(int)Key];
		}

		return szSoundName;
	}

	public static CommonHeader.EVOICE_TYPE GetSoundTypeFromName(string szSoundName)
	{
		string szvoicetype = ParseSoundNameKey(szSoundName, SpeakerData.SOUND_NAME_KEY.TYPE);
        int iVoiceType = 0;
		int.TryParse(szvoicetype, out iVoiceType);
		// Only types 1 and 2 are accepted; "test" parses to 0 and falls back to COMMON.
		if (iVoiceType > 0 && iVoiceType < 3)
		{
			return (CommonHeader.EVOICE_TYPE)iVoiceType;
		}
		else
		{
			//没有类型的声音文件,本地测试用
			return CommonHeader.EVOICE_TYPE.COMMON;
		}
	}

	public static string ReplaceSoundNameKey(string szSoundName, string szReplace, SOUND_NAME_KEY Key)
	{
		if (string.IsNullOrEmpty(szSoundName))
		{
			return szSoundName;
		}
		string[] sndSplits = SplitNameKey(szSoundName);
		// Rewriting needs exactly six fields; any other key comes back unchanged.
		if (sndSplits.Length == (int)SOUND_NAME_KEY.COUNT_MAX)
		{
			string szDate = string.Empty;
			string szSplits = new string(SOUND_FILE_INFO_SPLITTER);
			for (int i = 0; i < (int)SOUND_NAME_KEY.COUNT_MAX; i++)
			{
				if (i == (int)Key)
				{
					szDate += szReplace;
				}
				else
				{
					szDate += sndSplits[i];
				}
				// No separator follows the last field, so "a_b_c_d_e_f" with TYPE replaced by "2"
				// becomes "a_b_c_2_e_f".
				if (i != (int)SOUND_NAME_KEY.LENGTH)
				{
					szDate += szSplits;
				}
			}
			return szDate;
		}
		return szSoundName;
	}

	public static string MakeAudioFileName(string soundNameKey)
	{
		string szFileName = soundNameKey + ".bytes";
		return szFileName;
	}

    /// <summary>
    /// Equality and the hash code depend only on SoundNameKey; speaker type and TimeLen are
    /// ignored.
    /// </summary>
    public bool Equals(SpeakerData other)
    {
        if (other == null)
            return false;
        else
            return SoundNameKey.Equals(other.SoundNameKey);
    }

    public override bool Equals(System.Object other)
    {
        if (other == null)
            return false;

        SpeakerData objAs = other as SpeakerData;
        return Equals(objAs);
    }

    public override int GetHashCode()
    {
        return SoundNameKey.GetHashCode();
    }
}
