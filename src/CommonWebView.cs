/*
 * Opens one reusable embedded web page, sized by four offsets, and defers creating it through the
 * event manager. OpenWeb stores the URL and offsets and queues OpenWebDelay. OpenWebDelay creates
 * the UniWebView once, attaches its callbacks and loads the page, and OnLoadComplete shows the
 * page if loading succeeds. BackCurrentWeb hides and destroys the view, while OnWebViewShouldClose
 * only drops the reference.
 */
using System;
using UnityEngine;

public class CommonWebView
{
	private static CommonWebView _instance;
	private UniWebView m_webView;
	private UniWebViewEdgeInsets m_EdgeInsets;
	private string mUrl;
	private float[] mCutSizel;

	/// <summary>
	/// Created on first access and then shared by all callers.
	/// </summary>
	public static CommonWebView _Instance
	{
		get
		{
			if (CommonWebView._instance == null)
			{
				CommonWebView._instance = new CommonWebView();
			}
			return CommonWebView._instance;
		}
	}

	/// <summary>
	/// A null array or one with fewer than four entries is ignored. The request takes effect only
	/// when the queued OpenWebDelay runs, so a second call before then overwrites the stored URL
	/// and offsets.
	/// </summary>
	public void OpenWeb(string url, float[] cutSize)
	{
		if (cutSize == null)
		{
		}
		else if (cutSize.Length >= 4)
		{
			this.mUrl = url;
			this.mCutSizel = cutSize;
			EventMgr.Instance.PushEvent(new HandleEvent(this.OpenWebDelay), null);
		}
	}

	private void OpenWebDelay(object objParam)
	{
		if (this.mCutSizel == null)
		{
			return;
		}
		if (this.mCutSizel.Length >= 4)
		{
			try
			{
				ClientLog.Instance.Log(this.mUrl);
				// Offsets are logged only when there are exactly four entries; longer arrays still
				// load using the first four.
				if (this.mCutSizel != null && this.mCutSizel.Length == 4)
				{
					ClientLog.Instance.LogEx("webView Size top offset__" + this.mCutSizel[0].ToString());
					ClientLog.Instance.LogEx("webView Size left offset__" + this.mCutSizel[1].ToString());
					ClientLog.Instance.LogEx("webView Size right offset__" + this.mCutSizel[2].ToString());
					ClientLog.Instance.LogEx("webView Size bottom offset__" + this.mCutSizel[3].ToString());
				}
				if (!string.IsNullOrEmpty(this.mUrl))
				{
					// Unity's Object comparison treats a destroyed view as false, so a new view is
					// made in that case; callbacks are attached only when a view is created.
					if (!this.m_webView)
					{
						this.m_webView = new GameObject().AddComponent<UniWebView>();
						this.m_webView.OnReceivedMessage += this.OnReceivedMessage;
						this.m_webView.OnLoadComplete += this.OnLoadComplete;
						this.m_webView.OnWebViewShouldClose += this.OnWebViewShouldClose;
						this.m_webView.OnEvalJavaScriptFinished += this.OnEvalJavaScriptFinished;
					}
					// The log labels the entries top, left, right, bottom, and the call passes
					// them as indices 1, 0, 3, 2, each truncated to int, e.g. 12.9 becomes 12.
					this.m_webView.Init((int)this.mCutSizel[1], (int)this.mCutSizel[0], (int)this.mCutSizel[3], (int)this.mCutSizel[2], this.mUrl);
				}
			}
			catch (Exception ex)
			{
				ClientLog.Instance.LogError(ex.ToString());
			}
		}
	}

	public void BackCurrentWeb()
	{
		if (this.m_webView != null)
		{
			this.m_webView.Hide();
			this.m_webView.OnReceivedMessage -= this.OnReceivedMessage;
			this.m_webView.OnLoadComplete -= this.OnLoadComplete;
			this.m_webView.OnWebViewShouldClose -= this.OnWebViewShouldClose;
			this.m_webView.OnEvalJavaScriptFinished -= this.OnEvalJavaScriptFinished;
			this.m_webView.InsetsForScreenOreitation -= this.InsetsForScreenOreitation;
			UnityEngine.Object.Destroy(this.m_webView.gameObject);
		}
		this.m_webView = null;
	}

	private void OnLoadComplete(UniWebView _webView, bool success, string errorMessage)
	{
		if (success && null != _webView)
		{
			_webView.Show();
		}
		else
		{
			Debug.Log("Something wrong in webview loading: " + errorMessage);
		}
	}

	private void OnReceivedMessage(UniWebView _webView, UniWebViewMessage message)
	{
	}

	private void OnEvalJavaScriptFinished(UniWebView _webView, string result)
	{
		Debug.Log("js result: " + result);
	}

	private bool OnWebViewShouldClose(UniWebView _webView)
	{
		// Only the tracked view is released and allowed to close; any other view gets false.
		if (this.m_webView == _webView)
		{
			this.m_webView = null;
			return true;
		}
		return false;
	}

	private UniWebViewEdgeInsets InsetsForScreenOreitation(UniWebView _webView, UniWebViewOrientation orientation)
	{
		return this.m_EdgeInsets;
	}
}
