/*
 * Loads packaged data into the DataLoader's map fields. Each ParseThrift method reads the whole
 * stream into a byte array sized by stream.Length, closes the stream, and passes the bytes to
 * IxbeLix.ClientThriftSerialize.DeSerialize with one member map as the target. LoadXmlFile copies
 * a disk file into a MemoryStream, and LoadNGUIStartXml feeds that stream to
 * ParseThriftMessageTxt. ParseDefaultIni_Editor reads its stream as text for m_iniReader instead.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using Thrift.Protocol;
using Thrift.Transport;

public partial class DataLoader
{
	public bool ParseThriftBaseBadge(System.IO.Stream stream)
	{
		byte[] data = null;
		// The buffer is sized from stream.Length, so the stream must report its length; a
		// non-seekable .NET stream throws NotSupportedException here.
		data = new byte[stream.Length];
		stream.Read(data, 0, (int)stream.Length);
		// The stream is closed inside the parser, so the caller cannot use it again after this
		// call.
		stream.Close();		
		// The bytes go to DeSerialize with mBadgeMap as the target object; the method returns true
		// once DeSerialize returns, and reports no failure through its return value.
		IxbeLix.ClientThriftSerialize.DeSerialize(mBadgeMap, data);
		return true;
	}
	
	public bool ParseThriftAvatarDIY(System.IO.Stream stream)
	{
		byte[] data=null;
		data = new byte[stream.Length];
		stream.Read(data, 0, (int)stream.Length);
		stream.Close();		
		IxbeLix.ClientThriftSerialize.DeSerialize(mAvatarDIYMap,data);
		return true;
	}

	public bool ParseThriftCameraList(System.IO.Stream stream)
	{
		byte[] data=null;
		data = new byte[stream.Length];
		stream.Read(data, 0, (int)stream.Length);
		stream.Close();		
		IxbeLix.ClientThriftSerialize.DeSerialize(mCameraListMap,data);
		return true;
	}
	
	public void LoadNGUIStartXml(string szDir)
	{
		// The path is built by plain concatenation, so szDir must end with a separator: "Data/"
		// gives "Data/Message_TxtPKG.bytes".
		MemoryStream ms = LoadXmlFile(szDir + "Message_TxtPKG.bytes");		
		bool ret = ParseThriftMessageTxt(ms);		
		// ParseThriftMessageTxt returns true whenever it completes, so this log line runs only on
		// a false result.
		if( ret == false)
		{
			ClientLog.Instance.LogError( "Load xml error: Message_TxtPKG.bytes!");
			return ;
		}
	}

	public bool ParseThriftEffectList(System.IO.Stream stream)
	{
		byte[] data=null;
		data = new byte[stream.Length];
		stream.Read(data, 0, (int)stream.Length);
		stream.Close();		
		IxbeLix.ClientThriftSerialize.DeSerialize(mEffectListMap,data);
		return true;
	}
	
	public bool ParseThriftMessageTxt(System.IO.Stream stream)
	{
		byte[] data=null;
		data = new byte[stream.Length];
		stream.Read(data, 0, (int)stream.Length);
		stream.Close();		
		IxbeLix.ClientThriftSerialize.DeSerialize(mMessageTxtMap,data);		
		return true;
	}
	
	public bool ParseThriftHelpSetting(System.IO.Stream stream)
	{
		byte[] data=null;
		data = new byte[stream.Length];
		stream.Read(data, 0, (int)stream.Length);
		stream.Close();		
		IxbeLix.ClientThriftSerialize.DeSerialize(mHelpSettingMap,data);				
		return true;
	}
	
	public bool ParseThriftPlayerIcon(System.IO.Stream stream)
	{
		byte[] data=null;
		data = new byte[stream.Length];
		stream.Read(data, 0, (int)stream.Length);
		stream.Close();		
		IxbeLix.ClientThriftSerialize.DeSerialize(mPlayerIconMap,data);				
		return true;
	}


    /// <summary>
    /// Follows the same read, close and deserialize steps as the other parsers, with
    /// m_groundRoomCoordMap as the target.
    /// </summary>
    public bool ParaseThriftGroundroomCoordArray(System.IO.Stream stream)
    {
        byte[] data = null;
        data = new byte[stream.Length];
        stream.Read(data, 0, (int)stream.Length);
        stream.Close();
        IxbeLix.ClientThriftSerialize.DeSerialize(m_groundRoomCoordMap, data);
        return true;
    }

	public bool ParseDefaultIni_Editor(System.IO.Stream stream)
	{
		// StreamReader reads the whole stream as text, and the resulting string is handed to
		// m_iniReader.Parse in one call.
		StreamReader txtFile = new StreamReader(stream);
		
		m_iniReader.Parse(txtFile.ReadToEnd());
		stream.Close();
		
		txtFile.Close();
		
		return true;
	}

	public static MemoryStream LoadXmlFile(string szName)
	{
		// FileMode.Open requires the file to exist; .NET throws FileNotFoundException when it does
		// not.
		FileStream fileStreamOrigin = new FileStream(szName, FileMode.Open);
		int iTotalLength = (int)fileStreamOrigin.Length;
		byte[] Buffer = new byte[iTotalLength];
		fileStreamOrigin.Read(Buffer, 0, iTotalLength);
		// The file handle is released before returning, so the returned MemoryStream wraps only
		// the in-memory copy.
		fileStreamOrigin.Close();
		MemoryStream fileStream = new MemoryStream(Buffer);
		return fileStream;
	}

	/// <summary>
	/// Orders MarryThanking entries by ascending ID: IDs 3 and 7 give -4, so the entry with ID 3
	/// sorts first.
	/// </summary>
	static int CompareMarryThankingById( MarryThanking aObj, MarryThanking bObj )
	{
		return aObj.ID - bObj.ID;
	}
}
