/*
 * Lazily created singleton holding one flag, m_bInit. Init clears the flag and InitTXMTA sets it.
 * Each public tracking method wraps its body in try/catch and passes any exception's text to
 * ClientLog.LogErrorEx instead of letting it reach the caller. The generic CallAndroidAPI returns
 * default(T).
 */
using System;
using UnityEngine;

public class TXMTAStatControl
{
	private static TXMTAStatControl s_Instance;

	private bool m_bInit;

	/// <summary>
	/// The first access creates the object and runs Init, so the flag starts false; later accesses
	/// return the same object.
	/// </summary>
	public static TXMTAStatControl Instance
	{
		get
		{
			if (s_Instance == null)
			{
				s_Instance = new TXMTAStatControl();
				s_Instance.Init();
			}
			return s_Instance;
		}
	}

	/// <summary>
	/// Calling this after InitTXMTA clears the flag again.
	/// </summary>
	public void Init()
	{
		m_bInit = false;
	}

	public void TrackError(string error)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			// Exception.ToString includes the type, message and stack trace, so the full trace is
			// logged.
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void TrackException(string ex)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex2)
		{
			ClientLog.Instance.LogErrorEx(ex2.ToString());
		}
	}

	public void InitTXMTA()
	{
		try
		{
			// Reading Instance runs Init first, so the flag is true only after this call and until
			// Init runs again.
			m_bInit = true;
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void TrackPageViewBegin(string pagename)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void TrackPageViewEnd(string pagename)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void StartNewSession()
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void StopSession()
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void TrackCustomEvent(string eventid)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void TrackCustomKeyValueEventBegin(string eventid)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void TrackCustomKeyValueEventEnd(string eventid)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void TrackGameUser(string uid, string world, string level)
	{
		try
		{
			if (!m_bInit)
			{
			}
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void SetChannelName(string channelname)
	{
		// Unlike the tracking methods, this one does not check m_bInit.
		try
		{
		}
		catch (Exception ex)
		{
			ClientLog.Instance.LogErrorEx(ex.ToString());
		}
	}

	public void InitPigeon()
	{
	}

	public void setPigeonTag(string tag)
	{
	}

	public void delPigeonTag(string tag)
	{
	}

	public void PigeonRegisterDevice()
	{
	}

	private static void CallAndroidAPI(string apiName, params object[] args)
	{
		try
		{
		}
		catch (Exception)
		{
		}
	}

	private static T CallAndroidAPI<T>(string apiName, params object[] args)
	{
		// The result is the type's default value: 0 for numbers, false for bool, null for
		// reference types.
		return default(T);
	}
}
