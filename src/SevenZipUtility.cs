/*
 * Compresses and decompresses byte arrays and files with the LZMA coder, wrapping the payload in a
 * 19-byte header: a 6-byte marker from CommonHeader.LZMA_HEADER_CONTENT, the encoder's 5 property
 * bytes, then the 8-byte uncompressed length. The compress methods write that header before
 * encoding. The decompress methods check the marker through IsCompressFile, load the properties
 * into the decoder and pass it the stored length. Each instance reuses its own coders and memory
 * streams across calls, so calls on one instance share those buffers.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using SevenZip.Compression.LZMA;
using UnityEngine;

public class SevenZipUtility
{
    /// <summary>
    /// Three separate lazily created instances, each with its own coders and buffers, are returned
    /// by Instance, GetThreadInstance1 and GetThreadInstance2.
    /// </summary>
    private static SevenZipUtility s_Instance;
    private static SevenZipUtility s_InstanceThread1;
    private static SevenZipUtility s_InstanceThread2;

    private int LZMA_HEADER_SIZE;
    private Encoder m_SevenZipEncoder;
    private Decoder m_SevenZipDecoder;
    /// <summary>
    /// These are scratch streams reused across calls: m_OriginStream holds the input, while
    /// m_EncodeStream and m_DecodeStream collect output, and each call resets their length before
    /// use.
    /// </summary>
    private MemoryStream m_EncodeStream;
    private MemoryStream m_DecodeStream;
    private MemoryStream m_OriginStream;
    private byte[] m_bProperties;
    /// <summary>
    /// DecompressData holds this lock for its whole run.
    /// </summary>
    private object m_LockObject;

    [MethodImpl(MethodImplOptions.NoInlining)]
    static SevenZipUtility()
    {
    }

    private SevenZipUtility()
    {
        // The 5 coder property bytes and the 8-byte length that follow the 6-byte marker.
        LZMA_HEADER_SIZE = 13;
        m_SevenZipEncoder = new Encoder();
        m_SevenZipDecoder = new Decoder();
        m_EncodeStream = new MemoryStream();
        m_DecodeStream = new MemoryStream();
        m_OriginStream = new MemoryStream();
        m_bProperties = new byte[5];
        m_LockObject = new object();
    }

    public static SevenZipUtility Instance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new SevenZipUtility();
            }
            return s_Instance;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static SevenZipUtility GetThreadInstance1()
    {
        if (s_InstanceThread1 == null)
        {
            s_InstanceThread1 = new SevenZipUtility();
        }
        return s_InstanceThread1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static SevenZipUtility GetThreadInstance2()
    {
        if (s_InstanceThread2 == null)
        {
            s_InstanceThread2 = new SevenZipUtility();
        }
        return s_InstanceThread2;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public byte[] CompressData(byte[] bData, int iLen)
    {
        byte[] result = null;
        // Sizing the stream to iLen and rewinding leaves exactly iLen bytes for the encoder to
        // read, even if an earlier call left more data.
        m_OriginStream.SetLength(iLen);
        m_OriginStream.Seek(0L, SeekOrigin.Begin);
        m_OriginStream.Write(bData, 0, iLen);
        m_OriginStream.Seek(0L, SeekOrigin.Begin);

        m_EncodeStream.SetLength(0L);
        m_EncodeStream.Seek(0L, SeekOrigin.Begin);
        // The header order matches what DecompressData reads: the marker at offset 0, the
        // properties at 6, the length at 11 and the compressed bytes from 19.
        m_EncodeStream.Write(CommonHeader.LZMA_HEADER_CONTENT, 0, 6);
        m_SevenZipEncoder.WriteCoderProperties(m_EncodeStream);
        // The length is written with BitConverter, so it is in the machine's byte order, and the
        // decoders read it back the same way.
        m_EncodeStream.Write(BitConverter.GetBytes((long)iLen), 0, 8);
        m_SevenZipEncoder.Code(m_OriginStream, m_EncodeStream, iLen, -1L, null);
        m_EncodeStream.Seek(0L, SeekOrigin.Begin);
        result = m_EncodeStream.ToArray();
        m_EncodeStream.SetLength(0L);
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CompressFile(string szInFile, string szOutFile)
    {
        bool result = false;
        // When input and output are the same path, result doubles as a flag. The output then goes
        // to a sibling file with .tmp appended, so a.dat becomes a.dat.tmp, which is copied over
        // the input and deleted after encoding.
        if (szInFile == szOutFile)
        {
            result = true;
            szOutFile += ".tmp";
        }
        FileStream inStream = FileIO.Instance.Open(szInFile, FileMode.Open);
        FileStream outStream = null;
        try
        {
            outStream = FileIO.Instance.Open(szOutFile, FileMode.Create);
            // A missing or empty input returns false without encoding anything.
            if (inStream == null || inStream.Length < 1L)
            {
                return false;
            }
            if (outStream != null)
            {
                outStream.Write(CommonHeader.LZMA_HEADER_CONTENT, 0, 6);
                m_SevenZipEncoder.WriteCoderProperties(outStream);
                outStream.Write(BitConverter.GetBytes(inStream.Length), 0, 8);
                m_SevenZipEncoder.Code(inStream, outStream, inStream.Length, -1L, null);
                // The streams are closed and nulled before the copy, so the finally block does not
                // close them a second time.
                FileIO.Instance.Close(inStream);
                FileIO.Instance.Close(outStream);
                inStream = null;
                outStream = null;
                if (result)
                {
                    File.Copy(szOutFile, szInFile, true);
                    File.Delete(szOutFile);
                }
                return true;
            }
            return false;
        }
        finally
        {
            // This releases whichever streams are still open after an early return or an
            // exception.
            if (inStream != null)
            {
                FileIO.Instance.Close(inStream);
            }
            if (outStream != null)
            {
                FileIO.Instance.Close(outStream);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public byte[] DecompressData(byte[] bData)
    {
        object lockObject = m_LockObject;
        byte[] result;
        Monitor.Enter(lockObject);
        try
        {
            // Input that is null or lacks the marker yields null rather than throwing.
            if (bData == null || !IsCompressFile(bData))
            {
                result = null;
            }
            else
            {
                // The marker plus the 13 header bytes gives 19. A 100-byte input leaves 81
                // compressed bytes, read from offset 19, and input of 19 bytes or fewer returns
                // null.
                int headerLength = LZMA_HEADER_SIZE + 6;
                if (bData.Length > headerLength)
                {
                    Buffer.BlockCopy(bData, 6, m_bProperties, 0, 5);
                    m_SevenZipDecoder.SetDecoderProperties(m_bProperties);
                    // The uncompressed length sits after the 6-byte marker and the 5 property
                    // bytes, at offset 11, and tells the decoder how many bytes to produce.
                    long outSize = BitConverter.ToInt64(bData, 11);
                    m_OriginStream.Seek(0L, SeekOrigin.Begin);
                    m_OriginStream.SetLength(0L);
                    m_OriginStream.Write(bData, headerLength, bData.Length - headerLength);
                    m_OriginStream.Seek(0L, SeekOrigin.Begin);
                    m_DecodeStream.Seek(0L, SeekOrigin.Begin);
                    m_DecodeStream.SetLength(0L);
                    m_SevenZipDecoder.Code(m_OriginStream, m_DecodeStream, bData.Length - headerLength, outSize, null);
                    m_DecodeStream.Seek(0L, SeekOrigin.Begin);
                    byte[] decoded = m_DecodeStream.ToArray();
                    m_DecodeStream.SetLength(0L);
                    result = decoded;
                }
                else
                {
                    result = null;
                }
            }
        }
        catch (Exception ex)
        {
            // Any decoding error is logged and reported as a null result.
            ClientLog.Instance.LogError(ex.ToString());
            result = null;
        }
        finally
        {
            Monitor.Exit(lockObject);
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool DecompressFile(string szInFile, string szOutFile)
    {
        // Decoding into the same file that is being read is refused outright.
        if (szInFile == szOutFile)
        {
            return false;
        }
        FileStream inStream = FileIO.Instance.Open(szInFile, FileMode.Open);
        FileStream outStream = null;
        try
        {
            outStream = FileIO.Instance.Open(szOutFile, FileMode.Create);
            if (inStream == null)
            {
                return false;
            }
            if (outStream == null || inStream.Length < LZMA_HEADER_SIZE)
            {
                return false;
            }
            byte[] header = new byte[6];
            // The header is read in sequence: 6 marker bytes, 5 property bytes, then the 8-byte
            // length, which leaves the stream positioned at the compressed data for the decoder.
            inStream.Read(header, 0, 6);
            if (!IsCompressFile(header))
            {
                // A file without the marker has both streams closed and nulled before returning
                // false.
                FileIO.Instance.Close(inStream);
                FileIO.Instance.Close(outStream);
                inStream = null;
                outStream = null;
                return false;
            }
            byte[] properties = new byte[5];
            inStream.Read(properties, 0, 5);
            byte[] sizeBytes = new byte[8];
            inStream.Read(sizeBytes, 0, 8);
            long outSize = BitConverter.ToInt64(sizeBytes, 0);
            m_SevenZipDecoder.SetDecoderProperties(properties);
            m_SevenZipDecoder.Code(inStream, outStream, inStream.Length - LZMA_HEADER_SIZE + 6L, outSize, null);
            FileIO.Instance.Close(inStream);
            FileIO.Instance.Close(outStream);
            inStream = null;
            outStream = null;
            return true;
        }
        finally
        {
            if (inStream != null)
            {
                FileIO.Instance.Close(inStream);
            }
            if (outStream != null)
            {
                FileIO.Instance.Close(outStream);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsCompressFile(byte[] bData)
    {
        // The result is true only when the first six bytes equal the marker, and null or shorter
        // arrays give false.
        if (bData != null)
        {
            if (bData.Length >= 6)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (bData[i] != CommonHeader.LZMA_HEADER_CONTENT[i])
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        return false;
    }
}
