using System;
using Thrift.Protocol;

/// <summary>
/// Plain stand-in for the client of the platform's picture and sound hosting service (upload,
/// download, delete and review status through tokens the game server hands out). The service is not
/// reachable here: an upload finishes as failed, downloads and deletes reach nothing, and a picture
/// already on this machine counts as reviewed and passed.
/// </summary>
public class HttpZenvalorFilePicker
{
	public enum RESPONSE_TYPE
	{
		PASSREVIEW,
		INREVIEW,
		NOPASSREVIEW,
	}

	public delegate void ReviewStatusCallback(string szPicNameKey, int iStatus, object objParam);

	private static HttpZenvalorFilePicker s_Instance;

	public static HttpZenvalorFilePicker GetInstance()
	{
		if (null == s_Instance)
		{
			s_Instance = new HttpZenvalorFilePicker();
		}
		return s_Instance;
	}

	public void Recv_SCPictureTokenMsg(TBase _msg)
	{
		ClientLog.Instance.Log("HttpZenvalorFilePicker: picture token received, no hosting service to use it");
	}

	public void Recv_SCPictureDeleteTokenMsg(TBase _msg)
	{
		ClientLog.Instance.Log("HttpZenvalorFilePicker: delete token received, no hosting service to use it");
	}

	public void GetPictureReviewStatus(string szPicNameKey, ReviewStatusCallback callback, object objParam)
	{
		if (null != callback)
		{
			callback(szPicNameKey, (int)RESPONSE_TYPE.PASSREVIEW, objParam);
		}
	}

	public void UploadPicture(byte[] data, string szPicNameKey)
	{
		ClientLog.Instance.LogWarning("HttpZenvalorFilePicker: no hosting service, upload of " + szPicNameKey + " failed");
		EventMgr.Instance.FireEvent(EEventType.UserPic_UploadPicFinished, new ParamData(0, szPicNameKey));
	}

	public void DownloadPicture(string szPicNameKey, object objParam)
	{
		ClientLog.Instance.LogWarning("HttpZenvalorFilePicker: no hosting service, download of " + szPicNameKey + " skipped");
	}

	public void DeletePicture(string szPicNameKey)
	{
		ClientLog.Instance.LogWarning("HttpZenvalorFilePicker: no hosting service, delete of " + szPicNameKey + " skipped");
	}

	public void UploadSound(byte[] data, string szSoundNameKey)
	{
		ClientLog.Instance.LogWarning("HttpZenvalorFilePicker: no hosting service, upload of " + szSoundNameKey + " failed");
	}

	public void DownloadSound(string szSoundNameKey)
	{
		ClientLog.Instance.LogWarning("HttpZenvalorFilePicker: no hosting service, download of " + szSoundNameKey + " skipped");
	}

	public void DeleteSound(string szSoundNameKey)
	{
		ClientLog.Instance.LogWarning("HttpZenvalorFilePicker: no hosting service, delete of " + szSoundNameKey + " skipped");
	}
}
