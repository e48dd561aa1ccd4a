/// <summary>
/// Wraps a System.Net.Sockets.Socket and forwards socket settings, connection state and the
/// Begin/End asynchronous connect, send and receive calls to it. Each forwarding member first
/// checks that the wrapped socket exists. When it does not, setters and Begin calls do nothing, and
/// getters and End calls return false or 0 instead of throwing. Only the constructor taking address
/// family, socket type and protocol creates that socket. Each Begin call is paired with its End
/// call using the IAsyncResult from that operation.
/// </summary>
public class SocketInterface
{
    private System.Net.Sockets.Socket socketClient;

    private GCDAsyncSocket asyncSocketClient;

    /// <summary>
    /// Creates the socket right away; it stays unconnected until BeginConnect and EndConnect
    /// complete.
    /// </summary>
    public SocketInterface(System.Net.Sockets.AddressFamily family, System.Net.Sockets.SocketType type, System.Net.Sockets.ProtocolType proto)
    {
        socketClient = new System.Net.Sockets.Socket(family, type, proto);
    }

    /// <summary>
    /// Creates no socket and stores no name, so every forwarding member below takes its fallback
    /// branch.
    /// </summary>
    public SocketInterface(string name)
    {
    }

    public bool Blocking
    {
        get
        {
            if (socketClient != null)
            {
                return socketClient.Blocking;
            }

            // With no socket this reports false, which callers cannot tell apart from a real
            // non-blocking socket.
            return false;
        }
        set
        {
            if (socketClient != null)
            {
                socketClient.Blocking = value;
            }
        }
    }

    public int ReceiveBufferSize
    {
        get
        {
            if (socketClient != null)
            {
                return socketClient.ReceiveBufferSize;
            }

            return 0;
        }
        set
        {
            if (socketClient != null)
            {
                socketClient.ReceiveBufferSize = value;
            }
        }
    }

    public int SendBufferSize
    {
        get
        {
            if (socketClient != null)
            {
                return socketClient.SendBufferSize;
            }

            return 0;
        }
        set
        {
            if (socketClient != null)
            {
                socketClient.SendBufferSize = value;
            }
        }
    }

    public int ReceiveTimeout
    {
        get
        {
            if (socketClient != null)
            {
                return socketClient.ReceiveTimeout;
            }

            // On a real socket 0 means no timeout, so this fallback reads the same as an untimed
            // socket.
            return 0;
        }
        set
        {
            if (socketClient != null)
            {
                socketClient.ReceiveTimeout = value;
            }
        }
    }

    public int SendTimeout
    {
        get
        {
            if (socketClient != null)
            {
                return socketClient.SendTimeout;
            }

            return 0;
        }
        set
        {
            if (socketClient != null)
            {
                socketClient.SendTimeout = value;
            }
        }
    }

    public bool Connected
    {
        get
        {
            if (socketClient != null)
            {
                // Reflects the state as of the last I/O operation, not a live check of the peer.
                return socketClient.Connected;
            }

            return false;
        }
    }

    public bool isReceiveDone
    {
        get
        {
            return false;
        }
    }

    public bool ReceiveEnable
    {
        set
        {
        }
    }

    public void BeginConnect(System.Net.IPEndPoint end_point, System.AsyncCallback callback, object state)
    {
        if (socketClient != null)
        {
            // Connection errors surface only when EndConnect is called with the resulting
            // IAsyncResult.
            socketClient.BeginConnect(end_point, callback, state);
        }
    }

    public void BeginSend(byte[] buffer, int offset, int size, System.Net.Sockets.SocketFlags socket_flags, System.AsyncCallback callback, object state)
    {
        if (socketClient != null)
        {
            socketClient.BeginSend(buffer, offset, size, socket_flags, callback, state);
        }
    }

    public void BeginReceive(byte[] buffer, int offset, int size, System.Net.Sockets.SocketFlags socket_flags, System.AsyncCallback callback, object state)
    {
        if (socketClient != null)
        {
            socketClient.BeginReceive(buffer, offset, size, socket_flags, callback, state);
        }
    }

    public void EndConnect(System.IAsyncResult result)
    {
        if (socketClient != null)
        {
            socketClient.EndConnect(result);
        }
    }

    public int EndSend(System.IAsyncResult result)
    {
        if (socketClient != null)
        {
            return socketClient.EndSend(result);
        }

        return 0;
    }

    public int EndReceive(System.IAsyncResult result)
    {
        if (socketClient != null)
        {
            // On a stream socket 0 means the peer closed the connection, but the fallback below
            // also returns 0 when there is no socket.
            return socketClient.EndReceive(result);
        }

        return 0;
    }

    public void Close()
    {
        if (socketClient != null)
        {
            // The reference is kept after closing, so later calls reach the closed socket and most
            // of them throw instead of falling back.
            socketClient.Close();
        }
    }

    public void GetReceiveBuffer(ref System.IntPtr ptrDest, ref int destLength)
    {
    }

    public void FreeMemory(ref System.IntPtr ptrDest)
    {
    }
}
