/*
 * Runs HTTP requests on .NET WebRequest and brings their results back to the thread that calls
 * Update. A request is queued with a 10-second real-time deadline before BeginGetResponse starts.
 * The completion handler records the async result and moves the request from the pending list to a
 * response queue, each list under its own lock. Update, called each frame, aborts requests past
 * their deadline and tells their callback, then finishes each queued response and dispatches it by
 * iResponseType: 1 decodes JSON for Callback, 3 hands the raw response to Callback2. Type 2
 * requests are completed and closed in their own handler and never queued.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

public class HttpUtil
{
	/// <summary>
	/// Pairs a request's params with the realtimeSinceStartup value after which Update aborts it.
	/// </summary>
	public class RequestData
	{
		public URLParams _Param;
        public float _fTimeOut;
	}

	/// <summary>
	/// Number of characters DoResponse1 reads from the response body per call.
	/// </summary>
	private int DEFAULT_READ_SIZE = 1024;
	// Static singleton property
	private static readonly HttpUtil g_HttpUtil = new HttpUtil();
	public static HttpUtil Instance { [MethodImpl(MethodImplOptions.NoInlining)]get { return g_HttpUtil; } }

	/// <summary>
	/// Pending requests with deadlines, guarded by m_RequestLock; entries leave on completion, by
	/// the timeout sweep in Update, or when their params or request are null.
	/// </summary>
	private List<RequestData> m_RequestLst = new List<RequestData>();               // 需要释放的资源
	/// <summary>
	/// Completed requests written from completion threads and drained oldest first by Update,
	/// guarded by m_ResponseLock.
	/// </summary>
	private List<URLParams> m_ResponseList = new List<URLParams>();

	private object m_RequestLock = new object();
	private object m_ResponseLock = new object();

	// Requests made through HttpInterface: on Android they go through the native client and are
	// found again here by their id; elsewhere through .NET's WebRequest.
	private int m_iLastHttpID = 0;
	private Dictionary<int, HttpInterface> m_HttpInterfaceMap = new Dictionary<int, HttpInterface>();

	public bool IsUseNativeHttp
	{
		// True only when running on Android.
		get { return RuntimePlatform.Android == Application.platform; }
	}

	public int GetHttpID()
	{
		// Pre-increment, so the first id handed out is 1.
		return ++m_iLastHttpID;
	}

	public void AddHttpInterface(int iID, HttpInterface Http)
	{
		// The indexer overwrites any interface already stored under the same id.
		m_HttpInterfaceMap[iID] = Http;
	}

	public void RemoveHttpInterface(int iID)
	{
		m_HttpInterfaceMap.Remove(iID);
	}

	/// <summary>
	/// Does nothing when Params or its Callback is null or the URL is empty. The request is
	/// registered before BeginGetResponse so that a fast completion can remove it; registered
	/// afterwards, it would stay pending and later be aborted as timed out.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RequestUrl(string szUrl, URLParams Params, bool bLogURLAlways = false)
	{
		do
		{
			if (Params == null)
				break;

			if (Params.Callback != null && !string.IsNullOrEmpty(szUrl))
			{
				Params.iResponseType = 1;
				AddRequest(Params);

				try
				{
					Params.request = WebRequest.Create(szUrl);
					Params.request.BeginGetResponse(ResponseUrl1, Params);
				}
				catch (Exception e)
				{
					ClientLog.Instance.LogError(e.ToString());
				}

				// bLogURLAlways chooses between LogError and LogErrorEx for the URL line.
				if (bLogURLAlways)
                    ClientLog.Instance.LogError("Request URL : " + szUrl);
				else
					ClientLog.Instance.LogErrorEx("Request URL : " + szUrl);
				
				break;
			}
		}
		while (false);
	}

	// (重载)网络回调函数使用
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RequestUrl(string szUrl)
	{
		// Type 2 has no callback: ResponseUrl2 closes the response on the completion thread and
		// the result never reaches Update.
		URLParams Params = null;
		do
		{
			Params = new URLParams();
			Params.iResponseType = 2;
			AddRequest(Params);
			try
			{
				Params.request = WebRequest.Create(szUrl);
				Params.request.BeginGetResponse(ResponseUrl2, Params);
				ClientLog.Instance.LogErrorEx("RequestURL: " + szUrl);
			}
			catch (Exception e)
			{
				ClientLog.Instance.LogError(e.ToString());
			}

			break;
		}
		while (false);
	}

	// 核心代码
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RequestUrl(WebRequest WebReq, URLCallback2 Callback, object _objParam)
	{
		// Type 3 takes a request the caller has already built and gives the open response to
		// Callback2.
		URLParams TheParam = null;

		do
		{
			if (null == WebReq)
				break;

			TheParam = new URLParams();
			TheParam.request = WebReq;
			TheParam.Callback2 = Callback;
			TheParam.Param = _objParam;
			TheParam.iResponseType = 3;
			AddRequest(TheParam);

			try
			{
                WebReq.BeginGetResponse(ResponseUrl1, TheParam);
                ClientLog.Instance.LogErrorEx("RequestURL: " + WebReq.RequestUri.AbsoluteUri);
			}
			catch (Exception e)
			{
				ClientLog.Instance.LogError(e.ToString());
			}
		}
		while (false);
	}

	/// <summary>
	/// Runs on the thread that completes the async call, so it only stores the result;
	/// EndGetResponse and the user callbacks wait for Update.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResponseUrl1(System.IAsyncResult rlt)
	{
		try
		{
			URLParams TheParam = (URLParams)rlt.AsyncState;
			if (TheParam != null)
			{
				TheParam.ResponseResult = rlt;

                // Taking the request off the pending list keeps the timeout sweep from aborting a
                // request that has already answered.
                RemoveRequest(TheParam);

                lock (m_ResponseLock)
				    m_ResponseList.Add(TheParam);
			}
		}
		catch (Exception e)
		{
            ClientLog.Instance.LogErrorEx(e.ToString());
		}
	}

	// 与 ResponseUrl1 不同  用于网络回调 ps：通知服务器消息这样做不合理 但是已经做了就这样
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResponseUrl2(System.IAsyncResult rlt)
	{
		// Ends a type 2 request at once on the completion thread; only WebException is caught, and
		// the request is aborted either way.
		URLParams TheParam = null;
		try
		{
			TheParam = (URLParams)rlt.AsyncState;
			if(null != TheParam && null != TheParam.request)
			{
				HttpWebResponse response = (HttpWebResponse)TheParam.request.EndGetResponse(rlt);
                response.Close();
				TheParam.request.Abort();
				RemoveRequest(TheParam);
			}
		}
		catch (WebException we)
		{
			LogWebException(we, TheParam);
			if(null != TheParam && null != TheParam.request)
			{
				TheParam.request.Abort();
			}
		}
	}

	/// <summary>
	/// Reads the whole body, decodes it with MiniJSON and calls Callback with the Hashtable in the
	/// first data slot or the ArrayList in the second.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void DoResponse1(URLParams Params, HttpWebResponse response)
	{
		var responseReader = default(StreamReader);

		do
		{
			if (null == Params)
				return;

			if (null == response)
				break;

			#region My Change
			string resultString = string.Empty;
			try
			{
				responseReader = new StreamReader(response.GetResponseStream());

                // A 2500-character body is read as 1024, 1024 and 452 characters, then a read of 0
                // ends the loop.
                char[] cs = new char[DEFAULT_READ_SIZE];
                int count = responseReader.Read(cs, 0, DEFAULT_READ_SIZE);
                while (count > 0)
                {
                    string str = new string(cs, 0, count);
                    resultString += str;
                    count = responseReader.Read(cs, 0, DEFAULT_READ_SIZE);
                }

				if(null != Params.Callback)
                {
                    object parseObj = MiniJSON.jsonDecode(resultString);
					// The decoded value's exact type picks which callback slot is filled.
					if (parseObj.GetType() == typeof(Hashtable))
					{
						Hashtable Json = parseObj as Hashtable;
						if (null != Json)
							Params.Callback(response.StatusCode, Json, null, Params.Param);
					}
					else if (parseObj.GetType() == typeof(ArrayList))
					{
						ArrayList jsonArray = parseObj as ArrayList;
						if (null != jsonArray)
							Params.Callback(response.StatusCode, null, jsonArray, Params.Param);
					}
					else
						ClientLog.Instance.LogError("Unable to parse Json!");
				}
			}
			catch (Exception e)
			{
				ClientLog.Instance.LogError(e.ToString());
			}
			#endregion
		}
		while (false);

		if (null != response)
		{
			response.Close();
		}

		if (null != responseReader)
		{
			responseReader.Close();
		}
	}

	/// <summary>
	/// Callback2 gets the open response and must read it before returning, because it is closed
	/// straight afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void DoResponse3(URLParams Params, HttpWebResponse response)
	{
		do
		{
			if(null == Params)
				break;

			if(null == response)
				break;

			try
			{
				if(null != Params.Callback2)
				{
					Params.Callback2(response, Params.Param);
				}
			}
			catch (WebException e)
			{
				ClientLog.Instance.LogError(e.ToString());
			}

			if(null != response)
			{
				response.Close();
			}
		}
		while (false);
	}

	// 帧里等网络返回
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Update()
	{
		//在这个方法中每帧查询是否网络有未解决的任务 如果有的话 会循环列表中的内容 并且尝试解决列表中的东西
		while (true)
		{
            float realtimeSinceStartup = UnityEngine.Time.realtimeSinceStartup;
            lock(m_RequestLock)    // 处理 超时的 RequestUrl 请求 移除资源
            {
                // Walks backwards so that RemoveAt does not shift entries that have not been
                // checked yet.
                for(int i = m_RequestLst.Count - 1; i >= 0; i--)
                {
                    RequestData requestData = m_RequestLst[i];
					if(null == requestData._Param || null == requestData._Param.request) // 没有回调的直接砍掉
					{
						m_RequestLst.RemoveAt(i);
						continue;
					}

					// With a request added at 3.0 seconds, its deadline is 13.0, and the first
					// Update at or after that time aborts it.
					if(requestData._fTimeOut <= realtimeSinceStartup) // 检测 http 超时
					{
						m_RequestLst.RemoveAt(i);
						requestData._Param.request.Abort();

						try
						{
							if (null != requestData._Param.Callback)
							{
								// A timeout reports RequestTimeout with the user param. The
								// Callback2 branch passes the user param with a null response.
								requestData._Param.Callback(HttpStatusCode.RequestTimeout, null, null, requestData._Param.Param);
							}
							else if (null != requestData._Param.Callback2)
							{
								requestData._Param.Callback2(null, requestData._Param.Param);
							}
						}
						catch (Exception e)
						{
							ClientLog.Instance.LogError(e.ToString());
						}
					}
                }
            }

            lock(m_ResponseLock)   // 处理 Response URL 返回网络请求
            {
                // Empties the whole queue in one call, so every response that arrived since the
                // last frame is handled now.
                while (m_ResponseList.Count > 0)
			    {
				    URLParams Params = m_ResponseList[0];
				    m_ResponseList.RemoveAt(0);
				    if (Params == null) continue;
				
				    // Still true only if EndGetResponse or the reads right after it throw, which
				    // keeps exceptions from the dispatch out of the NotFound callback.
				    bool bWebException = true;
				    try
				    {
					    // For HttpWebRequest, an error status such as 404 throws WebException here
					    // and does not return a response.
					    HttpWebResponse response = (HttpWebResponse)Params.request.EndGetResponse(Params.ResponseResult);
					    string szURL = response.ResponseUri.AbsoluteUri;
					    HttpStatusCode stat = response.StatusCode;

					    bWebException = false;
					    if (Params.iResponseType == 1)
					    {
						    DoResponse1(Params, response);
					    }
					    else if (Params.iResponseType == 3)
					    {
						    DoResponse3(Params, response);
					    }
                        
					    if(null != response)
					    {
						    response.Close();
					    }

					    // Aborting after completion releases the request once its response has
					    // been handled.
					    Params.request.Abort();

					    ClientLog.Instance.LogErrorEx("Do Response, StatusCode = " + stat + "; URL = " + szURL);
				    }
				    catch (WebException we)
				    {
						// Any WebException from EndGetResponse, other than a cancellation from the
						// timeout abort, is reported as NotFound, whatever the real status was.
						if(bWebException && we.Status != WebExceptionStatus.RequestCanceled && Params.iResponseType == 1 && null != Params.Callback)
						{
							Params.Callback(HttpStatusCode.NotFound, null, null, Params.Param);
						}
					    LogWebException(we, Params);
					    if(null != Params.request)
					    {
						    Params.request.Abort();
					    }
				    }
			    }
            }

			// Leaves the loop after a single pass, so each Update does one timeout sweep and one
			// drain.
			break;
		}
	}

	/// <summary>
	/// Removes only the first entry holding this same params reference, and does nothing if the
	/// timeout sweep already removed it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RemoveRequest(URLParams Param)
	{
        lock(m_RequestLock)
        {
            Int32 i = 0;
            Int32 TheCount = m_RequestLst.Count;
            while (i < TheCount)
			{
				if (m_RequestLst[i]._Param != Param)
					++i;
				else
				{
					m_RequestLst.RemoveAt(i);
					break;
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddRequest(URLParams _Param)
	{
		RequestData NewRequestData = null;

        lock(m_RequestLock)
        {
		    do
		    {
			    if (null == _Param)
				    break;

			    NewRequestData = new RequestData();
				// Uses real time, which Time.timeScale does not affect.
				NewRequestData._fTimeOut = Time.realtimeSinceStartup + 10;
				NewRequestData._Param = _Param;
				m_RequestLst.Add(NewRequestData);          // http 请求列表中缓存该条 一与服务器端的请求
			    break;
		    }
		    while (false);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void LogWebException(WebException TheException, URLParams Param)
	{
		if (null == TheException)
            return;

		ClientLog.Instance.LogError(TheException.ToString());

		//异常处理
		HttpWebResponse TheResponse = (HttpWebResponse)TheException.Response;
		if (null != TheResponse)
		{
			try
			{
				using (StreamReader sr = new StreamReader(TheResponse.GetResponseStream(), Encoding.UTF8))
				{
					string szResponse = sr.ReadToEnd();
					ClientLog.Instance.LogError(szResponse);
				}
			}
			catch (Exception)
			{
			}

			TheResponse.Close();
		}

        // A nonzero ExceptionTipId makes the failure visible to the player through a tip box.
        if(null != Param && 0 != Param.ExceptionTipId)
        {
            MessageBox.Instance.CreateTipIdBox(Param.ExceptionTipId, 2);
        }
    }
}
