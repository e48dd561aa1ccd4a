using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// The TCP link to the game server. The address may name several servers (separated by ',' or
/// ';', each a host name or an IP); TryConnect tries them in turn, each for CONNECT_TIME_OUT
/// seconds, and the state ends as CONNECT_STATE_CONNECTED or, when none answered,
/// CONNECT_STATE_TIME_OUT. A frame is the 2-byte big-endian length of the whole frame, the 2-byte
/// big-endian MessageType value and the Thrift body. Received frames are collected on the socket's
/// thread; HandleReceiveMsgs hands them to the frame loop as ThriftSCMessage for
/// GetHandleMsgCount / PopHandleMsg, and hands a drop of the link (a failed receive or send, not
/// Close) to OfflinePlay.OnDisconnect once.
/// </summary>
public class SocketClient
{
    private const int HEAD_SIZE = 4;
    private const int RECEIVE_BUFFER_SIZE = 1024 * 64;
    private const float CONNECT_TIME_OUT = 5f;

    private class ServerAddress
    {
        public IPEndPoint EndPoint;
        public bool bTried;
    }

    public static string NetRemoteIP = string.Empty;

    public string NetLocalIP = string.Empty;

    private EClientConnectState m_eConnectState = EClientConnectState.CONNECT_STATE_NONE;
    private List<ServerAddress> m_lstAddress = new List<ServerAddress>();
    private SocketInterface m_Socket;
    private ServerAddress m_CurAddress;
    private float m_fConnectStartTime;

    // Written by the socket's thread, read by the frame loop.
    private readonly object m_ConnectLock = new object();
    private int m_iConnectResult;

    private readonly object m_ReceiveLock = new object();
    private byte[] m_ReceiveData = new byte[RECEIVE_BUFFER_SIZE];
    private int m_iReceiveLength;
    private List<byte[]> m_lstReceivedFrame = new List<byte[]>();
    private Queue<ThriftSCMessage> m_HandleMsgs = new Queue<ThriftSCMessage>();
    private byte[] m_SyncReceiveBuffer;
    private volatile bool m_bDropped;

