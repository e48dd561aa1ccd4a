/*
 * Tracks one picture upload: while a WWW is attached, its state and progress come from it;
 * otherwise stored flags answer, set by OnHttpUploadFinish or by CheckTimeOut, which fails and
 * disposes an upload still unfinished 12 seconds after SetWWW.
 */
using UnityEngine;

public class PictureUploadWWW
{
	private WWW m_UploadWWW;

	private string m_szName = string.Empty;

	private bool m_bUploadFinished;

	private bool m_bUploadError;

	private float m_fTimeOut;

	public PictureUploadWWW()
	{
	}

	public string GetName()
	{
		return this.m_szName;
	}

	public bool IsUploadDone()
	{
		if (this.m_UploadWWW == null)
		{
			return this.m_bUploadFinished;
		}
		return this.m_UploadWWW.isDone;
	}

	public bool IsUploadError()
	{
		if (this.m_UploadWWW == null)
		{
			return this.m_bUploadError;
		}
		return null != this.m_UploadWWW.error;
	}

	public float GetUploadProgress()
	{
		if (this.m_UploadWWW != null)
		{
			return this.m_UploadWWW.uploadProgress;
		}
		return 0f;
	}

	public WWW GetWWW()
	{
		return this.m_UploadWWW;
	}

	public void ReleaseWWW()
	{
		if (this.m_UploadWWW != null)
		{
			this.m_UploadWWW.Dispose();
		}
		this.m_UploadWWW = null;
	}

	public void SetName(string szName)
	{
		this.m_szName = szName;
	}

	public void SetWWW(WWW www)
	{
		this.m_UploadWWW = www;
		this.InitTimeOut();
	}

	public void InitTimeOut()
	{
		// Real time since startup is used, so the 12-second deadline ignores Time.timeScale;
		// SetWWW calls this, and calling it again restarts the wait.
		this.m_fTimeOut = Time.realtimeSinceStartup + 12f;
	}

	public void OnHttpUploadFinish(bool bUploadError)
	{
		this.m_bUploadFinished = true;
		this.m_bUploadError = bUploadError;
	}

	public void CheckTimeOut()
	{
		if (this.IsUploadDone())
		{
			return;
		}
		if (Time.realtimeSinceStartup > this.m_fTimeOut)
		{
			this.m_bUploadFinished = true;
			this.m_bUploadError = true;
			this.ReleaseWWW();
			return;
		}
	}
}
