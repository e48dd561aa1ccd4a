/*
 * Wraps a Java-side socket singleton fetched once through AndroidJavaClass and forwards each call
 * to it by method name. The one shared field is that Java object. Every member first checks that
 * the app runs on Android and that the object exists. If either check fails, setters and actions
 * do nothing, while getters return 0, false or null.
 */
using UnityEngine;

public class NettySocketAndroid
{
    /// <summary>
    /// Stays null off Android or if GetInstance gives back null, and each member checks it before
    /// calling into Java.
    /// </summary>
    private AndroidJavaObject nettySocket = null;

    public NettySocketAndroid()
    {
        if (Application.platform != RuntimePlatform.Android)
            return;

        // The using block releases only the class handle; the instance returned by GetInstance is
        // kept in the field.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.welridex.nativesocket.NettyClient"))
        {
            nettySocket = jc.CallStatic<AndroidJavaObject>("GetInstance");
        }
    }

    /// <summary>
    /// Passes a GameObject name and four method names for connect, send, receive and close
    /// unchanged to the Java side.
    /// </summary>
    public void SetCallback(string gameObjectName, string mConnect, string mSend,
                             string mRecv, string mClose)
    {
        if (Application.platform != RuntimePlatform.Android)
            return;

        if (this.nettySocket == null)
            return;

        nettySocket.Call("SetCallback", gameObjectName, mConnect, mSend, mRecv, mClose);
    }

    /// <summary>
    /// Getting returns 0 when unavailable, which looks the same as a real zero size.
    /// </summary>
    public int ReceiveBufferSize
    {
        get
        {
            if (Application.platform != RuntimePlatform.Android)
                return 0;

            if (this.nettySocket == null)
                return 0;

            return nettySocket.Call<int>("GetRcvBufSize");
        }
        set
        {
            if (Application.platform != RuntimePlatform.Android)
                return;

            if (this.nettySocket == null)
                return;

            nettySocket.Call("SetRcvBufSize", value);
        }
    }

    public int SendBufferSize
    {
        get
        {
            if (Application.platform != RuntimePlatform.Android)
                return 0;

            if (this.nettySocket == null)
                return 0;

            return nettySocket.Call<int>("GetSndBufSize");
        }
        set
        {
            if (Application.platform != RuntimePlatform.Android)
                return;

            if (this.nettySocket == null)
                return;

            nettySocket.Call("SetSndBufSize", value);
        }
    }

    /// <summary>
    /// False when unavailable, so it cannot tell a missing Java object from a closed socket.
    /// </summary>
    public bool Connected
    {
        get
        {
            if (Application.platform != RuntimePlatform.Android)
                return false;

            if (this.nettySocket == null)
                return false;

            return nettySocket.Call<bool>("Connected");
        }
    }

    /// <summary>
    /// Returns nothing itself; the connection state has to be read back through Connected.
    /// </summary>
    public void BeginConnect(string host, int port)
    {
        if (Application.platform != RuntimePlatform.Android)
            return;

        if (this.nettySocket == null)
            return;

        nettySocket.Call("connect", host, port);
    }

    public void BeginSend(byte[] buffer)
    {
        if (Application.platform != RuntimePlatform.Android)
            return;

        if (this.nettySocket == null)
            return;

        nettySocket.Call("Send", buffer);
    }

    public void BeginReceive()
    {
        if (Application.platform != RuntimePlatform.Android)
            return;

        if (this.nettySocket == null)
            return;

        nettySocket.Call("Recv");
    }

    /// <summary>
    /// Callers must handle null, which comes back off Android or without a Java object.
    /// </summary>
    public byte[] GetReceiveBuffer()
    {
        if (Application.platform != RuntimePlatform.Android)
            return null;

        if (this.nettySocket == null)
            return null;

        return nettySocket.Call<byte[]>("GetRecvBuffer");
    }

    /// <summary>
    /// Returns false when unavailable, the same value as a receive still in progress.
    /// </summary>
    public bool isReceiveDone()
    {
        if (Application.platform != RuntimePlatform.Android)
            return false;

        if (this.nettySocket == null)
            return false;

        return nettySocket.Call<bool>("GetIsReceiveDone");
    }

    /// <summary>
    /// The field is not cleared here, so the same Java instance remains in use after closing.
    /// </summary>
    public void Close()
    {
        if (Application.platform != RuntimePlatform.Android)
            return;

        if (this.nettySocket == null)
            return;

        nettySocket.Call("Close");
    }
}