    public SocketClient(string szAddress, string szPort)
    {
        int iPort = 0;
        int.TryParse(szPort, out iPort);
        if (string.IsNullOrEmpty(szAddress))
        {
            return;
        }
        string[] arrHost = szAddress.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < arrHost.Length; i++)
        {
            string szHost = arrHost[i].Trim();
            IPAddress ip;
            if (IPAddress.TryParse(szHost, out ip))
            {
                AddAddress(ip, iPort);
                continue;
            }
            try
            {
                IPAddress[] arrIP = Dns.GetHostAddresses(szHost);
                for (int j = 0; j < arrIP.Length; j++)
                {
                    if (arrIP[j].AddressFamily == AddressFamily.InterNetwork)
                    {
                        AddAddress(arrIP[j], iPort);
                    }
                }
            }
            catch (Exception e)
            {
                ClientLog.Instance.LogError("SocketClient resolve host failed : " + szHost + " : " + e.Message);
            }
        }
    }

    private void AddAddress(IPAddress ip, int iPort)
    {
        ServerAddress address = new ServerAddress();
        address.EndPoint = new IPEndPoint(ip, iPort);
        m_lstAddress.Add(address);
    }

    public EClientConnectState ClientConnectState
    {
        get { return m_eConnectState; }
    }

    public SocketInterface GetSocketClient()
    {
        return m_Socket;
    }

    /// <summary>
    /// True while the link is up. The state can still read CONNECT_STATE_CONNECTED after the link
    /// broke (a failed send or receive closes the socket); ClientNetwork reconnects on that.
    /// </summary>
    public bool IsConnected()
    {
        return null != m_Socket && m_Socket.Connected && m_eConnectState == EClientConnectState.CONNECT_STATE_CONNECTED;
    }

    /// <summary>
    /// True when no attempt is running and the link is not up, so a new login may start.
    /// </summary>
    public bool CanTryConnect()
    {
        return m_eConnectState == EClientConnectState.CONNECT_STATE_TIME_OUT
            || m_eConnectState == EClientConnectState.CONNECT_STATE_CAN_RECONNECT;
    }

    public void ResetServerAddressStatus()
    {
        for (int i = 0; i < m_lstAddress.Count; i++)
        {
            m_lstAddress[i].bTried = false;
        }
    }

    /// <summary>
    /// Starts connecting to the next address not yet tried; with none left the state becomes
    /// CONNECT_STATE_TIME_OUT.
    /// </summary>
    public void TryConnect()
    {
        CloseSocket();

        m_CurAddress = null;
        for (int i = 0; i < m_lstAddress.Count; i++)
        {
            if (!m_lstAddress[i].bTried)
            {
                m_CurAddress = m_lstAddress[i];
                break;
            }
        }
        if (null == m_CurAddress)
        {
            m_eConnectState = EClientConnectState.CONNECT_STATE_TIME_OUT;
            ClientLog.Instance.LogError("SocketClient : no server address answered");
            return;
        }

        m_CurAddress.bTried = true;
        lock (m_ConnectLock)
        {
            m_iConnectResult = 0;
        }
        lock (m_ReceiveLock)
        {
            m_iReceiveLength = 0;
        }
        m_eConnectState = EClientConnectState.CONNECT_STATE_TRY_CONNECT;
        m_fConnectStartTime = Time.realtimeSinceStartup;
        NetRemoteIP = m_CurAddress.EndPoint.Address.ToString();
        ClientLog.Instance.Log("SocketClient connect to " + m_CurAddress.EndPoint.ToString());

        SocketInterface socket = new SocketInterface(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        m_Socket = socket;
        try
        {
            socket.BeginConnect(m_CurAddress.EndPoint, new AsyncCallback(OnConnectCallback), socket);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("SocketClient BeginConnect failed : " + e.Message);
            lock (m_ConnectLock)
            {
                m_iConnectResult = -1;
            }
        }
    }

    /// <summary>
    /// Called every frame while connecting: takes the result of the attempt, or gives it up after
    /// CONNECT_TIME_OUT seconds, and then tries the next address.
    /// </summary>
    public void UpdateTryConnect()
    {
        if (m_eConnectState != EClientConnectState.CONNECT_STATE_TRY_CONNECT)
        {
            return;
        }
        int iResult;
        lock (m_ConnectLock)
        {
            iResult = m_iConnectResult;
        }
        if (iResult > 0)
        {
            m_eConnectState = EClientConnectState.CONNECT_STATE_CONNECTED;
            NetLocalIP = GetLocalIP();
            ClientLog.Instance.Log("SocketClient connected to " + m_CurAddress.EndPoint.ToString());
            return;
        }
        if (iResult < 0 || Time.realtimeSinceStartup - m_fConnectStartTime > CONNECT_TIME_OUT)
        {
            ClientLog.Instance.LogError("SocketClient connect failed : " + m_CurAddress.EndPoint.ToString());
            TryConnect();
        }
    }

    private void OnConnectCallback(IAsyncResult ar)
    {
        ConnectCallbackLogic(ar, ar.AsyncState as SocketInterface);
    }

    /// <summary>
    /// The end of a connect attempt (on the socket's thread, or from ClientNetwork.ConnectCallback):
    /// records the result and starts receiving when the link is up.
    /// </summary>
    public void ConnectCallbackLogic(IAsyncResult ar, SocketInterface socket)
    {
        if (null == socket || socket != m_Socket)
        {
            return;
        }
        try
        {
            if (null != ar)
            {
                socket.EndConnect(ar);
            }
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("SocketClient connect error : " + e.Message);
        }

        bool bConnected = socket.Connected;
        lock (m_ConnectLock)
        {
            m_iConnectResult = bConnected ? 1 : -1;
        }
        if (bConnected)
        {
            StartReceiveMsg(socket);
        }
    }

    private void StartReceiveMsg(SocketInterface socket)
    {
        byte[] buffer = new byte[RECEIVE_BUFFER_SIZE];
        try
        {
            socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveMsgCallback), new object[] { socket, buffer });
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("SocketClient BeginReceive failed : " + e.Message);
            socket.Close();
        }
    }

    private void ReceiveMsgCallback(IAsyncResult ar)
    {
        object[] state = (object[])ar.AsyncState;
        SocketInterface socket = (SocketInterface)state[0];
        byte[] buffer = (byte[])state[1];
        int iSize = 0;
        try
        {
            iSize = socket.EndReceive(ar);
        }
        catch (Exception e)
        {
            if (socket == m_Socket)
            {
                ClientLog.Instance.LogError("receive msg failed : " + e.Message);
                m_bDropped = true;
            }
            socket.Close();
            return;
        }
        if (iSize <= 0)
        {
            // The remote side closed the link.
            if (socket == m_Socket)
            {
                ClientLog.Instance.LogError("Socket EndReceive failed, the size is 0. The remote socket is closed. Disconnect...");
                m_bDropped = true;
            }
            socket.Close();
            return;
        }
        if (socket != m_Socket)
        {
            return;
        }
        OnReceiveData(buffer, iSize);
        try
        {
            socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveMsgCallback), state);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("SocketClient BeginReceive failed : " + e.Message);
            m_bDropped |= socket == m_Socket;
            socket.Close();
        }
    }

    /// <summary>
    /// Appends received bytes and cuts off every whole frame.
    /// </summary>
    private void OnReceiveData(byte[] data, int iSize)
    {
        lock (m_ReceiveLock)
        {
            if (m_iReceiveLength + iSize > m_ReceiveData.Length)
            {
                byte[] newData = new byte[Math.Max(m_ReceiveData.Length * 2, m_iReceiveLength + iSize)];
                Array.Copy(m_ReceiveData, newData, m_iReceiveLength);
                m_ReceiveData = newData;
            }
            Array.Copy(data, 0, m_ReceiveData, m_iReceiveLength, iSize);
            m_iReceiveLength += iSize;

            int iOffset = 0;
            while (m_iReceiveLength - iOffset >= HEAD_SIZE)
            {
                int iFrameLength = (m_ReceiveData[iOffset] << 8) | m_ReceiveData[iOffset + 1];
                if (iFrameLength < HEAD_SIZE)
                {
                    ClientLog.Instance.LogError("SocketClient bad frame length : " + iFrameLength);
                    iOffset = m_iReceiveLength;
                    break;
                }
                if (m_iReceiveLength - iOffset < iFrameLength)
                {
                    break;
                }
                byte[] frame = new byte[iFrameLength];
                Array.Copy(m_ReceiveData, iOffset, frame, 0, iFrameLength);
                m_lstReceivedFrame.Add(frame);
                iOffset += iFrameLength;
            }
            if (iOffset > 0)
            {
                m_iReceiveLength -= iOffset;
                Array.Copy(m_ReceiveData, iOffset, m_ReceiveData, 0, m_iReceiveLength);
            }
        }
    }

    /// <summary>
    /// Receiving for the platforms whose socket reads synchronously (isReceiveDone): takes the
    /// bytes the socket holds.
    /// </summary>
    public void ReceiveMsgUpdateOfAsyncSocketIOS()
    {
        if (null == m_Socket || !m_Socket.isReceiveDone || !m_Socket.Connected)
        {
            return;
        }
        IntPtr dataBuf = IntPtr.Zero;
        int iSize = 0;
        m_Socket.GetReceiveBuffer(ref dataBuf, ref iSize);
        if (iSize <= 0 || dataBuf == IntPtr.Zero)
        {
            return;
        }
        if (null == m_SyncReceiveBuffer || m_SyncReceiveBuffer.Length < iSize)
        {
            m_SyncReceiveBuffer = new byte[iSize];
        }
        Marshal.Copy(dataBuf, m_SyncReceiveBuffer, 0, iSize);
        m_Socket.FreeMemory(ref dataBuf);
        OnReceiveData(m_SyncReceiveBuffer, iSize);
    }

    /// <summary>
    /// Moves the frames received so far into the handle queue, and hands a drop on.
    /// </summary>
    public void HandleReceiveMsgs()
    {
        if (m_bDropped)
        {
            m_bDropped = false;
            OfflinePlay.GetInstance().OnDisconnect();
        }
        lock (m_ReceiveLock)
        {
            for (int i = 0; i < m_lstReceivedFrame.Count; i++)
            {
                m_HandleMsgs.Enqueue(new ThriftSCMessage(m_lstReceivedFrame[i]));
            }
            m_lstReceivedFrame.Clear();
        }
    }

    public int GetHandleMsgCount()
    {
        return m_HandleMsgs.Count;
    }

    public ThriftSCMessage PopHandleMsg()
    {
        if (m_HandleMsgs.Count < 1)
        {
            return null;
        }
        return m_HandleMsgs.Dequeue();
    }

    public void ClearReceivedMsg()
    {
        lock (m_ReceiveLock)
        {
            m_lstReceivedFrame.Clear();
        }
        m_HandleMsgs.Clear();
    }

    /// <summary>
    /// Sends one message. The body is encrypted by MessageCode except for the login messages, which
    /// start a new key instead.
    /// </summary>
    public void SendMessage(TBase msgContent)
    {
        if (!IsConnected())
        {
            return;
        }
        ThriftCSMessage msg = new ThriftCSMessage(msgContent);
        byte[] buffer = msg.Encode();
        if (buffer == null || buffer.Length <= 0)
        {
            ClientLog.Instance.LogErrorEx("send data is null or length is 0, msg type = " + msgContent.GetType().ToString());
            return;
        }

        short tag = msg.GetMsgType();
        if (tag == (short)MessageType.CS_USER_PASSWD ||
            tag == (short)MessageType.CS_TOKEN_LOGIN ||
            tag == (short)MessageType.CS_CHANNEL_USER_LOGIN ||
            tag == (short)MessageType.CS_RALVILOR_USER_LOGIN ||
            tag == (short)MessageType.CS_AGENT_USER_LOGIN)
        {
            MessageCode.GetInstance().ClearEncryptOnRelogin();
        }
        else
        {
            MessageCode.GetInstance().EncryptData(buffer);
        }

        try
        {
            m_Socket.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(SendMsgCallback), m_Socket);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("send msg failed : " + e.Message);
            m_bDropped = true;
            m_Socket.Close();
        }
    }

    private void SendMsgCallback(IAsyncResult ar)
    {
        SocketInterface socket = (SocketInterface)ar.AsyncState;
        try
        {
            socket.EndSend(ar);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("send msg failed : " + e.Message);
            m_bDropped |= socket == m_Socket;
            socket.Close();
        }
    }

    public void Close()
    {
        Close(false);
    }

    /// <summary>
    /// Closes the link; the state becomes CONNECT_STATE_TIME_OUT, from which ClientNetwork may
    /// reconnect.
    /// </summary>
    public void Close(bool bFromEditorDestroy)
    {
        CloseSocket();
        m_eConnectState = EClientConnectState.CONNECT_STATE_TIME_OUT;
        if (!bFromEditorDestroy)
        {
            ClientLog.Instance.Log("SocketClient closed");
        }
    }

    private void CloseSocket()
    {
        if (null != m_Socket)
        {
            SocketInterface socket = m_Socket;
            m_Socket = null;
            try
            {
                socket.Close();
            }
            catch (Exception e)
            {
                ClientLog.Instance.LogError("SocketClient close : " + e.Message);
            }
        }
    }

    private static string GetLocalIP()
    {
        try
        {
            IPAddress[] arrIP = Dns.GetHostAddresses(Dns.GetHostName());
            for (int i = 0; i < arrIP.Length; i++)
            {
                if (arrIP[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    return arrIP[i].ToString();
                }
            }
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("SocketClient local ip : " + e.Message);
        }
        return string.Empty;
    }
}
