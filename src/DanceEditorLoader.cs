/*
 * Static loaders that each open a file by path, decode it and close it before returning.
 * LoadMusicXml reads XML through XmlSerializer into the DanceEditorInputData types. The other
 * three read the whole file into a byte array and hand it to
 * IxbeLix.ClientThriftSerialize.DeSerialize, which fills a new container object.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DataTable;

public class DanceEditorLoader
{
    public static DanceEditorInputData[] LoadMusicXml(string szName)
    {
        // A missing file gives null rather than an exception.
        if (false == File.Exists(szName))
        {
            return null;
        }

        XmlSerializer sXs = new XmlSerializer(typeof(DanceEditorInputDataArray));
        FileStream vFileStream = new FileStream(szName, FileMode.Open);
        XmlReaderSettings vSettings = new XmlReaderSettings();
        // Prohibit makes the reader throw on any DOCTYPE, and the null resolver means no external
        // resources are fetched while parsing.
        vSettings.DtdProcessing = DtdProcessing.Prohibit;
        vSettings.XmlResolver = null;
        XmlReader vReader = XmlReader.Create(vFileStream, vSettings);
        DanceEditorInputDataArray vMusicDanceInfo;
        try
        {
            vMusicDanceInfo = (DanceEditorInputDataArray)sXs.Deserialize(vReader);
        }
        finally
        {
            // The reader and the stream are closed even when Deserialize throws.
            vReader.Close();
            vFileStream.Close();
        }

        // Only the array of "Mu" entries is returned, not the wrapping root object.
        return vMusicDanceInfo.vDynInputData;
    }

    public static CommonAnimListArray LoadAnimationList(string psth)
    {
        System.IO.FileStream m_file = System.IO.File.Open(psth, System.IO.FileMode.Open);

        if (m_file == null)
        {
            return null;
        }

        CommonAnimListArray lTmp = new CommonAnimListArray();
        // The buffer is sized to the file's full length, so the whole file is read in one Read
        // call.
        byte[] lTmp2 = new byte[m_file.Length];
        try
        {
            m_file.Read(lTmp2, 0, (int)m_file.Length);
            // DeSerialize fills lTmp in place, and that object is what the method returns.
            IxbeLix.ClientThriftSerialize.DeSerialize(lTmp, lTmp2);
        }
        finally
        {
            // Closing in finally releases the file handle even when decoding throws; the exception
            // still reaches the caller.
            m_file.Close();
        }

        return lTmp;
    }

    public static List<MusicListTabLine> LoadMusicList(string psth)
    {
        System.IO.FileStream m_file = System.IO.File.Open(psth, System.IO.FileMode.Open);

        if (m_file == null)
        {
            return null;
        }

        MusicListTabLineArray lMusicArr = new MusicListTabLineArray();
        byte[] lTmp2 = new byte[m_file.Length];
        try
        {
            m_file.Read(lTmp2, 0, (int)m_file.Length);
            IxbeLix.ClientThriftSerialize.DeSerialize(lMusicArr, lTmp2);
        }
        finally
        {
            m_file.Close();
        }

        // Returns the container's VMusicListTabLine list rather than the container itself.
        return lMusicArr.VMusicListTabLine;
    }

    public static CameraListArray LoadCameraList(string psth)
    {
        FileStream vFileStream = File.Open(psth, System.IO.FileMode.Open);

        if (null == vFileStream)
        {
            return null;
        }

        CameraListArray lTmp = new CameraListArray();
        byte[] lTmp2 = new byte[vFileStream.Length];
        try
        {
            vFileStream.Read(lTmp2, 0, (int)vFileStream.Length);
            // Same read-and-decode steps as LoadAnimationList, filling a CameraListArray.
            IxbeLix.ClientThriftSerialize.DeSerialize(lTmp, lTmp2);
        }
        finally
        {
            vFileStream.Close();
        }

        return lTmp;
    }
}
