/*
 * Batches saves of the local CRC list. Updates and removals are forwarded to ConfigUpdate and mark
 * the list dirty, and CheckSaveFileVersion adds up Time.deltaTime while dirty, writing
 * LocalCRC_Hash.bytes once more than two seconds have built up.
 */
using UnityEngine;
using System.IO;

public class FileVersionManager
{
	bool m_bVersionDirty = false;
	float m_fLastSaveTime = 0.0f;
	static readonly FileVersionManager s_Instance = new FileVersionManager();
	public static FileVersionManager Instance
	{
		get{ return s_Instance;}
	}
	public void UpdateLocalFileCRC(string szName, EAssetType eType)
	{
        m_bVersionDirty = true;
        ConfigUpdate.Instance.UpdateFileCRCToLocal(szName);
        if (eType == EAssetType.ASSET_MUSIC)
        {
            MusicAssetMgr.CheckMaxSaveMusic();
        }
	}	
	
	public void RemoveFileCRCFromLocal(string szName)
	{
        m_bVersionDirty = true;
        ConfigUpdate.Instance.RemoveFileCRCFromLocal(szName);
	}

	void SaveVersionFile()
	{
        if (ConfigUpdate.Instance.HasLocalCRCList())
        {
            string szConfigSaveDir = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
            string fullFileName = szConfigSaveDir + "/LocalCRC_Hash.bytes";
            // FileMode.Create overwrites any existing file, and the stream is closed even if the
            // write throws.
            System.IO.FileStream stream = FileIO.Instance.Open(fullFileName, System.IO.FileMode.Create);
            if (stream == null)
            {
                return;
            }

            try
            {
                ConfigUpdate.Instance.WriteLocalCRCStream(stream);
            }
            finally
            {
                FileIO.Instance.Close(stream);
            }
        }
	}

	public void CheckSaveFileVersion()
	{
		if(m_bVersionDirty)
		{
			m_fLastSaveTime += Time.deltaTime;
			if(m_fLastSaveTime > 2.0f)
			{
				m_bVersionDirty = false;
				// Keeps the overshoot, so 2.3 leaves 0.3 for the next dirty period.
				m_fLastSaveTime -= 2.0f;
				SaveVersionFile();
			}
		}
	}
}
