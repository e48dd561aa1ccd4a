using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Chat voice through the voice server named in the version file (ZenvalorUploadVoice,
/// ZenvalorDownVoice, ZenvalorVoiceTranslate): uploads a recorded voice and gets its key, downloads
/// a voice by key into the user-sound folder, and turns a recorded voice into text. Each answer is
/// handed on as the chat event the chat screens listen to.
/// </summary>
public class HttpZenvalorSound
{
	private static HttpZenvalorSound s_Instance;

	private delegate void RequestDone(WWW www);

	private class Request
	{
		public WWW www;
		public RequestDone done;
	}

	private List<Request> m_Requests = new List<Request>();

	private bool m_bUpdating = false;

	public static HttpZenvalorSound GetInstance()
	{
		if (null == s_Instance)
		{
			s_Instance = new HttpZenvalorSound();
		}
		return s_Instance;
	}

	/// <summary>
	/// The answer of the upload is the key the server gave the voice.
	/// </summary>
	public void HttpPostSound(byte[] data, string szNameKey)
	{
		Send(new WWW(ConfigUpdate.Instance.GetZenvalorUploadVoiceURL(), data), delegate(WWW www)
		{
			SoundUploadInfo info = new SoundUploadInfo();
			info.szSoundName = szNameKey;
			info.szSoundKey = string.IsNullOrEmpty(www.error) ? www.text : null;
			EventMgr.Instance.FireEvent(EEventType.Chat_UploadSoundFinished, info);
		});
	}

	/// <summary>
	/// The voice is saved under its key in the user-sound folder, where SoundRecord loads it.
	/// </summary>
	public void HttpGetSound(string szNameKey)
	{
		Send(new WWW(ConfigUpdate.Instance.GetZenvalorDownVoiceURL() + szNameKey), delegate(WWW www)
		{
			if (!string.IsNullOrEmpty(www.error))
			{
				ClientLog.Instance.LogError("HttpGetSound " + szNameKey + " : " + www.error);
				return;
			}
			FileIO.Instance.WriteToFile(AssetPath.GetInstance().GetAssetDownloadSavePath(szNameKey, EAssetType.ASSET_USERSOUND), www.bytes);
			EventMgr.Instance.FireEvent(EEventType.Chat_DownloadSoundFinished, szNameKey);
		});
	}

	/// <summary>
	/// The recorded file is sent as it is; the answer is its text.
	/// </summary>
	public void SelfRecordGetTranslate(string szFilePath)
	{
		byte[] data = FileIO.Instance.ReadFromFile(szFilePath);
		if (null == data || data.Length == 0)
		{
			return;
		}
		Send(new WWW(ConfigUpdate.Instance.GetZenvalorVoiceTranslateURL(), data), delegate(WWW www)
		{
			if (!string.IsNullOrEmpty(www.error))
			{
				ClientLog.Instance.LogError("SelfRecordGetTranslate : " + www.error);
				return;
			}
			SoundTranslateInfo info = new SoundTranslateInfo();
			info.szSoundKey = szFilePath;
			info.szTranslate = www.text;
			EventMgr.Instance.FireEvent(EEventType.Chat_SoundToText, info);
		});
	}

	private void Send(WWW www, RequestDone done)
	{
		Request request = new Request();
		request.www = www;
		request.done = done;
		m_Requests.Add(request);
		if (!m_bUpdating)
		{
			m_bUpdating = true;
			MainLoopScript.AddUpdateHandler(EUpdatePriority.Normal, Update);
		}
	}

	/// <summary>
	/// Each finished request is answered; the frame handler is dropped once
	/// nothing is pending.
	/// </summary>
	private void Update(float fDeltaTime)
	{
		for (int i = m_Requests.Count - 1; i >= 0; i--)
		{
			Request request = m_Requests[i];
			if (request.www.isDone)
			{
				m_Requests.RemoveAt(i);
				request.done(request.www);
			}
		}
		if (m_Requests.Count == 0)
		{
			m_bUpdating = false;
			MainLoopScript.DelUpdateHandler(Update);
		}
	}
}
