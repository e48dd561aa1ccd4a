/*
 * Wraps one HTTP request behind a single interface. At construction it chooses between
 * HttpWebRequest and the native client in NettyHttpAndroid, according to
 * HttpUtil.Instance.IsUseNativeHttp. Callers set properties, write the body through
 * GetRequestStream, then call BeginGetResponse. The managed path completes through the
 * AsyncCallback and EndGetResponse, the native path through Callback, EndGetStatusCode and
 * EndGetData. Native requests are registered in HttpUtil under an id, and Abort removes that
 * entry.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;


public class HttpInterface{

    private HttpWebRequest m_webRequest;
	private NettyHttpAndroid m_nettyRequest;
	/// <summary>
	/// Fixed at construction; every member branches on it, so a later change to HttpUtil's setting
	/// does not affect an existing instance.
	/// </summary>
	private bool m_isNetty;
	private string m_url;
	private int m_ID;

	private MAsyncCallback m_callback;
	private object m_AsyncState;

	public HttpInterface(string url)
    {
		m_isNetty = HttpUtil.Instance.IsUseNativeHttp;
		m_url = url;
        if (m_isNetty == true)
        {
			// The id links this wrapper, its native client and the HttpUtil registry; on the
			// managed path it stays 0.
			m_ID = HttpUtil.Instance.GetHttpID();
			m_nettyRequest = new NettyHttpAndroid(m_ID);
			m_nettyRequest.Url = url;
			HttpUtil.Instance.AddHttpInterface(m_ID, this);
        }
        else
        {
            m_webRequest = WebRequest.Create(url) as HttpWebRequest;
        }
		
    }
	public string	Method
    {
        set
        {
            if (m_isNetty == false)
            {
                m_webRequest.Method = value;
            }
            else
            {
                m_nettyRequest.Method = value;
            }
        }
    }
    public int Timeout
    {
        set
        {
            if (m_isNetty == false)
            {
                m_webRequest.Timeout = value;
            }
            else
            {
                m_nettyRequest.Timeout = value;
            }
        }
    }
	public string ContentType
    {
        set
        {
            if (m_isNetty == false)
            {
                m_webRequest.ContentType = value;
            }
            else
            {
                m_nettyRequest.ContentType = value;
            }
        }
    }
	public string UserAgent
    {
        set
        {
            if (m_isNetty == false)
            {
                m_webRequest.UserAgent = value;
            }
            else
            {
                m_nettyRequest.UserAgent = value;
            }
        }
    }
	public long  ContentLength
    {
        set
        {
            if (m_isNetty == false)
            {
                m_webRequest.ContentLength = value;
            }
            else
            {
                m_nettyRequest.ContentLength = value;
            }
        }
    }
	
	public string RequestUri
    {
        get{return m_url;}
    }
	

	public IWebProxy Proxy
    {
        // Only the managed request takes a proxy; on the native path the value is ignored.
        set
        {
            if (m_isNetty == false)
            {
                m_webRequest.Proxy = value;
            }
        }
    }
	
	public void SetHeaders(HttpRequestHeader key, string value)
    {
        if (m_isNetty == false)
        {
            m_webRequest.Headers[key] = value;
        }
        else
        {
            m_nettyRequest.SetHeaders(key, value);
        }
    }

	public Stream GetRequestStream()
    {
        if (m_isNetty == false)
        {
            return m_webRequest.GetRequestStream();
			
        }
        else
        {
            return m_nettyRequest.GetRequestStream();
        }
    }
	public void BeginGetResponse(AsyncCallback callback, MAsyncCallback mcallback, object state)
    { 
        // The managed path ignores mcallback and the native path ignores callback; state is kept
        // only on the native path, where Callback hands it back.
        if (m_isNetty == false)
        {
            m_webRequest.BeginGetResponse(callback, state);
        }
        else
        {
			m_AsyncState = state;
			
			m_callback = mcallback;
            m_nettyRequest.BeginGetResponse();
        }
    }
    public void Callback()
    {
		// Does nothing before BeginGetResponse on the native path, and always on the managed path,
		// because m_callback is only set there.
		if (null != m_callback)
        {
            m_callback(m_AsyncState);
        }
    }
    public WebResponse EndGetResponse(IAsyncResult asyncResult)
    {
		// Returns null on the native path, where EndGetStatusCode and EndGetData are used instead;
		// those two return null on the managed path.
		if (m_isNetty == false)
        {
            return m_webRequest.EndGetResponse(asyncResult);
        }
        return null;
    }
	
	public string EndGetStatusCode()
    {
		if (m_isNetty == true)
        {
			return m_nettyRequest.GetStatusCode();
		}
		return null;
    }
	public byte[] EndGetData()
    {
		if (m_isNetty == true)
        {
			return m_nettyRequest.EndGetData();
		}
		return null;
    }
	public void	Abort()
    {
        if (m_isNetty == false)
        {
            m_webRequest.Abort();
        }
        else
        {
            m_nettyRequest.Abort();
        }
		// Runs on both paths; a managed instance passes its id of 0.
		HttpUtil.Instance.RemoveHttpInterface(m_ID);
    }
	public delegate void MAsyncCallback(object ar);
}
