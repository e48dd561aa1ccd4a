/*
 * A Unity test behaviour that draws buttons for connecting a TCP socket wrapper, sending encoded
 * messages and toggling receives, and logs what arrives. A Connect click replaces mSocket and
 * starts BeginConnect; on success ConnectCallbackLogic starts a receive chain that re-arms itself
 * from ReceiveMsgCallback. Each frame, Update also polls the wrapper's native receive buffer while
 * connected. Outgoing messages pass through SendMessage, which asks the shared MessageCode
 * instance to encrypt or reset according to the message tag.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Passed as the async state of BeginReceive so that a completed receive can start the next one on
/// the same socket and buffer without allocating again.
/// </summary>
class MsgReceiveHelper
{
    public SocketInterface socket;
    public byte[] buffer;
}

public class IOSSocketTest : MonoBehaviour
{
    /// <summary>
    /// Replaced on every Connect click; callbacks read this field, so they always act on the newest
    /// socket.
    /// </summary>
    SocketInterface mSocket = null;
    bool IsStart = false;
    bool IsReceive = false;
    string msg;
    string[] Bts;

    float width;
    float height;


    long charID = 0;
    /// <summary>
    /// Pre-incremented in StartSend, so the first whisper content ends in 1, the second in 2, and
    /// so on.
    /// </summary>
    long mindex = 0;

    /// <summary>
    /// Each button is half the screen wide and a tenth tall, and row n sits at y = height * n; on a
    /// 1920x1080 screen that gives 960x108 buttons at y = 0, 108, 216, 324.
    /// </summary>
    void Start()
    {
        width = Screen.width / 2;
        height = Screen.height / 10;
        mSocket = new SocketInterface(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
    }

    /// <summary>
    /// Polls every frame, but only while connected; the poll itself returns early until the wrapper
    /// reports a finished receive.
    /// </summary>
    void Update()
    {
        if (mSocket != null && mSocket.Connected)
        {
            ReceiveMsgUpdateOfAsyncSocketIOS();
        }
    }

    byte[] Receivebuffer;
    void OnGUI()
    {
        if (mSocket != null)
        {
            if (GUI.Button(new Rect(0, height * 0, width, height), mSocket.Connected ? "DisConnect" : "Connect"))
            {
                if (mSocket.Connected)
                {
                    mSocket.Close();
                }
                else
                {
                    // The old socket is closed before the field is overwritten, so it is not left
                    // open without a reference.
                    mSocket.Close();
                    mSocket = new SocketInterface(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    IPEndPoint ipendpoint = new IPEndPoint(IPAddress.Parse("172.16.1.10"), 5001);
                    // The callback ignores its IAsyncResult and checks mSocket.Connected instead,
                    // so null is passed as the state.
                    mSocket.BeginConnect(ipendpoint, new AsyncCallback(ConnectCallbackLogic), null);
                }
            }

            // The send, receive and login buttons are drawn only while connected.
            if (!mSocket.Connected) return;

            if (GUI.Button(new Rect(0, height * 1, width, height), !IsStart ? "Stop Send" : "Start Auto Send"))
            {
                if (IsStart)
                {
                    byte[] bytes = new byte[1024 * 10];

                    for (int i = 0; i < bytes.Length; i++)
                        bytes[i] = 0x9f;

                    msg = Convert.ToBase64String(bytes);

                    // Calls StartSend at once and then every 0.3 seconds until the CancelInvoke in
                    // the other branch.
                    InvokeRepeating("StartSend", 0.0f, 0.3f);

                }
                else
                {
                    CancelInvoke("StartSend");
                }

                // The flag is flipped after the branch, so the branch tests the value from before
                // the click.
                IsStart = !IsStart;
            }

            if (GUI.Button(new Rect(0, height * 2, width, height), !IsReceive ? "Stop Receive" : "Start Receive"))
            {
                if (IsReceive)
                {
                    mSocket.ReceiveEnable = true;
                }
                else
                {
                    mSocket.ReceiveEnable = false;
                }

                IsReceive = !IsReceive;
            }

            if (GUI.Button(new Rect(0, height * 3, width, height), "Login"))
            {
                Send_UserPasswordMsg("sample_user", "PASSWORD_PLACEHOLDER");
            }
        }

    }

    /// <summary>
    /// Builds the login message from channel, device and platform helpers; because its tag is a
    /// login tag, SendMessage resets the encryption state instead of encrypting it.
    /// </summary>
    void Send_UserPasswordMsg(string szAcc, string szPsw)
    {
        if (mSocket == null)
        {
            return;
        }
        IxbeLix.CSUserPasswdMsg msgContent = new IxbeLix.CSUserPasswdMsg();

        msgContent.FVal = GlobalValue.GetChannelName();
        msgContent.Name = szAcc;
        msgContent.Passwd = szPsw;

        msgContent.DeviceId = ClientLogin.GetDeviceUniqueId();
        msgContent.MacId = ClientLogin.GetMacAddr();
        msgContent.DeviceMode = ClientLogin.GetDeciveDetailType();
        msgContent.DeviceType = ClientLogin.GetDeviceType();
        msgContent.DeviceVersion = ClientLogin.GetOSVersion();
        msgContent.GsId = "9004";
        msgContent.Reconnect = false;
        msgContent.Device = PlatformControl.GetPlatformDeviceDesc();
        msgContent.Version = CommonHeader.PUBLISH_VERSION_BUILD;

        SendMessage(msgContent);

        ClientLog.Instance.LogWarning("Send CS_USER_PASSWD, Account = " + msgContent.Name
                + ", Channel = " + msgContent.FVal
                + ", LineGsId = " + string.Empty.ToString()
                + ", DataVersion = " + msgContent.ResourceVersion.ToString()
                + ", LocalTime = " + System.DateTime.Now.ToString());
    }

    /// <summary>
    /// The loop body runs once per call, so each timer tick sends one whisper with the next
    /// numbered content.
    /// </summary>
    void StartSend()
    {
        IxbeLix.CSWhisperMsg whisper;
        for (int i = 0; i < 1; i++)
        {
            whisper = new IxbeLix.CSWhisperMsg();
            whisper.TargetCharId = charID;
            whisper.TargetName = "feasdf";
            whisper.Content = "dasdasdsa" + (++mindex);
            whisper.SoundNameKey = string.Empty;
            whisper.Shield = 0;
            SendMessage(whisper);
        }
    }

    void ConnectCallback(string error)
    {
        try
        {
            if (!mSocket.Connected)
            {
                ClientLog.Instance.LogError(" connect Error");												
            }
            else
            {
                ClientLog.Instance.LogError(" connect successful!");
				
                StartRecevieMsg();
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("LK ConnectCallback :" + e.ToString());
        }
    }

    /// <summary>
    /// Completion handler for BeginConnect; on success it starts the receive chain, and any
    /// exception goes to the console rather than the client log.
    /// </summary>
    public void ConnectCallbackLogic(IAsyncResult ar)
    {
        try
        {
            if (!mSocket.Connected)
            {
                ClientLog.Instance.LogError(" connect Error");
            }
            else
            {
                ClientLog.Instance.LogError(" connect successful!");
                StartRecevieMsg();
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("LK ConnectCallback :" + e.ToString());
        }
    }

    /// <summary>
    /// Encodes a Thrift message into one buffer and sends it asynchronously; nothing is sent while
    /// disconnected or when encoding yields null or no bytes.
    /// </summary>
    public void SendMessage(Thrift.Protocol.TBase msgContent)
    {
        if (!mSocket.Connected)
        {
            return;
        }

        IxbeLix.ThriftCSMessage msg = new IxbeLix.ThriftCSMessage(msgContent);
        byte[] buffer = msg.Encode();
        if (buffer == null || buffer.Length <= 0)
        {
            ClientLog.Instance.LogErrorEx("send data is null or length is 0, msg type = " + msgContent.GetType().ToString());
            return;
        }

        short tag = msg.GetMsgType();
        if (tag == (short)IxbeLix.MessageTag.CS_USER_PASSWD || 
			tag == (short)IxbeLix.MessageTag.CS_USER_PASSWD2 || 
			tag == (short)IxbeLix.MessageTag.CS_LOGIN_GAME)
        {
            // Login-type messages clear the key state, so they and every later message go
            // unencrypted until Recv_MessageKeyMsg installs new keys.
            MessageCode.GetInstance().ClearEncryptOnRelogin();
        }
        else if (tag != (short)IxbeLix.MessageTag.CS_THEWORLD_START_LOGIN &&
                 tag != (short)IxbeLix.MessageTag.CS_THEWORLD_APPLY_FINISH)
        {
            // The buffer is changed in place, so the bytes passed to BeginSend below are the
            // encrypted ones.
            MessageCode.GetInstance().EncryptData(buffer);
        }

        // No callback or state is given, so send completion and errors are not observed here.
        mSocket.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, null, null);
    }

    public void StartRecevieMsg()
    {
        MsgReceiveHelper receiveHelper = new MsgReceiveHelper();

        receiveHelper.socket = mSocket;
        // One 64 KiB buffer serves the whole chain, because ReceiveMsgCallback reuses it for each
        // following read.
        receiveHelper.buffer = new byte[1024 * 64];
				
        mSocket.BeginReceive(receiveHelper.buffer, 0, receiveHelper.buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveMsgCallback), receiveHelper);
    }

    /// <summary>
    /// Ends one receive and starts the next; the finally block runs even after the early returns in
    /// the try and catch blocks.
    /// </summary>
    private void ReceiveMsgCallback(IAsyncResult receiveRes)
    {		
        if (!mSocket.Connected)
        {
            ClientLog.Instance.LogError("ReceiveMsgCallback : the socket is not connected!!!");
            return;
        }
        MsgReceiveHelper receiveHelper = null;
        try
        {
            int _recSize = mSocket.EndReceive(receiveRes);
            if (_recSize > 0)
            {
                // The helper is set only after a positive read, and the finally block uses that to
                // choose between reusing it and starting a fresh receive.
                receiveHelper = (MsgReceiveHelper)receiveRes.AsyncState;
				
				ClientLog.Instance.LogError("_recSize :" + _recSize);
				
            }
            else
            {
                /*If the return value is zero, the remote socket has closed.If this occurs, we need close the connect and retry to connect*/
                ClientLog.Instance.LogError("Socket EndReceive failed, the size is 0. The remote socket is closed. Disconnect...");
                mSocket.Close(); 
                return;
            }
        }
        catch (SocketException sockEx)
        {
            ClientLog.Instance.LogError("receive msg failed : " + sockEx.ToString());
            ClientLog.Instance.LogError("Socket EndReceive Exception, ErrorCode = " + sockEx.ErrorCode + ", SocketErrorCode = " + sockEx.SocketErrorCode);
            // WouldBlock is treated as transient: the socket stays open and the finally block
            // starts a new receive.
            if (!sockEx.SocketErrorCode.Equals(SocketError.WouldBlock))
            {
                ClientLog.Instance.LogError("Socket fatal exception, disconnect...");
                mSocket.Close();
                return;
            }
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("receive msg failed : " + e.ToString());
        }
        finally
        {
            // After a successful read the same socket and buffer are re-armed; after a caught
            // error a new helper and buffer are created if the socket still reports connected.
            if (receiveHelper != null)
            {
                receiveHelper.socket.BeginReceive(receiveHelper.buffer, 0, receiveHelper.buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveMsgCallback), receiveHelper);
            }
            else if (mSocket.Connected)
            {
                StartRecevieMsg();
            }
        }
    }
	
	/// <summary>
	/// Per-frame poll of the wrapper's native receive path, doing the work only once isReceiveDone
	/// is set.
	/// </summary>
	public void ReceiveMsgUpdateOfAsyncSocketIOS()
    {		
        if (mSocket == null)
            return;

		if (!mSocket.isReceiveDone)
			return;

        if (!mSocket.Connected)
        {
            ClientLog.Instance.LogError("ReceiveMsgCallback : the socket is not connected!!!");
            return;
        }
		
        try
        {
			IntPtr dataBuf=IntPtr.Zero;
			int size=0;
			// The native pointer is copied into a new managed array before FreeMemory, because the
			// data cannot be read from it once released.
			mSocket.GetReceiveBuffer(ref dataBuf,ref size);
			Receivebuffer = new byte[size];
			Marshal.Copy(dataBuf, Receivebuffer, 0, size);
			mSocket.FreeMemory(ref dataBuf);
			
            if (size > 0)
            {				
				ClientLog.Instance.LogError("_recSize :" + size);				
            }
            else
            {
                /*If the return value is zero, the remote socket has closed.If this occurs, we need close the connect and retry to connect*/
                ClientLog.Instance.LogError("Socket EndReceive failed, the size is 0. The remote socket is closed. Disconnect...");
                mSocket.Close(); 
                return;
            }
        }
        catch (SocketException sockEx)
        {
            ClientLog.Instance.LogError("receive msg failed : " + sockEx.ToString());
            ClientLog.Instance.LogError("Socket EndReceive Exception, ErrorCode = " + sockEx.ErrorCode + ", SocketErrorCode = " + sockEx.SocketErrorCode);
            if (!sockEx.SocketErrorCode.Equals(SocketError.WouldBlock))
            {
                ClientLog.Instance.LogError("Socket fatal exception, disconnect...");
                mSocket.Close();
                return;
            }
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("receive msg failed : " + e.ToString());
        }
        finally
        {           
            // Runs after every path that got past the early returns, including the zero-size
            // close, so a new receive starts whenever the socket still reports connected.
            if (mSocket.Connected)
                StartRecevieMsg();
        }
    }
}
