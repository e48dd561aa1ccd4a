/*
 * Carries an asset name and a progress value, which start empty and zero.
 */
using UnityEngine;

public class DownloadMusicCallbackData
{
  	//ÏÂÔØµÄÎÄ¼þÃû
	public string _szAssetName = string.Empty;

	//ÏÂÔØ½ø¶È£¬·¶Î§0~1
  	public float  _fProgress = 0.0f;
}
