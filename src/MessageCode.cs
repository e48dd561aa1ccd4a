using System;
using System.Runtime.CompilerServices;

public class MessageCode
{
    private static MessageCode s_Instance;

    private delegate byte EncryptFunction(byte bData);
    private EncryptFunction[] m_EncryptFunction;
    private byte m_bSelfKey;

    /// <summary>
    /// Points to the transform for the next message and wraps to 0 at the array end.
    /// </summary>
    private int m_iEncryptIndex;

    /// <summary>
    /// Created lazily on first use and kept for the process lifetime, so key state carries over
    /// between calls.
    /// </summary>
    public static MessageCode GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new MessageCode();
        }

        return s_Instance;
    }

    public MessageCode()
    {

    }

    public void ClearEncryptOnRelogin()
    {
        m_EncryptFunction = null;
        m_bSelfKey = 0;
        m_iEncryptIndex = 0;
    }

    public void EncryptData(byte[] bData)
    {
        if (m_EncryptFunction == null)
        {
            return;
        }

        if (m_EncryptFunction.Length < 1)
        {
            return;
        }

        // The first four bytes are never changed, and buffers shorter than four bytes are left as
        // they are.
        if (bData == null || bData.Length < 4)
        {
            return;
        }

        // Keeps the index in range if the array has become shorter since the last call.
        if (m_iEncryptIndex >= m_EncryptFunction.Length)
        {
            m_iEncryptIndex = 0;
        }

        EncryptFunction func = m_EncryptFunction[m_iEncryptIndex];
        // The transform advances once per buffer, not once per byte; with KeyIndex [2, 5, 9],
        // messages use Encrypt2, Encrypt5, Encrypt9, then Encrypt2 again.
        ++m_iEncryptIndex;
        if (m_iEncryptIndex >= m_EncryptFunction.Length)
        {
            m_iEncryptIndex = 0;
        }

        for (int i = 4; i < bData.Length; ++i)
        {
            bData[i] = func(bData[i]);
        }
    }

    /// <summary>
    /// A null message, a null list or an empty list clears all state; otherwise the index restarts
    /// at 0 and each listed index is mapped to a transform.
    /// </summary>
    public void Recv_MessageKeyMsg(Thrift.Protocol.TBase BaseMsg)
    {
        //Randomized management encryption method
        IxbeLix.SCMessageKeyMsg msg = (IxbeLix.SCMessageKeyMsg)BaseMsg;
        if (msg == null || msg.KeyIndex == null || msg.KeyIndex.Count < 1)
        {
            m_EncryptFunction = null;
            m_bSelfKey = 0;
            m_iEncryptIndex = 0;
            return;
        }
        m_iEncryptIndex = 0;
        m_bSelfKey = msg.SelfKey;
        m_EncryptFunction = new EncryptFunction[msg.KeyIndex.Count];
        for (int i = 0; i < msg.KeyIndex.Count; ++i)
        {
            byte bIndex = msg.KeyIndex[i];
            m_EncryptFunction[i] = GetEncryptByIndex(bIndex);
        }
    }

    /// <summary>
    /// Indices outside 0 to 9 fall back to Encrypt0.
    /// </summary>
    private EncryptFunction GetEncryptByIndex(int iIndex)
    {
        switch (iIndex)
        {
            case 0:
                return new EncryptFunction(Encrypt0);
            case 1:
                return new EncryptFunction(Encrypt1);
            case 2:
                return new EncryptFunction(Encrypt2);
            case 3:
                return new EncryptFunction(Encrypt3);
            case 4:
                return new EncryptFunction(Encrypt4);
            case 5:
                return new EncryptFunction(Encrypt5);
            case 6:
                return new EncryptFunction(Encrypt6);
            case 7:
                return new EncryptFunction(Encrypt7);
            case 8:
                return new EncryptFunction(Encrypt8);
            case 9:
                return new EncryptFunction(Encrypt9);
            default:
                return new EncryptFunction(Encrypt0);
        }
    }

    /// <summary>
    /// With self key 0 and input 0x3C: bLow is 0xC0, bHigh is 0x03, 0xC0 ^ 0xA0 gives 0x60, (0x03 ^
    /// 1) &amp; 0x0F gives 0x02, and the result is 0x62.
    /// </summary>
    private byte Encrypt0(byte bData)
    {
        //Swap the 4-bit halves, XOR the high half with 0xa0 and the low half with m_bSelfKey + 1
        byte bLow = (byte)(bData << 4);
        byte bHigh = (byte)(bData >> 4);
        byte bXor = (byte)(bLow ^ 0xa0);
        byte bAnd = (byte)((bHigh ^ (m_bSelfKey + 1)) & 0x0f);
        return (byte)(bXor | bAnd);
    }

    private byte Encrypt1(byte bData)
    {
        // The sum is an int, and the cast keeps only its low byte; with self key 200 the XOR mask
        // is 300 = 0x12C, which acts as 0x2C.
        return (byte)(bData ^ (m_bSelfKey + 100));
    }

    /// <summary>
    /// For 0x81 (1000 0001) the two high bits move to the bottom, giving 0x06.
    /// </summary>
    private byte Encrypt2(byte bData)
    {
        //Rotate left by 2 bits
        return (byte)((bData << 2) | (bData >> 6));
    }

    private byte Encrypt3(byte bData)
    {
        //Swap high and low 4 bits
        return (byte)((bData << 4) | (bData >> 4));
    }

    private byte Encrypt4(byte bData)
    {
        //Invert, then rotate left by 3 bits
        bData = (byte)(~bData);
        return (byte)((bData << 3) | (bData >> 5));
    }

    private byte Encrypt5(byte bData)
    {
        //XOR m_bSelfKey + 128 and then invert
        bData = (byte)(bData ^ (m_bSelfKey + 128));
        return (byte)(~bData);
    }

    private byte Encrypt6(byte bData)
    {
        //XOR 0x6f, then rotate left by 2 bits
        bData ^= 0x6f;
        return (byte)((bData >> 6) | (bData << 2));
    }

    /// <summary>
    /// The addition happens in int, so 0xFF becomes 256 and then 0xFF after the inversion, while
    /// 0x00 becomes 0xFE.
    /// </summary>
    private byte Encrypt7(byte bData)
    {
        //Plus 1, then invert
        return (byte)(~(bData + 1));
    }

    /// <summary>
    /// The result equals Encrypt3 followed by Encrypt9: for 0x3C the swapped value 0xC3 inverts to
    /// 0x3C.
    /// </summary>
    private byte Encrypt8(byte bData)
    {
        //Swap high and low 4 bits, then invert
        byte bLow = (byte)(bData << 4);
        byte bHigh = (byte)(bData >> 4);
        bLow = (byte)(~bLow & 0xf0);
        bHigh = (byte)(~bHigh & 0xf);
        return (byte)(bLow | bHigh);
    }

    private byte Encrypt9(byte bData)
    {
        //Invert all bits
        return (byte)(~bData);
    }
}
