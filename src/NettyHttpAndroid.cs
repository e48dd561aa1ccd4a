/*
 * Drives one request in a Java-side manager object through AndroidJavaObject calls, addressing it
 * by the id given at construction. The constructor fetches the manager's shared instance and
 * registers the id, and each setter forwards its value. All calls become no-ops off Android or
 * when the manager is missing. The body is buffered in a MemoryStream until BeginGetResponse,
 * which sends it only for POST; GetStatusCode and EndGetData pull the results, and Abort
 * unregisters the id.
 */
using UnityEngine;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;

public class NettyHttpAndroid
{
    /// <summary>
    /// Null off Android, when GetInstance returned null, or after Abort; every member checks it
    /// before calling into Java.
    /// </summary>
    private AndroidJavaObject nettyHttp;

    MemoryStream postData;
	
	/// <summary>
	/// Kept so BeginGetResponse can choose the POST path; it is only set on Android.
	/// </summary>
	string m_Method;
	int m_ID;
	
	
    public NettyHttpAndroid(int ID)
    {
		m_ID = ID;
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        using (AndroidJavaClass jc = new AndroidJavaClass("com.welridex.nativesocket.MHttpClientMgr"))
        {
            nettyHttp = jc.CallStatic<AndroidJavaObject>("GetInstance");
            if(null != nettyHttp)
            {
				nettyHttp.Call("AddMHttpClient", m_ID);
			}
        }
        
    }
	public string	Url
    {
        set
        {
            if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp)
            {
                return;
            }

            nettyHttp.Call("SetUrl", m_ID, value);
        }
    }
	
	public string	Method
    {
        set
        {
            if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp)
            {
                return;
            }
			m_Method = value;
            nettyHttp.Call("SetMethod", m_ID, value);
        }
    }
    public int Timeout
    {
        set
        {
            // The value is sent in whole seconds through integer division, so 15000 becomes 15 and
            // 1500 becomes 1.
            if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp)
            {
                return;
            }
			//timeout 转换为s
            nettyHttp.Call("SetTimeout", m_ID, value/1000);
        }
    }
	public string ContentType
    {
        set
        {
            if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp)
            {
                return;
            }
            nettyHttp.Call("SetContentType", m_ID, value);
        }
    }
	public string UserAgent
    {
        set
        {
            if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp)
            {
                return;
            }
            nettyHttp.Call("SetUserAgent", m_ID, value);
        }
    }
	public long  ContentLength
    {
        set
        {
            if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp )
            {
                return;
            }
            nettyHttp.Call("SetContentLength", m_ID, value);
        }
    }
	
	public void SetHeaders(HttpRequestHeader key, string value)
    {
        if (Application.platform != RuntimePlatform.Android
            || null == nettyHttp)
        {
            return;
        }
        // Null values are dropped; the header goes by its enum name, so
        // HttpRequestHeader.ContentType is sent as "ContentType".
        if (value != null)
        {
            nettyHttp.Call("SetHeaders", m_ID, key.ToString(), value);
        }
    }
	
	   public Stream GetRequestStream()
    {
		// Each call starts a fresh buffer and discards anything written earlier; the caller must
		// write the body into the returned stream before BeginGetResponse.
		this.postData = null;
        this.postData = new MemoryStream();
        return this.postData;
    }
	
	public void BeginGetResponse()
    {
        if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp )
            {
                return;
            }
			
			// The match is exact and case-sensitive, so only "POST" sends the buffered bytes; if
			// GetRequestStream was never called, the body is sent as null.
			if (m_Method == "POST")
        {
            byte[] bytes = null;
			
            if (this.postData != null)
            {
				
                bytes = this.postData.ToArray();
            }
            nettyHttp.Call("BeginGetResponsePost", m_ID, bytes);
        }
        else
        {
            nettyHttp.Call("BeginGetResponse", m_ID);
			
        }
		
    }
	
	public string GetStatusCode()
    {
        if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp )
            {
                // Off Android the status is an empty string, while HttpInterface's managed path
                // gives null.
                return string.Empty;
            }
		return nettyHttp.Call<string>("GetStatusCode",m_ID);
    }
	public byte[] EndGetData()
    {
        if (Application.platform != RuntimePlatform.Android
                || null == nettyHttp )
            {
                return null;
            }
		return nettyHttp.Call<byte[]>("EndGetData",m_ID);
        
    }
	
	public void Abort()
    {
		// No platform check is needed because nettyHttp is already null off Android; after this
		// every other call returns early.
		if( null != nettyHttp)
		{
			nettyHttp.Call("RemoveMHttpClient", m_ID);
		}
		postData = null;
		nettyHttp = null;
    }
}
